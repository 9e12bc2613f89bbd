/*
 * Turns the IO settings chosen on the form into fields of an OtherConfigDataInfo object for an
 * 8-input, 4-output drive. The single method first checks that each input and output slot with a
 * nonzero entry in driveInputNumbers or driveOutputNumbers has both an enum type and a value. If
 * any pair is missing, it returns false before writing anything. After that it copies speed and
 * in-position counts and calls BuildDefineLimitToOtherConfigDataInfo. It then maps the input
 * options by drive model (EtherCAT or not) and, for non-EtherCAT drives, by work mode, and finally
 * maps the output options. Several fields are written by more than one block, so the order of the
 * blocks decides which value stays in the object.
 */
#region using

using System;

using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;

#endregion

#region namespace

namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class MainForm
    {
        #region public bool Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)

        /// <summary>
        /// 把用户在IO Settings controls面板上设置的Input/Output选项值赋值到OtherConfigDataInfo对象中相应的属性上
        /// </summary>
        public bool Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target cannot be filled, so the method reports failure with false instead of
            // throwing; callers must treat false as "no fields were written".
            if (otherConfigDataInfo == null)
            {
                return false;
            }
            // Validation runs before anything is written, so a rejected selection leaves
            // otherConfigDataInfo untouched. A nonzero entry in driveInputNumbers means that input slot
            // needs both its enum type and its value set. Any missing pair makes the whole build
            // return false.
            if (driveInputNumbers[0] != 0 && (UqBp4w8jOr.EnumInputOption1 == null || UqBp4w8jOr.InputOption1 == null)) { return false; }
            if (driveInputNumbers[1] != 0 && (UqBp4w8jOr.EnumInputOption2 == null || UqBp4w8jOr.InputOption2 == null)) { return false; }
            if (driveInputNumbers[2] != 0 && (UqBp4w8jOr.EnumInputOption3 == null || UqBp4w8jOr.InputOption3 == null)) { return false; }
            if (driveInputNumbers[3] != 0 && (UqBp4w8jOr.EnumInputOption4 == null || UqBp4w8jOr.InputOption4 == null)) { return false; }
            if (driveInputNumbers[4] != 0 && (UqBp4w8jOr.EnumInputOption5 == null || UqBp4w8jOr.InputOption5 == null)) { return false; }
            if (driveInputNumbers[5] != 0 && (UqBp4w8jOr.EnumInputOption6 == null || UqBp4w8jOr.InputOption6 == null)) { return false; }
            if (driveInputNumbers[6] != 0 && (UqBp4w8jOr.EnumInputOption7 == null || UqBp4w8jOr.InputOption7 == null)) { return false; }
            if (driveInputNumbers[7] != 0 && (UqBp4w8jOr.EnumInputOption8 == null || UqBp4w8jOr.InputOption8 == null)) { return false; }

            // The same rule applies to the four output slots, keyed by driveOutputNumbers. It must pass
            // before any output field below is assigned.
            if (driveOutputNumbers[0] != 0 && (UqBp4w8jOr.EnumOutputOption1 == null || UqBp4w8jOr.OutputOption1 == null)) { return false; }
            if (driveOutputNumbers[1] != 0 && (UqBp4w8jOr.EnumOutputOption2 == null || UqBp4w8jOr.OutputOption2 == null)) { return false; }
            if (driveOutputNumbers[2] != 0 && (UqBp4w8jOr.EnumOutputOption3 == null || UqBp4w8jOr.OutputOption3 == null)) { return false; }
            if (driveOutputNumbers[3] != 0 && (UqBp4w8jOr.EnumOutputOption4 == null || UqBp4w8jOr.OutputOption4 == null)) { return false; }

            // WorkMode is read once into a local so that every branch below compares against the
            // same value for the whole build.
            AppEnum.WorkModeForAll _WorkMode = WorkMode;

            // These three values are copied whatever the drive model or work mode, as soon as
            // validation has passed.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = UqBp4w8jOr.ChangeSpeed3;
            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = UqBp4w8jOr.InPositionCounts1;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = UqBp4w8jOr.MotionCounts1;

            #region return home

            // This call runs before the input and output mapping and gets the same object by
            // reference. If it writes a field that the code below also assigns, the assignment
            // below is the one that remains.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            #endregion

            #region input optioin

            #region One change

            // ALARM_RESET follows input 4 only when driveInputNumbers has a nonzero entry at index
            // 3; in every other case it falls back to 3.
            if (driveInputNumbers.Count > 0 && driveInputNumbers[3] != 0)
            {
                // EtherCAT drive models get the same fallback of 3 even when input 4 is present,
                // so the user's input 4 choice is not stored in ALARM_RESET for them.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else
                {
                    // The stored number is the integer value of the chosen InputOption8X4Y_TSMX_4
                    // member; a member whose underlying value is 1 stores 1 here.
                    otherConfigDataInfo.ALARM_RESET.Value = (int)(AppEnum.InputOption8X4Y_TSMX_4)UqBp4w8jOr.InputOption4;
                }
            }
            else
            {
                otherConfigDataInfo.ALARM_RESET.Value = 3;
            }

            // Only non-EtherCAT drives take the work-mode branches below. EtherCAT drives skip
            // them all and get the fixed values in the else branch at the end of the input
            // section.
            if (!AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                #region not ethercat
                if (_WorkMode == AppEnum.WorkModeForAll.Torque)
                {
                    // Torque mode stores the torque control type from lrtWspfZAC twice: once as
                    // its raw enum value in TorqueControlType, and once as a drive code in
                    // CONTROL_MODE.
                    AppEnum.TorqueControlType _TorqueControlType = (AppEnum.TorqueControlType)lrtWspfZAC.TorqueControlType;
                    otherConfigDataInfo.TorqueControlType = (int)_TorqueControlType;
                    // SCL_Commanded sets CONTROL_MODE to 1 here, and the else branch of the Analog
                    // test below also sets 1, so the result is 1 either way.
                    if (_TorqueControlType == AppEnum.TorqueControlType.SCL_Commanded)
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 1;
                    }
                    if (_TorqueControlType == AppEnum.TorqueControlType.Analog)
                    {
                        // For analog torque control the code depends on which enum type input 2
                        // was built with, not only on its value. The plain InputOption8X4Y_TSMX_2
                        // type gives 2. The analog-torque variant gives 3 for
                        // DirectionCWWhenClosed, 4 for DirectionCWWhenOpen and 2 for any other
                        // member. If EnumInputOption2 is neither type, CONTROL_MODE is not
                        // assigned in this branch and keeps the value the object already had.
                        if (UqBp4w8jOr.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_TSMX_2))
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 2;
                        }
                        else if (UqBp4w8jOr.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode))
                        {
                            AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode _inputOption8X4Y_TSMX_2_ForAnalogTorqueMode
                                = (AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode)UqBp4w8jOr.InputOption2;
                            if (_inputOption8X4Y_TSMX_2_ForAnalogTorqueMode == AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode.DirectionCWWhenClosed)
                            {
                                otherConfigDataInfo.CONTROL_MODE.Value = 3;
                            }
                            else if (_inputOption8X4Y_TSMX_2_ForAnalogTorqueMode == AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode.DirectionCWWhenOpen)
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
                        // Every torque control type other than Analog, SCL_Commanded included,
                        // ends here with CONTROL_MODE 1.
                        otherConfigDataInfo.CONTROL_MODE.Value = 1;
                    }

                    // Input 3 maps to SERVO_ENABLE by the scheme also used in Position mode, the
                    // SCL fallback and the last work-mode branch: ServoOnWhenClosed gives 2,
                    // ServoOnWhenOpen gives 1 and any other member gives 3.
                    AppEnum.InputOption8X4Y_TSMX_3 _inputOption8X4Y_TSMX_3 =
                        (AppEnum.InputOption8X4Y_TSMX_3)UqBp4w8jOr.InputOption3;
                    if (_inputOption8X4Y_TSMX_3 == AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (_inputOption8X4Y_TSMX_3 == AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }

                }
                else if (_WorkMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // Velocity mode always writes CONTROL_MODE 11. The velocity control type comes
                    // from the selected value of ctBWLs2TFq through Convert.ToInt32, which yields
                    // 0 for a null selection and throws if the value cannot be converted to an
                    // integer.
                    otherConfigDataInfo.CONTROL_MODE.Value = 11;
                    otherConfigDataInfo.VelocityControlType = Convert.ToInt32(ctBWLs2TFq.SelectedValue);

                    // UseAnalog_YN mirrors the SpeedProportional flag of UkNWmIEbAa: true only
                    // when that flag is true.
                    otherConfigDataInfo.UseAnalog_YN = (UkNWmIEbAa.SpeedProportional == true ? true : false);
                    // The analog signal type and range are each read through whichever of two enum
                    // types the control reports. If the reported type matches neither, the
                    // matching field of otherConfigDataInfo keeps its previous value.
                    if (UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                    {
                        otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalType)(UkNWmIEbAa.AnalogSignalType);
                    }
                    else if (UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                    {
                        otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalTypeForSS)(UkNWmIEbAa.AnalogSignalType);
                    }

                    if (UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRange))
                    {
                        otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)(UkNWmIEbAa.Range);
                    }
                    else if (UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                    {
                        otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)(UkNWmIEbAa.Range);
                    }

                    // Offset and deadband are copied as they are, with no range check in this
                    // method.
                    otherConfigDataInfo.ANALOG_OFFSET.Value = UkNWmIEbAa.CommandOffset;
                    otherConfigDataInfo.ANALOG_DEADBAND.Value = UkNWmIEbAa.Deadband;



                    // In velocity mode, input 1 only feeds RunStop_YN, which is true exactly when
                    // the velocity-mode member RunStop is chosen.
                    AppEnum.InputOption8X4Y_TSMX_1_ForVelocityMode _inputOption8X4Y_TSMX_1_ForVelocityMode = (AppEnum.InputOption8X4Y_TSMX_1_ForVelocityMode)UqBp4w8jOr.InputOption1;
                    otherConfigDataInfo.RunStop_YN = (_inputOption8X4Y_TSMX_1_ForVelocityMode == AppEnum.InputOption8X4Y_TSMX_1_ForVelocityMode.RunStop ? true : false);

                    // Input 3 is read through the velocity-mode enum. Its two servo-on members
                    // give SERVO_ENABLE 2 and 1, and any other member gives 3.
                    AppEnum.InputOption8X4Y_TSMX_3_ForVelocityMode _inputOption8X4Y_TSMX_3_ForVelocityMode = (AppEnum.InputOption8X4Y_TSMX_3_ForVelocityMode)UqBp4w8jOr.InputOption3;
                    if (_inputOption8X4Y_TSMX_3_ForVelocityMode == AppEnum.InputOption8X4Y_TSMX_3_ForVelocityMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (_inputOption8X4Y_TSMX_3_ForVelocityMode == AppEnum.InputOption8X4Y_TSMX_3_ForVelocityMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                    // TwoSpeeds_YN is true only for ChangeSpeedTo. With that choice, input 3 is
                    // not one of the servo-on members, so SERVO_ENABLE has already been set to 3
                    // above.
                    otherConfigDataInfo.TwoSpeeds_YN = (_inputOption8X4Y_TSMX_3_ForVelocityMode == AppEnum.InputOption8X4Y_TSMX_3_ForVelocityMode.ChangeSpeedTo ? true : false);
                }
                else if (_WorkMode == AppEnum.WorkModeForAll.Position)
                {
                    // In position mode, Digital control gives CONTROL_MODE 7 and every other
                    // position control type gives 22.
                    AppEnum.PositionControlType _PositionControlType = (AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType;
                    otherConfigDataInfo.PositionControlType = (int)_PositionControlType;
                    if (_PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 7;
                    }
                    else
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 22;
                    }

                    // PulseStepMode packs two selections into one number: the digital signal type
                    // value plus four times the direction value. For example, a signal type of 1
                    // and a direction of 2 give 1 + 2 × 4 = 9. When EnumDirection matches none of
                    // the three direction enum types, only the signal type is stored.
                    otherConfigDataInfo.PulseStepMode = (int)(AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
                    if (DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInPD))
                    {
                        otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DirectionInPD)DGKWE7ik8r.Direction * 4;
                    }
                    else if (DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInCC))
                    {
                        otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DirectionInCC)DGKWE7ik8r.Direction * 4;
                    }
                    else if (DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInAB))
                    {
                        otherConfigDataInfo.PulseStepMode += (int)(AppEnum.DirectionInAB)DGKWE7ik8r.Direction * 4;
                    }

                    // The analog type, range, offset and deadband are filled here from DGKWE7ik8r
                    // instead of UkNWmIEbAa, and an unmatched enum type again leaves the field
                    // unchanged. These analog fields are written even when Digital control is
                    // chosen.
                    if (DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                    {
                        otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalType)(DGKWE7ik8r.AnalogSignalType);
                    }
                    else if (DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                    {
                        otherConfigDataInfo.AnalogSignalType = (int)(AppEnum.AnalogSignalTypeForSS)(DGKWE7ik8r.AnalogSignalType);
                    }

                    if (DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRange))
                    {
                        otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)(DGKWE7ik8r.Range);
                    }
                    else if (DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                    {
                        otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)(DGKWE7ik8r.Range);
                    }

                    otherConfigDataInfo.ANALOG_OFFSET.Value = DGKWE7ik8r.CommandOffset;
                    otherConfigDataInfo.ANALOG_DEADBAND.Value = DGKWE7ik8r.Deadband;

                    // Same input 3 to SERVO_ENABLE mapping as in torque mode.
                    AppEnum.InputOption8X4Y_TSMX_3 _inputOption8X4Y_TSMX_3 = (AppEnum.InputOption8X4Y_TSMX_3)UqBp4w8jOr.InputOption3;
                    if (_inputOption8X4Y_TSMX_3 == AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (_inputOption8X4Y_TSMX_3 == AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }

                }
                else if (_WorkMode == AppEnum.WorkModeForAll.SCL)
                {
                    // SCL mode always uses CONTROL_MODE 21. OPERATION_MODE is 7 when
                    // AutoExecuteQProgram is true and 2 otherwise, and the input 3 mapping below
                    // can still change that 2.
                    if (_WorkMode == AppEnum.WorkModeForAll.SCL && qVUWfjF3s4.AutoExecuteQProgram == true)
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 7;
                    }
                    else
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    }

                    if (_WorkMode == AppEnum.WorkModeForAll.SCL && qVUWfjF3s4.AutoExecuteQProgram == false)
                    {
                        // Without auto-execution, input 3 is read through the SCL-mode enum, whose
                        // two not-used members also set OPERATION_MODE. NotUsedServoOn keeps 2,
                        // NotUsedServoOff replaces the 2 set above with 5, and both give
                        // SERVO_ENABLE 3.
                        AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode _inputOption8X4Y_TSMX_3_ForSCLMode =
                            (AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode)UqBp4w8jOr.InputOption3;
                        if (_inputOption8X4Y_TSMX_3_ForSCLMode == AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (_inputOption8X4Y_TSMX_3_ForSCLMode == AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else if (_inputOption8X4Y_TSMX_3_ForSCLMode == AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOn)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            otherConfigDataInfo.OPERATION_MODE.Value = 2;
                        }
                        else if (_inputOption8X4Y_TSMX_3_ForSCLMode == AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOff)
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
                        // With auto-execution on, input 3 is read through the general
                        // InputOption8X4Y_TSMX_3 enum, and OPERATION_MODE stays at 7.
                        AppEnum.InputOption8X4Y_TSMX_3 _inputOption8X4Y_S = (AppEnum.InputOption8X4Y_TSMX_3)UqBp4w8jOr.InputOption3;
                        if (_inputOption8X4Y_S == AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (_inputOption8X4Y_S == AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }
                    }



                }
                else
                {
                    // Any work mode not matched above gets the same CONTROL_MODE and
                    // OPERATION_MODE as SCL without auto-execution. It also takes CANID from the
                    // integer value of the node ID range chosen on vLoWaB7jPO.
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    otherConfigDataInfo.CANID.Value = (int)(AppEnum.CANopenNodeIDRange)vLoWaB7jPO.NodeIDRange;
                    AppEnum.InputOption8X4Y_TSMX_3 _inputOption8X4Y_S = (AppEnum.InputOption8X4Y_TSMX_3)UqBp4w8jOr.InputOption3;
                    if (_inputOption8X4Y_S == AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (_inputOption8X4Y_S == AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }



                #endregion
            }
            else
            {
                // For EtherCAT drives the work mode is ignored. Input 8 becomes EMERGENCY_STOP as
                // the integer value of its EtherCAT enum member, CONTROL_MODE is fixed at 21 and
                // SERVO_ENABLE at 3. TorqueControlType, PositionControlType and the analog fields
                // are not written for these drives.
                AppEnum.InputOption8X4Y_TSMX_8_EC _inputOption8X4Y_TSMX_8_EC =
                    (AppEnum.InputOption8X4Y_TSMX_8_EC)UqBp4w8jOr.InputOption8;
                otherConfigDataInfo.EMERGENCY_STOP.Value = (int)_inputOption8X4Y_TSMX_8_EC;
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
            }


            #endregion


            #endregion

            #region output optioin
            // Outputs 1 and 2 are mapped without checking driveOutputNumbers. Each is handled only
            // when its enum type is the expected one; otherwise its fields keep their previous
            // values.
            if (UqBp4w8jOr.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_TSMX_1))
            {
                AppEnum.OutputOption8X4Y_TSMX_1 _outputOption8X4Y_TSMX_1 = (AppEnum.OutputOption8X4Y_TSMX_1)UqBp4w8jOr.OutputOption1;
                // Output 1 feeds two fields. A fault choice sets ALARM_OUTPUT (1 for
                // ClosedOnFault, 2 for OpenOnFault) together with MOTION_OUTPUT1 3. A
                // position-error choice sets MOTION_OUTPUT1 and puts ALARM_OUTPUT at 3. Any other
                // choice sets both fields to 3.
                if (_outputOption8X4Y_TSMX_1 == AppEnum.OutputOption8X4Y_TSMX_1.ClosedOnFault
                    || _outputOption8X4Y_TSMX_1 == AppEnum.OutputOption8X4Y_TSMX_1.OpenOnFault)
                {
                    if (_outputOption8X4Y_TSMX_1 == AppEnum.OutputOption8X4Y_TSMX_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    }
                    else if (_outputOption8X4Y_TSMX_1 == AppEnum.OutputOption8X4Y_TSMX_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                    }

                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
                else if (_outputOption8X4Y_TSMX_1 ==
                    AppEnum.OutputOption8X4Y_TSMX_1.ClosedWhenInStaticPositionError)
                {
                    // Position-error codes used for every motion output: static closed 2, static
                    // open 1, dynamic closed 9, dynamic open 10.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else if (_outputOption8X4Y_TSMX_1 ==
                    AppEnum.OutputOption8X4Y_TSMX_1.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else if (_outputOption8X4Y_TSMX_1 ==
                    AppEnum.OutputOption8X4Y_TSMX_1.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 9;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else if (_outputOption8X4Y_TSMX_1 ==
                    AppEnum.OutputOption8X4Y_TSMX_1.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 10;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }
            }

            if (UqBp4w8jOr.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_TSMX_2))
            {
                AppEnum.OutputOption8X4Y_TSMX_2 _outputOption8X4Y_TSMX_2 = (AppEnum.OutputOption8X4Y_TSMX_2)UqBp4w8jOr.OutputOption2;
                // Output 2 follows the same split as output 1, with BRAKE_OUTPUT in place of
                // ALARM_OUTPUT. ClosedToReleaseBrake gives 1 and OpenToReleaseBrake gives 2, each
                // together with MOTION_OUTPUT2 3.
                if (_outputOption8X4Y_TSMX_2 ==
                    AppEnum.OutputOption8X4Y_TSMX_2.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
                else if (_outputOption8X4Y_TSMX_2 ==
                    AppEnum.OutputOption8X4Y_TSMX_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
                else if (_outputOption8X4Y_TSMX_2 ==
                    AppEnum.OutputOption8X4Y_TSMX_2.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                }
                else if (_outputOption8X4Y_TSMX_2 ==
                    AppEnum.OutputOption8X4Y_TSMX_2.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                }
                else if (_outputOption8X4Y_TSMX_2 ==
                    AppEnum.OutputOption8X4Y_TSMX_2.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                }
                else if (_outputOption8X4Y_TSMX_2 ==
                    AppEnum.OutputOption8X4Y_TSMX_2.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                }
                else
                {
                    // Any output 2 choice other than the brake and position-error members sets
                    // both fields to 3.
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }

            // Output 3 is mapped only when driveOutputNumbers has more than two entries and a
            // nonzero third one; otherwise MOTION_OUTPUT3 keeps its previous value.
            if (driveOutputNumbers.Count > 2 && driveOutputNumbers[2] != 0)
            {
                if (UqBp4w8jOr.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_TSMX_3))
                {
                    AppEnum.OutputOption8X4Y_TSMX_3 _outputOption8X4Y_TSMX_3 = (AppEnum.OutputOption8X4Y_TSMX_3)UqBp4w8jOr.OutputOption3;
                    if (_outputOption8X4Y_TSMX_3 ==
                        AppEnum.OutputOption8X4Y_TSMX_3.ClosedWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 9;
                    }
                    else if (_outputOption8X4Y_TSMX_3 ==
                        AppEnum.OutputOption8X4Y_TSMX_3.OpenWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 10;
                    }
                    else if (_outputOption8X4Y_TSMX_3 ==
                        AppEnum.OutputOption8X4Y_TSMX_3.ClosedWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 2;
                    }
                    else if (_outputOption8X4Y_TSMX_3 ==
                        AppEnum.OutputOption8X4Y_TSMX_3.OpenWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 1;
                    }
                    else if (_outputOption8X4Y_TSMX_3 == AppEnum.OutputOption8X4Y_TSMX_3.TachOut)
                    {
                        // TachOut stores the integer value of the chosen TachOutOption3 member in
                        // MOTION_OUTPUT3 instead of a fixed code. TimingOut stores 11, and any
                        // unlisted member stores 3.
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(AppEnum.TachOutOption)UqBp4w8jOr.TachOutOption3;
                    }
                    else if (_outputOption8X4Y_TSMX_3 == AppEnum.OutputOption8X4Y_TSMX_3.TimingOut)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 11;
                    }
                    else
                    {
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                    }
                }

            }
            // Output 4 needs more than three entries in driveOutputNumbers and a nonzero fourth
            // one. It uses the same four position-error codes as the other outputs and gives 3 for
            // any other choice.
            if (driveOutputNumbers.Count > 3 && driveOutputNumbers[3] != 0)
            {
                if (UqBp4w8jOr.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_TSMX_4))
                {
                    AppEnum.OutputOption8X4Y_TSMX_4 _outputOption8X4Y_TSMX_4 = (AppEnum.OutputOption8X4Y_TSMX_4)UqBp4w8jOr.OutputOption4;
                    if (_outputOption8X4Y_TSMX_4 ==
                        AppEnum.OutputOption8X4Y_TSMX_4.ClosedWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT4.Value = 9;
                    }
                    else if (_outputOption8X4Y_TSMX_4 ==
                        AppEnum.OutputOption8X4Y_TSMX_4.OpenWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT4.Value = 10;
                    }
                    else if (_outputOption8X4Y_TSMX_4 ==
                        AppEnum.OutputOption8X4Y_TSMX_4.ClosedWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT4.Value = 2;
                    }
                    else if (_outputOption8X4Y_TSMX_4 ==
                        AppEnum.OutputOption8X4Y_TSMX_4.OpenWhenInStaticPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT4.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.MOTION_OUTPUT4.Value = 3;
                    }
                }
            }

            // No path returns false once validation has passed, so true means every field that
            // applies to the selected drive model and work mode has been written.
            return true;
            #endregion


        }

        #endregion

    }
}

#endregion
