/*
 * Copies a drive's stored output configuration into the three output selectors of the 4X3Y I/O
 * settings control, then refreshes how those selectors look. DisplayOutputOption4X3Y first splits
 * on whether the current drive model is a 34P series drive. Inside each branch, the enum type that
 * a selector currently holds decides which raw fields of otherConfigDataInfo are read and how
 * their integer codes are turned into options. After all three selectors are set, the method calls
 * the three selection handlers in order 1, 2, 3. Those handlers colour output 1, hand output 2 to
 * the shared output-2 routine and show or hide output 3's tach settings.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.Globalization;
using ELLATRO.WinControlForMServo;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 显示输出选项4X3Y
        /// </summary>
        protected void DisplayOutputOption4X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Non-34P drives read alarm, motion, tach and brake codes through the 4X3Y enums,
            // while 34P drives go to the else branch, which reads MOTION_OUTPUT1/2/3 through the
            // MotionOutput3 codes.
            if (!DriveModelHelper.DriveIs34PSeries(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                #region Output1
                // Only the raw codes 1 and 2 mean a fault output, so any other value, including 0
                // or an unknown code, shows output 1 as NotUsed.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption4X3Y_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption4X3Y_1.OpenOnFault;
                }
                else
                {
                    uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption4X3Y_1.NotUsed;
                }
                #endregion

                #region Output2
                // The enum type already loaded into selector 2 picks the decoding: the plain 4X3Y
                // type reads MOTION_OUTPUT, the ForRS type reads MOTION_OUTPUT2, and any other
                // type falls into the last branch.
                if (uctrlIOSettings4X3Y.EnumOutputOption2 == typeof(AppEnum.OutputOption4X3Y_2))//41.93A/83A
                {
                    // The literal codes 2 and 1 are tested before the named MotionOutput4X3Y
                    // codes, so they win if a named code shares one of those values.
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 2)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2.ClosedWhenMoving;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 1)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2.OpenWhenMoving;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT.Value == (int)AppEnum.MotionOutput4X3Y.ClosedWhenInPosition)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2.ClosedWhenInPosition;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT.Value == (int)AppEnum.MotionOutput4X3Y.OpenWhenInPosition)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2.OpenWhenInPosition;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT.Value == (int)AppEnum.MotionOutput4X3Y.TimingOut)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2.TimingOut;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT.Value >= (int)AppEnum.MotionOutput4X3Y.Tach24 && otherConfigDataInfo.MOTION_OUTPUT.Value <= (int)AppEnum.MotionOutput4X3Y.Tach360)
                    {
                        // A code anywhere in the inclusive Tach24..Tach360 range selects TachOut,
                        // and the exact code then chooses the tach resolution on the next line.
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2.TachOut;

                        // The raw code is cast straight into TachOutOption, so this works only
                        // while the Tach24..Tach360 codes of MotionOutput4X3Y and TachOutOption
                        // have the same numbers.
                        uctrlIOSettings4X3Y.TachOutOption2 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT.Value;
                    }
                    else
                    {
                        // Any MOTION_OUTPUT code that none of the tests above recognise is shown
                        // as NotUsed.
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2.NotUsed;
                    }
                }
                else if (uctrlIOSettings4X3Y.EnumOutputOption2 == typeof(AppEnum.OutputOption4X3Y_2_ForRS))//86RS硬件2.0的4X3Y控制口
                {
                    // In this branch the position error codes come from MotionOutput2, but the
                    // tach and timing codes are still compared with MotionOutput4X3Y values.
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput2.OpenWhenInStaticPositionError)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_ForRS.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput2.ClosedWhenInStaticPositionError)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_ForRS.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput2.OpenWhenInDynamicPositionError)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_ForRS.OpenWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput2.ClosedWhenInDynamicPositionError)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_ForRS.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value >= (int)AppEnum.MotionOutput4X3Y.Tach24 && otherConfigDataInfo.MOTION_OUTPUT2.Value <= (int)AppEnum.MotionOutput4X3Y.Tach360)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_ForRS.TachOut;
                        // Like the non-RS case, this cast copies the MOTION_OUTPUT2 number
                        // unchanged into TachOutOption.
                        uctrlIOSettings4X3Y.TachOutOption2 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT2.Value;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput4X3Y.TimingOut)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_ForRS.TimingOut;
                    }
                    else
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_ForRS.NotUsed;
                    }
                }
                else//Other Drive            //此处为SS和RSM驱动器的输出口设置 （RS EtherCAT 和 B系列除外）
                {
                    // Only the two in-position codes of MOTION_OUTPUT are recognised here, and
                    // every other value maps to NotUsed.
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == (int)AppEnum.MotionOutput4X3Y.ClosedWhenInPosition)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT.Value == (int)AppEnum.MotionOutput4X3Y.OpenWhenInPosition)
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS.NotUsed;
                    }
                }
                #endregion

                #region Output3
                // Output 3 also branches on the enum type held by its selector, and each branch
                // reads a different mix of BRAKE_OUTPUT, MOTION_OUTPUT3 and TACH_OUTPUT.
                if (uctrlIOSettings4X3Y.EnumOutputOption3 == typeof(AppEnum.OutputOption4X3Y_3))
                {
                    // The inclusive range ClosedToReleaseBrake..OpenToReleaseBrake covers every
                    // brake code this branch accepts.
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value >= (int)AppEnum.BrakeOut4X3Y.ClosedToReleaseBrake && otherConfigDataInfo.BRAKE_OUTPUT.Value <= (int)AppEnum.BrakeOut4X3Y.OpenToReleaseBrake)
                    {
                        // The brake code is cast directly to OutputOption4X3Y_3, so the brake
                        // entries of that enum must keep the same numbers as BrakeOut4X3Y.
                        uctrlIOSettings4X3Y.OutputOption3 =(AppEnum.OutputOption4X3Y_3)otherConfigDataInfo.BRAKE_OUTPUT.Value;
                    }
                    else
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3.NotUsed;
                    }
                }
                else if (uctrlIOSettings4X3Y.EnumOutputOption3 == typeof(AppEnum.OutputOption4X3Y_3_ForRS))//输出口3 for EDM/RS Brake
                {
                    // MOTION_OUTPUT3 is checked before BRAKE_OUTPUT, so a recognised position
                    // error setting is shown even when a brake code is also stored.
                    if(otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput2.OpenWhenInStaticPositionError)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_ForRS.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput2.ClosedWhenInStaticPositionError)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_ForRS.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput2.OpenWhenInDynamicPositionError)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_ForRS.OpenWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput2.ClosedWhenInDynamicPositionError)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_ForRS.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.BRAKE_OUTPUT.Value >= (int)AppEnum.BrakeOut4X3Y.ClosedToReleaseBrake && otherConfigDataInfo.BRAKE_OUTPUT.Value <= (int)AppEnum.BrakeOut4X3Y.OpenToReleaseBrake)
                    {
                        // As in the plain branch, the brake code reaches the ForRS enum by a
                        // direct numeric cast.
                        uctrlIOSettings4X3Y.OutputOption3 = (AppEnum.OutputOption4X3Y_3_ForRS)otherConfigDataInfo.BRAKE_OUTPUT.Value;
                    }
                    else
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_ForRS.NotUsed;
                    }
                }
                else //其他驱动器(SS,RSM,RS EtherCAT,B系列)
                {
                    // TACH_OUTPUT is tested first, for the tach range, then for static position
                    // error and timing codes. BRAKE_OUTPUT is consulted only when none of these
                    // match.
                    if (otherConfigDataInfo.TACH_OUTPUT.Value >= (int)AppEnum.TachOutOption.Tach24 && otherConfigDataInfo.TACH_OUTPUT.Value <= (int)AppEnum.TachOutOption.Tach360)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS.TachOut;
                        // The tach code becomes the output 3 resolution through a direct cast, so
                        // TACH_OUTPUT must hold a TachOutOption number.
                        uctrlIOSettings4X3Y.TachOutOption3 = (AppEnum.TachOutOption)otherConfigDataInfo.TACH_OUTPUT.Value;
                    }
                    else if(otherConfigDataInfo.TACH_OUTPUT.Value == (int)AppEnum.MotionOutput.OpenWhenInStaticPositionErrorForSS)
                    {
                        // These static position error codes are the MotionOutput ...ForSS values,
                        // even though they are read from the TACH_OUTPUT field.
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.TACH_OUTPUT.Value == (int)AppEnum.MotionOutput.ClosedWhenInStaticPositionErrorForSS)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.TACH_OUTPUT.Value == (int)AppEnum.MotionOutput4X3Y.TimingOut)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS.TimingOut;
                    }
                    else if (otherConfigDataInfo.BRAKE_OUTPUT.Value >= (int)AppEnum.BrakeOut4X3Y.ClosedToReleaseBrake && otherConfigDataInfo.BRAKE_OUTPUT.Value <= (int)AppEnum.BrakeOut4X3Y.OpenToReleaseBrake)
                    {
                        // A brake code is used only when TACH_OUTPUT matched nothing above, and it
                        // is cast by number into the 103A/102X enum.
                        uctrlIOSettings4X3Y.OutputOption3 = (AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS)otherConfigDataInfo.BRAKE_OUTPUT.Value;
                    }
                    else
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS.NotUsed;
                    }
                }
                #endregion
            }
            else
            {
                #region Output1
                // When selector 1 holds a type other than the TXM34/TSM34P enum, the whole block
                // is skipped and output 1 is not assigned at all.
                if (uctrlIOSettings4X3Y.EnumOutputOption1 == typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_1))
                {
                    // NotUsed requires both the alarm code and MOTION_OUTPUT1 to be unused. If
                    // only one of them is unused, the tests below decide the option.
                    if (otherConfigDataInfo.ALARM_OUTPUT.Value == (int)FaultOption.NoUsed && otherConfigDataInfo.MOTION_OUTPUT1.Value == (int)AppEnum.MotionOutput3.NotUsed)
                    {
                        uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption5X3Y_TXM34TSM34P_1.NotUsed;
                    }
                    else if (otherConfigDataInfo.ALARM_OUTPUT.Value == (int)FaultOption.FaultOutput)
                    {
                        uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedOnFault;
                    }
                    else if (otherConfigDataInfo.ALARM_OUTPUT.Value == (int)FaultOption.InternalPoweredOpto)
                    {
                        uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenOnFault;
                    }
                    else if ((otherConfigDataInfo.MOTION_OUTPUT1.Value >= (int)AppEnum.MotionOutput3.OpenWhenInStaticPositionError && otherConfigDataInfo.MOTION_OUTPUT1.Value <= (int)AppEnum.MotionOutput3.ClosedWhenInStaticPositionError)
                        || (otherConfigDataInfo.MOTION_OUTPUT1.Value == (int)AppEnum.MotionOutput3.OpenWhenInDynamicPositionError || otherConfigDataInfo.MOTION_OUTPUT1.Value == (int)AppEnum.MotionOutput3.ClosedWhenInDynamicPositionError))
                    {
                        // Only the two endpoints of the static range have their own branch, so a
                        // code strictly between them passes the outer test without assigning any
                        // option.
                        if (otherConfigDataInfo.MOTION_OUTPUT1.Value == (int)AppEnum.MotionOutput3.ClosedWhenInStaticPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == (int)AppEnum.MotionOutput3.OpenWhenInStaticPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == (int)AppEnum.MotionOutput3.ClosedWhenInDynamicPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == (int)AppEnum.MotionOutput3.OpenWhenInDynamicPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption1 = AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInDynamicPositionError;
                        }
                    }
                }
                #endregion
                
                #region Output2
                // Output 2 on 34P drives accepts only position error codes from MOTION_OUTPUT2,
                // and any other code shows NotUsed.
                if (uctrlIOSettings4X3Y.EnumOutputOption2 == typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_2))
                {
                    // The same inclusive static range plus the two dynamic codes as output 1
                    // select the position error options.
                    if ((otherConfigDataInfo.MOTION_OUTPUT2.Value >= (int)AppEnum.MotionOutput3.OpenWhenInStaticPositionError && otherConfigDataInfo.MOTION_OUTPUT2.Value <= (int)AppEnum.MotionOutput3.ClosedWhenInStaticPositionError)
                         || (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput3.OpenWhenInDynamicPositionError || otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput3.ClosedWhenInDynamicPositionError))
                    {
                        if (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput3.ClosedWhenInStaticPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput3.OpenWhenInStaticPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput3.ClosedWhenInDynamicPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == (int)AppEnum.MotionOutput3.OpenWhenInDynamicPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInDynamicPositionError;
                        }
                    }
                    else
                    {
                        uctrlIOSettings4X3Y.OutputOption2 = AppEnum.OutputOption5X3Y_TXM34TSM34P_2.NotUsed;
                    }
                }
                #endregion
                
                #region Output3
                if (uctrlIOSettings4X3Y.EnumOutputOption3 == typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_3))
                {
                    // NotUsed here requires both MOTION_OUTPUT3 and BRAKE_OUTPUT to be unused, so
                    // a set brake code alone is enough to reach the brake tests further down.
                    if (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput3.NotUsed && otherConfigDataInfo.BRAKE_OUTPUT.Value == (int)AppEnum.BrakeOut.NotUsed)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption5X3Y_TXM34TSM34P_3.NotUsed;
                    }
                    else if ((otherConfigDataInfo.MOTION_OUTPUT3.Value >= (int)AppEnum.MotionOutput3.OpenWhenInStaticPositionError && otherConfigDataInfo.MOTION_OUTPUT3.Value <= (int)AppEnum.MotionOutput3.ClosedWhenInStaticPositionError)
                        || (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput3.OpenWhenInDynamicPositionError || otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput3.ClosedWhenInDynamicPositionError))
                    {
                        if (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput3.ClosedWhenInStaticPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput3.OpenWhenInStaticPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput3.ClosedWhenInDynamicPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput3.OpenWhenInDynamicPositionError)
                        {
                            uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInDynamicPositionError;
                        }
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == (int)AppEnum.MotionOutput3.TimingOut)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption5X3Y_TXM34TSM34P_3.TimingOut;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= (int)AppEnum.MotionOutput3.Tach24 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= (int)AppEnum.MotionOutput3.Tach360)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption5X3Y_TXM34TSM34P_3.TachOut;
                        uctrlIOSettings4X3Y.TachOutOption3 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;
                    }
                    else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == (int)AppEnum.BrakeOut.ClosedToReleaseBrake)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedToReleaseBrake;
                    }
                    else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == (int)AppEnum.BrakeOut.OpenToReleaseBrake)
                    {
                        uctrlIOSettings4X3Y.OutputOption3 = AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenToReleaseBrake;
                    }
                }
                #endregion
            }

            // The handlers are called directly once all three options are set, so output 1's
            // colour, output 2's refresh and output 3's tach visibility reflect the values just
            // loaded. The handlers for outputs 1 and 3 never read their sender or e, so null is
            // accepted there.
            uctrlIOSettings4X3Y_OutputOption1SelectedIndexChanged(null, null);
            uctrlIOSettings4X3Y_OutputOption2SelectedIndexChanged(null, null);
            uctrlIOSettings4X3Y_OutputOption3SelectedIndexChanged(null, null);
        }

        #region Output option handlers (4X3Y)

        /// <summary>
        /// Colours output 1 against the drive's fault output setting.
        /// </summary>
        private void uctrlIOSettings4X3Y_OutputOption1SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Colouring is skipped when there are no axes or no selection. It is also skipped when
            // the selector holds a type other than OutputOption4X3Y_1, such as the 34P enum, which
            // keeps the cast below to the one type it expects.
            if (AppSettings.AxisInfoList.Count == 0 || uctrlIOSettings4X3Y.OutputOption1 == null
                || uctrlIOSettings4X3Y.EnumOutputOption1 != typeof(AppEnum.OutputOption4X3Y_1))
            {
                return;
            }
            // The expected value comes from the current axis in AppSettings, not from the
            // configuration object passed to DisplayOutputOption4X3Y.
            int alarmOutput = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
            // The raw codes 1 and 2 pass through unchanged, and anything else is folded to
            // NotUsed. For example, alarmOutput 2 gives expected 2, while alarmOutput 7 gives
            // (int)NotUsed.
            int expected = (alarmOutput == 1 || alarmOutput == 2) ? alarmOutput : (int)AppEnum.OutputOption4X3Y_1.NotUsed;
            // The selected option is reduced to its enum number, so it can be compared with the
            // expected code.
            int value = (int)(AppEnum.OutputOption4X3Y_1)uctrlIOSettings4X3Y.OutputOption1;
            // The displayed number and the expected number go to
            // DataSyncHelper.SetControlDataSyncColor for output 1's back colour, together with the
            // three data-sync colours from AppSettings and white.
            DataSyncHelper.SetControlDataSyncColor(uctrlIOSettings4X3Y.IOutputOption1BackColor, value, expected, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }

        /// <summary>
        /// Refreshes the panels, labels and colour of output 2.
        /// </summary>
        private void uctrlIOSettings4X3Y_OutputOption2SelectedIndexChanged(object sender, System.EventArgs e) => OutputOption2SelectedIndexChanged(sender, e);

        /// <summary>
        /// Shows the tach settings of output 3 only while output 3 is a tach output.
        /// </summary>
        private void uctrlIOSettings4X3Y_OutputOption3SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With no selection there is no option name to test, so the tach settings keep their
            // current visibility.
            if (uctrlIOSettings4X3Y.OutputOption3 == null)
            {
                return;
            }
            // Comparing the option's name with "TachOut" works for whichever enum type selector 3
            // holds, so each type's TachOut member shows the tach settings and every other option
            // hides them.
            uctrlIOSettings4X3Y.TachOut3Visible = uctrlIOSettings4X3Y.OutputOption3.ToString() == "TachOut";
        }

        #endregion
    }
}
