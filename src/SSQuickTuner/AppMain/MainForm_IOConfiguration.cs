/*
 * Turns the 3+1+Y I/O panel and the panels for the active work mode into drive parameter values on
 * an OtherConfigDataInfo. It writes into the object it is given and returns true. It returns
 * false, before writing anything, when that object or any of the eight option values it checks is
 * null. Fields shared by every mode are copied first; then one branch, chosen by WorkMode (Torque,
 * Velocity, Position, SCL or EtherCAT, CANopen), sets the control and operation mode codes, the
 * mode-specific analog or pulse settings and the SERVO_ENABLE/ALARM_RESET pair from input 3. Last,
 * whatever the mode, the output 1 choice is dispatched on its runtime enum type and written as the
 * ALARM_OUTPUT, BRAKE_OUTPUT and MOTION_OUTPUT triple. Several branches pass the same object on to
 * BuildDefineLimitToOtherConfigDataInfo, and any field no branch reaches keeps the value it had on
 * entry.
 */
using System;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {

        /// <summary>
        /// >>> 3+1+Y IO功能 组态 => MiscInfoOrIO => 更新OtherConfigDataInfo
        /// </summary>
        public bool Build3X1YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Only a null object is rejected here. This method body changes fields of the passed
            // object and never assigns a new instance to the reference, so the ref matters only
            // for the calls that pass it on.
            if (otherConfigDataInfo is null)
            {
                return (false);
            }

            #region >>> 3+1+Y IO功能 设置检查

            // The Type and boxed value of inputs 1 to 3 and output 1 are checked here, so none of
            // the option casts below sees a null for those four options. Returning false at this
            // point leaves otherConfigDataInfo entirely untouched, so a caller that ignores the
            // result keeps whatever values the object already held.
            if (
                Misc3X1YIOConfiguration.EnumInputOption1 == null ||
                Misc3X1YIOConfiguration.InputOption1 == null ||
                Misc3X1YIOConfiguration.EnumInputOption2 == null ||
                Misc3X1YIOConfiguration.InputOption2 == null ||
                Misc3X1YIOConfiguration.EnumInputOption3 == null ||
                Misc3X1YIOConfiguration.InputOption3 == null ||
                Misc3X1YIOConfiguration.EnumOutputOption1 == null ||
                Misc3X1YIOConfiguration.OutputOption1 == null
                )
            {
                return (false);
            }

            #endregion

            // WorkMode is read once, so the chain of branch tests and the repeated SCL checks
            // inside the shared SCL/EtherCAT branch all compare against the same value.
            var workMode = WorkMode;

            // These three values are written for every work mode, including a mode that matches no
            // branch below. They are the only fields refreshed whatever WorkMode and the output 1
            // Type hold.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = Misc3X1YIOConfiguration.ChangeSpeed3;
            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = Misc3X1YIOConfiguration.InPositionCounts1;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = Misc3X1YIOConfiguration.MotionCounts1;

            #region >>> 工作模式 转矩模式 更新 （Velocity模式的更新在下面的部分）（SCL和CANopen模式的更新在后面的部分）

            // Torque模式 的 控制模式 配置
            if (workMode == AppEnum.WorkModeForAll.Torque)
            {
                // The panel value goes through the TorqueControlType enum and is stored back as
                // its int. The enum copy is then used only to choose between Analog and everything
                // else.
                var torqueControlType = (AppEnum.TorqueControlType)MiscTorqueMode1.TorqueControlType;
                otherConfigDataInfo.TorqueControlType = (int)torqueControlType;

                // Every non-Analog choice falls into the PWM branch at the end, so a new
                // TorqueControlType member is routed to PWM unless a case is added here.
                if (torqueControlType == AppEnum.TorqueControlType.Analog)
                {
                    // Input 2 can come from three different enums, and the runtime Type recorded
                    // by the panel decides which one the boxed value is cast to. If
                    // EnumInputOption2 matches none of the three types, CONTROL_MODE and
                    // DEFINE_LIMITS are left as they were on entry.
                    if (Misc3X1YIOConfiguration.EnumInputOption2 == typeof(AppEnum.InputOption3X1Y_2))
                    {
                        // With the plain InputOption3X1Y_2 list there is no direction choice to
                        // check, so analog input is used whatever input 2 says. The limits are
                        // left to BuildDefineLimitToOtherConfigDataInfo, which receives the same
                        // object by ref.
                        otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlModeTypeForTorqueMode.TorqueMode_AnalogInput;
                        BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (Misc3X1YIOConfiguration.EnumInputOption2 ==
                             typeof(AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                    {
                        // The cast goes through object, and it relies on the Type test just above
                        // to match the enum the boxed value really holds.
                        var inputOption2 = (AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)((
                            object)Misc3X1YIOConfiguration.InputOption2);

                        // When input 2 acts as a direction switch, the drive gets a digital binary
                        // torque code. DEFINE_LIMITS is written directly with
                        // NoExternalPWMOrAnalogLimitSwitch rather than built through
                        // BuildDefineLimitToOtherConfigDataInfo.
                        if (inputOption2 == AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS
                            .DirectionCWWhenClosed)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value =
                                (int)AppEnum.ControlModeTypeForTorqueMode.TorqueMode_DigitalInputBinary;
                            otherConfigDataInfo.DEFINE_LIMITS.Value =
                                (int)AppEnum.TorqueModeLimitType.NoExternalPWMOrAnalogLimitSwitch;
                        }
                        else if (inputOption2 ==
                                 AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS
                                     .DirectionCWWhenOpen)
                        {
                            // The open-contact variant picks the ReverseOnly binary code; that is
                            // its only difference from the closed-contact case above.
                            otherConfigDataInfo.CONTROL_MODE.Value =
                                (int)AppEnum.ControlModeTypeForTorqueMode.TorqueMode_DigitalInputBinaryReverseOnly;
                            otherConfigDataInfo.DEFINE_LIMITS.Value =
                                (int)AppEnum.TorqueModeLimitType.NoExternalPWMOrAnalogLimitSwitch;
                        }
                        else
                        {
                            // Any other input 2 choice from this enum falls back to the same
                            // analog setup as the plain InputOption3X1Y_2 list.
                            otherConfigDataInfo.CONTROL_MODE.Value =
                                (int)AppEnum.ControlModeTypeForTorqueMode.TorqueMode_AnalogInput;
                            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                        }
                    }
                    else if (Misc3X1YIOConfiguration.EnumInputOption2 ==
                             typeof(AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_105A))
                    {
                        // This block repeats the previous one for the _105A option enum, and the
                        // Type test decides which of the two casts runs. The mapping has to stay
                        // the same in both blocks: closed gives binary, open gives reverse-only
                        // binary, and anything else gives analog with built limits.
                        var inputOption2 = (AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_105A)((
                            object)Misc3X1YIOConfiguration.InputOption2);

                        if (inputOption2 == AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_105A
                            .DirectionCWWhenClosed)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value =
                                (int)AppEnum.ControlModeTypeForTorqueMode.TorqueMode_DigitalInputBinary;
                            otherConfigDataInfo.DEFINE_LIMITS.Value =
                                (int)AppEnum.TorqueModeLimitType.NoExternalPWMOrAnalogLimitSwitch;
                        }
                        else if (inputOption2 ==
                                 AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_105A
                                     .DirectionCWWhenOpen)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value =
                                (int)AppEnum.ControlModeTypeForTorqueMode.TorqueMode_DigitalInputBinaryReverseOnly;
                            otherConfigDataInfo.DEFINE_LIMITS.Value =
                                (int)AppEnum.TorqueModeLimitType.NoExternalPWMOrAnalogLimitSwitch;
                        }
                        else
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value =
                                (int)AppEnum.ControlModeTypeForTorqueMode.TorqueMode_AnalogInput;
                            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                        }
                    }
                }
                else
                {
                    // PWM torque control, and any other non-Analog type, ignores input 2 entirely
                    // and leaves the limits to BuildDefineLimitToOtherConfigDataInfo.
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlModeTypeForTorqueMode.TorqueMode_PWM;
                    BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                }

                // Input Option 对 SERVO_ENABLE 和 ALARM_RESET 的影响
                var inputOption3 = (AppEnum.InputOption3X1Y_3)((object)Misc3X1YIOConfiguration.InputOption3);
                // No Type check guards the input 3 cast, so in torque mode the boxed value must be
                // an InputOption3X1Y_3. Input 3 selects at most one of servo enable and alarm
                // reset, and the other is always NotUsed. The servo options map crosswise
                // (ServoOnWhenClosed writes IO_OPENED, ServoOnWhenOpen writes IO_CLOSED), while
                // the alarm options keep their own sense. The same pairing is repeated in every
                // mode branch below, so a change here has to be copied to each one. Any unlisted
                // input 3 value clears both.
                if (inputOption3 == AppEnum.InputOption3X1Y_3.ServoOnWhenClosed)
                {
                    // 输入 闭合 ==》 Servo
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3.ServoOnWhenOpen)
                {
                    // 输入 断开 ==》 Servo
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3.ResetAlarmClosing)
                {
                    // 输入 闭合 ==》 Alarm Reset
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3.ResetAlarmOpening)
                {
                    // 输入 断开 ==》 Alarm Reset
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }
            }

            #endregion

            #region >>> 工作模式 速度模式 更新

            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // Velocity模式的 操作模式 设置
                otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlModeTypeForVelocityMode.Velocity;

                #region +++ VelocityControlType ++ AnalogSignalType range offset deadBand +++

                // SelectedValue is an object. Convert.ToInt32 turns a null selection into 0 and
                // throws if the value is not convertible, so an empty combo box yields
                // VelocityControlType 0 rather than an error.
                otherConfigDataInfo.VelocityControlType = Convert.ToInt32(comboBoxForVelocityControlType.SelectedValue);

                // Velocity mode takes its analog settings from PanelVelocityMode, while position
                // mode below reads the same kinds of value from MiscPositionMode. Both write to
                // the same config properties.
                otherConfigDataInfo.UseAnalog_YN = PanelVelocityMode.SpeedProportional;
                // The signal type and the range each come from one of two possible enums. When the
                // recorded Type is neither, AnalogSignalType or AnalogSignalRange keeps its
                // previous value instead of being reset.
                if (PanelVelocityMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AppEnum.AnalogSignalType)PanelVelocityMode.AnalogSignalType;
                }
                else if (PanelVelocityMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                {
                    // Values of the ForSS enums are stored as plain ints in the same fields as the
                    // general enums, so the stored number alone does not say which enum produced
                    // it.
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AppEnum.AnalogSignalTypeForSS)PanelVelocityMode.AnalogSignalType;
                }

                if (PanelVelocityMode.EnumRange == typeof(AppEnum.AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)PanelVelocityMode.Range;
                }
                else if (PanelVelocityMode.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)PanelVelocityMode.Range;
                }

                // Offset and deadband are copied every time, even when the analog signal type or
                // range was not updated above.
                otherConfigDataInfo.ANALOG_OFFSET.Value = PanelVelocityMode.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = PanelVelocityMode.Deadband;

                #endregion

                // Input 1
                var inputOption1 = (AppEnum.InputOption3X1Y_1ForVelocityMode)((object)Misc3X1YIOConfiguration.InputOption1);
                // RunStop_YN is true only for the RunStop option of input 1; every other input 1
                // choice clears it. Input 1 is read only in this velocity branch, and its cast has
                // no Type check in front of it.
                otherConfigDataInfo.RunStop_YN =
                    inputOption1 == AppEnum.InputOption3X1Y_1ForVelocityMode.RunStop; // 闭合表示Run 断开表示Stop

                // Input 3
                var inputOption3 = (AppEnum.InputOption3X1Y_3ForVelocityMode)((object)Misc3X1YIOConfiguration.InputOption3);
                // Velocity mode reads input 3 through its own enum,
                // InputOption3X1Y_3ForVelocityMode, but the servo and alarm mapping is the same as
                // in torque mode.
                if (inputOption3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ServoOnWhenClosed)
                {
                    // 输入 闭合 ==》 Servo
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ServoOnWhenOpen)
                {
                    // 输入 断开 ==》 Servo
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ResetAlarmClosing)
                {
                    // 输入 闭合 ==》 Alarm Reset
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ResetAlarmOpening)
                {
                    // 输入 断开 ==》 Alarm Reset
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }

                // ChangeSpeedTo is not one of the four servo/alarm cases. Choosing it therefore
                // clears SERVO_ENABLE and ALARM_RESET above and sets TwoSpeeds_YN here; any other
                // choice leaves TwoSpeeds_YN false. Velocity mode never calls
                // BuildDefineLimitToOtherConfigDataInfo, so DEFINE_LIMITS is not touched in this
                // branch.
                otherConfigDataInfo.TwoSpeeds_YN =
                    inputOption3 ==
                    AppEnum.InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo; // 闭合表示ChangeSpeed 断开表示CurrentSpeed
            }

            #endregion

            #region >>> 工作模式 位置模式 更新

            else if (workMode == AppEnum.WorkModeForAll.Position)
            {
                // As in torque mode, the control type is stored as its int and also decides
                // between the digital and the other pulse input control modes.
                var positionControlType = (AppEnum.PositionControlType)MiscPositionMode.PositionControlType;
                otherConfigDataInfo.PositionControlType = (int)positionControlType;

                // Digital pulse input writes DEFINE_LIMITS directly with the torque-mode enum's
                // no-external-limit value. Every other position control type builds the limits
                // instead.
                if (positionControlType == AppEnum.PositionControlType.Digital)
                {
                    // 只有数字输入可选 单脉冲/脉冲+方向 并且不可以使用模拟限位
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlModeTypeForPosition.PositionDigital;
                    otherConfigDataInfo.DEFINE_LIMITS.Value =
                        (int)AppEnum.TorqueModeLimitType.NoExternalPWMOrAnalogLimitSwitch;

                }
                else // 脉冲频率 / 脉冲宽度 / ... 输入
                {
                    // Pulse frequency, pulse width and the other non-digital types all share
                    // PositionAnalog. The specific type survives only in PositionControlType.
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlModeTypeForPosition.PositionAnalog;
                    BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                }


                #region +++ DigitalSignalType ++ Direction ++ AnalogSignalType range offset deadBand +++

                // PulseStepMode packs several fields by addition. Bits 8 to 15 are kept from
                // InputNoiseFilter (masked with 0xFF00), the digital signal type is added into the
                // low bits, and the direction, if its Type is recognised, is added in steps of 4.
                // For example, InputNoiseFilter 0x0300, signal type 1 and direction 2 give 0x0300
                // + 1 + 8 = 0x0309. InputNoiseFilter is read from the config object, so it must be
                // set before this method runs. The fields stay apart only while the signal type is
                // below 4.
                otherConfigDataInfo.PulseStepMode =
                    (Convert.ToInt32(otherConfigDataInfo.InputNoiseFilter) & 0x0000_FF00) +
                    (int)(AppEnum.DigitalSignalType)MiscPositionMode.DigitalSignalType;

                // At most one of the three direction enums matches. If none does, no direction
                // term is added and the low bits carry the signal type alone.
                if (MiscPositionMode.EnumDirection == typeof(AppEnum.DirectionInPD))
                {
                    otherConfigDataInfo.PulseStepMode +=
                        (int)(AppEnum.DirectionInPD)MiscPositionMode.Direction * 4;
                }
                else if (MiscPositionMode.EnumDirection == typeof(AppEnum.DirectionInCC))
                {
                    otherConfigDataInfo.PulseStepMode +=
                        (int)(AppEnum.DirectionInCC)MiscPositionMode.Direction * 4;
                }
                else if (MiscPositionMode.EnumDirection == typeof(AppEnum.DirectionInAB))
                {
                    otherConfigDataInfo.PulseStepMode +=
                        (int)(AppEnum.DirectionInAB)MiscPositionMode.Direction * 4;
                }

                // Position mode records the analog type, range, offset and deadband even under
                // digital control. It uses the same two-enum rule as velocity mode, where an
                // unrecognised Type leaves the old value in place.
                if (MiscPositionMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AppEnum.AnalogSignalType)MiscPositionMode.AnalogSignalType;
                }
                else if (MiscPositionMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AppEnum.AnalogSignalTypeForSS)MiscPositionMode.AnalogSignalType;
                }

                if (MiscPositionMode.EnumRange == typeof(AppEnum.AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)MiscPositionMode.Range;
                }
                else if (MiscPositionMode.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)MiscPositionMode.Range;
                }

                otherConfigDataInfo.ANALOG_OFFSET.Value = MiscPositionMode.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = MiscPositionMode.Deadband;


                #endregion

                // Position mode reads input 3 with the generic InputOption3X1Y_3 enum and the same
                // servo and alarm mapping as torque mode. The boxed value must be of that enum
                // because no Type check guards the cast.
                var inputOption3 = (AppEnum.InputOption3X1Y_3)((object)Misc3X1YIOConfiguration.InputOption3);
                if (inputOption3 == AppEnum.InputOption3X1Y_3.ServoOnWhenClosed)
                {
                    // 输入 闭合 ==》 Servo
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3.ServoOnWhenOpen)
                {
                    // 输入 断开 ==》 Servo
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3.ResetAlarmClosing)
                {
                    // 输入 闭合 ==》 Alarm Reset
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3.ResetAlarmOpening)
                {
                    // 输入 断开 ==》 Alarm Reset
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }
            }

            #endregion

            #region >>> 工作模式 SCL 和 EtherCAT 更新

            else if (workMode == AppEnum.WorkModeForAll.SCL || workMode == AppEnum.WorkModeForAll.EtherCat)
            {
                // The SCL test is repeated inside this shared branch because SCL and EtherCAT
                // differ only in the operation mode and in how input 3 is read. Both always get
                // ControlModeByIOBits.
                if (workMode == AppEnum.WorkModeForAll.SCL &&
                    CheckBoxControlMode.AutoExecuteQProgram)
                {
                    // SCL模式 对 Control Mode 和 Operation Mode 的配置（如果==AutoExecuteQProgram，就不能再使用CheckBoxEnableMotion的设置了）
                    // Q程序模式
                    otherConfigDataInfo.CONTROL_MODE.Value =
                        (int)AppEnum.ControlModeTypeForSCLMode.ControlModeByIOBits;
                    otherConfigDataInfo.OPERATION_MODE.Value =
                        (int)AppEnum.OperationModeTypeForSCLMode.FuncEnabledMode; // Q程序需要 Func-Enable
                }
                else
                {
                    //EtherCAT模式 对 Control Mode 和 Operation Mode 的配置
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlModeTypeForSCLMode.ControlModeByIOBits;
                    // BiDirectionalEnabledMode is the starting value for plain SCL and for
                    // EtherCAT before the radio button is checked.
                    otherConfigDataInfo.OPERATION_MODE.Value =
                        (int)AppEnum.OperationModeTypeForSCLMode.BiDirectionalEnabledMode;

                    // The operate-enable radio button can raise the operation mode to
                    // FuncEnabledMode here. For SCL without a Q program, the input 3 block below
                    // resets it to BiDirectionalEnabledMode, so only EtherCAT keeps this choice.
                    if (radioButtonForOperateEnable.Checked)
                    {
                        otherConfigDataInfo.OPERATION_MODE.Value =
                            (int)AppEnum.OperationModeTypeForSCLMode.FuncEnabledMode;
                    }
                }

                // Both SCL and EtherCAT build the limits after the operation mode is set and
                // before input 3 is applied.
                BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

                #region +++ Input 3 设置 +++

                // Within SCL this is the exact complement of the Q program case above. EtherCAT,
                // and SCL running a Q program, both take the generic input 3 path in the else
                // branch.
                if (workMode == AppEnum.WorkModeForAll.SCL &&
                    !CheckBoxControlMode.AutoExecuteQProgram)
                {
                    // This reset makes input 3 the only thing that can change the operation mode
                    // in plain SCL. For example, with the radio button checked the value goes to
                    // FuncEnabledMode, back to BiDirectionalEnabledMode here, and then to Disabled
                    // if input 3 is NotUsedServoOff.
                    otherConfigDataInfo.OPERATION_MODE.Value =
                        (int)AppEnum.OperationModeTypeForSCLMode.BiDirectionalEnabledMode;

                    // SCL has its own input 3 enum with two extra choices. Both leave the input
                    // unused and fix the servo state through OPERATION_MODE instead of
                    // SERVO_ENABLE.
                    var inputOption3 = (AppEnum.InputOption3X1Y_3ForSCLMode)((object)Misc3X1YIOConfiguration.InputOption3);

                    if (inputOption3 == AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed)
                    {
                        // 输入 闭合 ==》 Servo
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    }

                    else if (inputOption3 == AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen)
                    {
                        // 输入 断开 ==》 Servo
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    }

                    else if (inputOption3 == AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmClosing)
                    {
                        // 输入 闭合 ==》 Alarm Reset
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                    }
                    else if (inputOption3 == AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmOpening)
                    {
                        // 输入 断开 ==》 Alarm Reset
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                    }

                    else if (inputOption3 == AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOn)
                    {
                        // Input 不使用 ==》 常SERVO ON
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        // This repeats the value already set at the start of this block, so
                        // NotUsedServoOn ends in the same state as an unlisted option.
                        otherConfigDataInfo.OPERATION_MODE.Value =
                            (int)AppEnum.OperationModeTypeForSCLMode.BiDirectionalEnabledMode;
                    }

                    else if (inputOption3 == AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOff)
                    {
                        // Input 不使用 ==》 常SERVO OFF
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        // Disabled is the only operation mode that input 3 alone can select. It
                        // holds the servo off without using any digital input.
                        otherConfigDataInfo.OPERATION_MODE.Value =
                            (int)AppEnum.OperationModeTypeForSCLMode.Disabled;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    }

                }
                else
                {
                    // This path runs for EtherCAT and for SCL with a Q program. OPERATION_MODE
                    // keeps whatever the first half of this branch chose, since no case of this
                    // generic enum writes it.
                    var inputOption3 = (AppEnum.InputOption3X1Y_3)((object)Misc3X1YIOConfiguration.InputOption3);
                    if (inputOption3 == AppEnum.InputOption3X1Y_3.ServoOnWhenClosed)
                    {
                        // 输入 闭合 ==》 Servo
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    }

                    else if (inputOption3 == AppEnum.InputOption3X1Y_3.ServoOnWhenOpen)
                    {
                        // 输入 断开 ==》 Servo
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    }

                    else if (inputOption3 == AppEnum.InputOption3X1Y_3.ResetAlarmClosing)
                    {
                        // 输入 闭合 ==》 Alarm Reset
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                    }
                    else if (inputOption3 == AppEnum.InputOption3X1Y_3.ResetAlarmOpening)
                    {
                        // 输入 断开 ==》 Alarm Reset
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                        otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    }
                }

                #endregion
            }

            #endregion

            #region >>> 工作模式 CANopen 更新

            else if (workMode == AppEnum.WorkModeForAll.CANopen)
            {
                // CANopen gets the same control and operation mode codes as plain SCL, with no
                // checkbox or radio button override.
                otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlModeTypeForSCLMode.ControlModeByIOBits;
                otherConfigDataInfo.OPERATION_MODE.Value =
                    (int)AppEnum.OperationModeTypeForSCLMode.BiDirectionalEnabledMode;

                #region +++ CANopen +++

                // Whether the node ID can be set comes from the selected drive model in
                // AppSettings, and the two cases store very different values in CANID.
                if (BLL.AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN)
                {
                    // The node ID is written first and the bit rate term is then added to it, so
                    // the order of these two statements matters.
                    otherConfigDataInfo.CANID.Value = panelCANopenIDSet.NodeID;
                    // The bit rate goes into the second byte. Node ID 5 with bit rate value 3
                    // gives 5 + 3 × 256 = 773 (0x0305). The node ID stays in the low byte only
                    // while it is below 256, since the two values are added rather than masked.
                    otherConfigDataInfo.CANID.Value += (int)(AppEnum.CANopenBitRate)panelCANopenIDSet.BitRate * 256;
                }
                else
                {
                    // Drives without a configurable node ID get the NodeIDRange enum's value as
                    // the whole CANID, with no bit rate part.
                    otherConfigDataInfo.CANID.Value = (int)(AppEnum.CANopenNodeIDRange)panelCANopenIDSet.NodeIDRange;
                }

                #endregion

                // Limits are built between the CANopen ID and input 3, the same place they take in
                // the SCL/EtherCAT branch.
                BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

                #region +++ Input 3 设置 +++
                // CANopen reads input 3 with the generic enum and the same mapping as torque and
                // position modes.
                var inputOption3 = (AppEnum.InputOption3X1Y_3)((object)Misc3X1YIOConfiguration.InputOption3);
                if (inputOption3 == AppEnum.InputOption3X1Y_3.ServoOnWhenClosed)
                {
                    // 输入 闭合 ==》 Servo
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }

                else if (inputOption3 == AppEnum.InputOption3X1Y_3.ServoOnWhenOpen)
                {
                    // 输入 断开 ==》 Servo
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }

                else if (inputOption3 == AppEnum.InputOption3X1Y_3.ResetAlarmClosing)
                {
                    // 输入 闭合 ==》 Alarm Reset
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_CLOSED;
                }
                else if (inputOption3 == AppEnum.InputOption3X1Y_3.ResetAlarmOpening)
                {
                    // 输入 断开 ==》 Alarm Reset
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.IO_OPENED;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)AppEnum.DigitalInputOption.NotUsed;
                }

                #endregion
            }

            #endregion

            #region ＋＋＋ Output 3 设置 ＋＋＋

            // The output section runs for every work mode, including one that matched no branch
            // above. The runtime Type of output 1 selects one of four enum families. If it is none
            // of them, ALARM_OUTPUT, BRAKE_OUTPUT and MOTION_OUTPUT all keep their previous
            // values. The _102U check comes first, and the other three families are tested inside
            // the else.
            if (Misc3X1YIOConfiguration.EnumOutputOption1 == typeof(AppEnum.OutputOption3X1Y_102U))
            {
                // Within each family, at most one of the three outputs carries the chosen function
                // and the other two are written NotUsed. A recognised output 1 choice therefore
                // always replaces the whole previous triple.
                var outputOption1 = (AppEnum.OutputOption3X1Y_102U)((object)Misc3X1YIOConfiguration.OutputOption1);
                // Each closed/open pair shares one block, so the two unused outputs are cleared in
                // one place. The inner if/else-if then picks the polarity, and it cannot miss
                // because the outer test admits only those two values.
                if (outputOption1 == AppEnum.OutputOption3X1Y_102U.ClosedOnFault ||
                    outputOption1 == AppEnum.OutputOption3X1Y_102U.OpenOnFault)
                {
                    #region >>> 闭合或者断开 ==》 报警输出

                    if (outputOption1 == AppEnum.OutputOption3X1Y_102U.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_102U.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                    }

                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                    #endregion
                }
                else if (outputOption1 == AppEnum.OutputOption3X1Y_102U.ClosedToReleaseBrake ||
                         outputOption1 == AppEnum.OutputOption3X1Y_102U.OpenToReleaseBrake)
                {
                    #region >>> 闭合或断开 ==》 刹车临时打开

                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    if (outputOption1 == AppEnum.OutputOption3X1Y_102U.ClosedToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_102U.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                    }

                    otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                    #endregion
                }
                else if (outputOption1 == AppEnum.OutputOption3X1Y_102U.ClosedWhenMoving ||
                         outputOption1 == AppEnum.OutputOption3X1Y_102U.OpenWhenMoving)
                {
                    #region >>> 闭合或糌开 ==》 Moving Input

                    // Alarm and brake are cleared before the polarity is chosen, so MOTION_OUTPUT
                    // is the only output left in use.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                    if (outputOption1 == AppEnum.OutputOption3X1Y_102U.ClosedWhenMoving)
                    {
                        // The moving options map crosswise, like servo enable on the input side:
                        // ClosedWhenMoving writes IO_OPENED and OpenWhenMoving writes IO_CLOSED.
                        // The same pairing appears in every output family that offers these
                        // options.
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_102U.OpenWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                    }

                    #endregion
                }
                else if (outputOption1 == AppEnum.OutputOption3X1Y_102U.ClosedWhenPositionErrorLessThan ||
                         outputOption1 == AppEnum.OutputOption3X1Y_102U.OpenWhenPositionErrorLessThan)
                {
                    #region >>> 闭合或断开 ==》 Position Error Less Than

                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    if (outputOption1 == AppEnum.OutputOption3X1Y_102U.ClosedWhenPositionErrorLessThan)
                    {
                        // The position-error options reuse MOTION_OUTPUT with their own codes.
                        // Closed maps to IO_CLOSED_WhenPositionLessThan and open to
                        // IO_OPEN_WhenPositionLessThan, keeping the option's own sense.
                        otherConfigDataInfo.MOTION_OUTPUT.Value =
                            (int)AppEnum.DigitalOutputOption.IO_CLOSED_WhenPositionLessThan;
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_102U.OpenWhenPositionErrorLessThan)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT.Value =
                            (int)AppEnum.DigitalOutputOption.IO_OPEN_WhenPositionLessThan;
                    }

                    #endregion
                }
                else if (outputOption1 == AppEnum.OutputOption3X1Y_102U.TachOut)
                {
                    #region >>>  Tach Output（选项：Velocity = Target Vel *** Ramp Vel, Velocity = Target Vel *** Current Vel, Velocity = Vel Command *** Current Vel）

                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    // Tach output stores the numeric value of TachOutOption1 in MOTION_OUTPUT, the
                    // same field that holds the DigitalOutputOption codes. The panel must hold a
                    // TachOutOption value here.
                    otherConfigDataInfo.MOTION_OUTPUT.Value = (int)(AppEnum.TachOutOption)Misc3X1YIOConfiguration.TachOutOption1;

                    #endregion
                }
                else if (outputOption1 == AppEnum.OutputOption3X1Y_102U.TimingOut)
                {
                    #region >>> 运行过程中输出在速度波动范围内正转栅极为高脉冲逆转为低脉冲

                    // TimingOut is offered only by this family and the _103AForSSMOr102XForSS
                    // family. It writes a fixed MOTION_OUTPUT code with no polarity choice.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    otherConfigDataInfo.MOTION_OUTPUT.Value =
                        (int)AppEnum.DigitalOutputOption.TimingOut_FWDHighRevLow;

                    #endregion
                }
                else
                {
                    // Any option of this family not handled above turns all three outputs off. An
                    // unrecognised output Type behaves differently: it leaves them unchanged.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                }

            }
            else
            {
                // The plain OutputOption3X1Y family has no position-error or TimingOut options;
                // otherwise its blocks mirror the _102U ones value for value.
                if (Misc3X1YIOConfiguration.EnumOutputOption1 == typeof(AppEnum.OutputOption3X1Y))
                {
                    // This uses the same boxed-cast pattern as _102U, and the Type test just above
                    // is what makes the cast match.
                    var outputOption1 = (AppEnum.OutputOption3X1Y)((object)Misc3X1YIOConfiguration.OutputOption1);
                    if (outputOption1 == AppEnum.OutputOption3X1Y.ClosedOnFault ||
                        outputOption1 == AppEnum.OutputOption3X1Y.OpenOnFault)
                    {
                        #region >>> 闭合或者断开 ==》 报警输出

                        if (outputOption1 == AppEnum.OutputOption3X1Y.ClosedOnFault)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                        }
                        else if (outputOption1 == AppEnum.OutputOption3X1Y.OpenOnFault)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                        }

                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y.ClosedToReleaseBrake ||
                             outputOption1 == AppEnum.OutputOption3X1Y.OpenToReleaseBrake)
                    {
                        #region >>> 闭合或断开 ==》 刹车临时打开

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        if (outputOption1 == AppEnum.OutputOption3X1Y.ClosedToReleaseBrake)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                        }
                        else if (outputOption1 == AppEnum.OutputOption3X1Y.OpenToReleaseBrake)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                        }

                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y.ClosedWhenMoving ||
                             outputOption1 == AppEnum.OutputOption3X1Y.OpenWhenMoving)
                    {
                        #region >>> 闭合或糌开 ==》 Moving Input

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                        if (outputOption1 == AppEnum.OutputOption3X1Y.ClosedWhenMoving)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                        }
                        else if (outputOption1 == AppEnum.OutputOption3X1Y.OpenWhenMoving)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                        }

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y.TachOut)
                    {
                        #region >>>  Tach Output（选项：Velocity = Target Vel *** Ramp Vel, Velocity = Target Vel *** Current Vel, Velocity = Vel Command *** Current Vel）

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        // Tach handling is the same in every family, and the tach choice always
                        // comes from TachOutOption1 whichever output enum is active.
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)(AppEnum.TachOutOption)Misc3X1YIOConfiguration.TachOutOption1;

                        #endregion
                    }
                    else
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    }

                }
                else if (Misc3X1YIOConfiguration.EnumOutputOption1 == typeof(AppEnum.OutputOption3X1Y_102O))
                {
                    // The _102O family matches _102U except that it has no TimingOut option.
                    var outputOption1 = (AppEnum.OutputOption3X1Y_102O)((object)Misc3X1YIOConfiguration.OutputOption1);
                    if (outputOption1 == AppEnum.OutputOption3X1Y_102O.ClosedOnFault ||
                        outputOption1 == AppEnum.OutputOption3X1Y_102O.OpenOnFault)
                    {
                        #region >>> 闭合或者断开 ==》 报警输出

                        if (outputOption1 == AppEnum.OutputOption3X1Y_102O.ClosedOnFault)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                        }
                        else if (outputOption1 == AppEnum.OutputOption3X1Y_102O.OpenOnFault)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                        }

                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_102O.ClosedToReleaseBrake ||
                             outputOption1 == AppEnum.OutputOption3X1Y_102O.OpenToReleaseBrake)
                    {
                        #region >>> 闭合或断开 ==》 刹车临时打开

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        if (outputOption1 == AppEnum.OutputOption3X1Y_102O.ClosedToReleaseBrake)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                        }
                        else if (outputOption1 == AppEnum.OutputOption3X1Y_102O.OpenToReleaseBrake)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                        }

                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_102O.ClosedWhenMoving ||
                             outputOption1 == AppEnum.OutputOption3X1Y_102O.OpenWhenMoving)
                    {
                        #region >>> 闭合或糌开 ==》 Moving Input

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                        if (outputOption1 == AppEnum.OutputOption3X1Y_102O.ClosedWhenMoving)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                        }
                        else if (outputOption1 == AppEnum.OutputOption3X1Y_102O.OpenWhenMoving)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                        }

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_102O.ClosedWhenPositionErrorLessThan ||
                             outputOption1 == AppEnum.OutputOption3X1Y_102O.OpenWhenPositionErrorLessThan)
                    {
                        #region >>> 闭合或断开 ==》 Position Error Less Than

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        if (outputOption1 == AppEnum.OutputOption3X1Y_102O.ClosedWhenPositionErrorLessThan)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT.Value =
                                (int)AppEnum.DigitalOutputOption.IO_CLOSED_WhenPositionLessThan;
                        }
                        else if (outputOption1 == AppEnum.OutputOption3X1Y_102O.OpenWhenPositionErrorLessThan)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT.Value =
                                (int)AppEnum.DigitalOutputOption.IO_OPEN_WhenPositionLessThan;
                        }

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_102O.TachOut)
                    {
                        #region >>>  Tach Output（选项：Velocity = Target Vel *** Ramp Vel, Velocity = Target Vel *** Current Vel, Velocity = Vel Command *** Current Vel）

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)(AppEnum.TachOutOption)Misc3X1YIOConfiguration.TachOutOption1;

                        #endregion
                    }
                    else
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    }

                }
                else if (Misc3X1YIOConfiguration.EnumOutputOption1 == typeof(AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS))
                {
                    // This family replaces the moving and position-error-less-than options with
                    // static and dynamic position error options, and it also offers TimingOut.
                    var outputOption1 = (AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS)((object)Misc3X1YIOConfiguration.OutputOption1);
                    if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.ClosedOnFault ||
                        outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.OpenOnFault)
                    {
                        #region >>> 闭合或者断开 ==》 报警输出

                        if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.ClosedOnFault)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                        }
                        else if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.OpenOnFault)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                        }

                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.ClosedToReleaseBrake ||
                             outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.OpenToReleaseBrake)
                    {
                        #region >>> 闭合或断开 ==》 刹车临时打开

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.ClosedToReleaseBrake)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                        }
                        else if (outputOption1 ==
                                 AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.OpenToReleaseBrake)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.IO_OPENED;
                        }

                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError ||
                             outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInStaticPositionError)
                    {
                        #region >>> 闭合或糌开 ==》 InStaticPosition

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;

                        if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError)
                        {
                            // Static position error options write the same codes as the moving
                            // options elsewhere, with the same crosswise pairing: the closed
                            // option writes IO_OPENED.
                            otherConfigDataInfo.MOTION_OUTPUT.Value =
                                (int)AppEnum.DigitalOutputOption.IO_OPENED;
                        }
                        else if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInStaticPositionError)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT.Value =
                                (int)AppEnum.DigitalOutputOption.IO_CLOSED;
                        }

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError ||
                             outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
                    {
                        #region >>> 闭合 ==》 Dynamic

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        if (outputOption1 ==
                            AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError)
                        {
                            // Dynamic position error writes the same WhenPositionLessThan codes as
                            // the position-error-less-than options in the _102U and _102O
                            // families.
                            otherConfigDataInfo.MOTION_OUTPUT.Value =
                                (int)AppEnum.DigitalOutputOption.IO_CLOSED_WhenPositionLessThan;
                        }
                        else if (outputOption1 ==
                                 AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT.Value =
                                (int)AppEnum.DigitalOutputOption.IO_OPEN_WhenPositionLessThan;
                        }

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.TachOut)
                    {
                        #region >>>  Tach Output（选项：Velocity = Target Vel *** Ramp Vel, Velocity = Target Vel *** Current Vel, Velocity = Vel Command *** Current Vel）

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)(AppEnum.TachOutOption)Misc3X1YIOConfiguration.TachOutOption1;

                        #endregion
                    }
                    else if (outputOption1 == AppEnum.OutputOption3X1Y_103AForSSMOr102XForSS.TimingOut)
                    {
                        #region >>> 运行过程中输出在速度波动范围内正转栅极为高脉冲逆转为低脉冲

                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.TimingOut_FWDHighRevLow;

                        #endregion
                    }
                    else
                    {
                        // As in the other families, an unhandled option of this enum clears all
                        // three outputs.
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                        otherConfigDataInfo.MOTION_OUTPUT.Value = (int)AppEnum.DigitalOutputOption.NotUsed;
                    }

                }
            }

            #endregion

            // True is returned whenever the null checks passed, even if WorkMode or the output
            // Type matched no branch and some fields were left unchanged. The result does not say
            // which fields were written.
            return (true);
        }
    }
}
