/*
 * Loads a drive's stored configuration into the five input-option selectors of the IOSettings8X4Y1
 * control. Models outside the TXM34 series take a short path: DEFINE_LIMITS fills inputs 1 and 2,
 * using whichever of three enum families input 1 is bound to, SERVO_ENABLE and ALARM_RESET fill
 * inputs 3 and 4, and input 5 is cleared. TXM34 models branch on WorkMode for inputs 1–3 and then
 * fill inputs 4 and 5 from DEFINE_LIMITS. The result depends on state read at call time: the
 * selected drive model, WorkMode, ControlModePosition1.PositionControlType,
 * QProgramControl1.AutoExecuteQProgram and the enum types already bound to each input, since many
 * branches only write an input when its bound type matches.
 */
using System;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// ä¸?主界面
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region å?¸ç?¨é??ç½®5X3Y
        /// <summary>
        /// Returns nothing; the outcome is the set of InputOption, EnumInputOption and ChangeSpeed3
        /// values left on IOSettings8X4Y1. Inputs that no branch reaches keep whatever they held
        /// before the call, so repeated calls with different configs can leave earlier values in
        /// place.
        /// </summary>
        protected void DisplayInputOption5X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            // With no drive model selected, every selector keeps its previous value and nothing
            // from otherConfigDataInfo is read.
            if (AppSettings.CurrentSelectedDriveModelInfo == null) return;
            
            //STF25D/STF26D/STF33D/STF31D/STF35D
            if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // The chain picks whichever enum type input 1 is currently bound to. If it is none
                // of the three, inputs 1 and 2 are left untouched, but inputs 3–5 below are still
                // written.
                if (IOSettings8X4Y1.EnumInputOption1 == typeof(AppEnum.InputOption5X3Y_1))
                {
                    // Enum.IsDefined accepts the raw number only if it is a declared member of the
                    // input-1 enum; any other number sends both inputs to NotUsed instead of
                    // storing an undeclared enum value.
                    if (Enum.IsDefined(typeof(AppEnum.InputOption5X3Y_1), otherConfigDataInfo.DEFINE_LIMITS.Value))
                    {
                        // Both inputs receive the same number. Only the input-1 enum is checked
                        // above, and input 2 gets that number cast to its own, separate enum type.
                        IOSettings8X4Y1.InputOption1 = (AppEnum.InputOption5X3Y_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                        IOSettings8X4Y1.InputOption2 = (AppEnum.InputOption5X3Y_2)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    }
                    else
                    {
                        IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3Y_1.NotUsed;
                        IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3Y_2.NotUsed;
                    }
                }
                else if (IOSettings8X4Y1.EnumInputOption1 == typeof(AppEnum.InputOption5X3Y_1_103AForSSMOr102XForSS))
                {
                    if (Enum.IsDefined(typeof(AppEnum.InputOption5X3Y_1_103AForSSMOr102XForSS), otherConfigDataInfo.DEFINE_LIMITS.Value))
                    {
                        // In this family inputs 1 and 2 share a single enum type, so the IsDefined
                        // check covers both casts.
                        IOSettings8X4Y1.InputOption1 = (AppEnum.InputOption5X3Y_1_103AForSSMOr102XForSS)otherConfigDataInfo.DEFINE_LIMITS.Value;
                        IOSettings8X4Y1.InputOption2 = (AppEnum.InputOption5X3Y_1_103AForSSMOr102XForSS)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    }
                    else
                    {
                        IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3Y_1_103AForSSMOr102XForSS.NotUsed;
                        IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3Y_1_103AForSSMOr102XForSS.NotUsed;
                    }
                }
                else if (IOSettings8X4Y1.EnumInputOption1 == typeof(AppEnum.InputOption5X3Y_1_105A))
                {
                    if (Enum.IsDefined(typeof(AppEnum.InputOption5X3Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                    {
                        // Same pattern as the first family: the check uses the input-1 enum and
                        // input 2 receives the same number cast to its paired enum.
                        IOSettings8X4Y1.InputOption1 = (AppEnum.InputOption5X3Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                        IOSettings8X4Y1.InputOption2 = (AppEnum.InputOption5X3Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    }
                    else
                    {
                        IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3Y_1_105A.NotUsed;
                        IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3Y_2_105A.NotUsed;
                    }
                }
                // Inputs 3 and 4 are cast directly from SERVO_ENABLE and ALARM_RESET with no
                // IsDefined check, and input 5 is always cleared on this path.
                IOSettings8X4Y1.InputOption3 = (AppEnum.InputOption5X3Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;
                IOSettings8X4Y1.InputOption4 = (AppEnum.InputOption5X3Y_4)otherConfigDataInfo.ALARM_RESET.Value;
                IOSettings8X4Y1.InputOption5 = AppEnum.InputOption5X3Y_5.NotUsed;
                // The early return keeps the work-mode logic below from running for models outside
                // the series.
                return;
            }

            //STF52
            switch (WorkMode)
            {
                // In torque mode input 1 is always cleared. Input 2 depends on its bound enum
                // type, and input 3 follows the servo/alarm chain.
                case AppEnum.WorkModeForAll.Torque:
                    // CONTROL_MODE selects the input-2 direction only when input 2 is bound to the
                    // analog-torque enum: 3 gives DirectionCWWhenClosed, 4 gives
                    // DirectionCWWhenOpen, and any other value gives NotUsed.
                    if (IOSettings8X4Y1.EnumInputOption2 == typeof(AppEnum.InputOption5X3YTXM34Series_2ForAnalogTorqueMode))
                    {
                        //1-2. INPUT 2 Functions
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                        {
                            IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1.NotUsed;
                            IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForAnalogTorqueMode.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                        {
                            IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1.NotUsed;
                            IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForAnalogTorqueMode.DirectionCWWhenOpen;
                        }
                        else
                        {
                            IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1.NotUsed;
                            IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForAnalogTorqueMode.NotUsed;
                        }
                    }
                    else
                    {
                        //1-2. INPUT 2 Functions
                        IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1.NotUsed;
                        // Under any other input-2 binding, input 2 is cleared with the generic
                        // TXM34 enum.
                        IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2.NotUsed;
                    }

                    //1-3. INPUT 3
                    if (IOSettings8X4Y1.EnumInputOption3 == typeof(AppEnum.InputOption5X3YTXM34Series_3))
                    {
                        //Servo on / RESERT ALARM / Change to Trq-M
                        if (otherConfigDataInfo.ALARM_RESET.Value == 3 && otherConfigDataInfo.SERVO_ENABLE.Value == 3)
                        {
                            // The order sets priority. Both values equal to 3 clear input 3.
                            // Otherwise ALARM_RESET 1 or 2 wins over SERVO_ENABLE, so
                            // ALARM_RESET=1 with SERVO_ENABLE=2 gives ResetAlarmClosing. A
                            // combination matching no branch, e.g. ALARM_RESET=3 and
                            // SERVO_ENABLE=0, leaves input 3 unchanged, as does an input 3 bound
                            // to a different enum.
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.NotUsed;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmClosing;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmOpening;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenClosed;
                        }
                    }

                    // Input 1 is cleared on both paths above, while input 2 is cleared only when
                    // CONTROL_MODE is neither 3 nor 4 or the binding differs.
                    break;
                // Velocity mode assigns inputs 1–3 without checking the enum types they are bound
                // to, unlike the torque and position branches.
                case AppEnum.WorkModeForAll.Velocity:
                    #region Velocity
                    //1-2. INPUT 1 Functions
                    if (otherConfigDataInfo.RunStop_YN)
                    {
                        // RunStop_YN alone decides input 1: true gives RunStop, false gives
                        // NotUsed.
                        IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1ForVelocityMode.RunStop;
                    }
                    else
                    {
                        IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1ForVelocityMode.NotUsed;
                    }

                    //1-3. INPUT 2 Functions
                    IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForVelocityMode.Direction;

                    //1-4. INPUT 3 Functions
                    //Servo on / RESERT ALARM / Change to Trq-M
                    if (otherConfigDataInfo.TwoSpeeds_YN)
                    {
                        // TwoSpeeds_YN takes precedence over the servo/alarm settings for input 3.
                        IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForVelocityMode.ChangeSpeedTo;
                        // ChangeSpeed3 is copied only on this path. With two speeds off it keeps
                        // its previous value.
                        IOSettings8X4Y1.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
                    }
                    else
                    {
                        // When two speeds are off, the same alarm-before-servo priority as torque
                        // mode applies, and unmatched combinations leave input 3 unchanged.
                        if (otherConfigDataInfo.ALARM_RESET.Value == 3 && otherConfigDataInfo.SERVO_ENABLE.Value == 3)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.NotUsed;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmClosing;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmOpening;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenClosed;
                        }

                    }
                    #endregion
                    // Inputs 4 and 5 are filled after the switch, for every work mode of this
                    // series.
                    break;
                // Position mode derives inputs 1 and 2 from the position control type and pulse
                // format, then sets input 3 with the alarm-first chain.
                case AppEnum.WorkModeForAll.Position:
                    #region Position
                    // Read from the position control at call time, so the result depends on what
                    // ControlModePosition1 shows when this runs.
                    AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)this.ControlModePosition1.PositionControlType;

                    // Digital control rebinds inputs 1 and 2 to the enum matching the pulse
                    // format. Every other control type binds them to the generic enums and clears
                    // them.
                    switch (positionControlType)
                    {
                        case AppEnum.PositionControlType.Digital:
                            //1-1. INPUT 1 Functions
                            switch ((AppEnum.DigitalSignalType)((int)otherConfigDataInfo.PulseStepMode & 0x03))
                            {
                                // Only the low two bits of PulseStepMode choose the signal type;
                                // e.g. 6 & 0x03 = 2. Any masked value matching neither named case
                                // falls to the quadrature branch.
                                case AppEnum.DigitalSignalType.PulseAndDirection:
                                    // The enum type is switched and a default assigned only when
                                    // the binding differs. If input 1 is already bound to this
                                    // type, its current choice is kept across repeated calls.
                                    if (IOSettings8X4Y1.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionPulseDirectionMode))
                                    {
                                        // The type is rebound before the value is assigned, so the
                                        // new default belongs to the enum the input now uses.
                                        IOSettings8X4Y1.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionPulseDirectionMode);
                                        IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1ForPositionPulseDirectionMode.Pulse;
                                    }
                                    //1-2. INPUT 2 Functions
                                    if (IOSettings8X4Y1.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionPulseDirectionMode))
                                    {
                                        // Same rule for input 2: default to Direction only on a
                                        // change of binding.
                                        IOSettings8X4Y1.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionPulseDirectionMode);
                                        IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForPositionPulseDirectionMode.Direction;
                                    }
                                    break;
                                //2. CW/CCW
                                case AppEnum.DigitalSignalType.CWAndCCW:
                                    // For CW/CCW the defaults are CWPulse on input 1 and CCWPulse
                                    // on input 2, applied only when the binding changes.
                                    if (IOSettings8X4Y1.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionCWCCWMode))
                                    {
                                        IOSettings8X4Y1.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionCWCCWMode);
                                        IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1ForPositionCWCCWMode.CWPulse;
                                    }
                                    //1-2. INPUT 2 Functions
                                    if (IOSettings8X4Y1.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionCWCCWMode))
                                    {
                                        IOSettings8X4Y1.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionCWCCWMode);
                                        IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForPositionCWCCWMode.CCWPulse;
                                    }
                                    break;
                                //3. A/B quadrature
                                default:
                                    // Quadrature defaults are the A pulse on input 1 and the B
                                    // pulse on input 2, again only on a change of binding.
                                    if (IOSettings8X4Y1.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionABQuadratureMode))
                                    {
                                        IOSettings8X4Y1.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionABQuadratureMode);
                                        IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1ForPositionABQuadratureMode.QuadratureAPulse;
                                    }
                                    //1-2. INPUT 2 Functions
                                    if (IOSettings8X4Y1.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionABQuadratureMode))
                                    {
                                        IOSettings8X4Y1.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionABQuadratureMode);
                                        IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForPositionABQuadratureMode.QuadratureBPulse;
                                    }
                                    break;
                            }
                            // Leaves the position control type switch. The digital path never
                            // clears inputs 1 and 2 outright.
                            break;
                        // Non-digital control types: both inputs are rebound to the generic enums
                        // if needed.
                        default:
                            //1-1. INPUT 1 Functions
                            if (IOSettings8X4Y1.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1))
                            {
                                IOSettings8X4Y1.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1);
                            }

                            //1-2. INPUT 2 Functions
                            if (IOSettings8X4Y1.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2))
                            {
                                IOSettings8X4Y1.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2);
                            }
                            // Unlike the digital path, both inputs are cleared on every call,
                            // whether or not the binding changed.
                            IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1.NotUsed;
                            IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2.NotUsed;
                            break;
                    }

                    //1-3. INPUT 3 Functions
                    if (IOSettings8X4Y1.EnumInputOption3 == typeof(AppEnum.InputOption5X3YTXM34Series_3))
                    {
                        //Servo on / RESERT ALARM / Change to Trq-M
                        if (otherConfigDataInfo.ALARM_RESET.Value == 3 && otherConfigDataInfo.SERVO_ENABLE.Value == 3)
                        {
                            // Same priority as torque mode, and only when input 3 is bound to the
                            // generic enum. ALARM_RESET 1 or 2 beats SERVO_ENABLE, both equal to 3
                            // clear, and any other combination leaves input 3 as it was.
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.NotUsed;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmClosing;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmOpening;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenClosed;
                        }
                    }

                    #endregion
                    // Position mode never touches ChangeSpeed3, so a value written earlier in
                    // velocity mode stays.
                    break;
                // SCL mode binds inputs 1 and 2 to the generic enums and clears both on every
                // call. Input 3 depends on whether a Q program auto-executes.
                case AppEnum.WorkModeForAll.SCL:
                    #region SCL
                    //1-2. INPUT 1 Functions
                    if (IOSettings8X4Y1.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1))
                    {
                        IOSettings8X4Y1.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1);
                    }

                    //1-3. INPUT 2 Functions
                    if (IOSettings8X4Y1.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2))
                    {
                        IOSettings8X4Y1.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2);
                    }
                    // These clears run whether or not the bindings above changed.
                    IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1.NotUsed;
                    IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2.NotUsed;

                    //1-4. INPUT 3 Functions
                    if (!QProgramControl1.AutoExecuteQProgram)
                    {
                        // Without auto-execution, OPERATION_MODE decides input 3. 5 or 10 gives
                        // NotUsedServoOff, 2 or 8 uses the servo/alarm chain, and any other value
                        // leaves input 3 unchanged.
                        if ((otherConfigDataInfo.OPERATION_MODE.Value == 5) ||
                            (otherConfigDataInfo.OPERATION_MODE.Value == 10))
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.NotUsedServoOff;
                        }
                        else if ((otherConfigDataInfo.OPERATION_MODE.Value == 2) ||
                            (otherConfigDataInfo.OPERATION_MODE.Value == 8))
                        {
                            // Here SERVO_ENABLE is checked before ALARM_RESET, the reverse of
                            // torque mode: SERVO_ENABLE=2 with ALARM_RESET=1 gives
                            // ServoOnWhenClosed. Values come from the SCL-mode enum.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 3 && otherConfigDataInfo.ALARM_RESET.Value == 3)
                            {
                                IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                            {
                                IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.ResetAlarmClosing;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                            {
                                IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.ResetAlarmOpening;
                            }
                        }
                    }
                    else
                    {
                        //Servo on / RESERT ALARM / Servo On when Change to Trq-M-CtrI Closed
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 3 && otherConfigDataInfo.ALARM_RESET.Value == 3)
                        {
                            // With auto-execution, the same servo-first order is used, but the
                            // values come from the generic TXM34 input-3 enum. The bound type of
                            // input 3 is not checked in either SCL path.
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.NotUsed;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenClosed;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmClosing;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                        {
                            IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmOpening;
                        }
                    }
                    #endregion
                    // As in the other modes, a combination matching no branch keeps the previous
                    // input-3 value.
                    break;
                // Any other work mode rebinds inputs 1 and 2 to the generic enums and clears them,
                // like SCL mode.
                default:
                    #region default
                    //1-1. INPUT 1 Functions
                    if (IOSettings8X4Y1.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1))
                    {
                        IOSettings8X4Y1.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1);
                    }

                    //1-2. INPUT 2 Functions
                    if (IOSettings8X4Y1.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2))
                    {
                        IOSettings8X4Y1.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2);
                    }
                    // The clears run on every call, after any rebinding above.
                    IOSettings8X4Y1.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1.NotUsed;
                    IOSettings8X4Y1.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2.NotUsed;

                    //1-3. INPUT 3 Functions
                    //Servo on / RESERT ALARM / Change to Trq-M
                    if (otherConfigDataInfo.SERVO_ENABLE.Value == 3 && otherConfigDataInfo.ALARM_RESET.Value == 3)
                    {
                        // Servo-first priority: both values equal to 3 clear input 3; otherwise
                        // SERVO_ENABLE 1 or 2 is tested before ALARM_RESET 1 or 2. Unmatched
                        // combinations leave input 3 unchanged.
                        IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.NotUsed;
                    }
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                    {
                        IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenOpen;
                    }
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    {
                        IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ServoOnWhenClosed;
                    }
                    else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                    {
                        IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmClosing;
                    }
                    else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                    {
                        IOSettings8X4Y1.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3.ResetAlarmOpening;
                    }
                    #endregion
                    // Inputs 4 and 5 are handled after the switch for every work mode.
                    break;
            }

            //1-4. INPUT 4 Functions
            int definelimitsValue = otherConfigDataInfo.DEFINE_LIMITS.Value;
            // Inputs 4 and 5 share DEFINE_LIMITS. This block runs only when input 4 is bound to
            // its generic enum, and writes both inputs.
            if (IOSettings8X4Y1.EnumInputOption4 == typeof(AppEnum.InputOption5X3YTXM34Series_4))
            {
                // Validity is judged against the input-4 enum. Input 5 then receives the same
                // number cast to its own enum type.
                if (Enum.IsDefined(typeof(AppEnum.InputOption5X3YTXM34Series_4), definelimitsValue))
                {
                    IOSettings8X4Y1.InputOption4 = (AppEnum.InputOption5X3YTXM34Series_4)definelimitsValue;
                    IOSettings8X4Y1.InputOption5 = (AppEnum.InputOption5X3YTXM34Series_5)definelimitsValue;
                }
                else
                {
                    IOSettings8X4Y1.InputOption4 = AppEnum.InputOption5X3YTXM34Series_4.NotUsed;
                    IOSettings8X4Y1.InputOption5 = AppEnum.InputOption5X3YTXM34Series_5.NotUsed;
                }
            } 
            
            //1-5. INPUT 5 Functions
            if (IOSettings8X4Y1.EnumInputOption5 == typeof(AppEnum.InputOption5X3YTXM34Series_5))
            {
                // This second block overwrites both inputs whenever input 5 is bound to its
                // generic enum, so with both bindings in place it decides the final values.
                // Example: a number declared in the input-4 enum but not in the input-5 enum is
                // set by the first block, then reset to NotUsed on both inputs here.
                if (Enum.IsDefined(typeof(AppEnum.InputOption5X3YTXM34Series_5), definelimitsValue))
                {
                    IOSettings8X4Y1.InputOption4 = (AppEnum.InputOption5X3YTXM34Series_4)definelimitsValue;
                    IOSettings8X4Y1.InputOption5 = (AppEnum.InputOption5X3YTXM34Series_5)definelimitsValue;
                }
                else
                {
                    // Any number undeclared in the input-5 enum clears both inputs, even if the
                    // block above had accepted it for input 4.
                    IOSettings8X4Y1.InputOption4 = AppEnum.InputOption5X3YTXM34Series_4.NotUsed;
                    IOSettings8X4Y1.InputOption5 = AppEnum.InputOption5X3YTXM34Series_5.NotUsed;
                }
            }
        }
        #endregion

    }
}
