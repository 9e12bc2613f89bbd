/*
 * Fills the input-option selections of vnT9nHMEOt for the 8X4Y SSDC layout from an
 * OtherConfigDataInfo snapshot, one method per group of inputs (1–2, 3–4, 5–6, 7–8). Most branches
 * depend on this.WorkMode. Each input keeps two linked pieces of state: EnumInputOptionN holds the
 * enum Type that the selection currently uses, and InputOptionN holds the selected value. When a
 * branch switches that Type, it sets the Type first and then a default value of that Type. If the
 * Type is already correct, many branches leave the current value as it is. Both the 1–2 and 5–6
 * methods write InputOption6 from ALARM_RESET.
 */
using System;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Chooses inputs 1 and 2 by work mode. Torque decides from CONTROL_MODE, Velocity from
        /// RunStop_YN, and digital Position from the low bits of PulseStepMode. Every other case
        /// falls back to a "not used" layout.
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC_12(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region
            // Input 6 is set from ALARM_RESET before the mode switch, so it is written in every
            // work mode. DisplayInputOption8X4Y_SSDC_56 writes it again in the same way.
            vnT9nHMEOt.InputOption6 = (AppEnum.InputOption8X4Y_SSDC_6)otherConfigDataInfo.ALARM_RESET.Value;

            // The work mode is read once into a local, so every branch below tests the same value.
            AppEnum.WorkModeForAll workMode= this.WorkMode;
            switch (workMode)
            {
                case AppEnum.WorkModeForAll.Torque:
                    {
                        // This branch applies only if input 2 already uses the analog-torque enum
                        // Type; otherwise both inputs are reset by
                        // DisplayInputOption8X4Y_SSDC_Normal12.
                        if (vnT9nHMEOt.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode))
                        {
                            // Input 1 is set to NotUsed here, but EnumInputOption1 is not changed.
                            vnT9nHMEOt.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1.NotUsed;

                            if (vnT9nHMEOt.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode))
                            {
                                int controlMode = otherConfigDataInfo.CONTROL_MODE.Value;
                                // CONTROL_MODE selects the direction input: 3 gives
                                // DirectionCWWhenClosed, 4 gives DirectionCWWhenOpen, and any
                                // other number (for example 0) gives NotUsed.
                                switch (controlMode)
                                {
                                    case 3:
                                        vnT9nHMEOt.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenClosed;
                                        break;
                                    case 4:
                                        vnT9nHMEOt.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenOpen;
                                        break;
                                    default:
                                        vnT9nHMEOt.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.NotUsed;
                                        break;
                                }
                            }
                            else
                            {
                                DisplayInputOption8X4Y_SSDC_Normal12(otherConfigDataInfo);
                            }
                        }
                        else
                        {
                            DisplayInputOption8X4Y_SSDC_Normal12(otherConfigDataInfo);
                        }
                    }
                    break;
                // Velocity mode writes both values on every call but never changes
                // EnumInputOption1 or EnumInputOption2.
                case AppEnum.WorkModeForAll.Velocity:
                    {
                        // Input 1 is RunStop when the RunStop_YN flag is set and NotUsed
                        // otherwise, and input 2 is always Direction.
                        if (otherConfigDataInfo.RunStop_YN)
                            vnT9nHMEOt.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1_ForVelocityMode.RunStop;
                        else
                            vnT9nHMEOt.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1_ForVelocityMode.NotUsed;
                        vnT9nHMEOt.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForVelocityMode.Direction;
                    }
                    break;
                case AppEnum.WorkModeForAll.Position:
                    {
                        // The position control type comes from DGKWE7ik8r rather than from
                        // otherConfigDataInfo. It is boxed to object before the cast to
                        // AppEnum.PositionControlType.
                        AppEnum.PositionControlType positionControlType= (AppEnum.PositionControlType)(object)this.DGKWE7ik8r.PositionControlType;
                        switch (positionControlType)
                        {
                            case AppEnum.PositionControlType.Digital:
                                {
                                    // Masking with 3 keeps the two lowest bits of PulseStepMode,
                                    // so only values 0–3 reach the switch. For example,
                                    // PulseStepMode 6 gives 6 & 3 = 2, and higher bits have no
                                    // effect.
                                    AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 3);
                                    switch (digitalSignalType)
                                    {
                                        case AppEnum.DigitalSignalType.PulseAndDirection:
                                            {
                                                // The default Pulse (and Direction for input 2) is
                                                // written only when the Type changes. A later call
                                                // in the same signal mode keeps whatever value is
                                                // already selected.
                                                if (vnT9nHMEOt.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionPulseDirectionMode))
                                                {
                                                    vnT9nHMEOt.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionPulseDirectionMode);
                                                    vnT9nHMEOt.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1_ForPositionPulseDirectionMode.Pulse;
                                                }
                                                if (vnT9nHMEOt.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionPulseDirectionMode))
                                                {
                                                    vnT9nHMEOt.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionPulseDirectionMode);
                                                    vnT9nHMEOt.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForPositionPulseDirectionMode.Direction;
                                                }
                                            }
                                            break;
                                        // CW/CCW signalling uses its own Types, with the defaults
                                        // CWPulse for input 1 and CCWPulse for input 2.
                                        case AppEnum.DigitalSignalType.CWAndCCW:
                                            {
                                                if (vnT9nHMEOt.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionCWCCWMode))
                                                {
                                                    vnT9nHMEOt.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionCWCCWMode);
                                                    vnT9nHMEOt.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1_ForPositionCWCCWMode.CWPulse;
                                                }
                                                if (vnT9nHMEOt.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionCWCCWMode))
                                                {
                                                    vnT9nHMEOt.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionCWCCWMode);
                                                    vnT9nHMEOt.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForPositionCWCCWMode.CCWPulse;
                                                }
                                            }
                                            break;
                                        // Any masked value other than PulseAndDirection and
                                        // CWAndCCW lands here and selects the A/B quadrature
                                        // Types, with defaults QuadratureAPulse and
                                        // QuadratureBPulse.
                                        default:
                                            {
                                                if (vnT9nHMEOt.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionABQuadratureMode))
                                                {
                                                    vnT9nHMEOt.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionABQuadratureMode);
                                                    vnT9nHMEOt.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1_ForPositionABQuadratureMode.QuadratureAPulse;
                                                }
                                                if (vnT9nHMEOt.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionABQuadratureMode))
                                                {
                                                    vnT9nHMEOt.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionABQuadratureMode);
                                                    vnT9nHMEOt.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForPositionABQuadratureMode.QuadratureBPulse;
                                                }
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Non-digital position control is handed to
                            // DisplayInputOption8X4Y_SS_Normal12, not to the SSDC variant used
                            // elsewhere in this method.
                            default:
                                {
                                    DisplayInputOption8X4Y_SS_Normal12(otherConfigDataInfo);
                                }
                                break;
                        }
                    }
                    break;
                // Any work mode other than Torque, Velocity and Position gets the general layout
                // with both inputs NotUsed.
                default:
                    {
                        DisplayInputOption8X4Y_SSDC_Normal12(otherConfigDataInfo);
                    }
                    break;
            }
            #endregion

        }

        /// <summary>
        /// Resets inputs 1 and 2 to the general SSDC enum Types. Unlike most other branches here,
        /// it writes NotUsed to both values on every call, even when the Types were already
        /// correct, so any earlier selection is cleared.
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region
            // The Type is replaced only when it differs.
            if (vnT9nHMEOt.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1))
            {
                vnT9nHMEOt.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1);
            }
            if (vnT9nHMEOt.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2))
            {
                vnT9nHMEOt.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2);
            }
            // The Type assignment must come first so that EnumInputOption1 already matches this
            // value's enum when the value is stored.
            vnT9nHMEOt.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1.NotUsed;
            vnT9nHMEOt.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2.NotUsed;
            #endregion
        }


        /// <summary>
        /// Sets inputs 3 and 4 together from the single DEFINE_LIMITS number. The enum family is
        /// chosen by whichever Type input 3 already uses. If input 3 uses neither Type, nothing is
        /// changed.
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC_34(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (vnT9nHMEOt.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
            {
                // DEFINE_LIMITS is checked only against input 3's enum. The same number is then
                // cast into input 4's enum. C# allows a cast to an enum even for a number with no
                // named member.
                if (Enum.IsDefined(typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    vnT9nHMEOt.InputOption3 = (AppEnum.InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    vnT9nHMEOt.InputOption4 = (AppEnum.InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    // An out-of-range DEFINE_LIMITS resets both inputs to NotUsed instead of
                    // storing a number that input 3's enum does not define.
                    vnT9nHMEOt.InputOption3 = AppEnum.InputOption8X4Y_SSDC_3_WithDL40.NotUsed;
                    vnT9nHMEOt.InputOption4 = AppEnum.InputOption8X4Y_SSDC_4_WithDL40.NotUsed;
                }
            }
            else if (vnT9nHMEOt.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3))
            {
                // This repeats the same check and cast as the WithDL40 branch, using the plain
                // SSDC_3 and SSDC_4 enums.
                if (Enum.IsDefined(typeof(AppEnum.InputOption8X4Y_SSDC_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    vnT9nHMEOt.InputOption3 = (AppEnum.InputOption8X4Y_SSDC_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    vnT9nHMEOt.InputOption4 = (AppEnum.InputOption8X4Y_SSDC_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    vnT9nHMEOt.InputOption3 = AppEnum.InputOption8X4Y_SSDC_3.NotUsed;
                    vnT9nHMEOt.InputOption4 = AppEnum.InputOption8X4Y_SSDC_4.NotUsed;
                }
            }
        }

        /// <summary>
        /// Chooses input 5 from SERVO_ENABLE, taking the work mode into account, and then sets
        /// input 6 from ALARM_RESET. It writes values from several different enum Types into
        /// InputOption5 but never changes EnumInputOption5.
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC_56(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region

            AppEnum.WorkModeForAll workMode = this.WorkMode;
            switch (workMode)
            {
                // SCL and EtherCat share one case block and are told apart again inside it.
                case AppEnum.WorkModeForAll.SCL:
                case AppEnum.WorkModeForAll.EtherCat:
                    {
                        if(workMode== AppEnum.WorkModeForAll.EtherCat)
                        {
                            vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed;
                        }
                        else
                        {
                            // When qVUWfjF3s4.AutoExecuteQProgram is off, SCL uses the
                            // SCL-specific enum. When it is on, SCL uses the general SSDC_5 enum
                            // further below.
                            if(!this.qVUWfjF3s4.AutoExecuteQProgram)
                            {
                                // SERVO_ENABLE 1 means ServoOnWhenOpen and 2 means
                                // ServoOnWhenClosed, which matches the mapping in the automatic
                                // branch.
                                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                                {
                                    vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.ServoOnWhenOpen;
                                }
                                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                                {
                                    vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.ServoOnWhenClosed;
                                }
                                else
                                {
                                    // When SERVO_ENABLE is neither 1 nor 2, OPERATION_MODE decides
                                    // the result: 2 or 8 gives NotUsedServoOn, and 5 or 10 gives
                                    // NotUsedServoOff. Any other OPERATION_MODE, such as 3, leaves
                                    // InputOption5 unchanged.
                                    if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                                    {
                                        vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOn;
                                    }
                                    else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                                    {
                                        vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOff;
                                    }
                                }
                            }
                            else
                            {
                                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                                {
                                    vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5.ServoOnWhenOpen;
                                }
                                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                                {
                                    vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5.ServoOnWhenClosed;
                                }
                                else
                                {
                                    // In automatic mode, every SERVO_ENABLE value other than 1 and
                                    // 2 becomes NotUsed.
                                    vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5.NotUsed;
                                }
                            }
                        }
                    }
                    break;
                case AppEnum.WorkModeForAll.Velocity:
                    {
                        // Velocity mode tests 2 before 1, but the result is the same mapping as
                        // SCL: 2 gives ServoOnWhenClosed and 1 gives ServoOnWhenOpen.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenClosed;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenOpen;
                        }
                        else
                        {
                            // Only when the servo is not on an input does the TwoSpeeds_YN flag
                            // matter; it turns input 5 into the speed-change input.
                            if (otherConfigDataInfo.TwoSpeeds_YN)
                                vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode.ChangeSpeedTo;
                            else
                                vnT9nHMEOt.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode.NotUsed;
                        }
                    }
                    break;
                default:
                    {
                        // In any other mode, SERVO_ENABLE is cast straight into the general enum,
                        // so its number is taken as the enum value without a range check.
                        vnT9nHMEOt.InputOption5 = (AppEnum.InputOption8X4Y_SSDC_5)otherConfigDataInfo.SERVO_ENABLE.Value;
                    }
                    break;
            }
            // This runs after the switch in every work mode, so input 6 always reflects
            // ALARM_RESET when this method returns.
            vnT9nHMEOt.InputOption6 = (AppEnum.InputOption8X4Y_SSDC_6)otherConfigDataInfo.ALARM_RESET.Value;
            #endregion
        }

        /// <summary>
        /// Picks the Types for inputs 7 and 8: the EtherCAT Types in EtherCat mode and the general
        /// Types otherwise. It reads nothing from otherConfigDataInfo.
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC_78(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            if (workMode == AppEnum.WorkModeForAll.EtherCat)
            {
                // The default TouchProb is written only when the Type changes, so repeated calls
                // in EtherCat mode keep the current selection.
                if (vnT9nHMEOt.EnumInputOption7 != typeof(AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    vnT9nHMEOt.EnumInputOption7 = typeof(AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT);
                    vnT9nHMEOt.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
                }
                if (vnT9nHMEOt.EnumInputOption8 != typeof(AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT))
                {
                    vnT9nHMEOt.EnumInputOption8 = typeof(AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT);
                    vnT9nHMEOt.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT.TouchProb;
                }     
            }
            else
            {
                // When leaving EtherCat mode, the Types change back and both inputs reset to
                // NotUsed. While the general Types are kept, any value already chosen stays.
                if (vnT9nHMEOt.EnumInputOption7 != typeof(AppEnum.InputOption8X4Y_SSDC_7))
                {
                    vnT9nHMEOt.EnumInputOption7 = typeof(AppEnum.InputOption8X4Y_SSDC_7);
                    vnT9nHMEOt.InputOption7 = AppEnum.InputOption8X4Y_SSDC_7.NotUsed;
                }
                if (vnT9nHMEOt.EnumInputOption8 != typeof(AppEnum.InputOption8X4Y_SSDC_8))
                {
                    vnT9nHMEOt.EnumInputOption8 = typeof(AppEnum.InputOption8X4Y_SSDC_8);
                    vnT9nHMEOt.InputOption8 = AppEnum.InputOption8X4Y_SSDC_8.NotUsed;
                }
            }
            #endregion

        }

    }
}
