/*
 * Translates a decoded drive configuration object, OtherConfigDataInfo, into the selections shown
 * by two I/O option controls: mmQ9TURfXN for the 3X1Y port and Lwb94iBQiS for the 4X2Y port. The
 * input method branches on WorkMode and, in position mode, on DGKWE7ik8r.PositionControlType. It
 * then either sets option values itself or hands inputs 1–2 and input 3 to the
 * DisplayInputOption3X1Y_Normal12 and _Normal3 helpers. The output method and the 4X2Y method
 * first read which enum type the control currently carries and write only values of that type, so
 * those enum types must already be bound. The output method finishes by rebinding input options 1
 * and 2 through BindInputOption3X1Y_12.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.Contracts;
using System.Security.Policy;

using C1.Win.C1FlexGrid;
using ZedGraph;
using log4net;
using ELLATRO.Utility;
using ELLATRO.CRC;


using ELLATRO.Comm;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;
using ELLATRO.WinControlForMServo;
using ELLATRO.Globalization;
using ELLATRO.Globalization4;

using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;

using ELLATRO.QProgramPlatform;
using System.Drawing.Drawing2D;

using System.Net.Sockets;
using System.Diagnostics.Eventing;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

using System.Drawing.Imaging;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// This handler ignores both sender and e, so DisplayOutputOption3X1Y can call it directly
        /// with nulls to rerun BindInputOption3X1Y_12.
        /// </summary>
        private void helpWndIos3x1y3_SetIOEnumInputOption12(object sender, EventArgs e) => this.BindInputOption3X1Y_12();

        // CONTROL_MODE == CONTROL_MODE.Value 时ConfigForm和ConfigWndCtrlBase及相关控件传过来的各种参数的显示处理; Input 参数
        protected void DisplayInputOption3X1Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Decides inputs 1 to 3 of the 3X1Y port from the configuration; a null configuration
            // leaves every selection as it was.
            if (otherConfigDataInfo == null)
            {
                return;
            }

            // Velocity writes all three inputs directly, with no helper calls. Torque, Position
            // and the default case always finish with DisplayInputOption3X1Y_Normal3, and SCL uses
            // that helper only when a Q program auto-executes.
            switch (WorkMode)
            {
                case WorkModeForAll.Torque:

                    // The control's EnumInputOption2 type decides which torque enum family is
                    // legal. CONTROL_MODE 3 and 4 free input 1 and make input 2 a direction input;
                    // they differ only in whether CW is chosen when the input is closed or open.
                    // Any other CONTROL_MODE falls back to the normal input 1–2 handling.
                    if(mmQ9TURfXN.EnumInputOption2 == typeof(InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))  // 3,4 用于模拟量转矩模式
                    {
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)    // 模拟转矩输入模式
                        {
                            mmQ9TURfXN.InputOption1 = InputOption3X1Y_1_103AForSSMOr102XForSS.NotUsed;
                            mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)   // 模拟转矩输入模式
                        {
                            mmQ9TURfXN.InputOption1 = InputOption3X1Y_1_103AForSSMOr102XForSS.NotUsed;
                            mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen;
                        }
                        else    // 其他模式
                        {
                            DisplayInputOption3X1Y_Normal12(otherConfigDataInfo);
                        }
                    }
                    else if (mmQ9TURfXN.EnumInputOption2 == typeof(InputOption3X1Y_2ForAnalogTorqueMode_105A))    // 3,4 用于模拟量转矩模式
                    {
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                        {
                            mmQ9TURfXN.InputOption1 = InputOption3X1Y_1_105A.NotUsed;
                            mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                        {
                            mmQ9TURfXN.InputOption1 = InputOption3X1Y_1_105A.NotUsed;
                            mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen;
                        }
                        else    // 0, 1, 2, 5
                        {
                            DisplayInputOption3X1Y_Normal12(otherConfigDataInfo);
                        }
                    }
                    else
                    {
                        // Neither torque enum family is bound, so CONTROL_MODE is not consulted
                        // and inputs 1–2 get the normal mapping.
                        DisplayInputOption3X1Y_Normal12(otherConfigDataInfo);
                    }

                    // Input 3 is handled after inputs 1–2, whichever torque branch ran.
                    DisplayInputOption3X1Y_Normal3(otherConfigDataInfo);
                    break;

                case WorkModeForAll.Velocity:
                    // Velocity mode never switches the EnumInputOption types, and input 2 is
                    // always Direction.
                    if (otherConfigDataInfo.RunStop_YN)
                    {
                        mmQ9TURfXN.InputOption1 = InputOption3X1Y_1ForVelocityMode.RunStop;
                    }
                    else
                    {
                        mmQ9TURfXN.InputOption1 = InputOption3X1Y_1ForVelocityMode.NotUsed;
                    }

                    mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForVelocityMode.Direction;

                    // Input 3 takes the first match in this order: two-speed switching, servo
                    // enable 1 or 2, alarm reset 1 or 2, otherwise NotUsed. For example,
                    // TwoSpeeds_YN true with SERVO_ENABLE 1 still yields ChangeSpeedTo.
                    // ChangeSpeedTo comes from the velocity-mode enum; the other values come from
                    // InputOption3X1Y_3.
                    if (otherConfigDataInfo.TwoSpeeds_YN)
                    {
                        mmQ9TURfXN.InputOption3 = InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
                    }
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                    {
                        mmQ9TURfXN.InputOption3 = InputOption3X1Y_3.ServoOnWhenOpen;
                    }
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    {
                        mmQ9TURfXN.InputOption3 = InputOption3X1Y_3.ServoOnWhenClosed;
                    }
                    else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                    {
                        mmQ9TURfXN.InputOption3 = InputOption3X1Y_3.ResetAlarmClosing;
                    }
                    else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                    {
                        mmQ9TURfXN.InputOption3 = InputOption3X1Y_3.ResetAlarmOpening;
                    }
                    else
                    {
                        mmQ9TURfXN.InputOption3 = InputOption3X1Y_3.NotUsed;
                    }

                    // The change-speed value is copied on every call, whether or not input 3 ends
                    // up as ChangeSpeedTo.
                    mmQ9TURfXN.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
                    break;

                case WorkModeForAll.Position:

                    // The control type is read from DGKWE7ik8r, not from the configuration
                    // argument.
                    PositionControlType positionControlType = (PositionControlType)DGKWE7ik8r.PositionControlType;

                    // 脉冲指令模式
                    if (positionControlType == PositionControlType.Digital)
                    {
                        // Only the low two bits of PulseStepMode select the signal type; for
                        // example, PulseStepMode 0x06 gives 0x06 & 0x03 = 2. Any result other than
                        // PulseAndDirection or CWAndCCW lands in the A/B quadrature branch.
                        DigitalSignalType digitalSignalType = (DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 0x03);

                        if (digitalSignalType == DigitalSignalType.PulseAndDirection)   //　正负方向脉冲指令
                        {
                            // 脉冲输入引脚
                            if (mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionPulseDirectionMode))
                            {
                                // The enum type and a default value are set together, and only
                                // when the type differs. A value already chosen is therefore kept
                                // for as long as the signal type stays the same.
                                mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionPulseDirectionMode);
                                mmQ9TURfXN.InputOption1 = InputOption3X1Y_1ForPositionPulseDirectionMode.Pulse;
                            }

                            // 方向输入引脚
                            if (mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionPulseDirectionMode))
                            {
                                mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionPulseDirectionMode);
                                mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForPositionPulseDirectionMode.Direction;
                            }
                        }
                        else if(digitalSignalType == DigitalSignalType.CWAndCCW)       //  正反脉冲序列信号
                        {
                            // 顺时针脉冲输入引脚
                            if (mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionCWCCWMode))
                            {
                                // Same keep-if-unchanged rule, applied to the CW/CCW pulse-pair
                                // enum types.
                                mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionCWCCWMode);
                                mmQ9TURfXN.InputOption1 = InputOption3X1Y_1ForPositionCWCCWMode.CWPulse;
                            }

                            // 逆时针脉冲输入引脚
                            if (mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionCWCCWMode))
                            {
                                mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionCWCCWMode);
                                mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForPositionCWCCWMode.CCWPulse;
                            }
                        }
                        else                                                            // 脉冲序列信号(默认)
                        {
                            // APulse 引脚
                            if (mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionABQuadratureMode))
                            {
                                // Default branch: the quadrature A/B pulse pair, set with the same
                                // keep-if-unchanged rule.
                                mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionABQuadratureMode);
                                mmQ9TURfXN.InputOption1 = InputOption3X1Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                            }

                            // BPulse 引脚
                            if (mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionABQuadratureMode))
                            {
                                mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionABQuadratureMode);
                                mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                            }
                        }
                    }
                    else    // 模拟量按键指令模式
                    {
                        // Non-digital position control uses the normal input 1–2 mapping.
                        DisplayInputOption3X1Y_Normal12(otherConfigDataInfo);
                    }

                    DisplayInputOption3X1Y_Normal3(otherConfigDataInfo);

                    break;

                case WorkModeForAll.SCL:

                    // In SCL mode, inputs 1–2 always get the normal mapping before input 3 is
                    // decided.
                    DisplayInputOption3X1Y_Normal12(otherConfigDataInfo);

                    // Inside this case WorkMode is already SCL, so only AutoExecuteQProgram
                    // decides the branch. Without auto-execution, input 3 is set from the SCL
                    // enum; with it, the normal input 3 handling runs.
                    if (WorkMode == WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram)
                    {
                        // Same order as velocity mode (servo enable, then alarm reset), but with
                        // the SCL enum values.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            mmQ9TURfXN.InputOption3 = InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            mmQ9TURfXN.InputOption3 = InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                        {
                            mmQ9TURfXN.InputOption3 = InputOption3X1Y_3ForSCLMode.ResetAlarmClosing;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                        {
                            mmQ9TURfXN.InputOption3 = InputOption3X1Y_3ForSCLMode.ResetAlarmOpening;
                        }
                        else
                        {
                            // With no servo-enable or alarm-reset setting, OPERATION_MODE 2 or 8
                            // shows NotUsedServoOn and 5 or 10 shows NotUsedServoOff. Any other
                            // OPERATION_MODE leaves input 3 as it was.
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 ||         //  08 90
                                otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                mmQ9TURfXN.InputOption3 = InputOption3X1Y_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 ||    //  14 130
                                     otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                mmQ9TURfXN.InputOption3 = InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }
                    else
                    {
                        DisplayInputOption3X1Y_Normal3(otherConfigDataInfo);
                    }

                    break;

                default:

                    // Any other work mode uses the normal mapping for all three inputs.
                    DisplayInputOption3X1Y_Normal12(otherConfigDataInfo);
                    DisplayInputOption3X1Y_Normal3(otherConfigDataInfo);
                    break;
            }
        }

        // CONTROL_MODE == CONTROL_MODE.Value 时ConfigForm和ConfigWndCtrlBase及相关控件传过来的各种参数的显示处理; Output 参数
        protected void DisplayOutputOption3X1Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Decides output 1 of the 3X1Y port; a null configuration leaves it unchanged.
            if (otherConfigDataInfo == null)
            {
                return;
            }

            // There is one branch per output enum family. If EnumOutputOption1 is none of the four
            // types, no output value is written, but input options 1–2 are still rebound at the
            // end. Within each family the tests run motion, alarm, brake, tach, so MOTION_OUTPUT
            // below 3 wins over any alarm or brake setting; for example, MOTION_OUTPUT 3 with
            // ALARM_OUTPUT 1 gives ClosedOnFault.
            if (mmQ9TURfXN.EnumOutputOption1 == typeof(OutputOption3X1Y))
            {
                // Only MOTION_OUTPUT 2 selects the closed variant; every other value below 3 gives
                // OpenWhenMoving.
                if (otherConfigDataInfo.MOTION_OUTPUT.Value < 3)                            //  01/02
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 2)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y.ClosedWhenMoving;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y.OpenWhenMoving;
                    }
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value < 3)                       //  04/05
                {
                    // Here 1 means closed and any other value below 3 means open, the reverse of
                    // the motion test, where 2 means closed.
                    if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y.ClosedOnFault;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y.OpenOnFault;
                    }
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value < 3)                       //  06/07
                {
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y.ClosedToReleaseBrake;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y.OpenToReleaseBrake;
                    }

                    // Brake delay and engage values are copied only when the brake output is the
                    // one selected.
                    mmQ9TURfXN.BrakeDelay1 = otherConfigDataInfo.BRAKE_DELAY.Value;
                    mmQ9TURfXN.BrakeEngage1 = otherConfigDataInfo.BRAKE_ENGAGE.Value;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value > 3 &&
                         otherConfigDataInfo.MOTION_OUTPUT.Value <= 8)                    //  09/10/11/12/13
                {
                    // MOTION_OUTPUT 4 to 8 selects the tach output, and the same number is cast
                    // directly to TachOutOption; for example, 5 gives (TachOutOption)5. A value of
                    // 3 is not a tach value, and with alarm and brake both at 3 or more it ends as
                    // NotUsed.
                    mmQ9TURfXN.OutputOption1 = OutputOption3X1Y.TachOut;
                    mmQ9TURfXN.TachOutOption1 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT.Value;
                }
                else
                {
                    // In this family, MOTION_OUTPUT 9 and above has no mapping and falls here.
                    mmQ9TURfXN.OutputOption1 = OutputOption3X1Y.NotUsed;
                }
            }
            else if (mmQ9TURfXN.EnumOutputOption1 == typeof(OutputOption3X1Y_102O))   // O输出类型
            {
                // The 102O family repeats the chain above and adds MOTION_OUTPUT 9 (closed) and 10
                // (open) for the position-error-below-threshold output.
                if (otherConfigDataInfo.MOTION_OUTPUT.Value < 3)
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 2)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.ClosedWhenMoving;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.OpenWhenMoving;
                    }
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value < 3)
                {
                    if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.ClosedOnFault;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.OpenOnFault;
                    }
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value < 3)
                {
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.ClosedToReleaseBrake;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.OpenToReleaseBrake;
                    }

                    mmQ9TURfXN.BrakeDelay1 = otherConfigDataInfo.BRAKE_DELAY.Value;
                    mmQ9TURfXN.BrakeEngage1 = otherConfigDataInfo.BRAKE_ENGAGE.Value;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value > 3 &&
                         otherConfigDataInfo.MOTION_OUTPUT.Value <= 8)
                {
                    mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.TachOut;
                    mmQ9TURfXN.TachOutOption1 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT.Value;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value >= 9 && 
                         otherConfigDataInfo.MOTION_OUTPUT.Value <= 10)
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.ClosedWhenPositionErrorLessThan;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.OpenWhenPositionErrorLessThan;
                    }
                }
                else
                {
                    mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102O.NotUsed;
                }
            }
            else if (mmQ9TURfXN.EnumOutputOption1 == typeof(OutputOption3X1Y_102U))   // U输出类型
            {
                // The 102U family matches the 102O chain and adds MOTION_OUTPUT 11 for TimingOut.
                if (otherConfigDataInfo.MOTION_OUTPUT.Value < 3)                           //  01/02
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 2)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.ClosedWhenMoving;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.OpenWhenMoving;
                    }
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value < 3)                       //  04/05
                {
                    if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.ClosedOnFault;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.OpenOnFault;
                    }
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value < 3)                       //  06/07
                {
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.ClosedToReleaseBrake;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.OpenToReleaseBrake;
                    }

                    mmQ9TURfXN.BrakeDelay1 = otherConfigDataInfo.BRAKE_DELAY.Value;
                    mmQ9TURfXN.BrakeEngage1 = otherConfigDataInfo.BRAKE_ENGAGE.Value;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value > 3 &&
                         otherConfigDataInfo.MOTION_OUTPUT.Value <= 8)                           //  09/10/11/12/13
                {
                    mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.TachOut;
                    mmQ9TURfXN.TachOutOption1 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT.Value;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value >= 9 && 
                         otherConfigDataInfo.MOTION_OUTPUT.Value <= 10)
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.ClosedWhenPositionErrorLessThan;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.OpenWhenPositionErrorLessThan;
                    }
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 11)
                {
                    if (mmQ9TURfXN.EnumOutputOption1 == typeof(OutputOption3X1Y_102U))
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.TimingOut;
                    }
                }
                else
                {
                    mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_102U.NotUsed;
                }
            }
            else if (mmQ9TURfXN.EnumOutputOption1 == typeof(OutputOption3X1Y_103AForSSMOr102XForSS))   // O输出类型
            {
                // In the 103A/102X family, MOTION_OUTPUT below 3 maps to the static position-error
                // output rather than a moving output. Values 9 and 10 map to the dynamic
                // position-error output, and 11 gives TimingOut.
                if (otherConfigDataInfo.MOTION_OUTPUT.Value < 3)                                            //  01/02
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 2)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    }
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value < 3)                                         //  04/05
                {
                    if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.ClosedOnFault;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.OpenOnFault;
                    }
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value < 3)                                        //  06/07
                {
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.ClosedToReleaseBrake;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.OpenToReleaseBrake;
                    }

                    mmQ9TURfXN.BrakeDelay1 = otherConfigDataInfo.BRAKE_DELAY.Value;
                    mmQ9TURfXN.BrakeEngage1 = otherConfigDataInfo.BRAKE_ENGAGE.Value;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value > 3 &&
                         otherConfigDataInfo.MOTION_OUTPUT.Value <= 8)                                       //  09/10/11/12/13
                {
                    mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.TachOut;
                    mmQ9TURfXN.TachOutOption1 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT.Value;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value >= 9 && 
                         otherConfigDataInfo.MOTION_OUTPUT.Value <= 10)
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9)
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                    }
                    else
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                    }
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 11)
                {
                    if (mmQ9TURfXN.EnumOutputOption1 == typeof(OutputOption3X1Y_103AForSSMOr102XForSS))
                    {
                        mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.TimingOut;
                    }
                }
                else
                {
                    mmQ9TURfXN.OutputOption1 = OutputOption3X1Y_103AForSSMOr102XForSS.NotUsed;
                }
            }

            // Rebinds input options 1–2 after output 1 is decided, including when no output family
            // matched.
            helpWndIos3x1y3_SetIOEnumInputOption12(null, null);
        }

        // 处理4X2Y端口的Normal12 在ConfigForm中可能会被重复调用, 因此尽量将其处理过程独立出来.
        protected void DisplayInputOption4X2Y_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Mirrors DEFINE_LIMITS onto inputs 1 and 2 of the 4X2Y port; a null configuration
            // leaves both unchanged.
            if (otherConfigDataInfo == null)
            {
                return;
            }

            // The enum type already bound to input 1 selects the family. A DEFINE_LIMITS value
            // defined in that family's input-1 enum is cast to both inputs, so the two always show
            // the same number. An undefined value sets both to NotUsed, and if no family matches,
            // neither input changes.
            if (Lwb94iBQiS.EnumInputOption1 == typeof(InputOption4X2Y_1))             //  0, 1, 2, 5
            {
                // Enum.IsDefined checks for a named member with exactly this value. It throws,
                // rather than returning false, if the value's type differs from the enum's
                // underlying type.
                if (Enum.IsDefined(typeof(InputOption4X2Y_1), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    Lwb94iBQiS.InputOption1 = (InputOption4X2Y_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    // Only membership in the input-1 enum is checked; the same number is cast to
                    // InputOption4X2Y_2 as it is, since a C# enum cast accepts any value of the
                    // underlying type.
                    Lwb94iBQiS.InputOption2 = (InputOption4X2Y_2)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    Lwb94iBQiS.InputOption1 = InputOption4X2Y_1.NotUsed;
                    Lwb94iBQiS.InputOption2 = InputOption4X2Y_2.NotUsed;
                }
            }
            else if (Lwb94iBQiS.EnumInputOption1 == typeof(InputOption4X2Y_1_103AForSSMOr102XForSS))  //  3, 4
            {
                if (Enum.IsDefined(typeof(InputOption4X2Y_1_103AForSSMOr102XForSS), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    Lwb94iBQiS.InputOption1 = (InputOption4X2Y_1_103AForSSMOr102XForSS)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    // In this family, input 2 is also given a value of the input-1 enum type,
                    // InputOption4X2Y_1_103AForSSMOr102XForSS.
                    Lwb94iBQiS.InputOption2 = (InputOption4X2Y_1_103AForSSMOr102XForSS)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    Lwb94iBQiS.InputOption1 = InputOption4X2Y_1_103AForSSMOr102XForSS.NotUsed;
                    Lwb94iBQiS.InputOption2 = InputOption4X2Y_1_103AForSSMOr102XForSS.NotUsed;
                }
            }
            else if (Lwb94iBQiS.EnumInputOption1 == typeof(InputOption4X2Y_1_105A))
            {
                if (Enum.IsDefined(typeof(InputOption4X2Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    Lwb94iBQiS.InputOption1 = (InputOption4X2Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    // Input 2 uses the separate 105A input-2 enum, again without its own IsDefined
                    // check.
                    Lwb94iBQiS.InputOption2 = (InputOption4X2Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    Lwb94iBQiS.InputOption1 = InputOption4X2Y_1_105A.NotUsed;
                    Lwb94iBQiS.InputOption2 = InputOption4X2Y_2_105A.NotUsed;
                }
            }
        }
    }
}
