/*
 * Fills the input option selections of two 3X1Y input panels from a loaded OtherConfigDataInfo set
 * of drive settings. DisplayInputOption3X1Y_Normal12 and DisplayInputOption3X1Y_Normal3 both write
 * to mmQ9TURfXN. The first maps DEFINE_LIMITS onto inputs 1 and 2, and the second maps
 * SERVO_ENABLE, ALARM_RESET and TwoSpeeds_YN onto input 3. DisplayInputOption3X1Y_TSMX08 writes
 * all inputs of x2npPp1tHQ in one pass, with the branch chosen by WorkMode. Each method reads
 * which enum type is bound to an input through its EnumInputOption property before casting stored
 * numbers into that type, so the bound types must be set before these methods run. Only the
 * position branch rebinds types itself.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using Microsoft.Win32;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主界面窗体
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region 方法

        /// <summary>
        /// 以通常选择的默认方式显示输入选项1和2
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption3X1Y_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The null check stays in place because every branch below reads fields of
            // otherConfigDataInfo; with null input nothing on the panel is changed.
            if (otherConfigDataInfo == null)    //这一句不可缺少
            {
                // 空语句
            }
            else
            {
                // 为每个组合框指定内容
                if (mmQ9TURfXN.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1))
                {
                    // DEFINE_LIMITS is checked against the option 1 enum only, and the same number
                    // is then cast into the option 2 enum, so both inputs take the member with
                    // that same numeric value.
                    if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1),
                                      otherConfigDataInfo.DEFINE_LIMITS.Value))
                    {
                        mmQ9TURfXN.InputOption1 = (AppEnum.InputOption3X1Y_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                        mmQ9TURfXN.InputOption2 = (AppEnum.InputOption3X1Y_2)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    }
                    else
                    {
                        // A stored limit value outside the defined members falls back to NotUsed
                        // on both inputs rather than showing an undefined enum value.
                        mmQ9TURfXN.InputOption1 = AppEnum.InputOption3X1Y_1.NotUsed;
                        mmQ9TURfXN.InputOption2 = AppEnum.InputOption3X1Y_2.NotUsed;
                    }
                }
                else if (mmQ9TURfXN.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_103AForSSMOr102XForSS))
                {
                    // This is the same lookup as the first branch, but against the 103A/102X list,
                    // and here input 2 is also given a member of
                    // InputOption3X1Y_1_103AForSSMOr102XForSS instead of a separate option 2 enum.
                    if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_103AForSSMOr102XForSS),
                                      otherConfigDataInfo.DEFINE_LIMITS.Value))
                    {
                        mmQ9TURfXN.InputOption1 =
                            (AppEnum.InputOption3X1Y_1_103AForSSMOr102XForSS)
                            otherConfigDataInfo.DEFINE_LIMITS.Value;
                        mmQ9TURfXN.InputOption2 =
                            (AppEnum.InputOption3X1Y_1_103AForSSMOr102XForSS)
                            otherConfigDataInfo.DEFINE_LIMITS.Value;
                    }
                    else
                    {
                        // An undefined limit value gives the NotUsed member of that same enum on
                        // both inputs.
                        mmQ9TURfXN.InputOption1 =
                            AppEnum.InputOption3X1Y_1_103AForSSMOr102XForSS.NotUsed;
                        mmQ9TURfXN.InputOption2 =
                            AppEnum.InputOption3X1Y_1_103AForSSMOr102XForSS.NotUsed;
                    }
                }
                else if (mmQ9TURfXN.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                {
                    // This is the last type tested. When EnumInputOption1 is none of the three
                    // listed types, no branch runs and inputs 1 and 2 keep whatever they showed
                    // before the call.
                    if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_105A),
                                      otherConfigDataInfo.DEFINE_LIMITS.Value))
                    {
                        mmQ9TURfXN.InputOption1 = (AppEnum.InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                        mmQ9TURfXN.InputOption2 = (AppEnum.InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    }
                    else
                    {
                        mmQ9TURfXN.InputOption1 = AppEnum.InputOption3X1Y_1_105A.NotUsed;
                        mmQ9TURfXN.InputOption2 = AppEnum.InputOption3X1Y_2_105A.NotUsed;
                    }
                }
            }
        }

        /// <summary>
        /// 以通常选择的默认方式显示输入选项3
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption3X1Y_Normal3(OtherConfigDataInfo otherConfigDataInfo)
        {
            // As in DisplayInputOption3X1Y_Normal12, a null settings object leaves input 3 as it
            // is.
            if (otherConfigDataInfo == null)    //这一句不可缺少
            {
                // 空语句
            }
            else
            {
                // The velocity-mode list is used only when it is the type already bound to input
                // 3; any other bound type gets the generic list.
                if (mmQ9TURfXN.EnumInputOption3 == typeof(AppEnum.InputOption3X1Y_3ForVelocityMode))
                {
                    // The tests run in a fixed order: SERVO_ENABLE 1, SERVO_ENABLE 2, ALARM_RESET
                    // 1, then ALARM_RESET 2. When both settings are non-zero the servo enable
                    // wins; for example, SERVO_ENABLE 2 with ALARM_RESET 1 shows
                    // ServoOnWhenClosed.
                    if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                    {
                        mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3ForVelocityMode.ServoOnWhenOpen;
                    }
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    {
                        mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3ForVelocityMode.ServoOnWhenClosed;
                    }
                    else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                    {
                        // ALARM_RESET is consulted only when SERVO_ENABLE is neither 1 nor 2. A
                        // value other than 1 or 2 in either setting counts as unassigned here.
                        mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3ForVelocityMode.ResetAlarmClosing;
                    }
                    else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                    {
                        mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3ForVelocityMode.ResetAlarmOpening;
                    }
                    else
                    {
                        // The speed-change choice is reached only when neither servo enable nor
                        // alarm reset is set to 1 or 2, so those two settings take priority here.
                        if (otherConfigDataInfo.TwoSpeeds_YN)
                        {
                            mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
                        }
                        else
                        {
                            // NotUsed is the result when nothing is assigned. For example,
                            // SERVO_ENABLE 0, ALARM_RESET 0 and TwoSpeeds_YN false end here.
                            mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3ForVelocityMode.NotUsed;
                        }
                    }
                }
                else
                {
                    // TwoSpeeds_YN is not read on this path, so a two-speed setting with no enable
                    // or reset value still gives NotUsed.
                    if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                    {
                        mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                    }
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    {
                        mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                    }
                    else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                    {
                        mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                    }
                    else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                    {
                        mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                    }
                    else
                    {
                        mmQ9TURfXN.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                    }
                }
            }
        }

        /// <summary>
        /// TSM X-08专用：
        /// 以通常选择的默认方式显示输入选项
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption3X1Y_TSMX08(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Unlike the two methods above, this one writes to x2npPp1tHQ and picks its branch
            // from this.WorkMode. A WorkMode outside the five listed cases matches no case and
            // changes nothing on the panel.
            if (otherConfigDataInfo == null)    //这一句不可缺少
            {
                // 空语句
            }
            else
            {
                // 为每个组合框指定内容
                switch (this.WorkMode)
                {
                    case AppEnum.WorkModeForAll.Torque:
                        // In torque mode inputs 1 and 2 are filled only when the 105A list is the
                        // one bound; otherwise their current values stay.
                        if (x2npPp1tHQ.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                        {
                            // This 105A limit lookup matches the third branch of
                            // DisplayInputOption3X1Y_Normal12, applied to x2npPp1tHQ instead of
                            // mmQ9TURfXN.
                            if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                            {
                                x2npPp1tHQ.InputOption1 = (AppEnum.InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                                x2npPp1tHQ.InputOption2 = (AppEnum.InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                            }
                            else
                            {
                                x2npPp1tHQ.InputOption1 = AppEnum.InputOption3X1Y_1_105A.NotUsed;
                                x2npPp1tHQ.InputOption2 = AppEnum.InputOption3X1Y_2_105A.NotUsed;
                            }
                        }
                        // Input 3 is written only when the generic list is bound, so a different
                        // bound list keeps its current value.
                        if (x2npPp1tHQ.EnumInputOption3 == typeof(AppEnum.InputOption3X1Y_3))
                        {
                            // The priority order is the same as in DisplayInputOption3X1Y_Normal3:
                            // SERVO_ENABLE 1 or 2 first, then ALARM_RESET 1 or 2, then NotUsed.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                            }
                            else
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                            }
                        }
                        break;
                    // Velocity mode does not check the bound enum types before assigning, unlike
                    // the other cases. Inputs 1, 2 and 3 and ChangeSpeed3 are always written here,
                    // and DEFINE_LIMITS is not read.
                    case AppEnum.WorkModeForAll.Velocity:
                        // 输入选项1
                        if (otherConfigDataInfo.RunStop_YN)
                        {
                            // RunStop_YN alone decides input 1 in this mode.
                            x2npPp1tHQ.InputOption1 = AppEnum.InputOption3X1Y_1ForVelocityMode.RunStop;
                        }
                        else
                        {
                            // With RunStop_YN false, input 1 is set to NotUsed, replacing any
                            // selection it held before the call.
                            x2npPp1tHQ.InputOption1 = AppEnum.InputOption3X1Y_1ForVelocityMode.NotUsed;
                        }
                        // 输入选项2
                        x2npPp1tHQ.InputOption2 = AppEnum.InputOption3X1Y_2ForVelocityMode.Direction;
                        // 输入选项3
                        if (otherConfigDataInfo.TwoSpeeds_YN)
                        {
                            // In velocity mode the speed-change choice is checked before servo
                            // enable and alarm reset, so a stored two-speed setting wins over
                            // both, which is the reverse of the order in
                            // DisplayInputOption3X1Y_Normal3.
                            x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            // This branch is reached only with TwoSpeeds_YN false. From here on,
                            // the servo enable and alarm reset order matches the other methods.
                            x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                        {
                            x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                        {
                            x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                        }
                        else
                        {
                            // With TwoSpeeds_YN false and neither SERVO_ENABLE nor ALARM_RESET at
                            // 1 or 2, input 3 shows NotUsed.
                            x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                        }
                        // The second speed value is copied in velocity mode whatever input 3 ends
                        // up showing.
                        x2npPp1tHQ.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
                        break;
                    case AppEnum.WorkModeForAll.Position:
                        // The position control type is read from the motion settings, not from
                        // otherConfigDataInfo; only the digital type drives inputs 1 and 2 as
                        // pulse inputs.
                        AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType;
                        // DGKWE7ik8r.PositionControlType is cast straight to the enum. Any value
                        // other than Digital, including one that names no member, takes the
                        // non-digital branch below.
                        if (positionControlType == AppEnum.PositionControlType.Digital)
                        {
                            // Only the two lowest bits of PulseStepMode choose the signal format,
                            // so the result is always in the range 0 to 3. For example,
                            // PulseStepMode 6 (binary 110) gives 6 & 3 = 2, and any higher bits
                            // are ignored.
                            AppEnum.DigitalSignalType digitalSignalType =
                                (AppEnum.DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 0x0003);
                            if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                            {
                                // The option list type is switched only when it differs, so the
                                // pulse defaults below are written only on a format change and an
                                // existing selection of the same type is left as it is.
                                if (x2npPp1tHQ.EnumInputOption1 != typeof(AppEnum.InputOption3X1Y_1ForPositionPulseDirectionMode))
                                {
                                    // EnumInputOption1 is assigned before InputOption1, so the
                                    // Pulse selection is written after the input has been bound to
                                    // the pulse/direction list it belongs to.
                                    x2npPp1tHQ.EnumInputOption1 = typeof(AppEnum.InputOption3X1Y_1ForPositionPulseDirectionMode);
                                    x2npPp1tHQ.InputOption1 = AppEnum.InputOption3X1Y_1ForPositionPulseDirectionMode.Pulse;
                                }
                                // Input 2 is checked on its own. If only one input still has an
                                // old list type, only that input is rebound and given its default.
                                if (x2npPp1tHQ.EnumInputOption2 != typeof(AppEnum.InputOption3X1Y_2ForPositionPulseDirectionMode))
                                {
                                    x2npPp1tHQ.EnumInputOption2 = typeof(AppEnum.InputOption3X1Y_2ForPositionPulseDirectionMode);
                                    x2npPp1tHQ.InputOption2 = AppEnum.InputOption3X1Y_2ForPositionPulseDirectionMode.Direction;
                                }
                            }
                            else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                            {
                                // In the CW/CCW format, input 1 gets the CW pulse and input 2 gets
                                // the CCW pulse. The same rule applies: the list is rebound and
                                // the default written only when the bound type changes.
                                if (x2npPp1tHQ.EnumInputOption1 != typeof(AppEnum.InputOption3X1Y_1ForPositionCWCCWMode))
                                {
                                    x2npPp1tHQ.EnumInputOption1 = typeof(AppEnum.InputOption3X1Y_1ForPositionCWCCWMode);
                                    x2npPp1tHQ.InputOption1 = AppEnum.InputOption3X1Y_1ForPositionCWCCWMode.CWPulse;
                                }
                                if (x2npPp1tHQ.EnumInputOption2 != typeof(AppEnum.InputOption3X1Y_2ForPositionCWCCWMode))
                                {
                                    x2npPp1tHQ.EnumInputOption2 = typeof(AppEnum.InputOption3X1Y_2ForPositionCWCCWMode);
                                    x2npPp1tHQ.InputOption2 = AppEnum.InputOption3X1Y_2ForPositionCWCCWMode.CCWPulse;
                                }
                            }
                            else
                            {
                                // Every remaining result of the mask lands here and binds the A/B
                                // quadrature lists, including a value that names no
                                // DigitalSignalType member.
                                if (x2npPp1tHQ.EnumInputOption1 != typeof(AppEnum.InputOption3X1Y_1ForPositionABQuadratureMode))
                                {
                                    x2npPp1tHQ.EnumInputOption1 = typeof(AppEnum.InputOption3X1Y_1ForPositionABQuadratureMode);
                                    x2npPp1tHQ.InputOption1 = AppEnum.InputOption3X1Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                                }
                                if (x2npPp1tHQ.EnumInputOption2 != typeof(AppEnum.InputOption3X1Y_2ForPositionABQuadratureMode))
                                {
                                    x2npPp1tHQ.EnumInputOption2 = typeof(AppEnum.InputOption3X1Y_2ForPositionABQuadratureMode);
                                    x2npPp1tHQ.InputOption2 = AppEnum.InputOption3X1Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                                }
                            }
                        }
                        else
                        {
                            // With non-digital position control, inputs 1 and 2 return to limit
                            // use, taken from DEFINE_LIMITS like in the other modes.
                            if (x2npPp1tHQ.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                            {
                                // Unlike the digital branch, this path rebinds nothing. If the
                                // 105A list is not already bound, inputs 1 and 2 stay unchanged,
                                // including any pulse list bound by an earlier call.
                                if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                                {
                                    x2npPp1tHQ.InputOption1 = (AppEnum.InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                                    x2npPp1tHQ.InputOption2 = (AppEnum.InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                                }
                                else
                                {
                                    x2npPp1tHQ.InputOption1 = AppEnum.InputOption3X1Y_1_105A.NotUsed;
                                    x2npPp1tHQ.InputOption2 = AppEnum.InputOption3X1Y_2_105A.NotUsed;
                                }
                            }
                        }
                        // Input 3 keeps the servo enable or alarm reset mapping in position mode
                        // regardless of the pulse format chosen for inputs 1 and 2.
                        if (x2npPp1tHQ.EnumInputOption3 == typeof(AppEnum.InputOption3X1Y_3))
                        {
                            // This is the same generic-list gate used in torque mode. If input 3
                            // is bound to the SCL-mode or velocity-mode list, it keeps its current
                            // value.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                            }
                            else
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                            }
                        }
                        break;
                    // SCL mode handles inputs 1 and 2 exactly as torque and CANopen do:
                    // DEFINE_LIMITS is checked against the 105A list, and only when that list is
                    // bound.
                    case AppEnum.WorkModeForAll.SCL:
                        if (x2npPp1tHQ.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                        {
                            if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                            {
                                x2npPp1tHQ.InputOption1 = (AppEnum.InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                                x2npPp1tHQ.InputOption2 = (AppEnum.InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                            }
                            else
                            {
                                x2npPp1tHQ.InputOption1 = AppEnum.InputOption3X1Y_1_105A.NotUsed;
                                x2npPp1tHQ.InputOption2 = AppEnum.InputOption3X1Y_2_105A.NotUsed;
                            }
                        }

                        // 输入选项3
                        if (this.WorkMode == AppEnum.WorkModeForAll.SCL && qVUWfjF3s4.AutoExecuteQProgram == false)
                        {
                            // When qVUWfjF3s4.AutoExecuteQProgram is false, input 3 is written
                            // from the SCL-mode list without checking which enum type
                            // EnumInputOption3 holds. The order is still servo enable first, then
                            // alarm reset.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmClosing;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmOpening;
                            }
                            else
                            {
                                // When no enable or reset function is assigned, the choice is
                                // derived from OPERATION_MODE: 2 or 8 gives NotUsedServoOn, 5 or
                                // 10 gives NotUsedServoOff, and any other value leaves
                                // InputOption3 unchanged.
                                if (otherConfigDataInfo.OPERATION_MODE.Value == 2 ||
                                    otherConfigDataInfo.OPERATION_MODE.Value == 8)
                                {
                                    x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOn;
                                }
                                else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 ||
                                         otherConfigDataInfo.OPERATION_MODE.Value == 10)
                                {
                                    x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
                                }
                            }
                        }
                        else
                        {
                            // When AutoExecuteQProgram is true, input 3 falls back to the generic
                            // list, but only if that list is the bound one, as in torque and
                            // CANopen modes. OPERATION_MODE is not read on this path.
                            if (x2npPp1tHQ.EnumInputOption3 == typeof(AppEnum.InputOption3X1Y_3))
                            {
                                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                                {
                                    x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                                }
                                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                                {
                                    x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                                }
                                else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                                {
                                    x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                                }
                                else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                                {
                                    x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                                }
                                else
                                {
                                    x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                                }
                            }
                        }
                        break;
                    // CANopen mode repeats the torque-mode handling. Inputs 1 and 2 use the
                    // 105A-gated limits and input 3 uses the generic-list gate. RunStop_YN,
                    // TwoSpeeds_YN and OPERATION_MODE are not used.
                    case AppEnum.WorkModeForAll.CANopen:
                        if (x2npPp1tHQ.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                        {
                            if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                            {
                                x2npPp1tHQ.InputOption1 = (AppEnum.InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                                x2npPp1tHQ.InputOption2 = (AppEnum.InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                            }
                            else
                            {
                                x2npPp1tHQ.InputOption1 = AppEnum.InputOption3X1Y_1_105A.NotUsed;
                                x2npPp1tHQ.InputOption2 = AppEnum.InputOption3X1Y_2_105A.NotUsed;
                            }
                        }
                        // If input 3 is bound to another list, such as the SCL-mode one left from
                        // an earlier call, its selection is left as it was.
                        if (x2npPp1tHQ.EnumInputOption3 == typeof(AppEnum.InputOption3X1Y_3))
                        {
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                            }
                            else
                            {
                                x2npPp1tHQ.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                            }
                        }
                        break;
                }
            }
        }
        #endregion
    }
}
