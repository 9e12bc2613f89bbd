/*
 * Translates the numeric output configuration codes in an OtherConfigDataInfo into the selections
 * shown by the 8X4Y I/O settings control, then refreshes the panels that depend on them. For each
 * output the code picks one of two enum families, depending on which option type the control
 * currently reports, and maps the same numeric codes to that family's names. Alarm codes take
 * priority for output 1 and brake codes for output 3; otherwise the motion code decides, and
 * output 2 also accepts tach-out and timing codes. A tach-out code on output 2 is copied to all
 * four tach selections, and their back colours are set against AppSettings.CurrentAxisUIData. The
 * four change handlers then run, and handlers 3 and 4 show an output's extra panel only for its
 * in-position or dynamic position-error choices.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;

using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗口.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 显示数据到8X4Y控件中。
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayOutputOption8X4Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            //数据显示到OutputOption1上
            if (_iOSettings8X4Y.EnumOutputOption1 == typeof(OutputOption8X4Y_SS_1))
            {
                // ALARM_OUTPUT overrides MOTION_OUTPUT1. A value of 1 gives ClosedOnFault and 2
                // gives OpenOnFault, whatever MOTION_OUTPUT1 holds. Only other alarm values, such
                // as 0, fall through to the motion code below.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1.OpenOnFault;
                }
                else
                {
                    // The motion codes map as 2 to closed when moving, 1 to open when moving, 9 to
                    // closed in position and 10 to open in position. For example, ALARM_OUTPUT 0
                    // with MOTION_OUTPUT1 9 yields ClosedWhenInPosition.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1.ClosedWhenMoving;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1.OpenWhenMoving;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1.ClosedWhenInPosition;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1.OpenWhenInPosition;
                    }
                    else
                    {
                        // Any motion code not listed above, such as 0, 3 or 11, shows NotUsed
                        // instead of raising an error.
                        _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1.NotUsed;
                    }
                }
            }
            else
            {
                // The second family reuses the same numbers with different meanings. Alarm codes 1
                // and 2 still give the fault options, but motion codes 2 and 1 become closed and
                // open on static position error, and 9 and 10 become closed and open on dynamic
                // position error.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenOnFault;
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        _iOSettings8X4Y.OutputOption1 =
                            OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        _iOSettings8X4Y.OutputOption1 =
                            OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        _iOSettings8X4Y.OutputOption1 =
                            OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        _iOSettings8X4Y.OutputOption1 =
                            OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        _iOSettings8X4Y.OutputOption1 = OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.NotUsed;
                    }
                }
            }

            // Output 2 has no alarm or brake override and is decided by MOTION_OUTPUT2 alone.
            // Unlike outputs 1 and 3, it also accepts the range 4 to 8 for tach out and 11 for
            // timing out.
            if (_iOSettings8X4Y.EnumOutputOption2 == typeof(OutputOption8X4Y_SS_2))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                {
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                {
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2.OpenWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value >= 4 &&
                         otherConfigDataInfo.MOTION_OUTPUT2.Value <= 8)
                {
                    // Every code from 4 to 8 inclusive selects TachOut, and the code itself is
                    // kept by casting it to AppEnum.TachOutOption. For example, MOTION_OUTPUT2 = 6
                    // gives TachOut with tach option (TachOutOption)6.
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2.TachOut;
                    _iOSettings8X4Y.TachOutOption2 = (AppEnum.TachOutOption) otherConfigDataInfo.MOTION_OUTPUT2.Value;

                    // The stored option is read back and written to all four tach selections, so
                    // after this load the four tach-out choices always show the same value.
                    // tachOutOption holds its integer form for the colour calls that follow.
                    var unitTachOutOption = (AppEnum.TachOutOption) _iOSettings8X4Y.TachOutOption2;
                    int tachOutOption = (int) unitTachOutOption;
                    _iOSettings8X4Y.TachOutOption1 = unitTachOutOption;
                    _iOSettings8X4Y.TachOutOption2 = unitTachOutOption;
                    _iOSettings8X4Y.TachOutOption3 = unitTachOutOption;
                    _iOSettings8X4Y.TachOutOption4 = unitTachOutOption;

                    // Each tach selection's back colour is set through
                    // DataSyncHelper.SetControlDataSyncColor. Every call passes the same loaded
                    // code but a different current value, MOTION_OUTPUT1 to MOTION_OUTPUT4 of
                    // AppSettings.CurrentAxisUIData, together with the three sync colours from
                    // AppSettings and white.
                    DataSyncHelper.SetControlDataSyncColor(_iOSettings8X4Y.ITachOut1BackColor, tachOutOption,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(_iOSettings8X4Y.ITachOut2BackColor, tachOutOption,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(_iOSettings8X4Y.ITachOut3BackColor, tachOutOption,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(_iOSettings8X4Y.ITachOut4BackColor, tachOutOption,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                {
                    // Codes 9 and 10 are checked only after the 4 to 8 range, so they never reach
                    // the tach branch.
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2.ClosedWhenInPosition;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                {
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2.OpenWhenInPosition;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 11)
                {
                    // Code 11 maps to TimingOut. Codes 0, 3 and anything above 11 reach NotUsed
                    // below.
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2.TimingOut;
                }
                else
                {
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2.NotUsed;
                }
            }
            else
            {
                // This mirrors the branch above for the second family. Codes 2 and 1 give static
                // position error closed and open, 4 to 8 still select TachOut with the same tach
                // copying and colouring, 9 and 10 give dynamic position error, and 11 gives
                // TimingOut.
                if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                {
                    _iOSettings8X4Y.OutputOption2 =
                        OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                {
                    _iOSettings8X4Y.OutputOption2 =
                        OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value >= 4 &&
                         otherConfigDataInfo.MOTION_OUTPUT2.Value <= 8)
                {
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.TachOut;
                    // As in the first family, the raw code becomes the tach option, so for example
                    // 8 becomes (TachOutOption)8 before it is copied to all four selections.
                    _iOSettings8X4Y.TachOutOption2 = (AppEnum.TachOutOption) otherConfigDataInfo.MOTION_OUTPUT2.Value;

                    var unitTachOutOption = (AppEnum.TachOutOption) _iOSettings8X4Y.TachOutOption2;
                    int tachOutOption = (int) unitTachOutOption;
                    _iOSettings8X4Y.TachOutOption1 = unitTachOutOption;
                    _iOSettings8X4Y.TachOutOption2 = unitTachOutOption;
                    _iOSettings8X4Y.TachOutOption3 = unitTachOutOption;
                    _iOSettings8X4Y.TachOutOption4 = unitTachOutOption;

                    DataSyncHelper.SetControlDataSyncColor(_iOSettings8X4Y.ITachOut1BackColor, tachOutOption,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(_iOSettings8X4Y.ITachOut2BackColor, tachOutOption,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(_iOSettings8X4Y.ITachOut3BackColor, tachOutOption,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(_iOSettings8X4Y.ITachOut4BackColor, tachOutOption,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                {
                    _iOSettings8X4Y.OutputOption2 =
                        OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                {
                    _iOSettings8X4Y.OutputOption2 =
                        OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 11)
                {
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.TimingOut;
                }
                else
                {
                    _iOSettings8X4Y.OutputOption2 = OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.NotUsed;
                }
            }

            if (_iOSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3))
            {
                // BRAKE_OUTPUT overrides the motion code for output 3, just as ALARM_OUTPUT does
                // for output 1. A value of 1 means closed to release the brake and 2 means open to
                // release it; MOTION_OUTPUT3 is read only when the brake code is neither.
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    _iOSettings8X4Y.OutputOption3 = OutputOption8X4Y_SS_3.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    _iOSettings8X4Y.OutputOption3 = OutputOption8X4Y_SS_3.OpenToReleaseBrake;
                }
                else
                {
                    // The motion codes follow the same table as output 1: 2 and 1 mean moving, 9
                    // and 10 mean in position, and the rest give NotUsed.
                    if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                    {
                        _iOSettings8X4Y.OutputOption3 = OutputOption8X4Y_SS_3.ClosedWhenMoving;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                    {
                        _iOSettings8X4Y.OutputOption3 = OutputOption8X4Y_SS_3.OpenWhenMoving;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                    {
                        _iOSettings8X4Y.OutputOption3 = OutputOption8X4Y_SS_3.ClosedWhenInPosition;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                    {
                        _iOSettings8X4Y.OutputOption3 = OutputOption8X4Y_SS_3.OpenWhenInPosition;
                    }
                    else
                    {
                        _iOSettings8X4Y.OutputOption3 = OutputOption8X4Y_SS_3.NotUsed;
                    }
                }
            }
            else
            {
                // In the second family the brake options keep their names. The motion codes map to
                // static position error for 2 and 1, and to dynamic position error for 9 and 10.
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    _iOSettings8X4Y.OutputOption3 =
                        OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    _iOSettings8X4Y.OutputOption3 =
                        OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenToReleaseBrake;
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                    {
                        _iOSettings8X4Y.OutputOption3 =
                            OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                    {
                        _iOSettings8X4Y.OutputOption3 =
                            OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                    {
                        _iOSettings8X4Y.OutputOption3 =
                            OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                    {
                        _iOSettings8X4Y.OutputOption3 =
                            OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        _iOSettings8X4Y.OutputOption3 = OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.NotUsed;
                    }
                }
            }

            // Output 4 is decided by MOTION_OUTPUT4 alone, with no alarm or brake override and no
            // tach or timing codes. Which family is assigned depends on the type test written on
            // this line.
            if (_iOSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 2)
                {
                    _iOSettings8X4Y.OutputOption4 = OutputOption8X4Y_SS_4.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 1)
                {
                    _iOSettings8X4Y.OutputOption4 = OutputOption8X4Y_SS_4.OpenWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 9)
                {
                    _iOSettings8X4Y.OutputOption4 = OutputOption8X4Y_SS_4.ClosedWhenInPosition;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 10)
                {
                    _iOSettings8X4Y.OutputOption4 = OutputOption8X4Y_SS_4.OpenWhenInPosition;
                }
                else
                {
                    _iOSettings8X4Y.OutputOption4 = OutputOption8X4Y_SS_4.NotUsed;
                }
            }
            else
            {
                // This is the second-family mapping for output 4: 2 and 1 give static position
                // error, 9 and 10 give dynamic position error, and other codes give NotUsed.
                if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 2)
                {
                    _iOSettings8X4Y.OutputOption4 =
                        OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 1)
                {
                    _iOSettings8X4Y.OutputOption4 =
                        OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 9)
                {
                    _iOSettings8X4Y.OutputOption4 =
                        OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 10)
                {
                    _iOSettings8X4Y.OutputOption4 =
                        OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                }
                else
                {
                    _iOSettings8X4Y.OutputOption4 = OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.NotUsed;
                }
            }

            // Apply Mask
            iOSettings8X4Y1_OnIOSettingsChanged(null, null);
            // The handlers run here even though the user changed nothing, so that labels, panels
            // and colours follow the values just loaded instead of the previous selection.
            iOSettings8X4Y2_OnIOSettingsChanged(null, null);
            // Handlers 3 and 4 read only _iOSettings8X4Y, so the null sender and arguments are
            // never used there. Each sets its output's panel visibility from the option assigned
            // above.
            iOSettings8X4Y3_OnIOSettingsChanged(null, null);
            iOSettings8X4Y4_OnIOSettingsChanged(null, null);
        }

        /// <summary>
        /// 显示数据到8X4Y控件中。
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS_PT_123456(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        /// <summary>
        /// 显示数据到8X4Y控件中。
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS_PT_78(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        /// <summary>
        /// 显示数据到8X4Y控件中。
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS_PT(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        /// <summary>
        /// 显示数据到8X4Y控件中。
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayOutputOption8X4Y_SS_PT(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        /// <summary>
        /// Refreshes the labels, panels and sync colour of output 1.
        /// </summary>
        private void iOSettings8X4Y1_OnIOSettingsChanged(object sender, System.EventArgs e) => OnOutputOption1Changed(sender, e);

        /// <summary>
        /// Refreshes the labels, panels and sync colour of output 2.
        /// </summary>
        private void iOSettings8X4Y2_OnIOSettingsChanged(object sender, System.EventArgs e) => OnOutputOption2Changed(sender, e);

        /// <summary>
        /// Shows the count panel of output 3 only for its in-position options.
        /// </summary>
        private void iOSettings8X4Y3_OnIOSettingsChanged(object sender, System.EventArgs e)
        {
            // The option can be null before any value has been assigned. The handler then returns
            // and leaves MotionOut3Visible as it was, rather than casting null to an enum.
            if (_iOSettings8X4Y.OutputOption3 == null)
            {
                return;
            }

            // In the first family only the two in-position options show the panel. For example,
            // BRAKE_OUTPUT 0 with MOTION_OUTPUT3 10 loads OpenWhenInPosition and makes the panel
            // visible, while 2, 1 or either brake option hide it.
            if (_iOSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3))
            {
                OutputOption8X4Y_SS_3 option = (OutputOption8X4Y_SS_3)_iOSettings8X4Y.OutputOption3;
                _iOSettings8X4Y.MotionOut3Visible = option == OutputOption8X4Y_SS_3.ClosedWhenInPosition || option == OutputOption8X4Y_SS_3.OpenWhenInPosition;
            }
            else if (_iOSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3_103AForSSMOr102XForSS))
            {
                OutputOption8X4Y_SS_3_103AForSSMOr102XForSS option = (OutputOption8X4Y_SS_3_103AForSSMOr102XForSS)_iOSettings8X4Y.OutputOption3;
                _iOSettings8X4Y.MotionOut3Visible = option == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || option == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
            }
        }

        /// <summary>
        /// Shows the count panel of output 4 only for its in-position options.
        /// </summary>
        private void iOSettings8X4Y4_OnIOSettingsChanged(object sender, System.EventArgs e)
        {
            // As with output 3, a null option returns early and keeps the current
            // MotionOut4Visible.
            if (_iOSettings8X4Y.OutputOption4 == null)
            {
                return;
            }

            // The panel is visible only for the options that codes 9 and 10 produce: closed or
            // open in position here, and closed or open on dynamic position error in the other
            // family. NotUsed and the moving or static options hide it.
            if (_iOSettings8X4Y.EnumOutputOption4 == typeof(OutputOption8X4Y_SS_4))
            {
                OutputOption8X4Y_SS_4 option = (OutputOption8X4Y_SS_4)_iOSettings8X4Y.OutputOption4;
                _iOSettings8X4Y.MotionOut4Visible = option == OutputOption8X4Y_SS_4.ClosedWhenInPosition || option == OutputOption8X4Y_SS_4.OpenWhenInPosition;
            }
            else if (_iOSettings8X4Y.EnumOutputOption4 == typeof(OutputOption8X4Y_SS_4_103AForSSMOr102XForSS))
            {
                OutputOption8X4Y_SS_4_103AForSSMOr102XForSS option = (OutputOption8X4Y_SS_4_103AForSSMOr102XForSS)_iOSettings8X4Y.OutputOption4;
                _iOSettings8X4Y.MotionOut4Visible = option == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || option == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
            }
        }
    }
}
