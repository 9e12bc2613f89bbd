/*
 * Fills an OtherConfigDataInfo with numeric drive settings taken from three option sources held on
 * the form (rZMhQ1203v, PCUP71Lj73 and PuiplWf7qj), one method per source. Each method first
 * checks that the target and the option pairs it needs are present, and returns false without
 * writing anything if they are not. Otherwise it copies a speed and two in-position counts, calls
 * BuildDefineLimitToOtherConfigDataInfo, and sets mode codes. It then turns the chosen output
 * options into codes, and in the last method the emergency-stop input option as well. The first
 * two methods pick mode codes from the form's WorkMode, while the last writes them
 * unconditionally, and all three read the chk_RuningInClosedLoop checkbox when they write the
 * closed-loop code.
 */
using System;
using System.Windows.Forms;

using MathNet.Numerics;

using ELLATRO.WinControl;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;

using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Maps rZMhQ1203v into otherConfigDataInfo and returns true when the mapping ran, false
        /// when a precondition failed. Fields are only overwritten, so any field not set on the
        /// path taken keeps whatever value the caller's object already held.
        /// </summary>
        public bool Build8X4Y_SSDC_SimpleIO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target is rejected before the option source is read, so the caller gets false
            // and nothing is touched.
            if (otherConfigDataInfo == null) { return false; }

            // Each option is stored as a pair: a Type naming its enum and the value itself. If
            // either half of input options 3, 4 or 7 or of output option 2 is null, the whole
            // build is refused, so a partly filled source yields false rather than a partly
            // written target.
            if (
                    (rZMhQ1203v.EnumInputOption3 == null) || (rZMhQ1203v.InputOption3 == null)
                    ||
                    (rZMhQ1203v.EnumInputOption4 == null) || (rZMhQ1203v.InputOption4 == null)
                    ||
                    (rZMhQ1203v.EnumInputOption7 == null) || (rZMhQ1203v.InputOption7 == null)
                    ||
                    (rZMhQ1203v.EnumOutputOption2 == null) || (rZMhQ1203v.OutputOption2 == null)
                )
            { return false; }


            // WorkMode is read once into a local so every branch below tests the same value.
            ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll workMode = WorkMode;


            // These three values are copied whatever the work mode; the casts convert the source
            // properties to the field types, so if a count were held as a fractional number the
            // int cast would drop the fraction, for example 12.9 becomes 12.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value =
                (Double)rZMhQ1203v.ChangeSpeed5;

            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value =
                (int)rZMhQ1203v.InPositionCounts1;

            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value =
                (int)rZMhQ1203v.MotionCounts1;


            // Runs after the speed and counts are written and before the mode codes, so any field
            // it writes that is also set below ends up with the later value.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // Only the EtherCat branch and the final fallback write anything; for Torque,
            // Velocity, Position and SCL the mode fields keep the values already in the target.
            if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Torque)
            {
            }
            else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Velocity)
            {
            }
            else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Position)
            {
            }
            else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.EtherCat)
            {
                // The checkbox state becomes CLOSEDLOOP_MODE: 1 when checked, 0 when not.
                if (this.chk_RuningInClosedLoop.Checked)
                {
                    otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 0;
                }

                // EtherCat writes the same control and operation values as the fallback branch;
                // only EtherCat also writes CLOSEDLOOP_MODE and SERVO_ENABLE.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;

                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
            }

            else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.SCL)
            {
            }
            else
            {
                // Any WorkMode value not named above lands here and gets the EtherCat control and
                // operation codes, with closed-loop and servo-enable left untouched.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
            }


            #region Output

            // The output is decoded only when the recorded Type is exactly
            // OutputOption8X4Y_SSDC_2; with any other Type no output field is written and the
            // method still returns true.
            if (rZMhQ1203v.EnumOutputOption2 == (typeof(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2)))
            {
                // The stored option value is cast to that enum so it can be compared with its
                // named members.
                ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2 outputOption8X4Y_SSDC_Q723 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2)(rZMhQ1203v.OutputOption2);

                // In every branch one of the two fields carries the selected function and the
                // other is set to 3: brake choices put 1 or 2 in BRAKE_OUTPUT and 3 in
                // MOTION_OUTPUT2, while position-error choices put 3 in BRAKE_OUTPUT and their
                // code in MOTION_OUTPUT2.
                if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError)
                {
                    // Position-error choices map to MOTION_OUTPUT2 codes 2, 1, 9 and 10 in this
                    // order; for example OpenWhenInDynamicPositionError gives MOTION_OUTPUT2 = 10
                    // and BRAKE_OUTPUT = 3.
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
                }
                else
                {
                    // Any other member of the enum sets both fields to 3.
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }
            #endregion

            // True means the checks passed and the mapping ran; it does not say that an output
            // option was recognised.
            return true;
        }

        /// <summary>
        /// Same flow as the rZMhQ1203v method, but for PCUP71Lj73. Its output step decodes output
        /// option 1 into MOTION_OUTPUT1 and ALARM_OUTPUT instead of decoding output option 2 into
        /// the brake fields.
        /// </summary>
        public bool Build8X4Y_SSDCNano_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null) { return false; }

            // Output option 1 replaces output option 2 among the required pairs; input options 3,
            // 4 and 7 must still be present, or false is returned before anything is written.
            if (
                    (PCUP71Lj73.EnumInputOption3 == null) || (PCUP71Lj73.InputOption3 == null)
                    ||
                    (PCUP71Lj73.EnumInputOption4 == null) || (PCUP71Lj73.InputOption4 == null)
                    ||
                    (PCUP71Lj73.EnumInputOption7 == null) || (PCUP71Lj73.InputOption7 == null)
                    ||
                    (PCUP71Lj73.EnumOutputOption1 == null) || (PCUP71Lj73.OutputOption1 == null)
                )
            { return false; }


            ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll workMode = WorkMode;


            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value =
                (Double)PCUP71Lj73.ChangeSpeed5;

            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value =
                (int)PCUP71Lj73.InPositionCounts1;

            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value =
                (int)PCUP71Lj73.MotionCounts1;


            // Called at the same point as in the other methods, so the mode codes below are
            // written after it.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // Mode handling matches the method above: only EtherCat and the fallback write codes,
            // and the other named modes leave the target's mode fields unchanged.
            if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Torque)
            {
            }
            else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Velocity)
            {
            }
            else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Position)
            {
            }
            else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.EtherCat)
            {
                if (this.chk_RuningInClosedLoop.Checked)
                {
                    otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 0;
                }

                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;

                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
            }

            else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.SCL)
            {
            }
            else
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
            }

            #region Output

            // Decoded only when the recorded Type is OutputOption8X4Y_SSDC_1; otherwise
            // MOTION_OUTPUT1 and ALARM_OUTPUT are left untouched.
            if (PCUP71Lj73.EnumOutputOption1 == (typeof(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1)))
            {
                ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1 outputOption8X4Y_SSDC_Q713 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1)(PCUP71Lj73.OutputOption1);

                // The two fault choices share one branch: MOTION_OUTPUT1 is set to 3 first, then
                // the inner test picks ALARM_OUTPUT 1 for ClosedOnFault or 2 for OpenOnFault.
                if (
                        (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault)
                        ||
                        (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault)
                    )
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;

                    if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault) { otherConfigDataInfo.ALARM_OUTPUT.Value = 1; }
                    else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault) { otherConfigDataInfo.ALARM_OUTPUT.Value = 2; }
                }
                else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError)
                {
                    // Position-error choices invert the pairing: ALARM_OUTPUT gets 3 and
                    // MOTION_OUTPUT1 gets 2, 1, 9 or 10. These are the same codes the brake
                    // mapping writes to MOTION_OUTPUT2.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                }
                else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                }
                else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 9;
                }
                else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 10;
                }
                else
                {
                    // Any other member of the enum sets both fields to 3.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Maps PuiplWf7qj, which carries both output options and input option 8, so it writes the
        /// alarm, brake and emergency-stop fields in one pass. It does not consult WorkMode: the
        /// closed-loop, control, operation and servo-enable codes are written every time the checks
        /// pass.
        /// </summary>
        public bool Build5X2Y_SSDCH_J_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null) { return false; }

            // Seven option pairs are required here, adding input options 5 and 8 and both outputs;
            // a null in any of them returns false before the target is changed.
            if (
                    (PuiplWf7qj.EnumInputOption3 == null) || (PuiplWf7qj.InputOption3 == null)
                    ||
                    (PuiplWf7qj.EnumInputOption4 == null) || (PuiplWf7qj.InputOption4 == null)
                    ||
                    (PuiplWf7qj.EnumInputOption5 == null) || (PuiplWf7qj.InputOption5 == null)
                    ||
                    (PuiplWf7qj.EnumInputOption7 == null) || (PuiplWf7qj.InputOption7 == null)
                    ||
                    (PuiplWf7qj.EnumInputOption8 == null) || (PuiplWf7qj.InputOption8 == null)
                    ||
                    (PuiplWf7qj.EnumOutputOption1 == null) || (PuiplWf7qj.OutputOption1 == null)
                    ||
                    (PuiplWf7qj.EnumOutputOption2 == null) || (PuiplWf7qj.OutputOption2 == null)
                )
            { return false; }


            // Speed and counts are copied exactly as in the other two methods.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value =
                (Double)PuiplWf7qj.ChangeSpeed5;

            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value =
                (int)PuiplWf7qj.InPositionCounts1;

            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value =
                (int)PuiplWf7qj.MotionCounts1;

            // Called before the mode codes, so CLOSEDLOOP_MODE, CONTROL_MODE, OPERATION_MODE and
            // SERVO_ENABLE end with the values set below even if it writes them too.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // The closed-loop code follows the checkbox with no work-mode test: checked gives 1,
            // unchecked gives 0.
            if (this.chk_RuningInClosedLoop.Checked)
            {
                otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 1;
            }
            else
            {
                otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 0;
            }

            // Always the same codes as the EtherCat branch of the other methods: control 21,
            // operation 2, servo-enable 3.
            otherConfigDataInfo.CONTROL_MODE.Value = 21;
            otherConfigDataInfo.OPERATION_MODE.Value = 2;

            otherConfigDataInfo.SERVO_ENABLE.Value = 3;

            // Input option 8 is decoded only when its Type is the EtherCAT emergency-stop enum;
            // with any other Type EMERGENCY_STOP is not written.
            if (PuiplWf7qj.EnumInputOption8 == (typeof(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)))
            {
                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop inputOption8X4Y_SSDC_Q681_WM = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)(PuiplWf7qj.InputOption8);

                // Each emergency-stop choice has its own code: closed 1, open 2, closed warning 5,
                // open warning 6, closed no-alarm 7 and open no-alarm 8. For example,
                // EmgStopWhenOpenWarning writes 6.
                if (inputOption8X4Y_SSDC_Q681_WM == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 1;
                }
                else if (inputOption8X4Y_SSDC_Q681_WM == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 2;
                }
                else if (inputOption8X4Y_SSDC_Q681_WM == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 5;
                }
                else if (inputOption8X4Y_SSDC_Q681_WM == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 6;
                }
                else if (inputOption8X4Y_SSDC_Q681_WM == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 7;
                }
                else if (inputOption8X4Y_SSDC_Q681_WM == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 8;
                }
                else
                {
                    // Any other member of the enum writes 3.
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 3;
                }
            }


            #region Output

            // Output option 1 is decoded as in the PCUP71Lj73 method and gives the same
            // ALARM_OUTPUT and MOTION_OUTPUT1 pairs.
            if (PuiplWf7qj.EnumOutputOption1 == (typeof(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1)))
            {
                ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1 outputOption8X4Y_SSDC_Q713 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1)(PuiplWf7qj.OutputOption1);

                if (
                        (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault)
                        ||
                        (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault)
                    )
                {
                    // Each fault choice writes both fields itself here, rather than setting
                    // MOTION_OUTPUT1 before the inner test; the resulting values are the same.
                    if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    }
                    else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    }
                }
                else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 9;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else if (outputOption8X4Y_SSDC_Q713 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 10;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else
                {
                    // Any other member of the enum sets both fields to 3.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
            }



            // Output option 2 is then decoded on its own, with the same brake mapping as the
            // rZMhQ1203v method, so the four output fields can hold any mix of the two choices.
            if (PuiplWf7qj.EnumOutputOption2 == (typeof(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2)))
            {
                ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2 outputOption8X4Y_SSDC_Q723 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2)(PuiplWf7qj.OutputOption2);

                // For example, OpenToReleaseBrake gives BRAKE_OUTPUT 2 and MOTION_OUTPUT2 3, while
                // ClosedWhenInStaticPositionError gives BRAKE_OUTPUT 3 and MOTION_OUTPUT2 2.
                if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
                }
                else if (outputOption8X4Y_SSDC_Q723 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
                }
                else
                {
                    // Any other member of the enum sets both fields to 3.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                }
            }
            #endregion

            // True is returned even when no output Type or emergency-stop Type matched and none of
            // those fields was written.
            return true;
        }
    }

}
