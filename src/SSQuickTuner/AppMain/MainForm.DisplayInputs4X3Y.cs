/*
 * Maps one configuration record (OtherConfigDataInfo) onto the four input-option selections held
 * by jx99ePMqMR for the 4X3Y input layout. DisplayInputOption4X3Y is the entry point: it branches
 * on WorkMode and either fills the selections itself or hands inputs 1–2 to
 * DisplayInputOption4X3Y_Normal12 and inputs 3–4 to DisplayInputOption4X3Y_Normal34. The helpers
 * pick the enum to cast each stored number into by comparing the Type already held in
 * jx99ePMqMR.EnumInputOption1, EnumInputOption2 or EnumInputOption4. Those enum types must
 * therefore be set before these methods run; only the digital position branch rewrites them
 * itself.
 */
using System;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 显示4X3Y-输入选项（正常部分）-限位（1、2）
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption4X3Y_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null record returns at once and leaves every selection as it was.
            if (otherConfigDataInfo == null)
            {
                return;
            }

            // The enum family already chosen for input 1 decides how the limit code is cast. If
            // EnumInputOption1 matches none of the three families tested here, neither input 1 nor
            // input 2 is assigned.
            if (this.jx99ePMqMR.EnumInputOption1 == typeof(AppEnum.InputOption4X3Y_1))
            {
                // Inputs 1 and 2 share the single DEFINE_LIMITS code. Enum.IsDefined is tested
                // only against the input-1 enum, and the same number is then cast into the input-2
                // enum. A code outside the defined values shows both inputs as NotUsed instead of
                // passing the raw number through.
                if (Enum.IsDefined(typeof(AppEnum.InputOption4X3Y_1), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.jx99ePMqMR.InputOption1 = (AppEnum.InputOption4X3Y_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.jx99ePMqMR.InputOption2 = (AppEnum.InputOption4X3Y_2)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1.NotUsed;
                    this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2.NotUsed;
                }
            }
            else if (this.jx99ePMqMR.EnumInputOption1 == typeof(AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS))
            {
                // In this family both inputs take the same number, and both assignments cast it
                // into the same enum type.
                if (Enum.IsDefined(typeof(AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.jx99ePMqMR.InputOption1 = (AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.jx99ePMqMR.InputOption2 = (AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS.NotUsed;
                    this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS.NotUsed;
                }
            }
            else if (this.jx99ePMqMR.EnumInputOption1 == typeof(AppEnum.InputOption4X3Y_1_105A))
            {
                // The 105A family pairs the _1_105A enum for input 1 with the _2_105A enum for
                // input 2. Definition is still checked only against the input-1 enum.
                if (Enum.IsDefined(typeof(AppEnum.InputOption4X3Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.jx99ePMqMR.InputOption1 = (AppEnum.InputOption4X3Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.jx99ePMqMR.InputOption2 = (AppEnum.InputOption4X3Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1_105A.NotUsed;
                    this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2_105A.NotUsed;
                }
            }
        }

        /// <summary>
        /// 显示4X3Y-输入选项（正常部分）-伺服使能、报警复位（3、4）
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption4X3Y_Normal34(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The servo-enable code is cast straight into InputOption4X3Y_3 with no IsDefined
            // test, so the stored number passes through unchanged.
            this.jx99ePMqMR.InputOption3 = (AppEnum.InputOption4X3Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;

            // When input 4 already uses the velocity-mode enum, codes 1 and 2 mean alarm reset
            // when closed or when open. Any other code leaves the input free, and TwoSpeeds_YN
            // then decides whether it becomes the speed-change input or stays unused.
            if (this.jx99ePMqMR.EnumInputOption4 == typeof(AppEnum.InputOption4X2Y_4ForVelocityMode))
            {
                if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                {
                    this.jx99ePMqMR.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.ResetAlarmClosing;
                }
                else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                {
                    this.jx99ePMqMR.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.ResetAlarmOpening;
                }
                else
                {
                    if (otherConfigDataInfo.TwoSpeeds_YN)
                    {
                        this.jx99ePMqMR.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.ChangeSpeedTo;
                    }
                    else
                    {
                        this.jx99ePMqMR.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.NotUsed;
                    }
                }
            }
            else
            {
                // For every other input-4 family only codes 1 and 2 map to a function. For
                // example, codes 0 and 5 both show as NotUsed.
                if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                {
                    this.jx99ePMqMR.InputOption4 = AppEnum.InputOption4X3Y_4.ResetAlarmClosing;
                }
                else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                {
                    this.jx99ePMqMR.InputOption4 = AppEnum.InputOption4X3Y_4.ResetAlarmOpening;
                }
                else
                {
                    this.jx99ePMqMR.InputOption4 = AppEnum.InputOption4X3Y_4.NotUsed;
                }
            }
        }

        /// <summary>
        /// 显示4X3Y-输入选项
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption4X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            // WorkMode selects the filling rule. A mode with no case below leaves all four
            // selections unchanged.
            switch (this.WorkMode)
            {
                case AppEnum.WorkModeForAll.Torque:
                    // This test reads EnumInputOption2, while Normal12 dispatches on
                    // EnumInputOption1. With an analog-torque family on input 2, CONTROL_MODE 3 or
                    // 4 turns input 2 into a direction input and frees input 1. Any other control
                    // mode falls back to the shared limit mapping.
                    if (this.jx99ePMqMR.EnumInputOption2 == typeof(AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                    {
                        // Code 3 sets direction CW when closed and code 4 sets CW when open.
                        // Either way input 1 is NotUsed in the 103A/102X family.
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                        {
                            this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS.NotUsed;
                            this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                        {
                            this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS.NotUsed;
                            this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen;
                        }
                        else
                        {
                            this.DisplayInputOption4X3Y_Normal12(otherConfigDataInfo);
                        }
                    }
                    else if (this.jx99ePMqMR.EnumInputOption2 == typeof(AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_105A))
                    {
                        // This is the same 3/4 rule for the 105A family, using that family's own
                        // enums for inputs 1 and 2.
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                        {
                            this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1_105A.NotUsed;
                            this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                        {
                            this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1_105A.NotUsed;
                            this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen;
                        }
                        else
                        {
                            this.DisplayInputOption4X3Y_Normal12(otherConfigDataInfo);
                        }
                    }
                    else
                    {
                        this.DisplayInputOption4X3Y_Normal12(otherConfigDataInfo);
                    }
                    // Whichever branch filled inputs 1 and 2, inputs 3 and 4 always follow the
                    // normal servo-enable and alarm-reset mapping in torque mode.
                    this.DisplayInputOption4X3Y_Normal34(otherConfigDataInfo);
                    break;
                case AppEnum.WorkModeForAll.Velocity:
                    // Velocity mode ignores DEFINE_LIMITS. Input 1 is run/stop or unused depending
                    // on RunStop_YN, and input 2 is fixed to direction.
                    if (otherConfigDataInfo.RunStop_YN)
                    {
                        this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1ForVelocityMode.RunStop;
                    }
                    else
                    {
                        this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1ForVelocityMode.NotUsed;
                    }

                    this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2ForVelocityMode.Direction;
                    this.jx99ePMqMR.InputOption3 = (AppEnum.InputOption4X3Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;

                    // ALARM_RESET values below 3 (e.g. 0, 1, 2) are cast directly into the
                    // velocity-mode input-4 enum. A value of 3 or more frees the input for the
                    // two-speed switch when TwoSpeeds_YN is set, and leaves it NotUsed otherwise.
                    if (otherConfigDataInfo.ALARM_RESET.Value < 3)
                    {
                        this.jx99ePMqMR.InputOption4 = (AppEnum.InputOption4X3Y_4ForVelocityMode)otherConfigDataInfo.ALARM_RESET.Value;
                    }
                    else
                    {
                        if (otherConfigDataInfo.TwoSpeeds_YN)
                        {
                            this.jx99ePMqMR.InputOption4 = AppEnum.InputOption4X3Y_4ForVelocityMode.ChangeSpeedTo;
                        }
                        else
                        {
                            this.jx99ePMqMR.InputOption4 = AppEnum.InputOption4X3Y_4ForVelocityMode.NotUsed;
                        }
                    }

                    // The speed-change value is copied on every velocity refresh, even when input
                    // 4 is not set to ChangeSpeedTo.
                    this.jx99ePMqMR.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
                    break;
                case AppEnum.WorkModeForAll.Position:
                    // Position mode depends on the control type read from DGKWE7ik8r. The digital
                    // type picks pulse-input enums here, and any other type falls back to the
                    // limit mapping for inputs 1 and 2.
                    switch ((AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType)
                    {
                        case AppEnum.PositionControlType.Digital:

                            // Only the low two bits of PulseStepMode choose the signal type. For
                            // example, 6 (binary 110) & 3 gives 2, and the higher bits are
                            // ignored. AABQuadrature and any value matching no named case both
                            // take the quadrature branch.
                            switch ((AppEnum.DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 3))
                            {
                                case AppEnum.DigitalSignalType.PulseAndDirection:
                                    // The enum type and its default value are written only when
                                    // the family changes. A refresh in the same signal type keeps
                                    // the current selection, while switching types resets inputs 1
                                    // and 2 to that type's pulse defaults. DEFINE_LIMITS is never
                                    // consulted on this path.
                                    if (this.jx99ePMqMR.EnumInputOption1 != typeof(AppEnum.InputOption4X3Y_1ForPositionPulseDirectionMode))
                                    {
                                        this.jx99ePMqMR.EnumInputOption1 = typeof(AppEnum.InputOption4X3Y_1ForPositionPulseDirectionMode);
                                        this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1ForPositionPulseDirectionMode.Pulse;
                                    }

                                    if (this.jx99ePMqMR.EnumInputOption2 != typeof(AppEnum.InputOption4X3Y_2ForPositionPulseDirectionMode))
                                    {
                                        this.jx99ePMqMR.EnumInputOption2 = typeof(AppEnum.InputOption4X3Y_2ForPositionPulseDirectionMode);
                                        this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2ForPositionPulseDirectionMode.Direction;
                                    }
                                    break;
                                case AppEnum.DigitalSignalType.CWAndCCW:
                                    // Changing from another signal type to CW/CCW sets input 1 to
                                    // the CW pulse and input 2 to the CCW pulse.
                                    if (this.jx99ePMqMR.EnumInputOption1 != typeof(AppEnum.InputOption4X3Y_1ForPositionCWCCWMode))
                                    {
                                        this.jx99ePMqMR.EnumInputOption1 = typeof(AppEnum.InputOption4X3Y_1ForPositionCWCCWMode);
                                        this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1ForPositionCWCCWMode.CWPulse;
                                    }

                                    if (this.jx99ePMqMR.EnumInputOption2 != typeof(AppEnum.InputOption4X3Y_2ForPositionCWCCWMode))
                                    {
                                        this.jx99ePMqMR.EnumInputOption2 = typeof(AppEnum.InputOption4X3Y_2ForPositionCWCCWMode);
                                        this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2ForPositionCWCCWMode.CCWPulse;
                                    }
                                    break;
                                case AppEnum.DigitalSignalType.AABQuadrature:
                                default:
                                    // The quadrature defaults assign the A channel to input 1 and
                                    // the B channel to input 2.
                                    if (this.jx99ePMqMR.EnumInputOption1 != typeof(AppEnum.InputOption4X3Y_1ForPositionABQuadratureMode))
                                    {
                                        this.jx99ePMqMR.EnumInputOption1 = typeof(AppEnum.InputOption4X3Y_1ForPositionABQuadratureMode);
                                        this.jx99ePMqMR.InputOption1 = AppEnum.InputOption4X3Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                                    }

                                    if (this.jx99ePMqMR.EnumInputOption2 != typeof(AppEnum.InputOption4X3Y_2ForPositionABQuadratureMode))
                                    {
                                        this.jx99ePMqMR.EnumInputOption2 = typeof(AppEnum.InputOption4X3Y_2ForPositionABQuadratureMode);
                                        this.jx99ePMqMR.InputOption2 = AppEnum.InputOption4X3Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                                    }
                                    break;
                            }
                           
                            break;
                        default:
                            this.DisplayInputOption4X3Y_Normal12(otherConfigDataInfo);
                            break;
                    }

                    // Position mode always finishes with the normal mapping for inputs 3 and 4,
                    // whatever happened to inputs 1 and 2.
                    this.DisplayInputOption4X3Y_Normal34(otherConfigDataInfo);
                    break;
                case AppEnum.WorkModeForAll.SCL:
                    // SCL mode always takes its limit inputs from DEFINE_LIMITS through the shared
                    // helper.
                    this.DisplayInputOption4X3Y_Normal12(otherConfigDataInfo);
                    // The WorkMode test repeats the case label, so the deciding condition is
                    // whether qVUWfjF3s4.AutoExecuteQProgram is off. When that flag is on, inputs
                    // 3 and 4 use the normal mapping instead.
                    if (this.WorkMode == AppEnum.WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
                    {
                        // SERVO_ENABLE 1 and 2 give servo-on when open or when closed. For any
                        // other code, OPERATION_MODE decides: 2 or 8 gives NotUsedServoOn, 5 or 10
                        // gives NotUsedServoOff. Any other operation mode leaves InputOption3
                        // untouched.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            this.jx99ePMqMR.InputOption3 = AppEnum.InputOption4X3Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            this.jx99ePMqMR.InputOption3 = AppEnum.InputOption4X3Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2
                                || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                this.jx99ePMqMR.InputOption3 = AppEnum.InputOption4X3Y_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                this.jx99ePMqMR.InputOption3 = AppEnum.InputOption4X3Y_3ForSCLMode.NotUsedServoOff;
                            }
                        }

                        // Here ALARM_RESET is cast directly into InputOption4X3Y_4, unlike the
                        // normal helper, which maps only codes 1 and 2.
                        this.jx99ePMqMR.InputOption4 = (AppEnum.InputOption4X3Y_4)otherConfigDataInfo.ALARM_RESET.Value;
                    }
                    else
                    {
                        this.DisplayInputOption4X3Y_Normal34(otherConfigDataInfo);
                    }

                    break;
                case AppEnum.WorkModeForAll.CANopen:
                    // CANopen mode applies both shared helpers with no mode-specific overrides.
                    // Inputs 1–2 therefore come from DEFINE_LIMITS and inputs 3–4 from servo
                    // enable and alarm reset.
                    this.DisplayInputOption4X3Y_Normal12(otherConfigDataInfo);
                    this.DisplayInputOption4X3Y_Normal34(otherConfigDataInfo);
                    break;
            }
        }
    }
}
