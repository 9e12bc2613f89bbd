/*
 * Copies the settings held by the form's I/O, speed, analog, position and CANopen panels into an
 * OtherConfigDataInfo object, choosing register codes by the current work mode. The caller passes
 * a created object; the method first checks that every input and output option it reads is set,
 * then writes the fields shared by all modes. Next it writes the fields for the active mode, which
 * decide CONTROL_MODE, OPERATION_MODE and how input 3 maps onto servo enable and alarm reset.
 * Last, it maps output 1 onto the alarm, brake and motion output codes.
 * BuildDefineLimitToOtherConfigDataInfo fills the limit fields for the torque, analog position,
 * SCL and CANopen modes.
 */
#region

using System;
using System.Windows.Forms;
using ELLATRO.Globalization4;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    ///     Represents the dialog that is the main program window for the application.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region Functions
        /// <summary>
        /// Returns false without writing anything when the target or any required option is
        /// missing, and otherwise writes into the object passed in and returns true. Fields that no
        /// branch below touches keep whatever values the caller put there, so the result depends on
        /// that prior state as well as on the panels.
        /// </summary>
        public bool Build3X1Y_TSMX08_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target means there is nowhere to write, so the method stops before reading
            // any panel.
            if (otherConfigDataInfo == null)
            {
                return false;
            }

            // Each option is later cast to an AppEnum type. Requiring both the enum type and the
            // value for inputs 1 to 3 and output 1 means that no field is set unless every one of
            // them is present.
            if (x2npPp1tHQ.EnumInputOption1 == null || x2npPp1tHQ.InputOption1 == null
                || x2npPp1tHQ.EnumInputOption2 == null || x2npPp1tHQ.InputOption2 == null
                || x2npPp1tHQ.EnumInputOption3 == null || x2npPp1tHQ.InputOption3 == null
                || x2npPp1tHQ.EnumOutputOption1 == null || x2npPp1tHQ.OutputOption1 == null)
            {
                return false;
            }

            // WorkMode is read once, so every branch below tests the same value even though the
            // same comparison is repeated inside the SCL branch.
            var workMode = WorkMode;

            // These three fields are written before the mode branches, so they are filled in every
            // mode. They are also the only fields set when the work mode matches none of the
            // branches.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = x2npPp1tHQ.ChangeSpeed3;

            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = x2npPp1tHQ.InPositionCounts1;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = x2npPp1tHQ.MotionCounts1;

            // In torque mode the limits come from the shared builder, and input 3 chooses the
            // servo-enable and alarm-reset codes. ServoOnWhenClosed gives 2/3, ServoOnWhenOpen
            // gives 1/3, ResetAlarmClosing gives 3/1, ResetAlarmOpening gives 3/2, and any other
            // option gives 3/3.
            if (workMode == AppEnum.WorkModeForAll.Torque)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 1;
                BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                // The raw option value is cast to the general input-3 enum here. The velocity and
                // SCL branches use their own enum types for the same value.
                var iF3X1Y_3 = (AppEnum.InputOption3X1Y_3)x2npPp1tHQ.InputOption3;
                if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 1;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ResetAlarmOpening)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 2;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 11;

                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection is
                // stored as control type 0 instead of throwing.
                otherConfigDataInfo.VelocityControlType = Convert.ToInt32(ctBWLs2TFq.SelectedValue);

                otherConfigDataInfo.UseAnalog_YN = UkNWmIEbAa.SpeedProportional;
                // The analog panel can hold its signal type as either of two enum types. The value
                // is cast through whichever type matches. If neither matches, AnalogSignalType is
                // left unchanged.
                if (UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalType)UkNWmIEbAa.AnalogSignalType;
                }
                else if (UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalTypeForSS)UkNWmIEbAa.AnalogSignalType;
                }
                // The range follows the same two-enum rule as the signal type, and
                // AnalogSignalRange is left unchanged when neither enum type matches.
                if (UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)UkNWmIEbAa.Range;
                }
                else if (UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)UkNWmIEbAa.Range;
                }
                otherConfigDataInfo.ANALOG_OFFSET.Value = UkNWmIEbAa.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = UkNWmIEbAa.Deadband;

                // RunStop_YN is true only when input 1 is set to RunStop under the velocity-mode
                // enum. Any other input-1 choice gives false.
                var iF3X1Y_1 = (AppEnum.InputOption3X1Y_1ForVelocityMode)x2npPp1tHQ.InputOption1;
                otherConfigDataInfo.RunStop_YN = iF3X1Y_1 == AppEnum.InputOption3X1Y_1ForVelocityMode.RunStop;

                // The velocity-mode enum for input 3 has a ChangeSpeedTo choice. That choice falls
                // through to the final else, which sets 3/3, and it is also what sets TwoSpeeds_YN
                // below.
                var iF3X1Y_3 = (AppEnum.InputOption3X1Y_3ForVelocityMode)x2npPp1tHQ.InputOption3;
                if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ResetAlarmClosing)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 1;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ResetAlarmOpening)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 2;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }

                // This field is written after the servo mapping, so choosing ChangeSpeedTo gives
                // SERVO_ENABLE 3, ALARM_RESET 3 and TwoSpeeds_YN true together.
                otherConfigDataInfo.TwoSpeeds_YN = (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo);
            }
            else if (workMode == AppEnum.WorkModeForAll.Position)
            {
                // The position control type is stored as its integer enum value, and it also
                // decides both the control mode and how the limits are filled.
                var positionControlType = (AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType;
                otherConfigDataInfo.PositionControlType = (int)positionControlType;
                // Digital position control writes DEFINE_LIMITS as a fixed 3 and does not call the
                // limit builder. Every other position type gets control mode 22 and the builder's
                // limits.
                if (positionControlType == AppEnum.PositionControlType.Digital)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 7;
                    otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 22;
                    BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                }

                // PulseStepMode is built up from parts. The high byte of InputNoiseFilter is kept
                // and the low byte is cleared, then the signal type is added and the direction
                // times 4 is added. For example, a filter value of 0x1234 masks to 0x1200. A
                // signal type of 1 gives 0x1201, and a direction value of 1 adds 4 to give 0x1205.
                otherConfigDataInfo.PulseStepMode = Convert.ToInt32(otherConfigDataInfo.InputNoiseFilter) & 0xFF00;
                otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType;

                // Only one direction enum type can match, so the direction is added at most once.
                // If none matches, PulseStepMode holds just the filter bits and the signal type.
                if (DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInPD))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DirectionInPD)DGKWE7ik8r.Direction * 4;
                }
                else if (DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInCC))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DirectionInCC)DGKWE7ik8r.Direction * 4;
                }
                else if (DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInAB))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DirectionInAB)DGKWE7ik8r.Direction * 4;
                }


                // The analog signal type, range, offset and deadband are written from the position
                // panel whatever the position control type, using the same two-enum matching as in
                // velocity mode.
                if (DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalType)DGKWE7ik8r.AnalogSignalType;
                }
                else if (DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalTypeForSS)DGKWE7ik8r.AnalogSignalType;
                }
                if (DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)DGKWE7ik8r.Range;
                }
                else if (DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)DGKWE7ik8r.Range;
                }
                otherConfigDataInfo.ANALOG_OFFSET.Value = DGKWE7ik8r.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = DGKWE7ik8r.Deadband;

                // Position mode maps input 3 with the general enum, giving the same codes as in
                // torque mode.
                var iF3X1Y_3 = (AppEnum.InputOption3X1Y_3)x2npPp1tHQ.InputOption3;
                if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 1;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ResetAlarmOpening)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 2;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // SCL mode always uses control mode 21. AutoExecuteQProgram picks operation mode 7
                // when it is set and 2 when it is not.
                if (workMode == AppEnum.WorkModeForAll.SCL && qVUWfjF3s4.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }

                // The limits are filled between the two AutoExecuteQProgram checks, so the builder
                // runs in both SCL cases.
                BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                // Without auto-execute, input 3 is read with the SCL-specific enum. Its
                // NotUsedServoOn and NotUsedServoOff choices also set the operation mode.
                if (workMode == AppEnum.WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram)
                {

                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    var iF3X1Y_3 = (AppEnum.InputOption3X1Y_3ForSCLMode)x2npPp1tHQ.InputOption3;
                    if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmClosing)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 1;
                    }
                    else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmOpening)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 2;
                    }
                    else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOn)
                    {
                        // Both NotUsed choices leave servo enable and alarm reset at 3. They
                        // differ only in the operation mode they write: 2 for NotUsedServoOn and 5
                        // for NotUsedServoOff.
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    }
                    else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 5;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }

                }
                else
                {

                    // With auto-execute, input 3 falls back to the general enum and the operation
                    // mode stays at 7 from above.
                    var iF3X1Y_3 = (AppEnum.InputOption3X1Y_3)x2npPp1tHQ.InputOption3;
                    if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ResetAlarmClosing)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 1;
                    }
                    else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ResetAlarmOpening)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 2;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                }

            }
            else if (workMode == AppEnum.WorkModeForAll.CANopen)
            {
                // CANopen mode uses the same control and operation modes as SCL without
                // auto-execute, which are 21 and 2.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                // The selected drive model decides whether CANID holds a node ID combined with a
                // bit rate or just an index from the node-ID range enum.
                if (AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN)
                {
                    otherConfigDataInfo.CANID.Value = vLoWaB7jPO.NodeID;
                    // The bit rate sits above the node ID as a multiple of 256. For example, node
                    // ID 5 with a bit rate enum value of 2 gives 5 + 2 × 256 = 517.
                    otherConfigDataInfo.CANID.Value += (int)(AppEnum.CANopenBitRate)vLoWaB7jPO.BitRate * 256; //高位
                }
                else
                {
                    otherConfigDataInfo.CANID.Value = (int)(AppEnum.CANopenNodeIDRange)vLoWaB7jPO.NodeIDRange;
                }
                // The limits are built after CANID is set, and input 3 is mapped with the general
                // enum, just as in torque mode.
                BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

                var iF3X1Y_3 = (AppEnum.InputOption3X1Y_3)x2npPp1tHQ.InputOption3;
                if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 1;
                }
                else if (iF3X1Y_3 == AppEnum.InputOption3X1Y_3.ResetAlarmOpening)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 2;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
            }

            // The output section runs only when output 1's enum type is the TSMX08 output enum.
            // With any other type the alarm, brake and motion output fields stay as they were.
            if (x2npPp1tHQ.EnumOutputOption1 == typeof(AppEnum.OutputOption3X1Y_TSMX08))
            {
                var o3X1Y_tSMX08 = (AppEnum.OutputOption3X1Y_TSMX08)x2npPp1tHQ.OutputOption1;
                // Every output choice below sets BRAKE_OUTPUT to 3. Fault choices put their code
                // into ALARM_OUTPUT, with ClosedOnFault as 1 and OpenOnFault as 2, and set
                // MOTION_OUTPUT1 to 3.
                if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.ClosedOnFault || o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.OpenOnFault)
                {
                    if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    }
                    else if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                    }
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
                else if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.TachOut)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    // For tach output, MOTION_OUTPUT1 takes the integer value of the chosen
                    // TachOutOption, while ALARM_OUTPUT is 3.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)(AppEnum.TachOutOption)x2npPp1tHQ.TachOutOption1;
                }
                else if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.TimingOut)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    // Timing output uses the fixed motion code 11.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 11;
                }
                else if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.ClosedWhenInStaticPositionError || o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    // For static position error, closed maps to 2 and open maps to 1. This runs in
                    // the opposite order to the fault codes above.
                    if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.ClosedWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                    }
                    else if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.OpenWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                    }
                }
                else if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.ClosedWhenInDynamicPositionError || o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    // For dynamic position error, closed maps to 9 and open maps to 10.
                    if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.ClosedWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 9;
                    }
                    else if (o3X1Y_tSMX08 == AppEnum.OutputOption3X1Y_TSMX08.OpenWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 10;
                    }
                }
                else
                {
                    // Any other output choice sets all three outputs to 3.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
            }
            // True is returned whenever the starting checks passed, even if the work mode matched
            // no branch or the output enum type did not match.
            return true;
        }



        #endregion
    }
}
