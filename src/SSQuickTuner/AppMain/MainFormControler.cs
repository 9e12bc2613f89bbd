/*
 * Turns the output configuration codes read from the drive into option selections on the two 8X4Y
 * I/O settings panels: one method serves the SSDC panel and one the TSMX panel. Each method works
 * through output positions 1 to 4 and writes a position only when the panel currently exposes that
 * variant's enum type for it. At positions 1 and 2, the alarm and brake codes take priority over
 * the generic motion code. Only position 3 decodes the tach range and the timing code, and a tach
 * choice there is copied into all four tach options and coloured against
 * AppSettings.CurrentAxisUIData. In the TSMX method, positions 3 and 4 are also gated on the
 * drive-output list, and both methods end by running the delay-field Leave handlers directly.
 */
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.Globalization;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.QProgramPlatform;


namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// 显示数字输出配置(8X4Y SSDC)
        /// </summary>
        protected void DisplayOutputOption8X4Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region IOPortLocationOption8X4Y Position 1 SSDC

            // Position 1 is written only when the panel currently offers the SSDC position-1 enum
            // type; with any other enum type the previous selection stays as it was and nothing
            // below is evaluated for this position.
            if (this.ioSettings8X4Y.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_SSDC_1))
            {
                // The alarm code takes priority: when ALARM_OUTPUT is 1 or 2 the position shows a
                // fault option, and MOTION_OUTPUT1 is not consulted at all.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    this.ioSettings8X4Y.OutputOption1 = AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    this.ioSettings8X4Y.OutputOption1 = AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault;
                }
                else
                {
                    // Motion codes use the reverse polarity of the alarm code: 2 is closed and 1
                    // is open on a static position error, and 9 and 10 are the closed and open
                    // dynamic forms. For example, ALARM_OUTPUT 0 with MOTION_OUTPUT1 10 yields
                    // OpenWhenInDynamicPositionError.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        this.ioSettings8X4Y.OutputOption1 = AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        this.ioSettings8X4Y.OutputOption1 = AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        this.ioSettings8X4Y.OutputOption1 = AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        this.ioSettings8X4Y.OutputOption1 = AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        // Every remaining code, such as 0, 3, 4 to 8 or 11, falls through to
                        // NotUsed at this position.
                        this.ioSettings8X4Y.OutputOption1 = AppEnum.OutputOption8X4Y_SSDC_1.NotUsed;
                    }
                }
            }

            #endregion
            #region IOPortLocationOption8X4Y Position 2 SSDC

            // Same gating as position 1, this time against the SSDC position-2 enum type.
            if (this.ioSettings8X4Y.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_SSDC_2))
            {
                // BRAKE_OUTPUT plays the part the alarm code plays at position 1: a value of 1 or
                // 2 selects a brake-release option, and MOTION_OUTPUT2 is then ignored.
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    this.ioSettings8X4Y.OutputOption2 = AppEnum.OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    this.ioSettings8X4Y.OutputOption2 = AppEnum.OutputOption8X4Y_SSDC_2.OpenToReleaseBrake;
                }
                else
                {
                    // With no brake code set, MOTION_OUTPUT2 is decoded with the same table as
                    // position 1: 2 and 1 for static, 9 and 10 for dynamic, and anything else
                    // NotUsed.
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                    {
                        this.ioSettings8X4Y.OutputOption2 = AppEnum.OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                    {
                        this.ioSettings8X4Y.OutputOption2 = AppEnum.OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                    {
                        this.ioSettings8X4Y.OutputOption2 = AppEnum.OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        this.ioSettings8X4Y.OutputOption2 = AppEnum.OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        this.ioSettings8X4Y.OutputOption2 = AppEnum.OutputOption8X4Y_SSDC_2.NotUsed;
                    }
                }
            }
            #endregion
            #region IOPortLocationOption8X4Y Position 3 SSDC

            // Position 3 has no alarm or brake override. It is decoded from MOTION_OUTPUT3 alone,
            // and it is the only position in this method that accepts the tach range and the
            // timing code.
            if (this.ioSettings8X4Y.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_SSDC_3))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                {
                    this.ioSettings8X4Y.OutputOption3 = AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                {
                    this.ioSettings8X4Y.OutputOption3 = AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                {
                    this.ioSettings8X4Y.OutputOption3 = AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                {
                    this.ioSettings8X4Y.OutputOption3 = AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                {
                    // Codes 4 to 8 inclusive all select TachOut, and the exact code is kept in the
                    // tach option. For example, a code of 6 gives TachOut with tach option value
                    // 6.
                    this.ioSettings8X4Y.OutputOption3 = AppEnum.OutputOption8X4Y_SSDC_3.TachOut;
                    // The raw code is cast straight into TachOutOption without a lookup, so the
                    // tach option carries the same number the drive reported.
                    this.ioSettings8X4Y.TachOutOption3 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;

                    // The option is read back from the panel and its integer form is kept, so the
                    // four colour comparisons below all use one shared value.
                    AppEnum.TachOutOption tachOutOption = (AppEnum.TachOutOption)this.ioSettings8X4Y.TachOutOption3;
                    int lastTachOutOption = (int)tachOutOption;

                    // All four tach options are set to the value chosen at position 3, which keeps
                    // the panel's tach selectors in step; they are not touched when position 3 is
                    // not TachOut.
                    this.ioSettings8X4Y.TachOutOption1 = tachOutOption;
                    this.ioSettings8X4Y.TachOutOption2 = tachOutOption;
                    this.ioSettings8X4Y.TachOutOption3 = tachOutOption;
                    this.ioSettings8X4Y.TachOutOption4 = tachOutOption;


                    //递进闪烁
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.ITachOut1BackColor, lastTachOutOption, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    // Each tach field compares the shared value with that output's own
                    // MOTION_OUTPUT code in AppSettings.CurrentAxisUIData, not in
                    // otherConfigDataInfo. With a shared 6, an output holding 6 compares equal,
                    // while an output holding 0 does not.
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.ITachOut2BackColor, lastTachOutOption, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.ITachOut3BackColor, lastTachOutOption, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value,
                            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.ITachOut4BackColor, lastTachOutOption, AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value,
                            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                {
                    // In this method, only position 3 maps code 11, and it maps it to TimingOut.
                    this.ioSettings8X4Y.OutputOption3 = AppEnum.OutputOption8X4Y_SSDC_3.TimingOut;
                }
                else
                {
                    // Unmatched codes, such as 0, 3, negative values or anything above 11, leave
                    // position 3 NotUsed.
                    this.ioSettings8X4Y.OutputOption3 = AppEnum.OutputOption8X4Y_SSDC_3.NotUsed;
                }
            }
            #endregion
            #region IOPortLocationOption8X4Y Position 4 SSDC

            // Position 4 mirrors position 3 without the tach and timing branches and is decoded
            // from MOTION_OUTPUT4 alone.
            if (this.ioSettings8X4Y.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_SSDC_4))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 2)
                {
                    this.ioSettings8X4Y.OutputOption4 = AppEnum.OutputOption8X4Y_SSDC_4.ClosedWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 1)
                {
                    this.ioSettings8X4Y.OutputOption4 = AppEnum.OutputOption8X4Y_SSDC_4.OpenWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 9)
                {
                    this.ioSettings8X4Y.OutputOption4 = AppEnum.OutputOption8X4Y_SSDC_4.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 10)
                {
                    this.ioSettings8X4Y.OutputOption4 = AppEnum.OutputOption8X4Y_SSDC_4.OpenWhenInDynamicPositionError;
                }
                else
                {
                    // Codes 4 to 8 and 11, which position 3 accepts, show NotUsed here along with
                    // every other unmatched code.
                    this.ioSettings8X4Y.OutputOption4 = AppEnum.OutputOption8X4Y_SSDC_4.NotUsed;
                }
            }


            // Once the options are set, the four delay-field Leave handlers are called with a null
            // sender and null event arguments, so the delay fields are processed when the panel is
            // displayed rather than only when the user leaves them.
            this.tbxOutput2OnyDelayTime_Leave(null, null);
            this.tbxOutput2OffyDelayTime_Leave(null, null);
            this.tbxOutput3OnyDelayTime_Leave(null, null);
            this.tbxOutput3OffyDelayTime_Leave(null, null);

            #endregion
        }

        /// <summary>
        /// 显示数字输出配置(8X4Y TSMX)
        /// </summary>
        protected void DisplayOutputOption8X4Y_TSMX(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region IOPortLocationOption8X4Y Position 1 TSMX

            // Same decoding as the SSDC method, but for the TSMX panel and its enum types;
            // position 1 again lets ALARM_OUTPUT 1 or 2 override MOTION_OUTPUT1.
            if (this.ioSettings8X4Y_TSMX.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_TSMX_1))
            {
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    this.ioSettings8X4Y_TSMX.OutputOption1 = AppEnum.OutputOption8X4Y_TSMX_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    this.ioSettings8X4Y_TSMX.OutputOption1 = AppEnum.OutputOption8X4Y_TSMX_1.OpenOnFault;
                }
                else
                {
                    // MOTION_OUTPUT1 uses 2 and 1 for closed and open on a static position error,
                    // and 9 and 10 for the dynamic forms.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption1 = AppEnum.OutputOption8X4Y_TSMX_1.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption1 = AppEnum.OutputOption8X4Y_TSMX_1.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption1 = AppEnum.OutputOption8X4Y_TSMX_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption1 = AppEnum.OutputOption8X4Y_TSMX_1.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        // Any code outside 1, 2, 9 and 10 shows NotUsed at position 1.
                        this.ioSettings8X4Y_TSMX.OutputOption1 = AppEnum.OutputOption8X4Y_TSMX_1.NotUsed;
                    }
                }
            }

            #endregion
            #region IOPortLocationOption8X4Y Position 2 TSMX

            // Position 2 is gated on the TSMX position-2 enum type, and BRAKE_OUTPUT 1 or 2 takes
            // priority over MOTION_OUTPUT2.
            if (this.ioSettings8X4Y_TSMX.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_TSMX_2))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    this.ioSettings8X4Y_TSMX.OutputOption2 = AppEnum.OutputOption8X4Y_TSMX_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    this.ioSettings8X4Y_TSMX.OutputOption2 = AppEnum.OutputOption8X4Y_TSMX_2.OpenToReleaseBrake;
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption2 = AppEnum.OutputOption8X4Y_TSMX_2.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption2 = AppEnum.OutputOption8X4Y_TSMX_2.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption2 = AppEnum.OutputOption8X4Y_TSMX_2.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption2 = AppEnum.OutputOption8X4Y_TSMX_2.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        // As at position 1, codes other than 1, 2, 9 and 10 show NotUsed.
                        this.ioSettings8X4Y_TSMX.OutputOption2 = AppEnum.OutputOption8X4Y_TSMX_2.NotUsed;
                    }
                }
            }
            #endregion
            #region IOPortLocationOption8X4Y Position 3 TSMX

            // Unlike in the SSDC method, position 3 is skipped entirely when the drive-output list
            // holds zero at index 2, which leaves the panel's selection untouched. The list must
            // have at least three entries here, otherwise indexing throws
            // ArgumentOutOfRangeException.
            if (this.mskiOs[2] != 0)
            {
                // Inside the drive-output gate, the usual enum-type check still applies, so both
                // conditions must hold before position 3 is written.
                if (this.ioSettings8X4Y_TSMX.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_TSMX_3))
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption3 = AppEnum.OutputOption8X4Y_TSMX_3.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption3 = AppEnum.OutputOption8X4Y_TSMX_3.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption3 = AppEnum.OutputOption8X4Y_TSMX_3.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption3 = AppEnum.OutputOption8X4Y_TSMX_3.OpenWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                    {
                        // Codes 4 to 8 select TachOut exactly as in the SSDC method, with the
                        // exact code kept in the tach option.
                        this.ioSettings8X4Y_TSMX.OutputOption3 = AppEnum.OutputOption8X4Y_TSMX_3.TachOut;
                        this.ioSettings8X4Y_TSMX.TachOutOption3 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;

                        // The option is read back as a single shared value for the four TSMX tach
                        // selectors and their colour comparisons.
                        AppEnum.TachOutOption tachOutOption = (AppEnum.TachOutOption)this.ioSettings8X4Y_TSMX.TachOutOption3;
                        int lastTachOutOption = (int)tachOutOption;

                        // All four TSMX tach options take the position-3 value; each is then
                        // coloured against its own output's MOTION_OUTPUT code in
                        // CurrentAxisUIData.
                        this.ioSettings8X4Y_TSMX.TachOutOption1 = tachOutOption;
                        this.ioSettings8X4Y_TSMX.TachOutOption2 = tachOutOption;
                        this.ioSettings8X4Y_TSMX.TachOutOption3 = tachOutOption;
                        this.ioSettings8X4Y_TSMX.TachOutOption4 = tachOutOption;

                        //递进闪烁
                        DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y_TSMX.ITachOut1BackColor, lastTachOutOption, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y_TSMX.ITachOut2BackColor, lastTachOutOption, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y_TSMX.ITachOut3BackColor, lastTachOutOption, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y_TSMX.ITachOut4BackColor, lastTachOutOption, AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                    {
                        // Code 11 maps to TimingOut, and any other unmatched code falls to
                        // NotUsed.
                        this.ioSettings8X4Y_TSMX.OutputOption3 = AppEnum.OutputOption8X4Y_TSMX_3.TimingOut;
                    }
                    else
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption3 = AppEnum.OutputOption8X4Y_TSMX_3.NotUsed;
                    }
                }
            }
            #endregion
            #region IOPortLocationOption8X4Y Position 4 TSMX

            // Position 4 is gated on index 3 of the same list, so the list must have at least four
            // entries when this point is reached.
            if (this.mskiOs[3] != 0)
            {
                if (this.ioSettings8X4Y_TSMX.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_TSMX_4))
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 2)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption4 = AppEnum.OutputOption8X4Y_TSMX_4.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 1)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption4 = AppEnum.OutputOption8X4Y_TSMX_4.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 9)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption4 = AppEnum.OutputOption8X4Y_TSMX_4.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 10)
                    {
                        this.ioSettings8X4Y_TSMX.OutputOption4 = AppEnum.OutputOption8X4Y_TSMX_4.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        // Position 4 has no tach or timing branch, so codes 4 to 8 and 11 show
                        // NotUsed here.
                        this.ioSettings8X4Y_TSMX.OutputOption4 = AppEnum.OutputOption8X4Y_TSMX_4.NotUsed;
                    }
                }
            }
            #endregion

            // The TSMX delay handlers are invoked with null arguments. None of them reads sender
            // or e, so the nulls have no effect on the result.
            this.tbxOutput2OnyDelayTime_TSMX_Leave(null, null);
            this.tbxOutput2OffyDelayTime_TSMX_Leave(null, null);
            this.tbxOutput3OnyDelayTime_TSMX_Leave(null, null);
            this.tbxOutput3OffyDelayTime_TSMX_Leave(null, null);

        }

        #region Output delay times

        /// <summary>
        /// The outputs the drive has, one entry an output; zero where it lacks one.
        /// </summary>
        private System.Collections.Generic.List<int> mskiOs => driveOutputNumbers;

        /// <summary>
        /// Colours the brake delay of output 2 against the drive value.
        /// </summary>
        private void tbxOutput2OnyDelayTime_Leave(object sender, System.EventArgs e)
        {
            // Passes the panel's output-2 brake delay and the current axis BRAKE_DELAY to the
            // helper, together with the three sync colours from AppSettings and white. Sender and
            // e are not read, so DisplayOutputOption8X4Y_SSDC can call this with nulls.
            DataSyncHelper.SetControlDataSyncColor(this.ioSettings8X4Y.IBrakeDelay2BackColor, this.ioSettings8X4Y.BrakeDelay2, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Colours the brake engage delay of output 2 against the drive value.
        /// </summary>
        private void tbxOutput2OffyDelayTime_Leave(object sender, System.EventArgs e)
        {
            // Makes the same comparison for the output-2 engage delay, against BRAKE_ENGAGE, and
            // likewise ignores sender and e.
            DataSyncHelper.SetControlDataSyncColor(this.ioSettings8X4Y.IBrakeEngage2BackColor, this.ioSettings8X4Y.BrakeEngage2, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Colours the brake delay of output 3 against the drive value.
        /// </summary>
        private void tbxOutput3OnyDelayTime_Leave(object sender, System.EventArgs e) => SetBrakeDelay(sender, e);

        /// <summary>
        /// Colours the brake engage delay of output 3 against the drive value.
        /// </summary>
        private void tbxOutput3OffyDelayTime_Leave(object sender, System.EventArgs e) => SetBrakeEngate(sender, e);

        /// <summary>
        /// Colours the brake delay of output 2 of the TSMX panel against the drive value.
        /// </summary>
        private void tbxOutput2OnyDelayTime_TSMX_Leave(object sender, System.EventArgs e)
        {
            // The TSMX panel's output-2 delay is compared against the same BRAKE_DELAY axis value
            // that the SSDC panel uses.
            DataSyncHelper.SetControlDataSyncColor(this.ioSettings8X4Y_TSMX.IBrakeDelay2BackColor, this.ioSettings8X4Y_TSMX.BrakeDelay2, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Colours the brake engage delay of output 2 of the TSMX panel against the drive value.
        /// </summary>
        private void tbxOutput2OffyDelayTime_TSMX_Leave(object sender, System.EventArgs e)
        {
            // The TSMX output-2 engage delay is compared against the shared BRAKE_ENGAGE axis
            // value.
            DataSyncHelper.SetControlDataSyncColor(this.ioSettings8X4Y_TSMX.IBrakeEngage2BackColor, this.ioSettings8X4Y_TSMX.BrakeEngage2, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Colours the brake delay of output 3 of the TSMX panel against the drive value.
        /// </summary>
        private void tbxOutput3OnyDelayTime_TSMX_Leave(object sender, System.EventArgs e)
        {
            // Output 3 of the TSMX panel is also compared against BRAKE_DELAY, so its two delay
            // fields share one drive value, and both can match only when each equals it.
            DataSyncHelper.SetControlDataSyncColor(this.ioSettings8X4Y_TSMX.IBrakeDelay3BackColor, this.ioSettings8X4Y_TSMX.BrakeDelay3, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Colours the brake engage delay of output 3 of the TSMX panel against the drive value.
        /// </summary>
        private void tbxOutput3OffyDelayTime_TSMX_Leave(object sender, System.EventArgs e)
        {
            // Both TSMX engage fields, for outputs 2 and 3, are checked against the single
            // BRAKE_ENGAGE value, mirroring the delay pair.
            DataSyncHelper.SetControlDataSyncColor(this.ioSettings8X4Y_TSMX.IBrakeEngage3BackColor, this.ioSettings8X4Y_TSMX.BrakeEngage3, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        #endregion
    }
}
