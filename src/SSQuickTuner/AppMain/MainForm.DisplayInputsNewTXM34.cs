/*
 * Fills the input-option selections on gGkp61slNx from a drive's OtherConfigDataInfo, so the 5X3Y
 * input settings shown match the stored configuration. The current WorkMode picks one branch. Each
 * branch decides which enum type each option list uses and which value it shows. It reads
 * CONTROL_MODE, ALARM_RESET, SERVO_ENABLE, OPERATION_MODE, the run/stop and two-speed flags and
 * PulseStepMode. After the branch, DEFINE_LIMITS sets options 7 and 8 in any mode. The method does
 * nothing when AppSettings.CurrentSelectedDriveModelInfo is null.
 */
using System;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using System.Reflection;
using ELLATRO.SSQuickTuner.DAL;
using System.Xml.Serialization;
using ZedGraph;
using log4net;
using ELLATRO.QProgramPlatform;
using System.Xml.XPath;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region update IOSettings 代?５X３Y
        /// <summary>
        /// ?示输入??201509=20150615后的?用IOSettings新增的，您在使用IOSettings的就加入下面的函数；在其他代?定Ｉ松源＊　脑?参考如下函数。
        /// </summary>
        protected void DisplayInputOption5X3Y_ForNewTXM34(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Nothing changes until a drive model is selected. The otherConfigDataInfo argument
            // has no null guard, so a null argument throws a NullReferenceException by the time
            // DEFINE_LIMITS is read at the end, if not earlier.
            if (null == AppSettings.CurrentSelectedDriveModelInfo)
                return;

            AppEnum.WorkModeForAll workModeForAllNew = this.WorkMode;
            // Each case sets inputs 1 to 3. Work modes not listed here fall through to the default
            // case.
            switch (workModeForAllNew)
            {
                // Torque mode only writes values and never changes an option list's enum type.
                // Which mapping applies therefore depends on the enum types already installed in
                // gGkp61slNx.
                case AppEnum.WorkModeForAll.Torque:
                    //InputOption2 4X3YTXM34
                    if (this.gGkp61slNx.EnumInputOption2 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode))
                    {
                        // CONTROL_MODE 3 and 4 choose opposite direction settings for input 2, and
                        // any other value, such as 0 or 5, leaves input 2 NotUsed. Input 1 is
                        // NotUsed in all three cases.
                        if (3 == otherConfigDataInfo.CONTROL_MODE.Value)
                        {
                            gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1.NotUsed;
                            this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode.DirectionCWWhenClosed;
                        }
                        else if (4 == otherConfigDataInfo.CONTROL_MODE.Value)
                        {
                            gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1.NotUsed;
                            this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode.DirectionCWWhenOpen;
                        }
                        else
                        {
                            gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1.NotUsed;
                            this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode.NotUsed;
                        }
                    }
                    else
                    {
                        //历?兼容STF16和ｈ
                        gGkp61slNx.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1.NotUsed;
                        // When option list 2 holds some other enum type, both inputs are cleared
                        // with the Series enum values instead of the ForNewTXM34 ones.
                        this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2.NotUsed;
                    }
                    //InputOption3 4X3YTXM34
                    if (this.gGkp61slNx.EnumInputOption3 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3))
                    {
                        // ALARM_RESET and SERVO_ENABLE both at 3 mean input 3 is unused. Otherwise
                        // ALARM_RESET is tested first, so ALARM_RESET 1 with SERVO_ENABLE 2 gives
                        // ResetAlarmClosing. If no case matches, such as ALARM_RESET 3 with
                        // SERVO_ENABLE 0, InputOption3 keeps its previous value. The chain runs
                        // only when option list 3 holds the generic input-3 enum type.
                        if (3 == otherConfigDataInfo.ALARM_RESET.Value && 3 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed;
                        }
                        else if (1 == otherConfigDataInfo.ALARM_RESET.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing;
                        }
                        else if (2 == otherConfigDataInfo.ALARM_RESET.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening;
                        }
                        else if (1 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen;
                        }
                        else if (2 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed;
                        }
                    }
                    break;

                // Velocity mode writes the values of inputs 1 to 3 directly and does not check or
                // change their enum types first.
                case AppEnum.WorkModeForAll.Velocity:
                    //InputOption1 4X3YTXM34～速度模式
                    if (otherConfigDataInfo.RunStop_YN)
                    {
                        // When RunStop_YN is true, input 1 becomes a run/stop input. When it is
                        // false, input 1 is NotUsed.
                        this.gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode.RunStop;
                    }
                    else
                    {
                        this.gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode.NotUsed;
                    }
                    //InputOption2 4X3YTXM34～速度模式
                    this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForVelocityMode.Direction;
                    //InputOption3 4X3YTXM34～速度模式
                    if (otherConfigDataInfo.TwoSpeeds_YN)
                    {
                        // With two speeds on, input 3 is used for the speed change and
                        // CHANGE_VM_VELOCITY is copied into ChangeSpeed3. The alarm/servo mapping
                        // is then skipped entirely. Input 2 was set to Direction unconditionally
                        // just before this.
                        this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ChangeSpeedTo;
                        gGkp61slNx.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
                    }
                    else
                    {
                        // This chain runs without the enum-type check on option list 3 that the
                        // torque and position branches make. Its order and fall-through are the
                        // same: ALARM_RESET comes before SERVO_ENABLE, and an unmatched pair
                        // leaves InputOption3 unchanged.
                        if (3 == otherConfigDataInfo.ALARM_RESET.Value && 3 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed;
                        }
                        else if (1 == otherConfigDataInfo.ALARM_RESET.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing;
                        }
                        else if (2 == otherConfigDataInfo.ALARM_RESET.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening;
                        }
                        else if (1 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen;
                        }
                        else if (2 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed;
                        }
                    }
                    break;

                case AppEnum.WorkModeForAll.Position:
                    // Only Digital control takes the pulse-input path below. Any other control
                    // type returns inputs 1 and 2 to the generic lists and forces both to NotUsed.
                    var positionMode = (AppEnum.PositionControlType)(object)this.DGKWE7ik8r.PositionControlType;
                    //InputOption1 4X3YTXM34～位置模式
                    if (positionMode == AppEnum.PositionControlType.Digital)
                    {
                        // Only the two low bits of PulseStepMode select the signal type, so higher
                        // bits are ignored. For example, 6 & 3 = 2, the same result as 2.
                        var digitalSignalType = (AppEnum.DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 3);
                        if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                        {
                            // The enum type is replaced only when it differs, and only then is the
                            // default Pulse value written. If the list already has this type, the
                            // current selection is kept rather than reset.
                            if (this.gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionPulseDirectionMode))
                            {
                                this.gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionPulseDirectionMode);
                                this.gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionPulseDirectionMode.Pulse;
                            }
                            if (this.gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionPulseDirectionMode))
                            {
                                this.gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionPulseDirectionMode);
                                this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionPulseDirectionMode.Direction;
                            }
                        }
                        else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                        {
                            // The CW/CCW pattern is the same: the lists are switched only on a
                            // type change, with input 1 defaulting to CW pulses and input 2 to CCW
                            // pulses.
                            if (this.gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionCWCCWMode))
                            {
                                this.gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionCWCCWMode);
                                this.gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionCWCCWMode.CWPulse;
                            }
                            if (this.gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionCWCCWMode))
                            {
                                this.gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionCWCCWMode);
                                this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionCWCCWMode.CCWPulse;
                            }
                        }
                        else
                        {
                            // Every signal type other than the two above ends here as A/B
                            // quadrature, including any value the DigitalSignalType enum does not
                            // declare.
                            if (this.gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionABQuadratureMode))
                            {
                                this.gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionABQuadratureMode);
                                this.gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionABQuadratureMode.QuadratureAPulse;
                            }
                            if (this.gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionABQuadratureMode))
                            {
                                this.gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionABQuadratureMode);
                                this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionABQuadratureMode.QuadratureBPulse;
                            }
                        }
                    }
                    else
                    {
                        // For non-digital position control, the enum types are restored only if
                        // needed, but both values are always forced to NotUsed. The digital path,
                        // by contrast, writes a value only when the type changes.
                        if (this.gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1))
                        {
                            this.gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1);
                        }
                        if (this.gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2))
                        {
                            this.gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2);
                        }
                        this.gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1.NotUsed;
                        this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2.NotUsed;
                    }
                    //InputOption3 4X3YTXM34～位置模式
                    if (this.gGkp61slNx.EnumInputOption3 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3))
                    {
                        // This is the same ALARM_RESET-first chain as in torque mode, again
                        // applied only when option list 3 holds the generic input-3 enum type.
                        if (3 == otherConfigDataInfo.ALARM_RESET.Value && 3 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed;
                        }
                        else if (1 == otherConfigDataInfo.ALARM_RESET.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing;
                        }
                        else if (2 == otherConfigDataInfo.ALARM_RESET.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening;
                        }
                        else if (1 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen;
                        }
                        else if (2 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed;
                        }
                    }
                    break;

                // In SCL mode, inputs 1 and 2 are always returned to the generic lists and set to
                // NotUsed before input 3 is chosen.
                case AppEnum.WorkModeForAll.SCL:
                    //TXM SCL模式
                    if (this.gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1))
                    {
                        this.gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1);
                    }
                    if (this.gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2))
                    {
                        this.gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2);
                    }
                    this.gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1.NotUsed;
                    this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2.NotUsed;

                    // When the Q program does not run automatically, input 3 follows
                    // OPERATION_MODE. Modes 5 or 10 give NotUsedServoOff, modes 2 or 8 go through
                    // the servo/alarm chain, and any other mode, such as 3, leaves InputOption3
                    // unchanged. The values here come from the SCL-mode enum instead of the
                    // generic one.
                    if (!qVUWfjF3s4.AutoExecuteQProgram)
                    {
                        if (5 == otherConfigDataInfo.OPERATION_MODE.Value ||
                            10 == otherConfigDataInfo.OPERATION_MODE.Value)
                        {
                            gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.NotUsedServoOff;
                        }
                        else if (2 == otherConfigDataInfo.OPERATION_MODE.Value ||
                            8 == otherConfigDataInfo.OPERATION_MODE.Value)
                        {
                            // Here SERVO_ENABLE is tested before ALARM_RESET, the reverse of the
                            // torque, velocity and position branches. So SERVO_ENABLE 2 with
                            // ALARM_RESET 1 gives ServoOnWhenClosed, where torque mode would give
                            // ResetAlarmClosing. Both at 3 give NotUsedServoOn.
                            if (3 == otherConfigDataInfo.SERVO_ENABLE.Value && 3 == otherConfigDataInfo.ALARM_RESET.Value)
                            {
                                gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.NotUsedServoOn;
                            }
                            else if (1 == otherConfigDataInfo.SERVO_ENABLE.Value)
                            {
                                gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (2 == otherConfigDataInfo.SERVO_ENABLE.Value)
                            {
                                gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ServoOnWhenClosed;
                            }
                            else if (1 == otherConfigDataInfo.ALARM_RESET.Value)
                            {
                                gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ResetAlarmClosing;
                            }
                            else if (2 == otherConfigDataInfo.ALARM_RESET.Value)
                            {
                                gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ResetAlarmOpening;
                            }
                        }
                    }
                    else
                    {
                        //自动执行Ｑ代?
                        if (3 == otherConfigDataInfo.SERVO_ENABLE.Value && 3 == otherConfigDataInfo.ALARM_RESET.Value)
                        {
                            // When the Q program runs automatically, OPERATION_MODE is ignored.
                            // The same SERVO_ENABLE-first order applies, but with the generic
                            // input-3 enum values, and an unmatched pair leaves InputOption3
                            // unchanged.
                            gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed;
                        }
                        else if (1 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen;
                        }
                        else if (2 == otherConfigDataInfo.SERVO_ENABLE.Value)
                        {
                            gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed;
                        }
                        else if (1 == otherConfigDataInfo.ALARM_RESET.Value)
                        {
                            gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing;
                        }
                        else if (2 == otherConfigDataInfo.ALARM_RESET.Value)
                        {
                            gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening;
                        }
                    }
                    break;

                // In any other work mode, inputs 1 and 2 move to the generic lists with NotUsed
                // values. Input 3 follows the SERVO_ENABLE-first chain, without checking option
                // list 3's type.
                default:
                    //InputOption1 4X3YTXM34
                    if (this.gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1))
                    {
                        this.gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1);
                    }
                    //InputOption2 4X3YTXM34
                    if (this.gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2))
                    {
                        this.gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2);
                    }
                    //InputOption4X3Y
                    this.gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_2.NotUsed;
                    this.gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2.NotUsed;
                    if (3 == otherConfigDataInfo.SERVO_ENABLE.Value && 3 == otherConfigDataInfo.ALARM_RESET.Value)
                    {
                        this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed;
                    }
                    else if (1 == otherConfigDataInfo.SERVO_ENABLE.Value)
                    {
                        this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen;
                    }
                    else if (2 == otherConfigDataInfo.SERVO_ENABLE.Value)
                    {
                        this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed;
                    }
                    else if (1 == otherConfigDataInfo.ALARM_RESET.Value)
                    {
                        this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing;
                    }
                    else if (2 == otherConfigDataInfo.ALARM_RESET.Value)
                    {
                        this.gGkp61slNx.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening;
                    }
                    break;
            }

            // DEFINE_LIMITS is read once as an int and feeds both options 7 and 8. Whenever they
            // are set here, both get the same number or both become NotUsed.
            int homingConfig = otherConfigDataInfo.DEFINE_LIMITS.Value;
            //InputOption7 4X3YTXM34
            if (this.gGkp61slNx.EnumInputOption7 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_7))
            {
                // Enum.IsDefined checks that the number is a declared member of the option-7 enum.
                // A number that passes is cast to both the option-7 and option-8 enums. A number
                // no member declares sets both to NotUsed.
                if (Enum.IsDefined(typeof(AppEnum.InputOption5X3Y_ForNewTXM34_7), homingConfig))
                {
                    this.gGkp61slNx.InputOption7 = (AppEnum.InputOption5X3Y_ForNewTXM34_7)homingConfig;
                    this.gGkp61slNx.InputOption8 = (AppEnum.InputOption5X3Y_ForNewTXM34_8)homingConfig;
                }
                else
                {
                    this.gGkp61slNx.InputOption7 = AppEnum.InputOption5X3Y_ForNewTXM34_7.NotUsed;
                    this.gGkp61slNx.InputOption8 = AppEnum.InputOption5X3Y_ForNewTXM34_8.NotUsed;
                }
            }
            //InputOption8 4X3YTXM34
            if (this.gGkp61slNx.EnumInputOption8 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_8))
            {
                // When both option lists hold these enum types, this second check runs last and
                // decides the result. A number declared in the option-7 enum but not in the
                // option-8 enum is first copied into both options above, then reset to NotUsed
                // here.
                if (Enum.IsDefined(typeof(AppEnum.InputOption5X3Y_ForNewTXM34_8), homingConfig))
                {
                    this.gGkp61slNx.InputOption7 = (AppEnum.InputOption5X3Y_ForNewTXM34_7)homingConfig;
                    this.gGkp61slNx.InputOption8 = (AppEnum.InputOption5X3Y_ForNewTXM34_8)homingConfig;
                }
                else
                {
                    this.gGkp61slNx.InputOption7 = AppEnum.InputOption5X3Y_ForNewTXM34_7.NotUsed;
                    this.gGkp61slNx.InputOption8 = AppEnum.InputOption5X3Y_ForNewTXM34_8.NotUsed;
                }
            }
        }

        #endregion
    }
}
