/*
 * Translates the 6X3Y I/O and mode settings held by the form's panels into the numeric fields of
 * an OtherConfigDataInfo. The single method first rejects the call if the target or any of sixteen
 * input and output option properties is null, then copies common values and defines limits, and
 * then branches on the current work mode to set control mode, operation mode, servo enable and
 * mode-specific fields. After the mode branch, it applies the alarm-reset input and the three
 * output options, which run the same way for every mode. The result is true once all of these
 * steps have run.
 */
using System;
using System.Windows.Forms;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        #region public methods

        /// <summary>
        /// Fills the given OtherConfigDataInfo in place from the form's panel state and returns
        /// false without changing anything if a precondition fails, or true after every step has
        /// run.
        /// </summary>
        public bool Build6X3YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target returns false before any panel is read.
            if (otherConfigDataInfo == null) return false;

            // Each input and output option, together with its enum type, must be set; one null
            // among these sixteen returns false before any field is written. Output option 3 and
            // its enum type are not part of this check.
            if (bf1ho2bMgy.EnumInputOption1 == null ||
                bf1ho2bMgy.InputOption1 == null ||
                bf1ho2bMgy.EnumInputOption2 == null ||
                bf1ho2bMgy.InputOption2 == null ||
                bf1ho2bMgy.EnumInputOption3 == null ||
                bf1ho2bMgy.InputOption3 == null ||
                bf1ho2bMgy.EnumInputOption4 == null ||
                bf1ho2bMgy.InputOption4 == null ||
                bf1ho2bMgy.EnumInputOption7 == null ||
                bf1ho2bMgy.InputOption7 == null ||
                bf1ho2bMgy.EnumInputOption8 == null ||
                bf1ho2bMgy.InputOption8 == null ||
                bf1ho2bMgy.EnumOutputOption1 == null ||
                bf1ho2bMgy.OutputOption1 == null ||
                bf1ho2bMgy.EnumOutputOption2 == null ||
                bf1ho2bMgy.OutputOption2 == null) return false;

            // The mode is read once so that the whole branch below follows one mode.
            var cMode = WorkMode;

            // These three values are copied the same way in every work mode, before the mode
            // branch runs.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = bf1ho2bMgy.ChangeSpeed3;
            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = bf1ho2bMgy.InPositionCounts2;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = bf1ho2bMgy.MotionCounts2;

            // Runs before the mode-specific assignments, so any field that the mode branch also
            // writes ends up with the mode branch's value.
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // The branch order decides CONTROL_MODE: Torque, Velocity, Position and SCL are tested
            // in turn, and every other mode falls to the last branch.
            if (cMode == AppEnum.WorkModeForAll.Torque)
            {
                // The control type is stored as its integer value and is also kept as an enum to
                // choose CONTROL_MODE.
                var cTorqueControlType = (AppEnum.TorqueControlType)lrtWspfZAC.TorqueControlType;
                otherConfigDataInfo.TorqueControlType = (int)cTorqueControlType;

                if (cTorqueControlType == AppEnum.TorqueControlType.SCL_Commanded)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 1;
                }

                // An Analog control type takes its CONTROL_MODE from input 2, and every other
                // control type, including SCL_Commanded, ends up with CONTROL_MODE 1.
                if (cTorqueControlType == AppEnum.TorqueControlType.Analog)
                {
                    // If input 2's enum type is neither of the two tested types, CONTROL_MODE
                    // keeps whatever value it held before this call.
                    if (bf1ho2bMgy.EnumInputOption2 == typeof(AppEnum.InputOption6X3Y_2))
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 2;
                    }
                    else if (bf1ho2bMgy.EnumInputOption2 == typeof(AppEnum.InputOption6X3Y_2ForAnalogTorqueMode))
                    {
                        // With the analog-torque enum for input 2, the direction choice selects
                        // the code: CW when closed gives 3, CW when open gives 4, and any other
                        // choice gives 2, the same code as the plain enum.
                        var input = (AppEnum.InputOption6X3Y_2ForAnalogTorqueMode)bf1ho2bMgy.InputOption2;
                        if (input == AppEnum.InputOption6X3Y_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 3;
                        }
                        else if (input == AppEnum.InputOption6X3Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 4;
                        }
                        else
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 2;
                        }
                    }
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 1;
                }

                // The servo-enable mapping used here recurs in the other branches:
                // ServoOnWhenClosed gives 2, ServoOnWhenOpen gives 1, and any other value gives 3.
                var InputOption3Scl = (AppEnum.InputOption6X3Y_3)bf1ho2bMgy.InputOption3;
                if (InputOption3Scl == AppEnum.InputOption6X3Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (InputOption3Scl == AppEnum.InputOption6X3Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }
            else if (cMode == AppEnum.WorkModeForAll.Velocity)
            {
                // Velocity mode always uses CONTROL_MODE 11, whatever its control type.
                otherConfigDataInfo.CONTROL_MODE.Value = 11;
                // Convert.ToInt32 gives 0 when SelectedValue is null, so an empty selection is
                // stored as type 0.
                otherConfigDataInfo.VelocityControlType = Convert.ToInt32(ctBWLs2TFq.SelectedValue);
                otherConfigDataInfo.UseAnalog_YN = UkNWmIEbAa.SpeedProportional;
                // The analog signal type and range are written only when the panel's enum type
                // matches one of the two tested types; otherwise both fields keep their earlier
                // values.
                if (UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType = (Int32)((AppEnum.AnalogSignalType)UkNWmIEbAa.AnalogSignalType);
                }
                else if (UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (Int32)((AppEnum.AnalogSignalTypeForSS)UkNWmIEbAa.AnalogSignalType);
                }
                if (UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (Int32)((AppEnum.AnalogRange)UkNWmIEbAa.Range);
                }
                else if (UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (Int32)((AppEnum.AnalogRangeForSS)UkNWmIEbAa.Range);
                }

                // Offset and deadband are copied from the velocity panel; the Position branch
                // copies them from its own panel instead.
                otherConfigDataInfo.ANALOG_OFFSET.Value = UkNWmIEbAa.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = UkNWmIEbAa.Deadband;

                // In this mode input 1 is read through its velocity-mode enum, and only the
                // RunStop choice sets RunStop_YN.
                var InputOption1 = (AppEnum.InputOption6X3Y_1ForVelocityMode)bf1ho2bMgy.InputOption1;
                otherConfigDataInfo.RunStop_YN = InputOption1 == AppEnum.InputOption6X3Y_1ForVelocityMode.RunStop;

                // Input 3 does two jobs: ChangeSpeedTo sets TwoSpeeds_YN, and since it is not a
                // servo-on choice it also falls through to SERVO_ENABLE 3.
                var InputOption3 = (AppEnum.InputOption6X3Y_3ForVelocityMode)bf1ho2bMgy.InputOption3;
                otherConfigDataInfo.TwoSpeeds_YN = InputOption3 == AppEnum.InputOption6X3Y_3ForVelocityMode.ChangeSpeedTo;
                if (InputOption3 == AppEnum.InputOption6X3Y_3ForVelocityMode.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (InputOption3 == AppEnum.InputOption6X3Y_3ForVelocityMode.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }
            else if (cMode == AppEnum.WorkModeForAll.Position)
            {
                // Digital position control gives CONTROL_MODE 7, and any other position control
                // type gives 22.
                var cPCType = (AppEnum.PositionControlType) DGKWE7ik8r.PositionControlType;
                otherConfigDataInfo.PositionControlType = (int) cPCType;

                if (cPCType == AppEnum.PositionControlType.Digital)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 22;
                }

                // PulseStepMode combines the signal type with the direction times 4; for example,
                // a signal type that casts to 1 and a direction that casts to 2 give 1 + 2 * 4 =
                // 9.
                otherConfigDataInfo.PulseStepMode = (Int32)((AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType);

                // Only one of the three direction enums is added; if the panel's direction enum
                // type matches none of them, PulseStepMode holds the signal type alone.
                if (DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInPD))
                {
                    otherConfigDataInfo.PulseStepMode += (Int32)((AppEnum.DirectionInPD)DGKWE7ik8r.Direction) * 4;
                }
                else if (DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInCC))
                {
                    otherConfigDataInfo.PulseStepMode += (Int32)((AppEnum.DirectionInCC)DGKWE7ik8r.Direction) * 4;
                }
                else if (DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInAB))
                {
                    otherConfigDataInfo.PulseStepMode += (Int32)((AppEnum.DirectionInAB)DGKWE7ik8r.Direction)*4;
                }
                // These analog fields follow the same type-matched rule as in Velocity mode, but
                // are read from the position panel.
                if (DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType = (Int32)((AppEnum.AnalogSignalType)DGKWE7ik8r.AnalogSignalType);
                }
                else if (DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (Int32)((AppEnum.AnalogSignalTypeForSS)DGKWE7ik8r.AnalogSignalType);
                }
                if (DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (Int32)((AppEnum.AnalogRange)DGKWE7ik8r.Range);
                }
                else if (DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (Int32)((AppEnum.AnalogRangeForSS)DGKWE7ik8r.Range);
                }

                otherConfigDataInfo.ANALOG_OFFSET.Value = DGKWE7ik8r.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = DGKWE7ik8r.Deadband;

                // The servo-enable mapping here is the same as in Torque mode and is read through
                // the generic input-3 enum.
                var InputOption3 = (AppEnum.InputOption6X3Y_3)bf1ho2bMgy.InputOption3;
                if (InputOption3 == AppEnum.InputOption6X3Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (InputOption3 == AppEnum.InputOption6X3Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }
            else if (cMode == AppEnum.WorkModeForAll.SCL)
            {
                // Inside this branch the check is always true, so the choice depends only on
                // AutoExecuteQProgram.
                if (cMode == AppEnum.WorkModeForAll.SCL)
                {
                    // With AutoExecuteQProgram set, the pair is CONTROL_MODE 21 and OPERATION_MODE
                    // 7, and servo enable uses the generic input-3 mapping.
                    if (qVUWfjF3s4.AutoExecuteQProgram) //通过Q编程SCL模式
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 7;

                        var InputOption3 = (AppEnum.InputOption6X3Y_3)bf1ho2bMgy.InputOption3;
                        if (InputOption3 == AppEnum.InputOption6X3Y_3.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (InputOption3 == AppEnum.InputOption6X3Y_3.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }
                    }
                    else//通过Q命令SCL模式
                    {
                        // Without AutoExecuteQProgram, the defaults are CONTROL_MODE 21 and
                        // OPERATION_MODE 2; the two NotUsed choices of input 3 below can change
                        // the operation mode.
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;

                        // Input 3 is read through the SCL-mode enum, which adds two NotUsed
                        // choices to the servo-on choices.
                        var InputOption3 = (AppEnum.InputOption6X3Y_3ForSCLMode)bf1ho2bMgy.InputOption3;
                        if (InputOption3 == AppEnum.InputOption6X3Y_3ForSCLMode.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (InputOption3 == AppEnum.InputOption6X3Y_3ForSCLMode.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else if (InputOption3 == AppEnum.InputOption6X3Y_3ForSCLMode.NotUsedServoOn)
                        {
                            // NotUsedServoOn keeps OPERATION_MODE 2, and NotUsedServoOff switches
                            // it to 5; both give SERVO_ENABLE 3.
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            otherConfigDataInfo.OPERATION_MODE.Value = 2;
                        }
                        else if (InputOption3 == AppEnum.InputOption6X3Y_3ForSCLMode.NotUsedServoOff)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            otherConfigDataInfo.OPERATION_MODE.Value = 5;
                        }
                        else
                        {
                            // Any other SCL-mode input-3 value also gives SERVO_ENABLE 3 and
                            // leaves OPERATION_MODE at 2.
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }
                    }
                }
            }
            else
            {
                // Every work mode not tested above lands here with CONTROL_MODE 21 and
                // OPERATION_MODE 2 and also gets a CANID.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                // CANID is the integer value of the node ID range chosen on vLoWaB7jPO.
                otherConfigDataInfo.CANID.Value = (Int32)((AppEnum.CANopenNodeIDRange)vLoWaB7jPO.NodeIDRange);

                var InputOption3 = (AppEnum.InputOption6X3Y_3)bf1ho2bMgy.InputOption3;
                if (InputOption3 == AppEnum.InputOption6X3Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (InputOption3 == AppEnum.InputOption6X3Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }

                // This raw input-4 value lasts only briefly, because the alarm-reset mapping below
                // runs for every mode and replaces it.
                otherConfigDataInfo.ALARM_RESET.Value = (Int32)((AppEnum.InputOption6X3Y_4)bf1ho2bMgy.InputOption4);
            }

            // ALARM_RESET is decided here for all modes: ResetAlarmClosing gives 1,
            // ResetAlarmOpening gives 2, and anything else gives 3.
            var InputOption4 = (AppEnum.InputOption6X3Y_4)bf1ho2bMgy.InputOption4;
            if (InputOption4 == AppEnum.InputOption6X3Y_4.ResetAlarmClosing)
            {
                otherConfigDataInfo.ALARM_RESET.Value = 1;
            }
            else if (InputOption4 == AppEnum.InputOption6X3Y_4.ResetAlarmOpening)
            {
                otherConfigDataInfo.ALARM_RESET.Value = 2;
            }
            else
            {
                otherConfigDataInfo.ALARM_RESET.Value = 3;
            }

            // Output 1 is written only when its enum type is the 6X3Y one; otherwise ALARM_OUTPUT
            // and MOTION_OUTPUT1 keep their earlier values.
            if (bf1ho2bMgy.EnumOutputOption1 == typeof(AppEnum.OutputOption6X3Y_1))
            {
                var OutputOption1 = (AppEnum.OutputOption6X3Y_1)bf1ho2bMgy.OutputOption1;
                // A fault choice puts output 1 on the alarm function (1 closed, 2 open) and sets
                // MOTION_OUTPUT1 to 3, while each position-error choice sets the alarm to 3. In
                // every outcome of this block, at least one of the two fields is 3.
                if ((OutputOption1 == AppEnum.OutputOption6X3Y_1.ClosedOnFault) ||
                    (OutputOption1 == AppEnum.OutputOption6X3Y_1.OpenOnFault))
                {
                    if (OutputOption1 == AppEnum.OutputOption6X3Y_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    }
                    else if (OutputOption1 == AppEnum.OutputOption6X3Y_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                    }
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
                else if (OutputOption1 == AppEnum.OutputOption6X3Y_1.ClosedWhenInStaticPositionError)
                {
                    // Static position error gives 2 when closed and 1 when open; dynamic gives 9
                    // when closed and 10 when open. Outputs 2 and 3 use the same codes.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else if (OutputOption1 == AppEnum.OutputOption6X3Y_1.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else if (OutputOption1 == AppEnum.OutputOption6X3Y_1.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 9;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else if (OutputOption1 == AppEnum.OutputOption6X3Y_1.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 10;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else
                {
                    // An unrecognised output-1 choice sets both fields to 3.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
            }

            // Output 2 follows the same type-matched rule, choosing between the brake function and
            // the motion codes.
            if (bf1ho2bMgy.EnumOutputOption2 == typeof(AppEnum.OutputOption6X3Y_2))
            {
                var OutputOption2 = (AppEnum.OutputOption6X3Y_2)bf1ho2bMgy.OutputOption2;
                // A brake choice sets BRAKE_OUTPUT to 1 (closed) or 2 (open) with MOTION_OUTPUT2
                // at 3, and every non-brake choice sets BRAKE_OUTPUT to 3.
                if (OutputOption2 == AppEnum.OutputOption6X3Y_2.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
                else if (OutputOption2 == AppEnum.OutputOption6X3Y_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
                else if (OutputOption2 == AppEnum.OutputOption6X3Y_2.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                }
                else if (OutputOption2 == AppEnum.OutputOption6X3Y_2.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                }
                else if (OutputOption2 == AppEnum.OutputOption6X3Y_2.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
                }
                else if (OutputOption2 == AppEnum.OutputOption6X3Y_2.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
                }
                else
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }

            // Output 3 has no alarm or brake pairing, so only MOTION_OUTPUT3 changes, and only
            // when its enum type is the 6X3Y one.
            if (bf1ho2bMgy.EnumOutputOption3 == typeof(AppEnum.OutputOption6X3Y_3))
            {
                var OutputOption3 = (AppEnum.OutputOption6X3Y_3)bf1ho2bMgy.OutputOption3;
                if (OutputOption3 == AppEnum.OutputOption6X3Y_3.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 9;
                }
                else if (OutputOption3 == AppEnum.OutputOption6X3Y_3.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 10;
                }
                else if (OutputOption3 == AppEnum.OutputOption6X3Y_3.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 2;
                }
                else if (OutputOption3 == AppEnum.OutputOption6X3Y_3.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 1;
                }
                else if (OutputOption3 == AppEnum.OutputOption6X3Y_3.TachOut)
                {
                    // For TachOut, MOTION_OUTPUT3 is the integer value of the separate
                    // TachOutOption3 setting and not a fixed code.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (Int32) ((AppEnum.TachOutOption)bf1ho2bMgy.TachOutOption3);
                }
                else if (OutputOption3 == AppEnum.OutputOption6X3Y_3.TimingOut)
                {
                    // TimingOut uses code 11, and any choice not listed gives 3.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 11;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                }
            }
            // True means every step above ran; a field whose enum type matched no case keeps its
            // earlier value.
            return true;
        }

        #endregion
    }
}
