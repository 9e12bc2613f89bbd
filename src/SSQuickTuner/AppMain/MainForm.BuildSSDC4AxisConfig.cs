/*
 * Fills an OtherConfigDataInfo from the option values held in BvlPnLMNaF and from one checkbox on
 * the form. It checks the inputs first, then writes the velocity and in-position counts, and has
 * BuildDefineLimitToOtherConfigDataInfo fill the limit fields. After that it sets the loop mode
 * and three fixed modes. Finally it turns input option 8 into an emergency-stop type and output
 * options 1 to 3 into the alarm, brake and motion output fields. Each of these four mappings runs
 * only when the stored enum type matches the type it expects; otherwise its fields keep their
 * earlier values.
 */
using ELLATRO.CRC;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region  ======IO Settings========


        /// <summary>
        /// The object passed by ref is changed only through its fields and is never replaced. The
        /// method returns false before writing anything when the target or any checked option is
        /// null.
        /// </summary>
        public bool Build5X3Y_SSDC4Axis_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {

            #region Null or Not

            if (otherConfigDataInfo == null)
            {
                return false;
            }
            // This precondition covers both the option values and the enum types they were stored
            // under. Failing it writes no field at all, so a caller that gets false never receives
            // a partly filled object.
            if (BvlPnLMNaF.EnumInputOption3 == null || BvlPnLMNaF.InputOption3 == null ||
                BvlPnLMNaF.EnumInputOption4 == null || BvlPnLMNaF.InputOption4 == null ||
                BvlPnLMNaF.InputOption5 == null ||
                BvlPnLMNaF.EnumInputOption7 == null || BvlPnLMNaF.InputOption7 == null ||
                BvlPnLMNaF.InputOption8 == null ||
                BvlPnLMNaF.EnumOutputOption1 == null || BvlPnLMNaF.OutputOption1 == null ||
                BvlPnLMNaF.EnumOutputOption2 == null || BvlPnLMNaF.OutputOption2 == null ||
                BvlPnLMNaF.OutputOption3 == null
                )
            {
                return false;
            }
            #endregion

            // These three scalars are copied unchanged; the two counts are the static and dynamic
            // in-position thresholds that the position-error output modes below are named after.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = BvlPnLMNaF.ChangeSpeed5;

            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = BvlPnLMNaF.InPositionCounts1;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = BvlPnLMNaF.MotionCounts1;

            // The helper gets the same object by reference, so its writes fall between the
            // in-position counts and the loop mode.
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            #region closed loop or not

            // The loop mode is read from the checkbox at call time, not from BvlPnLMNaF.
            if (chk_RuningInClosedLoop.Checked)
            {
                otherConfigDataInfo.CLOSEDLOOP_MODE.Value = (int)AppEnum.ClosedLoopMode.RunningInClosedLoop;
            }
            else
            {
                otherConfigDataInfo.CLOSEDLOOP_MODE.Value = (int)AppEnum.ClosedLoopMode.RunningInOpenLoop;
            }
            #endregion

            // These three fields get the same values on every call that passes the null checks,
            // whatever the user picked.
            otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlMode.PuslOrDir;
            otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.Digital;
            otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.TriggerEvent.OnPositiveHighNegativeLow;

            #region Emgsignal

            // The type test makes the cast below read InputOption8 as this emergency-stop enum.
            // With any other stored type, EMERGENCY_STOP is left unchanged.
            if (BvlPnLMNaF.EnumInputOption8 == typeof(AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
            {
                AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop inputOption8;
                inputOption8 =
                    (AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)
                        BvlPnLMNaF.InputOption8;

                // Six options map one-to-one onto closed/open combined with alarm, warning or no
                // alarm. Any other value, including a non-emergency choice, becomes NoSettingEmg.
                if (inputOption8 == AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.EmgType.ClosedWithAlm;
                }
                else if (inputOption8 == AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.EmgType.OpenWithAlm;
                }
                else if (inputOption8 == AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.EmgType.ClosedWithWarn;
                }
                else if (inputOption8 == AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.EmgType.OpenWithWarn;
                }
                else if (inputOption8 == AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.EmgType.ClosedWithoutAlm;
                }
                else if (inputOption8 == AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.EmgType.OpenWithoutAlm;
                }
                else
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.EmgType.NoSettingEmg;
                }
            }
            #endregion

            #region IO 方案

            #region PIN12

            // Output option 1 drives two fields, ALARM_OUTPUT and MOTION_OUTPUT1. Every branch
            // writes both, setting one to a real mode and the other to NONEEDEF, so the pin never
            // ends up with both roles at once.
            if (BvlPnLMNaF.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_SSDC_1))
            {
                AppEnum.OutputOption8X4Y_SSDC_1 outputOption1;
                outputOption1 = (AppEnum.OutputOption8X4Y_SSDC_1)BvlPnLMNaF.OutputOption1;
                // Both fault options set ALARM_OUTPUT and clear MOTION_OUTPUT1; the inner test
                // only chooses the contact sense.
                if (outputOption1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault ||
                    outputOption1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault)
                {
                    if (outputOption1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOutType.ClosedLimitAndEmgAndAlmWithAlm;
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.BoolState.NONEEDEF;
                    }
                    else if (outputOption1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOutType.OpenLimitAndEmgAndAlmWithAlm;
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.BoolState.NONEEDEF;
                    }
                }
                else if (outputOption1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError)
                {
                    // Example: ClosedWhenInStaticPositionError sets MOTION_OUTPUT1 to
                    // ClosedWithStaticInposAndMoveAndHaveOut and clears ALARM_OUTPUT to NONEEDEF.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOutType.ClosedWithStaticInposAndMoveAndHaveOut;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.BoolState.NONEEDEF;
                }
                else if (outputOption1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOutType.OpenWithStaticInposAndMoveAndHaveOut;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.BoolState.NONEEDEF;
                }
                else if (outputOption1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOutType.ClosedWithDynamicInposAndMoveAndHaveOut;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.BoolState.NONEEDEF;
                }
                else if (outputOption1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOutType.OpenWithDynamicInposAndMoveAndHaveOut;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.BoolState.NONEEDEF;
                }
                else
                {
                    // Values not listed above clear both fields rather than leaving older values
                    // behind.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.BoolState.NONEEDEF;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.BoolState.NONEEDEF;
                }
            }
            #endregion

            #region PIN13

            // Output option 2 splits the pin between BRAKE_OUTPUT and MOTION_OUTPUT2 in the same
            // way: each branch writes both fields.
            if (BvlPnLMNaF.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis))
            {
                AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis outputOption2;
                outputOption2 = (AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis)BvlPnLMNaF.OutputOption2;

                // As written, ClosedToReleaseBrake selects OpenWithCloseLimitAndEmg and
                // OpenToReleaseBrake selects CloseWithCloseLimitAndEmg.
                if (outputOption2 == AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOutType.OpenWithCloseLimitAndEmg;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.BoolState.NONEEDEF;
                }
                else if (outputOption2 == AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOutType.CloseWithCloseLimitAndEmg;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.BoolState.NONEEDEF;
                }
                else
                {
                    // Any other choice clears both brake and motion output 2.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.BoolState.NONEEDEF;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BoolState.NONEEDEF;
                }
            }
            #endregion

            #region PIN14

            // Output option 3 feeds only MOTION_OUTPUT3, so unlike pins 12 and 13 there is no
            // second field to clear. This gate reads EnumOutputOption3, which the null check above
            // does not cover.
            if (BvlPnLMNaF.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_SSDC_3))
            {
                AppEnum.OutputOption8X4Y_SSDC_3 outputOption3;
                outputOption3 = (AppEnum.OutputOption8X4Y_SSDC_3)BvlPnLMNaF.OutputOption3;

                // Dynamic and static position-error choices map onto the matching MotionOutType
                // members, each in a closed and an open form.
                if (outputOption3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.MotionOutType.ClosedWithDynamicInposAndMoveAndHaveOut;
                }
                else if (outputOption3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.MotionOutType.OpenWithDynamicInposAndMoveAndHaveOut;
                }
                else if (outputOption3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.MotionOutType.ClosedWithStaticInposAndMoveAndHaveOut;
                }
                else if (outputOption3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.MotionOutType.OpenWithStaticInposAndMoveAndHaveOut;
                }
                else if (outputOption3 == AppEnum.OutputOption8X4Y_SSDC_3.TachOut)
                {
                    // For TachOut the sub-option comes from TachOutOption3, not from
                    // OutputOption3. Its integer goes into MOTION_OUTPUT3 unchanged, so the field
                    // holds a TachOutOption number rather than a MotionOutType member.
                    AppEnum.TachOutOption tachOutOption;
                    tachOutOption = (AppEnum.TachOutOption)BvlPnLMNaF.TachOutOption3;

                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)tachOutOption;
                }
                else if (outputOption3 == AppEnum.OutputOption8X4Y_SSDC_3.TimingOut)
                {
                    // Timing output needs no sub-option and uses a single fixed MotionOutType
                    // value.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.MotionOutType.TimingOutput;
                }
                else
                {
                    // Unrecognised values clear MOTION_OUTPUT3 to NONEEDEF.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.BoolState.NONEEDEF;
                }
            }
            #endregion

            #endregion
            // True means only that the null checks passed. Any mapping whose enum type did not
            // match was skipped, and its fields were not written.
            return true;
        }
        #endregion
    }
}
