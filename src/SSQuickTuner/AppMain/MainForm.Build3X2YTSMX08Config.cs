/*
 * Translates the tuner's mode and I/O settings for a 3X2Y TSMX08 standard drive into register
 * values on an OtherConfigDataInfo, returning false before writing anything if the target or any
 * of the ten input/output option fields is null. Three values common to every mode are written
 * first. The current WorkMode then selects one branch, which sets the control-mode code, calls
 * BuildDefineLimitToOtherConfigDataInfo (except in digital position control) and maps input option
 * 3 onto the SERVO_ENABLE/ALARM_RESET pair. Velocity and position modes also copy analog settings,
 * position packs a pulse/step word and CANopen packs node ID with bit rate. Two separate blocks
 * then map outputs Y1 and Y2 onto alarm, brake and motion output codes.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.QProgramPlatform;

namespace ELLATRO.SSQuickTuner.AppMain
{
    // 主界面
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Fills the passed object in place and returns true once all writes are done. The ref is
        /// passed on unchanged to BuildDefineLimitToOtherConfigDataInfo, so that call works on this
        /// same object.
        /// </summary>
        public bool Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target gives false straight away, so the caller must supply an existing
            // instance for this method to fill.
            if (otherConfigDataInfo == null)
            {
                return false;
            }
            // All five option pairs must be set, even in modes that read only input option 3. If
            // any is null, the method returns false before any field of the target has changed, so
            // no half-written configuration results.
            if (this.sX5PTOhBs8.EnumInputOption1 == null || this.sX5PTOhBs8.InputOption1 == null ||
                this.sX5PTOhBs8.EnumInputOption2 == null || this.sX5PTOhBs8.InputOption2 == null ||
                this.sX5PTOhBs8.EnumInputOption3 == null || this.sX5PTOhBs8.InputOption3 == null ||
                this.sX5PTOhBs8.EnumOutputOption1 == null || this.sX5PTOhBs8.OutputOption1 == null ||
                this.sX5PTOhBs8.EnumOutputOption2 == null || this.sX5PTOhBs8.OutputOption2 == null)
            {
                return false;
            }

            // WorkMode is read once here; the branches below compare this copy, not the property.
            var mode = this.WorkMode;
            // These three values are written in every mode, including a mode that matches none of
            // the branches below. In that case they and the two output blocks are the only fields
            // written, and CONTROL_MODE keeps its earlier value.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = this.sX5PTOhBs8.ChangeSpeed3;
            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = this.sX5PTOhBs8.InPositionCounts2;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = this.sX5PTOhBs8.MotionCounts2;
            if (mode == WorkModeForAll.Torque)
            {
                // Torque mode uses control-mode code 1. The limit setup runs before the input
                // mapping, so the SERVO_ENABLE/ALARM_RESET values set below are the ones that
                // remain.
                otherConfigDataInfo.CONTROL_MODE.Value = 1;
                this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo); //3.0.14.7
                // Input option 3 drives one of two functions. Servo-on choices set SERVO_ENABLE to
                // 2 (closed) or 1 (open) and ALARM_RESET to 3. Alarm-reset choices set ALARM_RESET
                // to 1 (closing) or 2 (opening) and SERVO_ENABLE to 3. Any other choice gives 3
                // for both, the value the output blocks below mark as OFF, so input 3 never holds
                // both functions.
                var val = (InputOption3X1Y_3)this.sX5PTOhBs8.InputOption3;
                if (val == InputOption3X1Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (val == InputOption3X1Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (val == InputOption3X1Y_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 1;

                }
                else if (val == InputOption3X1Y_3.ResetAlarmOpening)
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
            else if (mode == WorkModeForAll.Velocity)
            {
                // Velocity mode uses control-mode code 11. VelocityControlType comes from the
                // combo box's SelectedValue through Convert.ToInt32, so that value must be
                // numeric.
                this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo); //3.0.14.7
                otherConfigDataInfo.CONTROL_MODE.Value = 11;
                otherConfigDataInfo.VelocityControlType = Convert.ToInt32(this.ctBWLs2TFq.SelectedValue);
                otherConfigDataInfo.UseAnalog_YN = this.UkNWmIEbAa.SpeedProportional;
                // The analog panel can hold its signal type as one of two enum types. The matching
                // enum is used for the cast to int. If neither type matches, AnalogSignalType
                // keeps its earlier value.
                if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)((AnalogSignalType)this.UkNWmIEbAa.AnalogSignalType);
                }
                else if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)((AnalogSignalTypeForSS)this.UkNWmIEbAa.AnalogSignalType);
                }

                // Same two-enum choice for the analog range; an unmatched range type leaves
                // AnalogSignalRange unchanged.
                if (this.UkNWmIEbAa.EnumRange == typeof(AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)((AnalogRange)this.UkNWmIEbAa.Range);
                }
                else if (this.UkNWmIEbAa.EnumRange == typeof(AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)((AnalogRangeForSS)this.UkNWmIEbAa.Range);
                }


                otherConfigDataInfo.ANALOG_OFFSET.Value = this.UkNWmIEbAa.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = this.UkNWmIEbAa.Deadband;
                // Input 1 enables run/stop only when set to RunStop; every other choice writes
                // false.
                var use1 = (InputOption3X1Y_1ForVelocityMode)this.sX5PTOhBs8.InputOption1;
                otherConfigDataInfo.RunStop_YN = (use1 == InputOption3X1Y_1ForVelocityMode.RunStop) ? true : false;

                // Velocity mode reads input 3 through its own enum, but the servo-on and
                // alarm-reset choices map to the same pairs as in torque mode.
                var use = (InputOption3X1Y_3ForVelocityMode)this.sX5PTOhBs8.InputOption3;
                if (use == InputOption3X1Y_3ForVelocityMode.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (use == InputOption3X1Y_3ForVelocityMode.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (use == InputOption3X1Y_3ForVelocityMode.ResetAlarmClosing)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 1;

                }
                else if (use == InputOption3X1Y_3ForVelocityMode.ResetAlarmOpening)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 2;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                // ChangeSpeedTo has no case in the chain above, so it falls into the final branch
                // (both 3). Input 3 then serves only as the speed-switch input, and the value it
                // switches to is the ChangeSpeed3 value written at the start.
                otherConfigDataInfo.TwoSpeeds_YN = (use == InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo);
            }
            else if (mode == WorkModeForAll.Position)
            {
                // The panel's position control type picks the command source and is also stored as
                // an int.
                var ty2 = (PositionControlType)this.DGKWE7ik8r.PositionControlType;
                otherConfigDataInfo.PositionControlType = (int)ty2;
                if (ty2 == PositionControlType.Digital)
                {
                    // Digital position control uses code 7 and sets DEFINE_LIMITS to 3 directly,
                    // skipping the limit helper that every other mode branch calls.
                    otherConfigDataInfo.CONTROL_MODE.Value = 7;
                    otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
                }
                else
                {
                    // Any non-digital type uses code 22 and takes its limits from
                    // BuildDefineLimitToOtherConfigDataInfo.
                    otherConfigDataInfo.CONTROL_MODE.Value = 22;
                    this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo); //3.0.14.7
                }
                // PulseStepMode keeps the high byte of InputNoiseFilter, adds the digital signal
                // type in the low bits, and below the direction value times 4. Example: filter
                // 0x0300, signal type 1, direction 1 gives 0x0300 + 1 + 4 = 0x0305. The signal
                // type must stay below 4 and the direction small enough that the low byte does not
                // carry into the filter bits.
                otherConfigDataInfo.PulseStepMode = ((Convert.ToInt32(otherConfigDataInfo.InputNoiseFilter) & 0xFF00) + (int)(DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType);
                // Direction can be held as any of three enum types, and only the matching one is
                // cast. If none matches, nothing is added and the direction bits stay 0.
                if (this.DGKWE7ik8r.EnumDirection == typeof(DirectionInPD))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(DirectionInPD)this.DGKWE7ik8r.Direction * 4;
                }
                else if (this.DGKWE7ik8r.EnumDirection == typeof(DirectionInCC))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(DirectionInCC)this.DGKWE7ik8r.Direction * 4;
                }
                else if (this.DGKWE7ik8r.EnumDirection == typeof(DirectionInAB))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(DirectionInAB)this.DGKWE7ik8r.Direction * 4;
                }

                // The analog settings are copied even in digital position control, using the same
                // two-enum rule as velocity mode; unmatched types leave the fields unchanged.
                if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)((AnalogSignalType)this.DGKWE7ik8r.AnalogSignalType);
                }
                else if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)((AnalogSignalTypeForSS)this.DGKWE7ik8r.AnalogSignalType);
                }

                if (this.DGKWE7ik8r.EnumRange == typeof(AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)((AnalogRange)this.DGKWE7ik8r.Range);
                }
                else if (this.DGKWE7ik8r.EnumRange == typeof(AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)((AnalogRangeForSS)this.DGKWE7ik8r.Range);
                }
                otherConfigDataInfo.ANALOG_OFFSET.Value = this.DGKWE7ik8r.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = this.DGKWE7ik8r.Deadband;

                // Position mode uses the generic input 3 mapping, identical to torque mode.
                var use = (InputOption3X1Y_3)this.sX5PTOhBs8.InputOption3;
                if (use == InputOption3X1Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (use == InputOption3X1Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (use == InputOption3X1Y_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 1;

                }
                else if (use == InputOption3X1Y_3.ResetAlarmOpening)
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
            else if (mode == WorkModeForAll.SCL)
            {
                //3.0.18.13
                if (mode == WorkModeForAll.SCL && this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    // Both SCL branches use control-mode code 21 and differ only in
                    // OPERATION_MODE: 7 when a Q program runs by itself, otherwise 2.
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;

                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }

                // The limit helper runs after CONTROL_MODE and OPERATION_MODE are set. The input
                // mapping that follows can still change SERVO_ENABLE, ALARM_RESET and
                // OPERATION_MODE.
                this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo); //3.0.14.7
                //3.0.18.13
                if (mode == WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    // When no Q program runs by itself, OPERATION_MODE is written as 2 again at
                    // this point. Only the NotUsedServoOff choice below changes it, to 5.
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;

                    // The SCL enum adds two choices that leave input 3 unused: NotUsedServoOn
                    // keeps operation mode 2, and NotUsedServoOff switches it to 5. Both set
                    // SERVO_ENABLE and ALARM_RESET to 3.
                    var tmpScl = (InputOption3X1Y_3ForSCLMode)this.sX5PTOhBs8.InputOption3;
                    if (tmpScl == InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (tmpScl == InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (tmpScl == InputOption3X1Y_3ForSCLMode.ResetAlarmClosing)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 1;

                    }
                    else if (tmpScl == InputOption3X1Y_3ForSCLMode.ResetAlarmOpening)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 2;
                    }
                    else if (tmpScl == InputOption3X1Y_3ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;

                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    }
                    else if (tmpScl == InputOption3X1Y_3ForSCLMode.NotUsedServoOff)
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
                    // When a Q program runs by itself, the generic enum is used and OPERATION_MODE
                    // stays 7 whatever input 3 is set to.
                    var use = (InputOption3X1Y_3)this.sX5PTOhBs8.InputOption3;
                    if (use == InputOption3X1Y_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (use == InputOption3X1Y_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (use == InputOption3X1Y_3.ResetAlarmClosing)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 1;

                    }
                    else if (use == InputOption3X1Y_3.ResetAlarmOpening)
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
            else if (mode == WorkModeForAll.CANopen)
            {
                // CANopen shares code 21 with SCL but always uses operation mode 2.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;           //运动控制方式(P81) 脉冲输入+SCL代码
                otherConfigDataInfo.OPERATION_MODE.Value = 2;          //运行方式(P82)
                // Drive models that allow setting the node ID pack it into the low byte of CANID
                // and the bit-rate enum value into the high byte. Example: node 5 with bit rate 3
                // gives 5 + 3 × 256 = 773. The node ID must stay below 256 or it spills into the
                // bit-rate byte.
                if (AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN)
                {
                    otherConfigDataInfo.CANID.Value = this.vLoWaB7jPO.NodeID;
                    otherConfigDataInfo.CANID.Value += ((int)(CANopenBitRate)this.vLoWaB7jPO.BitRate) * 256;
                }
                else
                {
                    // Other models take CANID straight from the node-ID range enum value, with no
                    // bit rate added.
                    otherConfigDataInfo.CANID.Value = (int)(CANopenNodeIDRange)this.vLoWaB7jPO.NodeIDRange;
                }

                this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo); //3.0.14.7

                // CANopen uses the generic input 3 mapping after the limit helper, like torque and
                // position.
                var use = (InputOption3X1Y_3)this.sX5PTOhBs8.InputOption3;
                if (use == InputOption3X1Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (use == InputOption3X1Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (use == InputOption3X1Y_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 1;

                }
                else if (use == InputOption3X1Y_3.ResetAlarmOpening)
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
            // Y1 is written only when its option is held as this model's Y1 enum. Otherwise
            // ALARM_OUTPUT and MOTION_OUTPUT1 keep their earlier values. Each case turns on at
            // most one of the two functions on Y1 and sets the other to 3 (OFF).
            if (this.sX5PTOhBs8.EnumOutputOption1 == typeof(OutputOption3X2Y_TSMX08_STD_Y1))
            {
                var use = (OutputOption3X2Y_TSMX08_STD_Y1)this.sX5PTOhBs8.OutputOption1;
                if (use == OutputOption3X2Y_TSMX08_STD_Y1.ClosedOnFault ||//报警输出 Closed On Fault
                    use == OutputOption3X2Y_TSMX08_STD_Y1.OpenOnFault)//报警输出 Open On Fault
                {
                    if (use == OutputOption3X2Y_TSMX08_STD_Y1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;     //Y1 报警输出 CLOSED ON FAULT
                    }
                    else if (use == OutputOption3X2Y_TSMX08_STD_Y1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;     //Y1 报警输出 OPEN ON FAULT
                    }
                    // When Y1 carries the alarm, its motion-output function is switched off so the
                    // two functions do not share the pin.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;   //OFF
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y1.TachOut)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;     //OFF
                    // Tach output takes its code from the separate TachOutOption1 setting, not
                    // from a fixed number.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)(TachOutOption)this.sX5PTOhBs8.TachOutOption1;   //测速 TACHOUT
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y1.TimingOut)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;     //OFF
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 11;  //定时输出 TIMING OUT
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInStaticPositionError ||
                    use == OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;     //OFF

                    // For static position error, "closed" maps to 2 and "open" to 1.
                    if (use == OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 2; //静态位置误差超差 IN STATIC POSITION ERROR
                    }
                    else if (use == OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 1; //静态位置误差超差 OUT STATIC POSITION ERROR
                    }
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInDynamicPositionError ||
                    use == OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;     //OFF
                    // For dynamic position error the order runs the other way from static:
                    // "closed" maps to 9 and "open" to 10.
                    if (use == OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 9; //动态位置误差超差 IN DYNAMIC POSITION ERROR
                    }
                    else if (use == OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 10; //动态位置误差超差 OUT DYNAMIC POSITION ERROR
                    }
                }
                else
                {
                    // Any other Y1 choice turns both functions off.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;     //OFF
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;   //OFF
                }
            }

            // Y2 follows the same pattern with brake control in place of the alarm. Each case
            // writes both BRAKE_OUTPUT and MOTION_OUTPUT2, and an unmatched enum type leaves both
            // unchanged.
            if (this.sX5PTOhBs8.EnumOutputOption2 == typeof(OutputOption3X2Y_TSMX08_STD_Y2))
            {
                var use = (OutputOption3X2Y_TSMX08_STD_Y2)this.sX5PTOhBs8.OutputOption2;
                // Brake choices switch the motion output on Y2 off; all motion-output choices
                // below set BRAKE_OUTPUT to 3 (OFF).
                if (use == OutputOption3X2Y_TSMX08_STD_Y2.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;     //Y2 刹车控制 CLOSED TO RELEASE BRAKE
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;   //OFF
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;     //Y2 刹车控制 OPEN TO RELEASE BRAKE
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;   //OFF
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y2.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;     //OFF
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;   //静态位置误差超差 IN STATIC POSITION ERROR
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y2.OpenWhenInStaticPositionError)
                {
                    // Same static-error codes as Y1: open maps to 1, closed to 2.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;   //静态位置误差超差 OUT STATIC POSITION ERROR
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;     //OFF
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y2.ClosedWhenInDynamicPositionError)
                {
                    // Same dynamic-error codes as Y1: closed maps to 9, open to 10.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;   //动态位置误差超差 IN DYNAMIC POSITION ERROR
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;     //OFF
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y2.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;  //动态位置误差超差 OUT DYNAMIC POSITION ERROR
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;     //OFF
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y2.TimingOut)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;     //OFF
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 11;  //定时输出 TIMING OUT
                }
                else if (use == OutputOption3X2Y_TSMX08_STD_Y2.TachOut)
                {
                    // Y2's tach code comes from TachOutOption2, set apart from Y1's.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)(TachOutOption)this.sX5PTOhBs8.TachOutOption2;      //测速 TACHOUT
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;     //OFF
                }
                else
                {
                    // Any other Y2 choice turns both brake and motion output off.
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;   //OFF
                }
            }
            // True only means both checks at the top passed. Fields whose enum type matched no
            // case above keep whatever value they held before.
            return true;
        }
    }
}
