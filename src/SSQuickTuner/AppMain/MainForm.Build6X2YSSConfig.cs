/*
 * Fills an OtherConfigDataInfo with I/O and control-mode settings read from several MainForm
 * members, with the I/O options coming from lIO9rNDayY. First it fills the fields common to all
 * modes. Then it branches on WorkMode so that only the matching member is read: lrtWspfZAC for
 * torque, UkNWmIEbAa and ctBWLs2TFq for velocity, DGKWE7ik8r for position, qVUWfjF3s4 for SCL, and
 * vLoWaB7jPO for any other mode. Last it maps the two output options. The method writes into the
 * caller's object in place and returns false, before any write, when the target or a required
 * option is null.
 */
#region

using System;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;


#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        /// <summary>
        /// Returns true once every section has been written. The ref parameter is only read and
        /// modified in place, never reassigned, so the caller's object is the one that changes.
        /// Fields that no branch touches, such as PulseStepMode outside position mode, keep
        /// whatever value the caller's object already had.
        /// </summary>
        public bool Build6X2Y_SSIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target cannot be filled, so the method gives up at once and leaves nothing
            // half-written.
            if (otherConfigDataInfo == null) return false;
            // All sixteen option pairs, each an enum Type plus its selected value, must be present
            // even though a given mode reads only some of them. If any one is null the method
            // returns false before the first assignment, so a rejected call never leaves the
            // target partly updated.
            if (this.lIO9rNDayY.EnumInputOption1 == null ||
                this.lIO9rNDayY.InputOption1 == null ||
                this.lIO9rNDayY.EnumInputOption2 == null ||
                this.lIO9rNDayY.InputOption2 == null ||
                this.lIO9rNDayY.EnumInputOption3 == null ||
                this.lIO9rNDayY.InputOption3 == null ||
                this.lIO9rNDayY.EnumInputOption4 == null ||
                this.lIO9rNDayY.InputOption4 == null ||
                this.lIO9rNDayY.EnumInputOption5 == null ||
                this.lIO9rNDayY.InputOption5 == null ||
                this.lIO9rNDayY.EnumInputOption6 == null ||
                this.lIO9rNDayY.InputOption6 == null ||
                this.lIO9rNDayY.EnumOutputOption1 == null ||
                this.lIO9rNDayY.OutputOption1 == null ||
                this.lIO9rNDayY.EnumOutputOption2 == null ||
                this.lIO9rNDayY.OutputOption2 == null)
                return false;

            // The mode is read once into a local, so every branch below tests the same value even
            // if the WorkMode property changes while this runs.
            AppEnum.WorkModeForAll workMode = this.WorkMode;

            #region Settings

            // These three settings are copied straight from the option source in every mode,
            // without conversion or range checks.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = this.lIO9rNDayY.ChangeSpeed5;

            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = this.lIO9rNDayY.InPositionCounts1;

            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = this.lIO9rNDayY.MotionCounts1;

            // The helper receives the same object by reference and runs between the common
            // settings and the alarm-reset mapping, so anything it writes is later overwritten
            // only if a field below shares its name.
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // Input 6 is unboxed as the InputOption6X2Y_SS_6 enum and stored as its underlying
            // integer. The value is therefore whatever number that enum member holds, with no
            // separate lookup table.
            otherConfigDataInfo.ALARM_RESET.Value =
                (int)((AppEnum.InputOption6X2Y_SS_6)this.lIO9rNDayY.InputOption6);

            #endregion

            #region Control modes

            // Each mode branch sets CONTROL_MODE and SERVO_ENABLE. Torque mode also records the
            // torque control type and picks 1 to 4 depending on how input 2 is configured.
            if (workMode == AppEnum.WorkModeForAll.Torque)
            {
                // The stored integer is cast to TorqueControlType so it can be compared against
                // named members, and then written back as an integer for the caller.
                AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType)this.lrtWspfZAC.TorqueControlType;

                otherConfigDataInfo.TorqueControlType = (int)torqueControlType;

                // SCL-commanded torque gives CONTROL_MODE 1. The else branch of the Analog test
                // below also gives 1, so every non-analog type ends up with 1.
                if (torqueControlType == AppEnum.TorqueControlType.SCL_Commanded)
                {
                    //SCL commanded mode
                    otherConfigDataInfo.CONTROL_MODE.Value = 1;
                }
                // For analog torque, the meaning of input 2 depends on which enum type the option
                // source currently uses for it. The Type object tells the two layouts apart before
                // the value is cast.
                if (torqueControlType == AppEnum.TorqueControlType.Analog)
                {
                    // With the plain input-2 enum there is no direction choice, so analog torque
                    // always gives CONTROL_MODE 2.
                    if (this.lIO9rNDayY.EnumInputOption2 == typeof(AppEnum.InputOption6X2Y_SS_2))
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 2;
                    }
                    // If EnumInputOption2 matches neither type tested here, no assignment runs and
                    // CONTROL_MODE keeps its previous value.
                    if (this.lIO9rNDayY.EnumInputOption2 == typeof(AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode))
                    {
                        AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode option2 =
                            (AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode)this.lIO9rNDayY.InputOption2;
                        // The two direction choices select modes 3 and 4. Any other member of the
                        // analog-torque enum falls back to the plain analog mode 2.
                        if (option2 == AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 3;
                        }
                        else if (option2 == AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 4;
                        }
                        else
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 2;
                        }
                    }
                }
                else
                {
                    //SCL commanded mode
                    otherConfigDataInfo.CONTROL_MODE.Value = 1;
                }

                //Servo on option
                AppEnum.InputOption6X2Y_SS_5 option5 =
                    (AppEnum.InputOption6X2Y_SS_5)this.lIO9rNDayY.InputOption5;
                // Servo-enable mapping used here and in the position, SCL and fallback branches:
                // servo-on when closed gives 2, servo-on when open gives 1, and every other choice
                // gives 3.
                if (option5 == AppEnum.InputOption6X2Y_SS_5.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (option5 == AppEnum.InputOption6X2Y_SS_5.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // Velocity mode always uses CONTROL_MODE 11, regardless of the sub-settings below.
                otherConfigDataInfo.CONTROL_MODE.Value = 11;

                // Convert.ToInt32 turns the selected value into an int. A null selection becomes
                // 0, while a value that cannot be converted throws, and at that point the fields
                // above are already written.
                otherConfigDataInfo.VelocityControlType = Convert.ToInt32(this.ctBWLs2TFq.SelectedValue);

                otherConfigDataInfo.UseAnalog_YN = this.UkNWmIEbAa.SpeedProportional;

                // The signal type and range are each unboxed with the enum named by their Type
                // property. If the Type matches neither enum, the target field is left unchanged.
                if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                    otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalType)this.UkNWmIEbAa.AnalogSignalType;
                else if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                    otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalTypeForSS)this.UkNWmIEbAa.AnalogSignalType;

                if (this.UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRange))
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)this.UkNWmIEbAa.Range;
                else if (this.UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)this.UkNWmIEbAa.Range;

                // Offset and deadband are copied as-is from the velocity source. The position
                // branch copies the same two fields from its own source.
                otherConfigDataInfo.ANALOG_OFFSET.Value = this.UkNWmIEbAa.CommandOffset;

                otherConfigDataInfo.ANALOG_DEADBAND.Value = this.UkNWmIEbAa.Deadband;

                //Run/stop option
                AppEnum.InputOption6X2Y_SS_1ForVelocityMode option1 =
                    (AppEnum.InputOption6X2Y_SS_1ForVelocityMode)this.lIO9rNDayY.InputOption1;
                // Run/stop is a flag, true only when input 1 is set to RunStop. Every other
                // input-1 choice clears it.
                otherConfigDataInfo.RunStop_YN =
                    (option1 == AppEnum.InputOption6X2Y_SS_1ForVelocityMode.RunStop);

                //Servo on option
                AppEnum.InputOption6X2Y_SS_5ForVelocityMode option5 =
                    (AppEnum.InputOption6X2Y_SS_5ForVelocityMode)this.lIO9rNDayY.InputOption5;
                // Velocity mode reads input 5 through its own enum, because that input can also
                // select a speed change. The servo-enable numbers still follow the 2/1/3 rule.
                if (option5 == AppEnum.InputOption6X2Y_SS_5ForVelocityMode.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (option5 == AppEnum.InputOption6X2Y_SS_5ForVelocityMode.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }

                // When input 5 selects ChangeSpeedTo, it cannot also act as servo enable. That
                // choice therefore sets SERVO_ENABLE to 3 above and sets TwoSpeeds_YN here.
                otherConfigDataInfo.TwoSpeeds_YN =
                    (option5 == AppEnum.InputOption6X2Y_SS_5ForVelocityMode.ChangeSpeedTo);
            }
            else if (workMode == AppEnum.WorkModeForAll.Position)
            {
                // The position control type is stored as an integer and also decides CONTROL_MODE:
                // 7 for Digital and 22 for any other type.
                AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType;

                otherConfigDataInfo.PositionControlType = (int)positionControlType;

                if (positionControlType == AppEnum.PositionControlType.Digital)
                    otherConfigDataInfo.CONTROL_MODE.Value = 7;
                else
                    otherConfigDataInfo.CONTROL_MODE.Value = 22;

                // PulseStepMode packs two values into one number as signal type plus direction
                // times 4. For example, signal type 1 with direction 2 gives 1 + 2 × 4 = 9. This
                // keeps the two apart only while the signal type stays below 4.
                otherConfigDataInfo.PulseStepMode = (int)(AppEnum.DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
                // The direction is unboxed with whichever of the three direction enums the source
                // reports. If none matches, PulseStepMode keeps just the signal type.
                if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInPD))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DirectionInPD)this.DGKWE7ik8r.Direction * 4;
                }
                else if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInCC))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DirectionInCC)this.DGKWE7ik8r.Direction * 4;
                }
                else if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInAB))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DirectionInAB)this.DGKWE7ik8r.Direction * 4;
                }

                // Same type-driven unboxing as the velocity branch, but reading the position
                // source.
                if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                    otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalType)this.DGKWE7ik8r.AnalogSignalType;
                else if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                    otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalTypeForSS)this.DGKWE7ik8r.AnalogSignalType;

                if (this.DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRange))
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)this.DGKWE7ik8r.Range;
                else if (this.DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)this.DGKWE7ik8r.Range;

                otherConfigDataInfo.ANALOG_OFFSET.Value = this.DGKWE7ik8r.CommandOffset;

                otherConfigDataInfo.ANALOG_DEADBAND.Value = this.DGKWE7ik8r.Deadband;

                //Servo on option
                AppEnum.InputOption6X2Y_SS_5 option5 =
                    (AppEnum.InputOption6X2Y_SS_5)this.lIO9rNDayY.InputOption5;
                // Position mode uses the plain input-5 enum and the same 2/1/3 servo-enable
                // mapping.
                if (option5 == AppEnum.InputOption6X2Y_SS_5.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (option5 == AppEnum.InputOption6X2Y_SS_5.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // SCL mode always ends with CONTROL_MODE 21. OPERATION_MODE is 7 when the program
                // runs automatically and 2 otherwise, except that one servo-off choice below
                // changes it to 5.
                if ((workMode == AppEnum.WorkModeForAll.SCL))
                {
                    if (this.qVUWfjF3s4.AutoExecuteQProgram)
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 7;
                    }
                    else
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value =2;
                    }
                }

                // This block assigns the same CONTROL_MODE and OPERATION_MODE again and adds the
                // servo-enable mapping. The input-5 enum it reads depends on the auto-execute
                // flag.
                if ((workMode == AppEnum.WorkModeForAll.SCL))
                {
                    // With auto-execute on, input 5 is read with the plain enum and follows the
                    // 2/1/3 servo-enable mapping.
                    if (this.qVUWfjF3s4.AutoExecuteQProgram == true)
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 7;
                        //Servo on option
                        AppEnum.InputOption6X2Y_SS_5 option5 =
                            (AppEnum.InputOption6X2Y_SS_5)this.lIO9rNDayY.InputOption5;
                        if (option5 == AppEnum.InputOption6X2Y_SS_5.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (option5 == AppEnum.InputOption6X2Y_SS_5.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }
                    }
                    else
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                        //Servo on option
                        AppEnum.InputOption6X2Y_SS_5ForSCLMode option5 =
                            (AppEnum.InputOption6X2Y_SS_5ForSCLMode)this.lIO9rNDayY.InputOption5;
                        // Without auto-execute, input 5 uses the SCL-specific enum. Its two "not
                        // used" choices both give SERVO_ENABLE 3 but differ in OPERATION_MODE.
                        if (option5 == AppEnum.InputOption6X2Y_SS_5ForSCLMode.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (option5 == AppEnum.InputOption6X2Y_SS_5ForSCLMode.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else if (option5 == AppEnum.InputOption6X2Y_SS_5ForSCLMode.NotUsedServoOn)
                        {
                            // Not used with servo on keeps OPERATION_MODE at 2, the value already
                            // assigned above.
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            otherConfigDataInfo.OPERATION_MODE.Value = 2;
                        }
                        else if (option5 == AppEnum.InputOption6X2Y_SS_5ForSCLMode.NotUsedServoOff)
                        {
                            // Not used with servo off replaces the OPERATION_MODE of 2 set just
                            // above with 5. This is the only path in the method that produces 5.
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            otherConfigDataInfo.OPERATION_MODE.Value = 5;
                        }
                        else
                        {
                            // Any other SCL input-5 choice disables the servo-enable input with 3
                            // and leaves OPERATION_MODE at 2.
                            otherConfigDataInfo.SERVO_ENABLE.Value =3;
                        }
                    }
                }
            }
            else
            {
                // Any work mode not tested above lands here. It shares the SCL control and
                // operation numbers (21 and 2) and additionally sets the node ID.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;

                // The node ID is unboxed as CANopenNodeIDRange and stored as its underlying
                // integer.
                otherConfigDataInfo.CANID.Value = (int)(AppEnum.CANopenNodeIDRange)this.vLoWaB7jPO.NodeIDRange;

                //Servo on option
                AppEnum.InputOption6X2Y_SS_5 option5 =
                    (AppEnum.InputOption6X2Y_SS_5)this.lIO9rNDayY.InputOption5;
                // The fallback mode uses the plain input-5 enum with the same 2/1/3 servo-enable
                // mapping.
                if (option5 == AppEnum.InputOption6X2Y_SS_5.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (option5 == AppEnum.InputOption6X2Y_SS_5.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }

            #endregion

            #region Outputs

            // Output 1 has two layouts, picked by its enum Type. Each layout writes either
            // ALARM_OUTPUT or MOTION_OUTPUT1, never both, so the field that is not written keeps
            // its earlier value.
            if (this.lIO9rNDayY.EnumOutputOption1 == typeof(AppEnum.OutputOption6X2Y_SS_1))
            {
                AppEnum.OutputOption6X2Y_SS_1 option1 =
                    (AppEnum.OutputOption6X2Y_SS_1)this.lIO9rNDayY.OutputOption1;

                // A fault choice drives the alarm output: 1 when it closes on fault and 2 when it
                // opens on fault.
                if (option1 == AppEnum.OutputOption6X2Y_SS_1.ClosedOnFault ||
                    option1 == AppEnum.OutputOption6X2Y_SS_1.OpenOnFault)
                {
                    if (option1 == AppEnum.OutputOption6X2Y_SS_1.ClosedOnFault)
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    else if (option1 == AppEnum.OutputOption6X2Y_SS_1.OpenOnFault)
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                }
                else
                {
                    // Moving choices map to 2 when closed and 1 when open. Any remaining member
                    // writes 3.
                    if (option1 == AppEnum.OutputOption6X2Y_SS_1.ClosedWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                    }
                    else if (option1 == AppEnum.OutputOption6X2Y_SS_1.OpenWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                    }
                    else if (option1 == AppEnum.OutputOption6X2Y_SS_1.ClosedWhenInPosition ||
                             option1 == AppEnum.OutputOption6X2Y_SS_1.OpenWhenInPosition)
                    {
                        // The two in-position choices are passed through as the enum's own integer
                        // value instead of a fixed number, so their numeric values in the enum
                        // must be the codes the field expects.
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)(AppEnum.OutputOption6X2Y_SS_1)this.lIO9rNDayY.OutputOption1;
                    }
                    else
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    }
                }
            }
            else
            {
                // Any EnumOutputOption1 type other than the one tested above is unboxed as this
                // second enum, so it must really be that enum or its underlying type.
                AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS option1 =
                    (AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS)this.lIO9rNDayY.OutputOption1;

                if (option1 == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedOnFault ||
                    option1 == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenOnFault)
                {
                    if (option1 == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedOnFault)
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    else if (option1 == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenOnFault)
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                }
                else
                {
                    // The static-position-error choices take the 2 and 1 slots that the moving
                    // choices use in the first layout.
                    if (option1 == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                    }
                    else if (option1 == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                    }
                    else if (option1 == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError ||
                             option1 == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
                    {
                        // Dynamic-position-error choices pass through their own integer values,
                        // just like the in-position choices of the first layout.
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)(AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS)this.lIO9rNDayY.OutputOption1;
                    }
                    else
                    {
                        otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    }
                }
            }

            // Output 2 always writes MOTION_OUTPUT2, using the same 2/1/pass-through/3 pattern as
            // output 1 plus two extra choices.
            if (this.lIO9rNDayY.EnumOutputOption2 == typeof(AppEnum.OutputOption6X2Y_SS_2))
            {
                AppEnum.OutputOption6X2Y_SS_2 option2 =
                    (AppEnum.OutputOption6X2Y_SS_2)this.lIO9rNDayY.OutputOption2;

                if (option2 == AppEnum.OutputOption6X2Y_SS_2.ClosedWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                }
                else if (option2 == AppEnum.OutputOption6X2Y_SS_2.OpenWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                }
                else if (option2 == AppEnum.OutputOption6X2Y_SS_2.ClosedWhenInPosition ||
                         option2 == AppEnum.OutputOption6X2Y_SS_2.OpenWhenInPosition)
                {
                    // The in-position values pass through as their integer values, so those enum
                    // members must hold the codes the field expects.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)(AppEnum.OutputOption6X2Y_SS_2)this.lIO9rNDayY.OutputOption2;
                }
                else if (option2 == AppEnum.OutputOption6X2Y_SS_2.TachOut)
                {
                    // For TachOut, the value comes from the separate TachOutOption2 setting,
                    // unboxed as TachOutOption, rather than from output 2's own enum.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)(AppEnum.TachOutOption)this.lIO9rNDayY.TachOutOption2;
                }
                else if (option2 == AppEnum.OutputOption6X2Y_SS_2.TimingOut)
                {
                    // Timing output is encoded as 11 in both output-2 layouts.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 11;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }
            else
            {
                // As with output 1, any other EnumOutputOption2 type is unboxed as this alternate
                // enum.
                AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS option2 =
                    (AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS)this.lIO9rNDayY.OutputOption2;

                if (option2 == AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                }
                else if (option2 == AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                }
                else if (option2 == AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError ||
                         option2 == AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
                {
                    // The dynamic-position-error choices pass through their integer values, and
                    // the tach and timing choices below behave as in the first layout.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)(AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS)this.lIO9rNDayY.OutputOption2;
                }
                else if (option2 == AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.TachOut)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)(AppEnum.TachOutOption)this.lIO9rNDayY.TachOutOption2;
                }
                else if (option2 == AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.TimingOut)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 11;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }

            #endregion

            // True means the target was filled. Whether the values are valid for the drive is not
            // checked here.
            return true;
        }
    }
}
