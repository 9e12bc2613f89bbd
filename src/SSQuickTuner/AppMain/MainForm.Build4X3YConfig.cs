/*
 * Translates the selections on the form's I/O, mode and drive-model controls into numeric register
 * values on an OtherConfigDataInfo, reading four input options (IN1–IN4) and three output options
 * (OUT1–OUT3). A single method first rejects a null target or any unset I/O option, then writes
 * three motion counts shared by every mode. It branches once on the current WorkMode to set the
 * control mode, operation mode, limit handling and the IN3/IN4 functions, using mode-specific
 * controls for analog, pulse and CAN settings. It then branches on the selected drive model to map
 * OUT1–OUT3 onto either one set of output registers or another. Most branches either fix
 * DEFINE_LIMITS at 3 or call BuildDefineLimitToOtherConfigDataInfo.
 */
using System;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Returns false and writes nothing when the target is null or any of the fourteen I/O
        /// option properties is null. Otherwise it fills the registers for the current mode and
        /// drive model and returns true. True only means the guards passed: a selection that
        /// matches no case leaves its register untouched, so any value already on the object
        /// survives. The object is passed on by ref to BuildDefineLimitToOtherConfigDataInfo, which
        /// is always called after CONTROL_MODE has been written.
        /// </summary>
        public bool Build4X3YIOConfigurationToOtherConfigDataInfo(ref ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target is rejected before any control is read, so the caller gets false and
            // nothing is touched.
            if (otherConfigDataInfo == null)
            {
                return false;
            }
            else
            {
                // All fourteen enum-type and value properties for IN1–IN4 and OUT1–OUT3 must be
                // set, because the branches below cast the values and compare the types with no
                // further null checks. One missing selection aborts the whole build with false and
                // leaves the target unchanged.
                if ((ioConfigurationControl.EnumInputOption1 == null) || (ioConfigurationControl.InputOption1 == null) || (ioConfigurationControl.EnumInputOption2 == null) || (ioConfigurationControl.InputOption2 == null) || (ioConfigurationControl.EnumInputOption3 == null) || (ioConfigurationControl.InputOption3 == null) || (ioConfigurationControl.EnumInputOption4 == null) || (ioConfigurationControl.InputOption4 == null) || (ioConfigurationControl.EnumOutputOption1 == null) || (ioConfigurationControl.OutputOption1 == null) || (ioConfigurationControl.EnumOutputOption2 == null) || (ioConfigurationControl.OutputOption2 == null) || (ioConfigurationControl.EnumOutputOption3 == null) || (ioConfigurationControl.OutputOption3 == null))
                {
                    return false;
                }
                else
                {
                    // WorkMode is read once, so every branch and the repeated checks inside the
                    // SCL branch see the same value.
                    ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll workMode = WorkMode;
                    // These three counts are copied before the mode branch, so every work mode
                    // sends them whichever mode controls are shown.
                    otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = ioConfigurationControl.ChangeSpeed4;
                    otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = ioConfigurationControl.InPositionCounts3;
                    otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = ioConfigurationControl.MotionCounts2;
                    // Torque mode stores the chosen torque control type as its integer value.
                    // CONTROL_MODE then depends on that type and, for analog control, on which
                    // enum type is currently bound to IN2.
                    if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Torque)
                    {
                        ELLATRO.SSQuickTuner.Common.AppEnum.TorqueControlType torqueControlType = (ELLATRO.SSQuickTuner.Common.AppEnum.TorqueControlType)torqueModeControl.TorqueControlType;
                        otherConfigDataInfo.TorqueControlType = (int)torqueControlType;
                        // For analog torque, the IN2 option list decides CONTROL_MODE. If
                        // EnumInputOption2 is none of the three listed types, this branch writes
                        // neither CONTROL_MODE nor DEFINE_LIMITS, and both keep whatever values
                        // the object already had.
                        if (torqueControlType == ELLATRO.SSQuickTuner.Common.AppEnum.TorqueControlType.Analog)
                        {
                            // IN2
                            if (ioConfigurationControl.EnumInputOption2 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2))
                            {
                                // The plain IN2 list is not inspected further: whatever option is
                                // chosen, CONTROL_MODE is 2 and the limit builder sets
                                // DEFINE_LIMITS.
                                otherConfigDataInfo.CONTROL_MODE.Value = 2;
                                BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                            }
                            else if (ioConfigurationControl.EnumInputOption2 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode))
                            {
                                // With the analog-torque IN2 list, a direction selection gives
                                // CONTROL_MODE 3 (CW when closed) or 4 (CW when open) and fixes
                                // DEFINE_LIMITS at 3 instead of calling the limit builder. Any
                                // other selection falls back to CONTROL_MODE 2 plus the limit
                                // builder. For example, DirectionCWWhenOpen yields CONTROL_MODE 4
                                // and DEFINE_LIMITS 3.
                                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode InputOption2 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode)ioConfigurationControl.InputOption2;
                                if (InputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                                {
                                    otherConfigDataInfo.CONTROL_MODE.Value = 3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
                                }
                                else if (InputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                                {
                                    otherConfigDataInfo.CONTROL_MODE.Value = 4;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
                                }
                                else
                                {
                                    otherConfigDataInfo.CONTROL_MODE.Value = 2;
                                    BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                                }
                            }
                            else if (ioConfigurationControl.EnumInputOption2 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_105A))
                            {
                                // This is the same mapping as the previous list, applied to the
                                // _105A variant of the IN2 options. The two enums are distinct
                                // types, so each needs its own cast and comparisons even though
                                // the values written are identical.
                                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_105A InputOption2 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_105A)ioConfigurationControl.InputOption2;
                                if (InputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed)
                                {
                                    otherConfigDataInfo.CONTROL_MODE.Value = 3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
                                }
                                else if (InputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
                                {
                                    otherConfigDataInfo.CONTROL_MODE.Value = 4;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
                                }
                                else
                                {
                                    otherConfigDataInfo.CONTROL_MODE.Value = 2;
                                    BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                                }
                            }
                        }
                        else
                        {
                            // Any torque control type other than Analog writes CONTROL_MODE 1 and
                            // always delegates the limits.
                            otherConfigDataInfo.CONTROL_MODE.Value = 1;
                            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                        }

                        // IN3
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3 InputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3)ioConfigurationControl.InputOption3;
                        // IN3 selects servo enable: ServoOnWhenClosed writes 2, ServoOnWhenOpen
                        // writes 1, and every other option writes 3. The same mapping is repeated
                        // in every mode branch except SCL without auto-execute, which uses its own
                        // enum.
                        if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }

                        // IN4
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4 InputOption4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4)ioConfigurationControl.InputOption4;
                        // IN4 maps ResetAlarmClosing to 1 and ResetAlarmOpening to 2. Any other
                        // option leaves ALARM_RESET as it was. Only the velocity branch writes 3
                        // for the remaining options.
                        if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4.ResetAlarmClosing)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 1;
                        }
                        else if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4.ResetAlarmOpening)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 2;
                        }

                    }
                    else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Velocity)
                    {
                        // Velocity mode always writes CONTROL_MODE 11 and takes the velocity
                        // control type from the combo box. Convert.ToInt32 turns a null
                        // SelectedValue into 0.
                        otherConfigDataInfo.CONTROL_MODE.Value = 11;
                        otherConfigDataInfo.VelocityControlType = Convert.ToInt32(velocityControlTypeComboBox.SelectedValue);
                        // UseAnalog_YN mirrors the SpeedProportional flag of the velocity control.
                        otherConfigDataInfo.UseAnalog_YN = velocityModeControl.SpeedProportional;
                        // The analog signal type and range come from whichever enum type the
                        // velocity control currently exposes. Each value is cast to that enum and
                        // stored as its integer. If the type is neither of the two listed enums,
                        // the corresponding field is not written.
                        if (velocityModeControl.EnumAnalogSignalType == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AnalogSignalType))
                        {
                            otherConfigDataInfo.AnalogSignalType = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.AnalogSignalType)velocityModeControl.AnalogSignalType);
                        }
                        else if (velocityModeControl.EnumAnalogSignalType == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AnalogSignalTypeForSS))
                        {
                            otherConfigDataInfo.AnalogSignalType = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.AnalogSignalTypeForSS)velocityModeControl.AnalogSignalType);
                        }

                        if (velocityModeControl.EnumRange == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AnalogRange))
                        {
                            otherConfigDataInfo.AnalogSignalRange = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.AnalogRange)velocityModeControl.Range);
                        }
                        else if (velocityModeControl.EnumRange == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AnalogRangeForSS))
                        {
                            otherConfigDataInfo.AnalogSignalRange = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.AnalogRangeForSS)velocityModeControl.Range);
                        }

                        // Offset and deadband are copied unchanged from the velocity control. The
                        // position branch copies the same two registers from the position control
                        // instead.
                        otherConfigDataInfo.ANALOG_OFFSET.Value = velocityModeControl.CommandOffset;
                        otherConfigDataInfo.ANALOG_DEADBAND.Value = velocityModeControl.Deadband;

                        // RunStop_YN is true only when IN1 is set to RunStop. IN1 is read only in
                        // this branch; no other mode here uses it.
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_1ForVelocityMode InputOption1 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_1ForVelocityMode)ioConfigurationControl.InputOption1;
                        otherConfigDataInfo.RunStop_YN = (InputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_1ForVelocityMode.RunStop) ? true : false;

                        //IN3
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3 InputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3)ioConfigurationControl.InputOption3;
                        // The IN3 mapping is identical to the torque branch: 2, 1, or 3 for
                        // everything else.
                        if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }

                        //IN4
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4ForVelocityMode InputOption4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4ForVelocityMode)ioConfigurationControl.InputOption4;
                        // IN4 in velocity mode uses its own enum. Unlike the other modes, it
                        // writes 3 for every option other than the two alarm-reset ones, including
                        // ChangeSpeedTo. ChangeSpeedTo is the one option that also sets
                        // TwoSpeeds_YN to true.
                        if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4ForVelocityMode.ResetAlarmClosing)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 1;
                        }
                        else if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4ForVelocityMode.ResetAlarmOpening)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 2;
                        }
                        else
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 3;
                        }
                        // Two Speeds
                        otherConfigDataInfo.TwoSpeeds_YN = (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4ForVelocityMode.ChangeSpeedTo) ? true : false;
                    }
                    else if(workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Position)
                    {
                        // Position mode stores the position control type as an integer. Digital
                        // control writes CONTROL_MODE 7 and fixes DEFINE_LIMITS at 3. Any other
                        // type writes 22 and leaves the limits to
                        // BuildDefineLimitToOtherConfigDataInfo.
                        ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType positionControlType = (ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType)positionModeControl.PositionControlType;
                        otherConfigDataInfo.PositionControlType = (int)positionControlType;

                        if (positionControlType == ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType.Digital)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 7;
                            otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
                        }
                        else
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 22;
                            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                        }

                        // PulseStepMode packs several settings into one integer. The high byte
                        // (bits 8–15) of InputNoiseFilter is kept, its low byte is dropped, and
                        // the digital signal type is added into the low bits. For example, an
                        // InputNoiseFilter of 0x1234 masks to 0x1200, and a signal type of 1 makes
                        // 0x1201. The direction is added afterwards, so this assignment must come
                        // first.
                        otherConfigDataInfo.PulseStepMode = ((Convert.ToInt32(otherConfigDataInfo.InputNoiseFilter) & 0xFF00) + (int)(ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType)positionModeControl.DigitalSignalType);

                        // The direction value is multiplied by 4 before being added, which places
                        // it two bits above the signal type. Continuing the example, a direction
                        // of 2 adds 8, giving 0x1209. The enum type the control exposes (PD, CC or
                        // AB) only selects the cast; the arithmetic is the same for all three, and
                        // an unlisted type adds nothing.
                        if (positionModeControl.EnumDirection == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.DirectionInPD))
                        {
                            otherConfigDataInfo.PulseStepMode = otherConfigDataInfo.PulseStepMode + (int)(ELLATRO.SSQuickTuner.Common.AppEnum.DirectionInPD)positionModeControl.Direction * 4;
                        }
                        else if (positionModeControl.EnumDirection == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.DirectionInCC))
                        {
                            otherConfigDataInfo.PulseStepMode = otherConfigDataInfo.PulseStepMode + (int)(ELLATRO.SSQuickTuner.Common.AppEnum.DirectionInCC)positionModeControl.Direction * 4;
                        }
                        else if (positionModeControl.EnumDirection == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.DirectionInAB))
                        {
                            otherConfigDataInfo.PulseStepMode = otherConfigDataInfo.PulseStepMode + (int)(ELLATRO.SSQuickTuner.Common.AppEnum.DirectionInAB)positionModeControl.Direction * 4;
                        }

                        // Analog signal type and range are taken from the position control the
                        // same way the velocity branch takes them, so an unlisted enum type leaves
                        // the field unwritten.
                        if (positionModeControl.EnumAnalogSignalType == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AnalogSignalType))
                        {
                            otherConfigDataInfo.AnalogSignalType = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.AnalogSignalType)positionModeControl.AnalogSignalType);
                        }
                        else if (positionModeControl.EnumAnalogSignalType == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AnalogSignalTypeForSS))
                        {
                            otherConfigDataInfo.AnalogSignalType = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.AnalogSignalTypeForSS)positionModeControl.AnalogSignalType);
                        }

                        if (positionModeControl.EnumRange == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AnalogRange))
                        {
                            otherConfigDataInfo.AnalogSignalRange = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.AnalogRange)positionModeControl.Range);
                        }
                        else if (positionModeControl.EnumRange == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AnalogRangeForSS))
                        {
                            otherConfigDataInfo.AnalogSignalRange = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.AnalogRangeForSS)positionModeControl.Range);
                        }

                        // In this mode, offset and deadband come from the position control.
                        otherConfigDataInfo.ANALOG_OFFSET.Value = positionModeControl.CommandOffset;
                        otherConfigDataInfo.ANALOG_DEADBAND.Value = positionModeControl.Deadband;

                        //IN3
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3 InputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3)ioConfigurationControl.InputOption3;
                        // IN3 maps to SERVO_ENABLE exactly as in torque and velocity mode.
                        if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }

                        //IN4
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4 InputOption4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4)ioConfigurationControl.InputOption4;
                        // IN4 in position mode uses the general enum. Options other than the two
                        // alarm-reset ones leave ALARM_RESET unwritten.
                        if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4.ResetAlarmClosing)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 1;
                        }
                        else if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4.ResetAlarmOpening)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 2;
                        }
                    }
                    else if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.SCL)
                    {                        
                        // SCL mode always writes CONTROL_MODE 21. OPERATION_MODE is 7 when the Q
                        // program is set to auto-execute and 2 otherwise. The IN3 handling below
                        // may overwrite OPERATION_MODE, so this assignment must stay before it.
                        if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.SCL && sclModeControl.AutoExecuteQProgram)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 21;
                            otherConfigDataInfo.OPERATION_MODE.Value = 7;
                        }
                        else
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 21;
                            otherConfigDataInfo.OPERATION_MODE.Value = 2;
                        }
                        // SCL mode always delegates the limits, after CONTROL_MODE has been
                        // written.
                        BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

                        //IN3
                        if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.SCL && !sclModeControl.AutoExecuteQProgram)
                        {
                            // Without auto-execute, IN3 is read with the SCL-specific enum.
                            // Servo-on when closed or open still writes 2 or 1. The two not-used
                            // options write SERVO_ENABLE 3 and also set OPERATION_MODE:
                            // NotUsedServoOn keeps it at 2, while NotUsedServoOff replaces it with
                            // 5. Any other option writes SERVO_ENABLE 3 and leaves OPERATION_MODE
                            // at 2.
                            ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3ForSCLMode InputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3ForSCLMode)ioConfigurationControl.InputOption3;
                            if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3ForSCLMode.ServoOnWhenClosed)
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                            }
                            else if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3ForSCLMode.ServoOnWhenOpen)
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                            }
                            else if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3ForSCLMode.NotUsedServoOn)
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                            }
                            else if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3ForSCLMode.NotUsedServoOff)
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                                otherConfigDataInfo.OPERATION_MODE.Value = 5;
                            }
                            else
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            }
                        }
                        else
                        {
                            // With auto-execute on, IN3 uses the general enum and OPERATION_MODE
                            // stays 7 whatever is chosen.
                            ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3 InputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3)ioConfigurationControl.InputOption3;
                            if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenClosed)
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                            }
                            else if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenOpen)
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                            }
                            else
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            }
                        }                        

                        //IN4
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4 InputOption4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4)ioConfigurationControl.InputOption4;
                        // In SCL mode, only the two alarm-reset options on IN4 write ALARM_RESET.
                        if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4.ResetAlarmClosing)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 1;
                        }
                        else if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4.ResetAlarmOpening)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 2;
                        }
                    }
                    else
                    {
                        // Any work mode not handled above lands here and is configured from
                        // canopenModeControl. It writes CONTROL_MODE 21 and OPERATION_MODE 2, as
                        // SCL does without auto-execute. CANID is set to the integer value of the
                        // selected node ID range.
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                        otherConfigDataInfo.CANID.Value = (int)(ELLATRO.SSQuickTuner.Common.AppEnum.CANopenNodeIDRange)canopenModeControl.NodeIDRange;
                        // Limits are delegated here, as in SCL mode.
                        BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

                        //IN3
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3 InputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3)ioConfigurationControl.InputOption3;
                        // IN3 servo enable uses the same 2/1/3 mapping as the other modes.
                        if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (InputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_3.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }

                        //IN4
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4 InputOption4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4)ioConfigurationControl.InputOption4;
                        // In this branch, only the two alarm-reset options write ALARM_RESET.
                        if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4.ResetAlarmClosing)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 1;
                        }
                        else if (InputOption4 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_4.ResetAlarmOpening)
                        {
                            otherConfigDataInfo.ALARM_RESET.Value = 2;
                        }
                    }

                    // The output mapping depends on the currently selected drive model, which is
                    // read from AppSettings rather than from this form. Models that
                    // DriveModelHelper.DriveIs34PSeries rejects use the 4X3Y output registers
                    // below; the others use the mapping in the else branch. This check runs after
                    // the mode branch, so the outputs are written the same way in every work mode.
                    if(!ELLATRO.SSQuickTuner.AppMain.CommonUI.DriveModelHelper.DriveIs34PSeries(ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                    {
                        // OUT1
                        ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_1 OutputOption1 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_1)ioConfigurationControl.OutputOption1;
                        // OUT1 drives ALARM_OUTPUT: ClosedOnFault writes 1, OpenOnFault writes 2,
                        // and every other selection writes 3. The value 3 is the same one this
                        // method writes for NotUsed selections elsewhere.
                        if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_1.ClosedOnFault || OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_1.OpenOnFault)
                        {
                            if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_1.ClosedOnFault)
                            {
                                otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                            }
                            else if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_1.OpenOnFault)
                            {
                                otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                            }
                        }
                        else
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        }

                        // OUT2
                        if (ioConfigurationControl.EnumOutputOption2 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2))
                        {
                            // Which register OUT2 writes depends on the enum the I/O control
                            // exposes. With the standard list, MOTION_OUTPUT gets 2 or 1 for
                            // closed or open when moving, 9 or 10 for closed or open when in
                            // position, and 11 for timing out. Tach out takes the TachOutOption2
                            // value, and anything else writes 3.
                            ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2 OutputOption2 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2)ioConfigurationControl.OutputOption2;
                            if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2.ClosedWhenMoving)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT.Value = 2;
                            }
                            else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2.OpenWhenMoving)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT.Value = 1;
                            }
                            else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2.ClosedWhenInPosition)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT.Value = 9;
                            }
                            else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2.OpenWhenInPosition)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT.Value = 10;
                            }
                            else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2.TimingOut)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT.Value = 11;
                            }
                            else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2.TachOut)
                            {
                                // The tach value comes from the separate TachOutOption2 selection,
                                // not from OUT2 itself, so that selection must hold a
                                // TachOutOption.
                                otherConfigDataInfo.MOTION_OUTPUT.Value = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.TachOutOption)ioConfigurationControl.TachOutOption2);
                            }
                            else
                            {
                                otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
                            }
                        }
                        else if (ioConfigurationControl.EnumOutputOption2 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_ForRS))
                        {
                            // The _ForRS list writes MOTION_OUTPUT2 rather than MOTION_OUTPUT, so
                            // MOTION_OUTPUT is not touched in this case. Static position error
                            // maps to 1 (open) or 2 (closed), timing out to 11, and tach out to
                            // the TachOutOption2 value. Options outside the listed cases write 3.
                            ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_ForRS OutputOption2 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_ForRS)ioConfigurationControl.OutputOption2;
                            if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_ForRS.OpenWhenInStaticPositionError)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                            }
                            else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_ForRS.ClosedWhenInStaticPositionError)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                            }
                            else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_ForRS.ClosedWhenInDynamicPositionError || OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_ForRS.OpenWhenInDynamicPositionError)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)(ELLATRO.SSQuickTuner.Common.AppEnum.TachOutOption)ioConfigurationControl.OutputOption2;
                            }
                            else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_ForRS.TachOut)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.TachOutOption)ioConfigurationControl.TachOutOption2);
                            }
                            else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_ForRS.TimingOut)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT2.Value = 11;
                            }
                            else
                            {
                                otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                            }
                        }
                        else
                        {
                            // Any other OUT2 enum type is treated as the
                            // OutputOption4X3Y_2_103AForSSMOr102XForSS list and written to
                            // MOTION_OUTPUT. Every option other than its two dynamic position
                            // error ones writes 3.
                            ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS OutputOption2 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS)ioConfigurationControl.OutputOption2;
                            if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT.Value = (int)(ELLATRO.SSQuickTuner.Common.AppEnum.TachOutOption)ioConfigurationControl.OutputOption2;
                            }
                            else
                            {
                                otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
                            }
                        }

                        // OUT3
                        if (ioConfigurationControl.EnumOutputOption3 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3))
                        {
                            // With the standard list, OUT3 writes only BRAKE_OUTPUT: 3 for
                            // NotUsed, otherwise the selected option's integer value. This means
                            // the enum's own numbering is what lands in the register.
                            ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3 OutputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3)ioConfigurationControl.OutputOption3;
                            if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3.NotUsed)
                            {
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            }
                            else
                            {
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)((ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3)ioConfigurationControl.OutputOption3);
                            }
                        }
                        else if (ioConfigurationControl.EnumOutputOption3 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_ForRS))
                        {
                            // With the _ForRS list, OUT3 is shared between MOTION_OUTPUT3 and
                            // BRAKE_OUTPUT. A position error option sets MOTION_OUTPUT3 (1 or 2
                            // for open or closed static, 10 or 9 for open or closed dynamic) and
                            // forces BRAKE_OUTPUT to 3. Any other option sets MOTION_OUTPUT3 to 3
                            // and BRAKE_OUTPUT to the option's own integer value. Both registers
                            // are written in every case, so an earlier selection cannot linger in
                            // the unused one.
                            ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_ForRS OutputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_ForRS)ioConfigurationControl.OutputOption3;
                            if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_ForRS.OpenWhenInStaticPositionError)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT3.Value = 1;
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            }
                            else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_ForRS.ClosedWhenInStaticPositionError)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT3.Value = 2;
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            }
                            else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_ForRS.OpenWhenInDynamicPositionError)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT3.Value = 10;
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            }
                            else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_ForRS.ClosedWhenInDynamicPositionError)
                            {
                                otherConfigDataInfo.MOTION_OUTPUT3.Value = 9;
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            }
                            else
                            {
                                otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_ForRS)ioConfigurationControl.OutputOption3;
                            }
                        }
                        else
                        {
                            // Any other OUT3 list is treated as the 103A/102X one, which shares
                            // the output between TACH_OUTPUT and BRAKE_OUTPUT. Tach out writes the
                            // TachOutOption3 value, static position error writes 12 (open) or 13
                            // (closed), and timing out writes 11, each with BRAKE_OUTPUT 3. The
                            // remaining options put their own integer value in BRAKE_OUTPUT and 3
                            // in TACH_OUTPUT. Note that static errors use 12/13 here, not the 1/2
                            // written to the MOTION_OUTPUT registers.
                            ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS OutputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS)ioConfigurationControl.OutputOption3;
                            if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS.TachOut)
                            {
                                otherConfigDataInfo.TACH_OUTPUT.Value = (int)(ELLATRO.SSQuickTuner.Common.AppEnum.TachOutOption)ioConfigurationControl.TachOutOption3;
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            }
                            else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError)
                            {
                                otherConfigDataInfo.TACH_OUTPUT.Value = 12;
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            }
                            else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError)
                            {
                                otherConfigDataInfo.TACH_OUTPUT.Value = 13;
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            }
                            else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS.TimingOut)
                            {
                                otherConfigDataInfo.TACH_OUTPUT.Value = 11;
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            }
                            else
                            {
                                otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS)ioConfigurationControl.OutputOption3;
                                otherConfigDataInfo.TACH_OUTPUT.Value = 3;
                            }
                        }
                    }
                    else   // 5X3Y
                    {
                        // OUT1
                        ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_1 OutputOption1 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_1)ioConfigurationControl.OutputOption1;
                        // For models that DriveIs34PSeries accepts, OUT1 is shared between
                        // ALARM_OUTPUT and MOTION_OUTPUT1. Each recognised option writes both,
                        // leaving 3 in the register it does not use. Fault options give
                        // ALARM_OUTPUT 1 (closed) or 2 (open). Position error options give
                        // MOTION_OUTPUT1 1 or 2 for open or closed static, and 10 or 9 for open or
                        // closed dynamic. An option matching none of these cases writes neither
                        // register.
                        if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_1.NotUsed)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                        }
                        else if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedOnFault)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                        }
                        else if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenOnFault)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                            otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                        }
                        else if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                        }
                        else if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                        }
                        else if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInDynamicPositionError)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT1.Value = 10;
                        }
                        else if (OutputOption1 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInDynamicPositionError)
                        {
                            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT1.Value = 9;
                        }

                        // OUT2
                        ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_2 OutputOption2 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_2)ioConfigurationControl.OutputOption2;
                        // On these models, OUT2 only feeds MOTION_OUTPUT2, using the same static
                        // 1/2 and dynamic 10/9 codes and 3 for every other option. MOTION_OUTPUT
                        // is not written anywhere on this path.
                        if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                        }
                        else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                        }
                        else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInDynamicPositionError)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
                        }
                        else if (OutputOption2 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInDynamicPositionError)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
                        }
                        else
                        {
                            otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                        }

                        // OUT3
                        ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3 OutputOption3 = (ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3)ioConfigurationControl.OutputOption3;
                        // On these models, OUT3 is shared between BRAKE_OUTPUT and MOTION_OUTPUT3,
                        // and each listed option writes both. Brake options give BRAKE_OUTPUT 2
                        // (open to release) or 1 (closed to release). Tach out, timing out and
                        // position errors go to MOTION_OUTPUT3 as the TachOutOption3 value, 11,
                        // static 1/2 or dynamic 10/9, each with BRAKE_OUTPUT 3. TACH_OUTPUT is
                        // never written on this path, and an unlisted option leaves both registers
                        // as they were.
                        if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3.NotUsed)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                        }
                        else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3.TachOut)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(ELLATRO.SSQuickTuner.Common.AppEnum.TachOutOption)ioConfigurationControl.TachOutOption3;
                        }
                        else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3.TimingOut)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 11;
                        }
                        else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenToReleaseBrake)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                        }
                        else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedToReleaseBrake)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                        }
                        else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 1;
                        }
                        else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 2;
                        }
                        else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInDynamicPositionError)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 10;
                        }
                        else if (OutputOption3 == ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInDynamicPositionError)
                        {
                            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 9;
                        }                        
                    }
                    // This line is reached only after the guards pass. True does not mean every
                    // register was written, because unmatched selections and enum types are
                    // skipped without notice.
                    return true;
                }
            }            
        }
    }
}
