/*
 * Translates the selections on two STF I/O configuration pages into register values on a shared
 * OtherConfigDataInfo object. One method reads the page held in WKthfm41Xm, which checks eight
 * inputs and four outputs; the other reads OsAp5NK76l, which checks five inputs and two outputs.
 * Both methods first refuse a null target or any missing option, then call
 * BuildDefineLimitToOtherConfigDataInfo. They then branch on the form's WorkMode (EtherCat, SCL or
 * any other mode) to set control mode, operation mode, servo enable and emergency stop, and
 * finally map each output selection to motion, alarm or brake fields. Along the way they read
 * AppSettings.CurrentSelectedDriveModelInfo, qVUWfjF3s4.AutoExecuteQProgram and
 * vLoWaB7jPO.NodeIDRange, and fill the object in place, so fields a branch does not touch keep
 * whatever they held before the call.
 */
using System;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using System.Windows.Forms;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;

namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class MainForm
    {
        /// <summary>
        /// 从page_8X4Y_STF_IO_Configuration页面构建STF的IO功能,只需要针对STOP、GO等进行配置
        /// 与构建InputConfigurationFrom8X4Y_STF_Configuration类似的逻辑，并不需要判断前面的协议，也不会影响到前面协议的判断
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <returns></returns>
        public bool Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target returns false before any page value is read.
            if (null == otherConfigDataInfo)
            {
                return false;
            }
            // Every enum-type and value pair for inputs 1 to 8 and outputs 1 to 4 must be present.
            // If any one of them is null the method returns false without writing a single field,
            // so a false result leaves otherConfigDataInfo exactly as the caller passed it.
            if (null == this.WKthfm41Xm.EnumInputOption1 || null == this.WKthfm41Xm.InputOption1 ||
                null == this.WKthfm41Xm.EnumInputOption2 || null == this.WKthfm41Xm.InputOption2 ||
                null == this.WKthfm41Xm.EnumInputOption3 || null == this.WKthfm41Xm.InputOption3 ||
                null == this.WKthfm41Xm.EnumInputOption4 || null == this.WKthfm41Xm.InputOption4 ||
                null == this.WKthfm41Xm.EnumInputOption5 || null == this.WKthfm41Xm.InputOption5 ||
                null == this.WKthfm41Xm.EnumInputOption6 || null == this.WKthfm41Xm.InputOption6 ||
                null == this.WKthfm41Xm.EnumInputOption7 || null == this.WKthfm41Xm.InputOption7 ||
                null == this.WKthfm41Xm.EnumInputOption8 || null == this.WKthfm41Xm.InputOption8 ||
                null == this.WKthfm41Xm.EnumOutputOption1 || null == this.WKthfm41Xm.OutputOption1 ||
                null == this.WKthfm41Xm.EnumOutputOption2 || null == this.WKthfm41Xm.OutputOption2 ||
                null == this.WKthfm41Xm.EnumOutputOption3 || null == this.WKthfm41Xm.OutputOption3 ||
                null == this.WKthfm41Xm.EnumOutputOption4 || null == this.WKthfm41Xm.OutputOption4)
            {
                return false;
            }

            // WorkMode is read once into a local, so every branch below tests the same value.
            AppEnum.WorkModeForAll _workMode = WorkMode;
            // CHANGE_VM_VELOCITY is copied straight from ChangeSpeed5 on every successful call,
            // whatever the work mode or drive model.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = this.WKthfm41Xm.ChangeSpeed5;

            // This runs before any mode-specific assignment, so if it writes a field that this
            // method also sets, the value assigned below is the one that remains.
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // Input 6's selection is read as InputOption8X4Y_STF_6 and stored as its integer value
            // in ALARM_RESET.
            otherConfigDataInfo.ALARM_RESET.Value = (int)(AppEnum.InputOption8X4Y_STF_6)this.WKthfm41Xm.InputOption6;

            // A drive that supports USB and whose Series_TX equals the 二代USB series always gets
            // PulseDirection, whatever inputs 1 and 2 hold. Every other drive derives the pulse
            // type from those two inputs.
            if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN && AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(EnumEasyStepSTFSeries.二代USB.TX()))
            {
                // Example: a 二代USB drive with inputs 1 and 2 set to QuadratureAPulse and
                // QuadratureBPulse still gets PulseDirection, because the inputs are only read in
                // the other branch.
                otherConfigDataInfo.PULSE_TYPE.Value = (int)AppEnum.InputModeOption.PulseDirection;
            }
            else
            {
                //耦合
                AppEnum.InputOption8X4Y_STF_1 ipinput1 = (AppEnum.InputOption8X4Y_STF_1)this.WKthfm41Xm.InputOption1;
                AppEnum.InputOption8X4Y_STF_2 ipinput2 = (AppEnum.InputOption8X4Y_STF_2)this.WKthfm41Xm.InputOption2;
                // Only the two matched quadrature pairs give a quadrature pulse type. Input 1 =
                // QuadratureAPulse with input 2 = QuadratureBPulse gives A-then-B, and the swapped
                // pair gives B-then-A. Any other combination, such as only one of the two inputs
                // set to a quadrature option, falls back to PulseDirection.
                if (ipinput1 == AppEnum.InputOption8X4Y_STF_1.QuadratureAPulse && ipinput2 == AppEnum.InputOption8X4Y_STF_2.QuadratureBPulse)
                {
                    otherConfigDataInfo.PULSE_TYPE.Value = (int)AppEnum.InputModeOption.QuadratureAPulseAndQuadratureBPulse;
                }
                else if (ipinput1 == AppEnum.InputOption8X4Y_STF_1.QuadratureBPulse && ipinput2 == AppEnum.InputOption8X4Y_STF_2.QuadratureAPulse)
                {
                    otherConfigDataInfo.PULSE_TYPE.Value = (int)AppEnum.InputModeOption.QuadratureBPulseAndQuadratureAPulse;
                }
                else
                {
                    otherConfigDataInfo.PULSE_TYPE.Value = (int)AppEnum.InputModeOption.PulseDirection;
                }
            }
            // In EtherCat mode, CSP, MOTOR_SPEED_CONTROL_POSITIONLOOP and
            // NotUsedServoOnAndFreeAlwaysValid are set without conditions. Which emergency-stop
            // field gets written below depends on the series, the firmware flag and USB support.
            if (_workMode == AppEnum.WorkModeForAll.EtherCat)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlMode.CSP;

                otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.MOTOR_SPEED_CONTROL_POSITIONLOOP;
                otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                //只有RJ45与STF的第100版固件支持EtherCAT时需要判断IO口的互斥
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(EnumEasyStepSTFSeries.传统.TX()) || (AppSettings.IsSTFLaterThan100H))
                {
                    // Without USB support the emergency stop comes from input 5 and goes to
                    // EMERGENCY_STOP_MI. With USB support it comes from input 8 and goes to
                    // EMERGENCY_STOP.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        //RJ45对于最后一个IO的判断要特别的取绝对值
                        AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop input5ForEtherCAT = (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)this.WKthfm41Xm.InputOption5;
                        // EmgStopWhenClosed writes 1, EmgStopWhenOpen writes 2, and any other
                        // input 5 value writes 3.
                        if (input5ForEtherCAT == AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 1;
                        }
                        else if (input5ForEtherCAT == AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 2;
                        }
                        else
                        {
                            otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 3;
                        }
                    }
                    else
                    {
                        // SERVO_ENABLE is written again with the value already set at the start of
                        // this branch, so the USB path ends with the same servo-enable setting as
                        // the non-USB path.
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                        AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop input8ForETherCAT = (AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)this.WKthfm41Xm.InputOption8;
                        // Here the input 8 enum is stored directly as its integer, with no
                        // per-member mapping; the 5X2Y builder instead maps each member to an
                        // explicit number.
                        otherConfigDataInfo.EMERGENCY_STOP.Value = (int)input8ForETherCAT;
                    }
                }
                else
                {
                    AppEnum.InputOption8X4Y_STF_5_ForEtherCAT input5ForETherCAT = (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT)this.WKthfm41Xm.InputOption5;
                    // For a series that is neither 传统 nor flagged by IsSTFLaterThan100H, only
                    // SERVO_ENABLE is written in this branch, so EMERGENCY_STOP and
                    // EMERGENCY_STOP_MI keep their earlier values.
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                   
                }
            }
            else if (_workMode == AppEnum.WorkModeForAll.SCL)
            {
                // Inside this branch the mode test already holds, so AutoExecuteQProgram alone
                // picks QPROGRAM or MOTOR_SPEED_CONTROL_POSITIONLOOP as the operation mode.
                // CONTROL_MODE is CSP either way.
                if (_workMode == AppEnum.WorkModeForAll.SCL && this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlMode.CSP;
                    otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.QPROGRAM;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlMode.CSP;
                    otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.MOTOR_SPEED_CONTROL_POSITIONLOOP;
                }
                
                // When the Q program is not auto-executed, input 5 is read as
                // InputOption8X4Y_STF_5ForSCLMode, whose two NotUsed members can overwrite the
                // operation mode chosen above. With auto-execute on, input 5 is read with the
                // plain InputOption8X4Y_STF_5 members and OPERATION_MODE stays QPROGRAM.
                if (_workMode == AppEnum.WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    AppEnum.InputOption8X4Y_STF_5ForSCLMode input5ForSCL = (AppEnum.InputOption8X4Y_STF_5ForSCLMode)this.WKthfm41Xm.InputOption5;
                    if (input5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenClosedAndServoOffWhenOpen;
                    }
                    else if (input5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenOpenAndServoOffWhenClosed;
                    }
                    else if (input5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                        // NotUsedServoOn keeps the position-loop operation mode, which is the same
                        // value the branch above has already written on this path.
                        otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.MOTOR_SPEED_CONTROL_POSITIONLOOP;
                    }
                    else if (input5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                        // NotUsedServoOff replaces OPERATION_MODE with the raw value 5. Example:
                        // AutoExecuteQProgram is false and input 5 is NotUsedServoOff, which gives
                        // CONTROL_MODE = CSP, SERVO_ENABLE = NotUsedServoOnAndFreeAlwaysValid and
                        // OPERATION_MODE = 5.
                        otherConfigDataInfo.OPERATION_MODE.Value = 5;
                    }
                    else
                    {
                        // Any other value only sets the not-used servo option; OPERATION_MODE
                        // keeps what was set above.
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                    }
                }
                else
                {
                    // On the auto-execute path only the two polarity choices of input 5 set an
                    // active servo-enable mode, and every other value maps to
                    // NotUsedServoOnAndFreeAlwaysValid. No emergency-stop field is written in SCL
                    // mode by this builder.
                    AppEnum.InputOption8X4Y_STF_5 input5 = (AppEnum.InputOption8X4Y_STF_5)this.WKthfm41Xm.InputOption5;
                    if (input5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenClosedAndServoOffWhenOpen;
                    }
                    else if (input5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenOpenAndServoOffWhenClosed;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                    }
                }
            }
            else
            {
                // Any work mode other than EtherCat and SCL lands here. It is the only branch that
                // writes CANID, taking vLoWaB7jPO.NodeIDRange through the CANopenNodeIDRange enum
                // to its integer.
                otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlMode.CSP;
                otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.MOTOR_SPEED_CONTROL_POSITIONLOOP;

                otherConfigDataInfo.CANID.Value = (int)(AppEnum.CANopenNodeIDRange)this.vLoWaB7jPO.NodeIDRange;

                // Servo enable follows the same three-way mapping of input 5 as the SCL
                // auto-execute path, and no emergency-stop field is written in this mode.
                AppEnum.InputOption8X4Y_STF_5 input5 = (AppEnum.InputOption8X4Y_STF_5)this.WKthfm41Xm.InputOption5;
                if (input5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenClosedAndServoOffWhenOpen;
                }
                else if (input5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenOpenAndServoOffWhenClosed;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                }
            }

            // Output 1 is mapped only when the page's declared enum type for it is
            // OutputOption8X4Y_STF_1. Otherwise MOTION_OUTPUT1 and ALARM_OUTPUT are left
            // untouched.
            if (WKthfm41Xm.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))

            {
                AppEnum.OutputOption8X4Y_STF_1 output1 = (AppEnum.OutputOption8X4Y_STF_1)this.WKthfm41Xm.OutputOption1;
                // Output 1 carries either the alarm or a motion signal, never both. A fault option
                // sets MOTION_OUTPUT1 to AlarmsOption and puts the polarity in ALARM_OUTPUT, while
                // a moving option sets ALARM_OUTPUT to OffAlwaysValid and puts the polarity in
                // MOTION_OUTPUT1. Example: OpenOnFault gives MOTION_OUTPUT1 = AlarmsOption and
                // ALARM_OUTPUT = OutputOffWhenAlarm.
                if (output1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault || output1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOption.AlarmsOption;
                    if (output1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OutputClosedWhenAlarm;
                    }
                    else if (output1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OutputOffWhenAlarm;
                    }
                }
                else if (output1 == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OffAlwaysValid;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOption.OutputClosedWhenMoving;
                }
                else if (output1 == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OffAlwaysValid;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOption.OutputOffWhenMoving;
                }
                else
                {
                    // Any selection not listed above turns both the alarm and the motion function
                    // off for this output.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OffAlwaysValid;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOption.NotUseOption;
                }
            }
           
            // Output 2 is mapped only when its declared enum type is OutputOption8X4Y_STF_2, and
            // BRAKE_OUTPUT and MOTION_OUTPUT2 stay unchanged otherwise.
            if (WKthfm41Xm.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF_2))

            {
                AppEnum.OutputOption8X4Y_STF_2 output2 = (AppEnum.OutputOption8X4Y_STF_2)this.WKthfm41Xm.OutputOption2;
                // Output 2 carries either a motion signal or the brake. A moving choice forces
                // BRAKE_OUTPUT to OffAlwaysValid, and a brake choice forces MOTION_OUTPUT2 to
                // NotUseOption, so at most one of the two functions is active. Example:
                // OpenToReleaseBrake gives MOTION_OUTPUT2 = NotUseOption and BRAKE_OUTPUT =
                // OnWhenReleaseBrakeAndOffWhenLockBrake.
                if (output2 == AppEnum.OutputOption8X4Y_STF_2.ClosedWhenMoving || output2 == AppEnum.OutputOption8X4Y_STF_2.OpenWhenMoving)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOption.OffAlwaysValid;
                    if (output2 == AppEnum.OutputOption8X4Y_STF_2.ClosedWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.MotionOption.OutputClosedWhenMoving;
                    }
                    else if (output2 == AppEnum.OutputOption8X4Y_STF_2.OpenWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.MotionOption.OutputOffWhenMoving;
                    }
                }
                else if (output2 == AppEnum.OutputOption8X4Y_STF_2.ClosedToReleaseBrake || output2 == AppEnum.OutputOption8X4Y_STF_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.MotionOption.NotUseOption;
                    if (output2 == AppEnum.OutputOption8X4Y_STF_2.ClosedToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOption.OffWhenReleaseBrakeAndOnWhenLockBrake;
                    }
                    else if (output2 == AppEnum.OutputOption8X4Y_STF_2.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOption.OnWhenReleaseBrakeAndOffWhenLockBrake;
                    }
                }
                else
                {
                    // Any other selection turns off both the brake and the motion function on
                    // output 2.
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOption.OffAlwaysValid;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.MotionOption.NotUseOption;
                }
            }

            // Output 3 has no alarm or brake role. Only MOTION_OUTPUT3 is written, and only when
            // the declared enum type is OutputOption8X4Y_STF_3.
            if (WKthfm41Xm.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_STF_3))

            {
                AppEnum.OutputOption8X4Y_STF_3 output3 = (AppEnum.OutputOption8X4Y_STF_3)this.WKthfm41Xm.OutputOption3;
                if (output3 == AppEnum.OutputOption8X4Y_STF_3.ClosedWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.MotionOption.OutputClosedWhenMoving;
                }
                else if (output3 == AppEnum.OutputOption8X4Y_STF_3.OpenWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.MotionOption.OutputOffWhenMoving;
                }
                else if (output3 == AppEnum.OutputOption8X4Y_STF_3.TimingOut)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.MotionOption.TimingOutputWithOpenFeature;
                }
                else if (output3 == AppEnum.OutputOption8X4Y_STF_3.TachOut)
                {
                    // For TachOut the stored value is not a MotionOption member. It is the integer
                    // of the TachOutOption3 selection read as TachOutOption, so MOTION_OUTPUT3
                    // then holds a tach-output code.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(AppEnum.TachOutOption)this.WKthfm41Xm.TachOutOption3;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)AppEnum.MotionOption.NotUseOption;
                }
            }

            // Output 4 offers only the two moving polarities, and any other selection writes
            // NotUseOption; the check on the declared type works the same way as for the other
            // outputs.
            if (WKthfm41Xm.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_STF_4))
            {
                AppEnum.OutputOption8X4Y_STF_4 output4 = (AppEnum.OutputOption8X4Y_STF_4)this.WKthfm41Xm.OutputOption4;
                if (output4 == AppEnum.OutputOption8X4Y_STF_4.ClosedWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)AppEnum.MotionOption.OutputClosedWhenMoving;
                }
                else if (output4 == AppEnum.OutputOption8X4Y_STF_4.OpenWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)AppEnum.MotionOption.OutputOffWhenMoving;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)AppEnum.MotionOption.NotUseOption;
                }
            }
            // No step after the input checks has a failure path, so once they pass the result is
            // always true.
            return true;
        }

        /// <summary>
        /// 从page_5X2Y_STF_IO_Configuration页面构建STF的IO功能,只需要针对STOP、GO等进行配置
        /// 与构建InputConfigurationFrom5X2Y_STF_Configuration类似的逻辑，并不需要判断前面的协议，
        ///  与做修总配置页面(page_8X4Y_STF_IO_Configuration)的方法类似，但器件列表不同，
        ///  故为了减少bug以及降低维护的难度，不抽象接口和可动态加载的器件列表变量
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <returns></returns>
        public bool Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Same guard as the 8X4Y builder: a null target returns false and nothing is changed.
            if (null == otherConfigDataInfo)
            {
                return false;
            }
            // Only inputs 3, 4, 5, 7 and 8 and outputs 1 and 2 are required on this page, and a
            // missing one returns false before any write. Inputs 1, 2 and 6 and outputs 3 and 4
            // are neither checked nor read.
            if (null == this.OsAp5NK76l.EnumInputOption3 || null == this.OsAp5NK76l.InputOption3 ||
                null == this.OsAp5NK76l.EnumInputOption4 || null == this.OsAp5NK76l.InputOption4 ||
                null == this.OsAp5NK76l.EnumInputOption5 || null == this.OsAp5NK76l.InputOption5 ||
                null == this.OsAp5NK76l.EnumInputOption7 || null == this.OsAp5NK76l.InputOption7 ||
                null == this.OsAp5NK76l.EnumInputOption8 || null == this.OsAp5NK76l.InputOption8 ||
                null == this.OsAp5NK76l.EnumOutputOption1 || null == this.OsAp5NK76l.OutputOption1 ||
                null == this.OsAp5NK76l.EnumOutputOption2 || null == this.OsAp5NK76l.OutputOption2)
            {
                return false;
            }

            // This method does not write CHANGE_VM_VELOCITY, ALARM_RESET, PULSE_TYPE or the output
            // 3 and 4 fields, so those keep whatever the caller's object held.
            // BuildDefineLimitToOtherConfigDataInfo again runs before any mode-specific write.
            AppEnum.WorkModeForAll _workMode = WorkMode;
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // In EtherCat mode there is no series or firmware check here: every drive goes
            // straight to the USB and non-USB split below.
            if (_workMode == AppEnum.WorkModeForAll.EtherCat)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlMode.CSP;
                otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.MOTOR_SPEED_CONTROL_POSITIONLOOP;
                otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;

                // Non-USB drives map input 5 to EMERGENCY_STOP_MI with the same values as the 8X4Y
                // builder: closed 1, open 2, anything else 3.
                if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                {
                    //RJ45对于最后一个IO的判断要特别的取绝对值
                    AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop input5ForEtherCAT = (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)this.OsAp5NK76l.InputOption5;
                    if (input5ForEtherCAT == AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 1;
                    }
                    else if (input5ForEtherCAT == AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 2;
                    }
                    else
                    {
                        otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 3;
                    }
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                    // USB drives map each input 8 member to an explicit number in EMERGENCY_STOP:
                    // closed 1, open 2, closed-warning 5, open-warning 6, closed-no-alarm 7,
                    // open-no-alarm 8, and anything else 3. Example: EmgStopWhenOpenWarning stores
                    // 6.
                    AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop input8ForEtherCAT = (AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)this.OsAp5NK76l.InputOption8;
                    if (input8ForEtherCAT == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 1;
                    }
                    else if (input8ForEtherCAT == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 2;
                    }
                    else if (input8ForEtherCAT == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 5;
                    }
                    else if (input8ForEtherCAT == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 6;
                    }
                    else if (input8ForEtherCAT == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 7;
                    }
                    else if (input8ForEtherCAT == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 8;
                    }
                    else
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = 3;
                    }
                }
            }
            else if (_workMode == AppEnum.WorkModeForAll.SCL)
            {
                // As in the 8X4Y builder, AutoExecuteQProgram alone decides between QPROGRAM and
                // the position-loop operation mode, with CSP as the control mode in both cases.
                if (_workMode == AppEnum.WorkModeForAll.SCL && this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlMode.CSP;
                    otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.QPROGRAM;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlMode.CSP;
                    otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.MOTOR_SPEED_CONTROL_POSITIONLOOP;
                }
                if (_workMode == AppEnum.WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    AppEnum.InputOption8X4Y_STF_5ForSCLMode input5ForSCL = (AppEnum.InputOption8X4Y_STF_5ForSCLMode)this.OsAp5NK76l.InputOption5;
                    if (input5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenClosedAndServoOffWhenOpen;
                    }
                    else if (input5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenOpenAndServoOffWhenClosed;
                    }
                    else if (input5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                        // On this page NotUsedServoOn writes the raw number 2 and NotUsedServoOff
                        // the raw number 5 into OPERATION_MODE, each replacing the value set
                        // above.
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    }
                    else if (input5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                        otherConfigDataInfo.OPERATION_MODE.Value = 5;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                    }
                }
                else
                {
                    // When the Q program auto-executes, input 5 is read with the plain
                    // InputOption8X4Y_STF_5 members and OPERATION_MODE stays QPROGRAM.
                    AppEnum.InputOption8X4Y_STF_5 input5 = (AppEnum.InputOption8X4Y_STF_5)this.OsAp5NK76l.InputOption5;
                    if (input5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenClosedAndServoOffWhenOpen;
                    }
                    else if (input5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenOpenAndServoOffWhenClosed;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                    }
                }
                // In SCL mode, whatever AutoExecuteQProgram holds, input 8 also sets
                // EMERGENCY_STOP by translating InputOption8X4Y_STF_8_WithEmgStop members into
                // InputOption9_8_WithEmgStop values. Any member other than the two polarities
                // gives EmgStopWhenOffAndXXXXXXXXNothing.
                AppEnum.InputOption8X4Y_STF_8_WithEmgStop input8 = (AppEnum.InputOption8X4Y_STF_8_WithEmgStop)this.OsAp5NK76l.InputOption8;
                    if (input8 == AppEnum.InputOption8X4Y_STF_8_WithEmgStop.EmgStopWhenClosed)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.InputOption9_8_WithEmgStop.EmgStopWhenClosed; ;
                    }
                    else if (input8 == AppEnum.InputOption8X4Y_STF_8_WithEmgStop.EmgStopWhenOpen)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.InputOption9_8_WithEmgStop.EmgStopWhenOpen;
                    }
                    else
                    {
                        otherConfigDataInfo.EMERGENCY_STOP.Value = (int)AppEnum.InputOption9_8_WithEmgStop.EmgStopWhenOffAndXXXXXXXXNothing;
                    }

                
            }
            else
            {
                // Other work modes set CSP, position-loop operation, CANID from
                // vLoWaB7jPO.NodeIDRange and servo enable from input 5, and they write no
                // emergency-stop field.
                otherConfigDataInfo.CONTROL_MODE.Value = (int)AppEnum.ControlMode.CSP;
                otherConfigDataInfo.OPERATION_MODE.Value = (int)AppEnum.OperationMode.MOTOR_SPEED_CONTROL_POSITIONLOOP;

                otherConfigDataInfo.CANID.Value = (int)(AppEnum.CANopenNodeIDRange)this.vLoWaB7jPO.NodeIDRange;

                AppEnum.InputOption8X4Y_STF_5 input5 = (AppEnum.InputOption8X4Y_STF_5)this.OsAp5NK76l.InputOption5;
                if (input5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenClosedAndServoOffWhenOpen;
                }
                else if (input5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.ServoOnWhenOpenAndServoOffWhenClosed;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (int)AppEnum.ServoEnableOption.NotUsedServoOnAndFreeAlwaysValid;
                }
            }

            // Output 1 follows the same alarm-or-motion mapping as the 8X4Y builder, again only
            // when its declared type is OutputOption8X4Y_STF_1.
            if (OsAp5NK76l.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                AppEnum.OutputOption8X4Y_STF_1 output1 = (AppEnum.OutputOption8X4Y_STF_1)this.OsAp5NK76l.OutputOption1;
                if (output1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault ||
                    output1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOption.AlarmsOption;
                    if (output1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OutputClosedWhenAlarm;
                    }
                    else if (output1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OutputOffWhenAlarm;
                    }
                }
                else if (output1 == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OffAlwaysValid;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOption.OutputClosedWhenMoving;
                }
                else if (output1 == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OffAlwaysValid;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOption.OutputOffWhenMoving;
                }
                else
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)AppEnum.AlarmOption.OffAlwaysValid;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)AppEnum.MotionOption.NotUseOption;
                }
            }

            // Output 2 follows the same brake-or-motion mapping as the 8X4Y builder and uses the
            // same OutputOption8X4Y_STF_2 enum type.
            if (OsAp5NK76l.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF_2))
            {
                AppEnum.OutputOption8X4Y_STF_2 output2 = (AppEnum.OutputOption8X4Y_STF_2)this.OsAp5NK76l.OutputOption2;
                if (output2 == AppEnum.OutputOption8X4Y_STF_2.ClosedWhenMoving ||
                    output2 == AppEnum.OutputOption8X4Y_STF_2.OpenWhenMoving)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOption.OffAlwaysValid;
                    if (output2 == AppEnum.OutputOption8X4Y_STF_2.ClosedWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.MotionOption.OutputClosedWhenMoving;
                    }
                    else if (output2 == AppEnum.OutputOption8X4Y_STF_2.OpenWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.MotionOption.OutputOffWhenMoving;
                    }
                }
                else if (output2 == AppEnum.OutputOption8X4Y_STF_2.ClosedToReleaseBrake || output2 == AppEnum.OutputOption8X4Y_STF_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.MotionOption.NotUseOption;
                    if (output2 == AppEnum.OutputOption8X4Y_STF_2.ClosedToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOption.OffWhenReleaseBrakeAndOnWhenLockBrake;
                    }
                    else if (output2 == AppEnum.OutputOption8X4Y_STF_2.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOption.OnWhenReleaseBrakeAndOffWhenLockBrake;
                    }
                }
                else
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)AppEnum.BrakeOption.OffAlwaysValid;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)AppEnum.MotionOption.NotUseOption;
                }
            }
            // As in the 8X4Y builder, every branch after the input checks completes without a
            // failure path, so the result is true.
            return true;
        }
    }
}
