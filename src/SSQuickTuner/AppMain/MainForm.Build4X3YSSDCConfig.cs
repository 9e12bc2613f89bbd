/*
 * Copies the I/O, mode and signal settings shown on the main form into an OtherConfigDataInfo
 * object, filling its Value fields and typed properties. After checking the target and the
 * fourteen option properties read from S6LpheLc8s, it first writes settings shared by every mode.
 * It then branches once on the form's WorkMode to set CONTROL_MODE, OPERATION_MODE, SERVO_ENABLE
 * and any analog, pulse or network fields that mode uses. Finally it maps the three output pin
 * choices onto the alarm, brake and motion output fields. The enum type paired with each option
 * decides which enum its value is cast to, so the same pin can mean different things per mode; the
 * caller's object is changed in place and true is returned once everything is written.
 */
using System;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain {
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class MainForm {
        #region cs:4X3Y_SSDC_IO的配置

        #region cs--返回值：此方法返回值表示《Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo是否成--Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo--4X3Y_SSDC_IO--Build--4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo--构建--从参数对象--程序参数对象--Program--功能：将《4X3Y_SSDC_IO配置-界面》上的信息|返回至《其他配置-参数类》。
        /// <summary>
        /// 此方法返回值表示《Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo是否成功》
        /// 方法名称：Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo
        /// 方法功能：将《4X3Y_SSDC_IO配置-界面》上的信息|返回至《其他配置-参数类》。
        /// 方法作用域：公开。
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <returns></returns>
        public bool Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo) {
            #region cs判断
            // A null target returns false before anything is read or written.
            if (otherConfigDataInfo == null) {
                return false;
            } else if (this.S6LpheLc8s.EnumInputOption1 == null || this.S6LpheLc8s.InputOption1 == null ||
                this.S6LpheLc8s.EnumInputOption2 == null || this.S6LpheLc8s.InputOption2 == null ||
                this.S6LpheLc8s.EnumInputOption3 == null || this.S6LpheLc8s.InputOption3 == null ||
                this.S6LpheLc8s.EnumInputOption4 == null || this.S6LpheLc8s.InputOption4 == null ||
                this.S6LpheLc8s.EnumOutputOption1 == null || this.S6LpheLc8s.OutputOption1 == null ||
                this.S6LpheLc8s.EnumOutputOption2 == null || this.S6LpheLc8s.OutputOption2 == null ||
                this.S6LpheLc8s.EnumOutputOption3 == null || this.S6LpheLc8s.OutputOption3 == null) {
                // Every input and output option, and the enum Type paired with it, must be set. If
                // any of the fourteen is null the method returns false and the target is left
                // untouched, because no field has been written yet.
                return false;
            } else {
                #endregion
                // The work mode is read once here, and that copy decides every branch below,
                // including the repeated SCL tests inside the SCL branch.
                WorkModeForAll workMode = this.WorkMode;
                #region CASE另：指令数属性赋值
                //CASE2.1：速度→速度变换值

                otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = this.S6LpheLc8s.ChangeSpeed3;
                //CASE2.2：主机→定位完成延时计数
                otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = this.S6LpheLc8s.InPositionCounts1;
                //CASE2.3：主机→定位完成允许误差
                otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = this.S6LpheLc8s.MotionCounts1;
                // The same object is passed on by reference. Fields written later in this method,
                // starting with ALARM_RESET, are set after this call returns, so they take
                // precedence over any value it may have put in the same fields.
                this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                //CASE5.4：码盘设置→重置
                otherConfigDataInfo.ALARM_RESET.Value = (int)(InputOption4X3Y_SSDC_4)this.S6LpheLc8s.InputOption4;
                #endregion

                #region CASE1：获取工作模式(WorkMode) + CASE3：设置FENABLE + CASE4：设置CONTROL(当WorkMode取值不为扭矩/速度/位置/EtherCat时)
                // Exactly one of the six branches runs. The final else takes every mode that is
                // not Torque, Velocity, Position, EtherCat or SCL.
                if (workMode == WorkModeForAll.Torque) {
                    #region CASE A：扭矩类型Torque
                    // The torque control type is stored on the target as an integer and is also
                    // used to choose CONTROL_MODE below.
                    TorqueControlType torqueCtrlType = (TorqueControlType)lrtWspfZAC.TorqueControlType;
                    otherConfigDataInfo.TorqueControlType = (int)torqueCtrlType;
                    if (torqueCtrlType==TorqueControlType.SCL_Commanded) { //指令类型：CLTorque
                        otherConfigDataInfo.CONTROL_MODE.Value = 1;
                    } 

                    #region CASE A.3：根据不同的工作模式设置CONTROL的值
                    // Analog torque picks CONTROL_MODE from how input 2 is typed. The plain input
                    // 2 enum gives 2, while the analog-torque variant gives 3 for
                    // DirectionCWWhenClosed, 4 for DirectionCWWhenOpen and 2 for any other choice.
                    // If input 2 carries neither enum type, CONTROL_MODE keeps whatever value the
                    // object already held.
                    if (torqueCtrlType == TorqueControlType.Analog) { //指令类型：ATS
                        if (this.S6LpheLc8s.EnumInputOption2 == typeof(InputOption4X3Y_SSDC_2)) {
                            otherConfigDataInfo.CONTROL_MODE.Value = 2;
                        } else if (this.S6LpheLc8s.EnumInputOption2 == typeof(InputOption4X3Y_SSDC_2_ForAnalogTorqueMode)) {
                            InputOption4X3Y_SSDC_2_ForAnalogTorqueMode inputOption2 = (InputOption4X3Y_SSDC_2_ForAnalogTorqueMode)this.S6LpheLc8s.InputOption2;
                            if (inputOption2 == InputOption4X3Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenClosed) {
                                otherConfigDataInfo.CONTROL_MODE.Value = 3;
                            } else if (inputOption2 == InputOption4X3Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenOpen) {
                                otherConfigDataInfo.CONTROL_MODE.Value = 4;
                            } else {
                                otherConfigDataInfo.CONTROL_MODE.Value = 2;
                            }
                        }


                    } else {
                        // Any torque type other than Analog, SCL_Commanded included, ends with
                        // CONTROL_MODE 1.
                        otherConfigDataInfo.CONTROL_MODE.Value = 1;
                    }
                    #endregion
                    #region CASE A.4：根据闭环使能参数的值设置SERVO_ENABLE(电机-伺服工作使能)的值
                    // This is the servo enable mapping used in most branches: ServoOnWhenClosed
                    // gives 2, ServoOnWhenOpen gives 1, and any other input 3 choice gives 3.
                    InputOption4X3Y_SSDC_3 inputOption3 = (InputOption4X3Y_SSDC_3)this.S6LpheLc8s.InputOption3;
                    if (inputOption3 == InputOption4X3Y_SSDC_3.ServoOnWhenClosed) {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    } else if (inputOption3 == InputOption4X3Y_SSDC_3.ServoOnWhenOpen) {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    } else {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3; //3,表通用默认为使用使能
                    }
                    #endregion
                    #endregion
                } else if (workMode == WorkModeForAll.Velocity) {
                    #region CASE B.1：工作模式的值设置为《速度模式》；速度控制类型CONTROL=Controller.Velocity
                    // Velocity mode always uses CONTROL_MODE 11 and never writes OPERATION_MODE.
                    otherConfigDataInfo.CONTROL_MODE.Value = 11;

                    // Convert.ToInt32 turns a null SelectedValue into 0 and throws FormatException
                    // on a string that is not a number.
                    otherConfigDataInfo.VelocityControlType = Convert.ToInt32(this.ctBWLs2TFq.SelectedValue);
                    otherConfigDataInfo.UseAnalog_YN = this.UkNWmIEbAa.SpeedProportional;
                    // The analog signal type and the range are each cast to whichever enum the
                    // matching Enum property names. When it names neither enum, the target field
                    // is left as it was.
                    if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AnalogSignalType)) {
                        otherConfigDataInfo.AnalogSignalType = (int)(AnalogSignalType)this.UkNWmIEbAa.AnalogSignalType;
                    } else if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AnalogSignalTypeForSS)) {
                        otherConfigDataInfo.AnalogSignalType = (int)(AnalogSignalTypeForSS)this.UkNWmIEbAa.AnalogSignalType;
                    }

                    if (this.UkNWmIEbAa.EnumRange == typeof(AnalogRange)) {
                        otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRange)this.UkNWmIEbAa.Range;
                    } else if (this.UkNWmIEbAa.EnumRange == typeof(AnalogRangeForSS)) {
                        otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRangeForSS)this.UkNWmIEbAa.Range;
                    }
                    // Offset and deadband are copied as they are, with no range check here.
                    otherConfigDataInfo.ANALOG_OFFSET.Value = this.UkNWmIEbAa.CommandOffset;
                    otherConfigDataInfo.ANALOG_DEADBAND.Value = this.UkNWmIEbAa.Deadband;

                    // RunStop_YN is true only when input 1, read as the velocity-mode enum, is
                    // RunStop.
                    InputOption4X3Y_SSDC_1_ForVelocityMode inputOption1 = (InputOption4X3Y_SSDC_1_ForVelocityMode)this.S6LpheLc8s.InputOption1;
                    otherConfigDataInfo.RunStop_YN = (inputOption1 == InputOption4X3Y_SSDC_1_ForVelocityMode.RunStop);
                    #region CASE B.2：根据闭环使能参数的值设置SERVO_ENABLE(电机-伺服工作使能)的值
                    // Here input 3 is read as the velocity-mode enum, so besides the servo choices
                    // it can also select a speed change.
                    InputOption4X3Y_SSDC_3_ForVelocityMode inputOption3 = (InputOption4X3Y_SSDC_3_ForVelocityMode)this.S6LpheLc8s.InputOption3;
                    if (inputOption3 == InputOption4X3Y_SSDC_3_ForVelocityMode.ServoOnWhenClosed) {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    } else if (inputOption3 == InputOption4X3Y_SSDC_3_ForVelocityMode.ServoOnWhenOpen) {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    } else {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3; //3,表通用默认为使用使能
                    }
                    // Choosing ChangeSpeedTo for input 3 sets TwoSpeeds_YN to true. Since that
                    // choice matches neither servo choice above, SERVO_ENABLE is left at 3.
                    otherConfigDataInfo.TwoSpeeds_YN = (inputOption3 == InputOption4X3Y_SSDC_3_ForVelocityMode.ChangeSpeedTo);
                    #endregion

                    #endregion
                } else if (workMode == WorkModeForAll.Position) {
                    #region CASE C.1：根据《位置-位置控制类型》的参数值、工作模式的值设置【CONTROL】参数的值
                    // Position mode stores its control type and uses it to set CONTROL_MODE:
                    // Digital gives 7, and every other type gives 22.
                    PositionControlType positionCtrlType = (PositionControlType)this.DGKWE7ik8r.PositionControlType;
                    otherConfigDataInfo.PositionControlType = (int)positionCtrlType;
                    if (positionCtrlType==PositionControlType.Digital) {
                        otherConfigDataInfo.CONTROL_MODE.Value = 7;
                    } else {
                        otherConfigDataInfo.CONTROL_MODE.Value = 22;
                    }
                    #endregion

                    #region CASE C.2：设置脉冲(Pulse)方向/脉冲步进(PD)模式的值，
                    // PulseStepMode packs the digital signal type and the direction into one
                    // integer as type + direction * 4. For example, a signal type with value 1 and
                    // a direction with value 2 gives 1 + 2 * 4 = 9. When EnumDirection matches
                    // none of the three direction enums, only the signal type is stored.
                    otherConfigDataInfo.PulseStepMode = (int)(DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
                    if (this.DGKWE7ik8r.EnumDirection == typeof(DirectionInPD)) { //当是PD选项
                        otherConfigDataInfo.PulseStepMode += (int)(DirectionInPD)this.DGKWE7ik8r.Direction * 4;
                    } else if (this.DGKWE7ik8r.EnumDirection == typeof(DirectionInCC)) {
                        otherConfigDataInfo.PulseStepMode += (int)(DirectionInCC)this.DGKWE7ik8r.Direction * 4;
                    } else if (this.DGKWE7ik8r.EnumDirection == typeof(DirectionInAB)) {
                        otherConfigDataInfo.PulseStepMode += (int)(DirectionInAB)this.DGKWE7ik8r.Direction * 4;
                    }
                    #endregion

                    #region CASE C.3：设置模拟信号的类型、范围、偏量及死区；
                    // In position mode, analog type, range, offset and deadband come from
                    // DGKWE7ik8r, following the same enum choice rule as velocity mode.
                    if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AnalogSignalType)) {
                        otherConfigDataInfo.AnalogSignalType = (int)(AnalogSignalType)this.DGKWE7ik8r.AnalogSignalType;
                    } else if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AnalogSignalTypeForSS)) {
                        otherConfigDataInfo.AnalogSignalType = (int)(AnalogSignalTypeForSS)this.DGKWE7ik8r.AnalogSignalType;
                    }

                    if (this.DGKWE7ik8r.EnumRange == typeof(AnalogRange)) {
                        otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRange)this.DGKWE7ik8r.Range;
                    } else if (this.DGKWE7ik8r.EnumRange == typeof(AnalogRangeForSS)) {
                        otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRangeForSS)this.DGKWE7ik8r.Range;
                    }
                    otherConfigDataInfo.ANALOG_OFFSET.Value = this.DGKWE7ik8r.CommandOffset;
                    otherConfigDataInfo.ANALOG_DEADBAND.Value = this.DGKWE7ik8r.Deadband;
                    #endregion

                    #region CASE C.4：根据闭环使能参数的值设置SERVO_ENABLE(电机-伺服工作使能)的值
                    // Position mode reads input 3 with the general enum and uses the common servo
                    // enable mapping.
                    InputOption4X3Y_SSDC_3 inputOption3 = (InputOption4X3Y_SSDC_3)this.S6LpheLc8s.InputOption3;
                    if (inputOption3 == InputOption4X3Y_SSDC_3.ServoOnWhenClosed) {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    } else if (inputOption3 == InputOption4X3Y_SSDC_3.ServoOnWhenOpen) {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    } else {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3; //3,表通用默认为使用使能
                    }
                    #endregion
                } else if (workMode == WorkModeForAll.EtherCat) {//CASE 特判EtherCAT
                    // EtherCat is the only branch that writes CLOSEDLOOP_MODE: 1 when the
                    // closed-loop check box is ticked, 0 otherwise.
                    if (chk_RuningInClosedLoop.Checked) {
                        otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 1;
                    }
                    else {
                        otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 0;
                    }
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    // SERVO_ENABLE is fixed at 3 here, and input 3 is not consulted in this mode.
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                } else if (workMode == WorkModeForAll.SCL) {
                    #region CASE SCL)
                    #region CASE 指令模式的值及伺服使能参数的值设置
                    // In SCL mode CONTROL_MODE is 21 either way. OPERATION_MODE is 7 when
                    // qVUWfjF3s4.AutoExecuteQProgram is true and 2 otherwise.
                    if (workMode == WorkModeForAll.SCL && qVUWfjF3s4.AutoExecuteQProgram) {
                        #region 工作模式的值设置为《SCL模式》；
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 7;
                        #endregion
                    } else {
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2; //Oper工作模式参数为2(SCL模式-不带Q脚本)，CtrlMode的工作模式参数为21
                    }
                    #endregion

                    #region CASE D.2：根据闭环使能参数的值设置SERVO_ENABLE(电机-伺服工作使能)的值
                    // Without automatic Q execution, input 3 is read as the SCL-mode enum, which
                    // adds two choices that also adjust OPERATION_MODE. With it, the general enum
                    // and the common mapping are used instead.
                    if (workMode == WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram) {
                        InputOption4X3Y_SSDC_3_ForSCLMode inputOption3 = (InputOption4X3Y_SSDC_3_ForSCLMode)this.S6LpheLc8s.InputOption3;
                        if (inputOption3 == InputOption4X3Y_SSDC_3_ForSCLMode.ServoOnWhenClosed) {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        } else if (inputOption3 == InputOption4X3Y_SSDC_3_ForSCLMode.ServoOnWhenOpen) {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        } else if (inputOption3 == InputOption4X3Y_SSDC_3_ForSCLMode.NotUsedServoOn) {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3; //3,表通用默认为使用使能
                            // NotUsedServoOn keeps OPERATION_MODE at 2, the value already set
                            // above.
                            otherConfigDataInfo.OPERATION_MODE.Value = 2;
                        } else if (inputOption3 == InputOption4X3Y_SSDC_3_ForSCLMode.NotUsedServoOff) {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3; //3,表通用默认为使用使能
                            // NotUsedServoOff replaces the OPERATION_MODE of 2 written above with
                            // 5, while SERVO_ENABLE stays 3.
                            otherConfigDataInfo.OPERATION_MODE.Value = 5;
                        } else {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }

                    } else {
                        InputOption4X3Y_SSDC_3 inputOption3 = (InputOption4X3Y_SSDC_3)this.S6LpheLc8s.InputOption3;
                        if (inputOption3 == InputOption4X3Y_SSDC_3.ServoOnWhenClosed) {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        } else if (inputOption3 == InputOption4X3Y_SSDC_3.ServoOnWhenOpen) {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        } else {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3; //3,表通用默认为使用使能
                        }
                    }
                    #endregion
                    #endregion

                } else { //CASE C.4.3：CANopen情况
                    // The fallback branch sets the same CONTROL_MODE and OPERATION_MODE as SCL
                    // without automatic Q execution, and adds a node ID.
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2; //Oper工作模式参数为2(SCL模式-不带Q脚本)，CtrlMode的工作模式参数为21

                    // The node ID from vLoWaB7jPO is cast to its enum and stored in CANID as that
                    // enum's integer value.
                    otherConfigDataInfo.CANID.Value = (int)(CANopenNodeIDRange)vLoWaB7jPO.NodeIDRange;

                    InputOption4X3Y_SSDC_3 inputOption3 = (InputOption4X3Y_SSDC_3)this.S6LpheLc8s.InputOption3;
                    if (inputOption3 == InputOption4X3Y_SSDC_3.ServoOnWhenClosed) {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    } else if (inputOption3 == InputOption4X3Y_SSDC_3.ServoOnWhenOpen) {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    } else {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3; //3,表通用默认为使用使能
                    }
                }
                #endregion

                #region CASE D.1：根据输出引脚Out0的选项设置ALARM_OUTPUT及MOTION_OUTPUT1的值
                // The output sections run after the mode branch in every work mode. Each output is
                // mapped only when its Enum property names the expected enum; otherwise its fields
                // keep their previous values.
                if (this.S6LpheLc8s.EnumOutputOption1 == typeof(OutputOption4X3Y_SSDC_1)) {
                    OutputOption4X3Y_SSDC_1 outputOption1 = (OutputOption4X3Y_SSDC_1)this.S6LpheLc8s.OutputOption1;
                    // The fault choices for output 1 set ALARM_OUTPUT to 1 for closed on fault or
                    // 2 for open on fault, and set MOTION_OUTPUT1 to 3.
                    if (outputOption1 == OutputOption4X3Y_SSDC_1.ClosedOnFault || outputOption1 == OutputOption4X3Y_SSDC_1.OpenOnFault) {
                        if (outputOption1 == OutputOption4X3Y_SSDC_1.ClosedOnFault) {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                        } else if (outputOption1 == OutputOption4X3Y_SSDC_1.OpenOnFault) {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                        }

                    } else if (outputOption1 == OutputOption4X3Y_SSDC_1.ClosedWhenInStaticPositionError) {
                        // The position error choices set ALARM_OUTPUT to 3 and pick
                        // MOTION_OUTPUT1: static closed gives 2, static open 1, dynamic closed 9
                        // and dynamic open 10. Outputs 2 and 3 use the same codes.
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                    } else if (outputOption1 == OutputOption4X3Y_SSDC_1.OpenWhenInStaticPositionError) {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                    } else if (outputOption1 == OutputOption4X3Y_SSDC_1.ClosedWhenInDynamicPositionError) {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 9;
                    } else if (outputOption1 == OutputOption4X3Y_SSDC_1.OpenWhenInDynamicPositionError) {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 10;
                    } else {
                        // Any other output 1 choice sets both fields to 3.
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    }
                }

                #endregion

                #region CASE D.2：根据输出选项2的选项设置BRAKE_OUTPUT及MOTION_OUTPUT2的值
                if (this.S6LpheLc8s.EnumOutputOption2 == typeof(OutputOption4X3Y_SSDC_2)) {
                    OutputOption4X3Y_SSDC_2 outputOption2 = (OutputOption4X3Y_SSDC_2)this.S6LpheLc8s.OutputOption2;
                    // Output 2 follows the same pattern with the brake: closed to release gives
                    // BRAKE_OUTPUT 1 and open to release gives 2, both with MOTION_OUTPUT2 set to
                    // 3. The position error choices set BRAKE_OUTPUT to 3.
                    if (outputOption2 == OutputOption4X3Y_SSDC_2.ClosedToReleaseBrake) {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    } else if (outputOption2 == OutputOption4X3Y_SSDC_2.OpenToReleaseBrake) {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    } else if (outputOption2 == OutputOption4X3Y_SSDC_2.ClosedWhenInStaticPositionError) {
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    } else if (outputOption2 == OutputOption4X3Y_SSDC_2.OpenWhenInStaticPositionError) {
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    } else if (outputOption2 == OutputOption4X3Y_SSDC_2.ClosedWhenInDynamicPositionError) {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
                    } else if (outputOption2 == OutputOption4X3Y_SSDC_2.OpenWhenInDynamicPositionError) {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
                    } else {
                        // Any other output 2 choice sets both the brake and the motion field to 3.
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    }
                }
                #endregion

                #region CASE D.3：根据输出选项3的选项设置MOTION_OUTPUT3的值
                // Output 3 has only MOTION_OUTPUT3 to set, using the same position error codes as
                // outputs 1 and 2.
                if (this.S6LpheLc8s.EnumOutputOption3 == typeof(OutputOption4X3Y_SSDC_3)) {
                    OutputOption4X3Y_SSDC_3 outputOption3 = (OutputOption4X3Y_SSDC_3)this.S6LpheLc8s.OutputOption3;
                    if (outputOption3 == OutputOption4X3Y_SSDC_3.ClosedWhenInDynamicPositionError) {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 9;
                    } else if (outputOption3 == OutputOption4X3Y_SSDC_3.OpenWhenInDynamicPositionError) {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 10;
                    } else if (outputOption3 == OutputOption4X3Y_SSDC_3.ClosedWhenInStaticPositionError) {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 2;
                    } else if (outputOption3 == OutputOption4X3Y_SSDC_3.OpenWhenInStaticPositionError) {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 1;
                    } else if (outputOption3 == OutputOption4X3Y_SSDC_3.TachOut) {
                        // For TachOut the value is not a fixed code; it comes from the separate
                        // TachOutOption3 setting, cast to its enum and stored as its integer
                        // value.
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(TachOutOption)this.S6LpheLc8s.TachOutOption3;
                    } else if (outputOption3 == OutputOption4X3Y_SSDC_3.TimingOut) {
                        // TimingOut is mapped to code 11.
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 11;
                    } else {
                        // Any other output 3 choice gives 3, the same fallback code the other
                        // outputs use.
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                    }
                }
                #endregion

                // This line is reached whenever the null checks at the top pass; false is returned
                // only from those checks.
                return true;
            }
        }
        #endregion
        #endregion
    }
}
