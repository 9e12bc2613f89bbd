/*
 * Translates the 5X3Y IO configuration panel and the active control-mode panel into register
 * values on an OtherConfigDataInfo object. The method first returns false for a null target or for
 * any input or output option whose enum type or value is unset, so nothing is written in that
 * case. It then writes three count values and the limit settings. Next it branches on the form's
 * WorkMode to set CONTROL_MODE, OPERATION_MODE, signal parameters and the SERVO_ENABLE and
 * ALARM_RESET pair. A final block, chosen by whether the selected drive model is in the TXM34
 * series, maps the three output options onto the alarm, motion and brake output fields.
 */
#region

using System;
using System.Configuration;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.CRC;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.Globalization4;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        // The control mode panels under the names this build code uses.
        private ControlModeTorque ucTorqueCommandSource => lrtWspfZAC;
        /// <summary>
        /// Read only in the Velocity branch, for the analog signal type and range, command offset,
        /// deadband and the SpeedProportional flag that becomes UseAnalog_YN.
        /// </summary>
        private ControlModeVelocity VelocityCommandSource => UkNWmIEbAa;
        /// <summary>
        /// Read only in the Position branch, for the position control type, digital signal type,
        /// direction and the same analog parameters that the velocity panel supplies.
        /// </summary>
        private ControlModePosition ucPositionCommandSource => DGKWE7ik8r;
        /// <summary>
        /// Only its AutoExecuteQProgram flag is read, in the SCL branch, where it selects
        /// OPERATION_MODE and the enum used to read input 3.
        /// </summary>
        private ControlModeSCL ucQProgram => qVUWfjF3s4;
        /// <summary>
        /// SelectedValue is passed through Convert.ToInt32, so a null selection becomes 0 and a
        /// value that cannot be converted throws.
        /// </summary>
        private RadioButtonList cbVelocityControlType => ctBWLs2TFq;

        #region Private Function


        /// <summary>
        /// Build the 5X3Y IO Configuration To Other Config DataInfo
        /// </summary>
        /// <returns>True Success False for not complate</returns>
        public bool Build5X3YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {                      
            // A null target returns false before any panel value is read. This method never
            // reassigns the reference itself; it only writes members of the passed object.
            if (otherConfigDataInfo == null)
            {
                return false;
            }

            #region check data
            // Every slot must have both its enum type and its value set before any cast below
            // runs. The check covers all five inputs and three outputs, including slots that a
            // given mode never reads. So a single unset slot makes the method return false with
            // the target left untouched.
            if (ucIOConfiguration5X3Y.EnumInputOption1 == null || ucIOConfiguration5X3Y.InputOption1 == null ||
                ucIOConfiguration5X3Y.EnumInputOption2 == null || ucIOConfiguration5X3Y.InputOption2 == null ||
                ucIOConfiguration5X3Y.EnumInputOption3 == null || ucIOConfiguration5X3Y.InputOption3 == null ||
                ucIOConfiguration5X3Y.EnumInputOption4 == null || ucIOConfiguration5X3Y.InputOption4 == null ||
                ucIOConfiguration5X3Y.EnumInputOption5 == null || ucIOConfiguration5X3Y.InputOption5 == null ||
                ucIOConfiguration5X3Y.EnumOutputOption1 == null || ucIOConfiguration5X3Y.OutputOption1 == null ||
                ucIOConfiguration5X3Y.EnumOutputOption2 == null || ucIOConfiguration5X3Y.OutputOption2 == null ||
                ucIOConfiguration5X3Y.EnumOutputOption3 == null || ucIOConfiguration5X3Y.OutputOption3 == null)
                return false;

            #endregion

            // The work mode is read once, so the whole if/else chain below tests one consistent
            // value even if the form's WorkMode changes during the call.
            WorkModeForAll workModeForAll = this.WorkMode;

            #region Set value

            // These three counts are copied in every work mode, ahead of the mode branches, so no
            // branch needs to set them.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = ucIOConfiguration5X3Y.ChangeSpeed3;
            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = ucIOConfiguration5X3Y.InPositionCounts4;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = ucIOConfiguration5X3Y.MotionCounts2;


            // The limit builder gets the same object by ref. Any field that it and a later branch
            // both set ends up with the branch's value, because the branch runs afterwards.
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);


            // In Torque mode the torque control type is stored as its int. CONTROL_MODE is 1 for a
            // non-analog type, and 2, 3 or 4 for analog, depending on which enum input 2 carries
            // and its value.
            if (workModeForAll == WorkModeForAll.Torque)
            {
                TorqueControlType torqueControlType = (TorqueControlType)ucTorqueCommandSource.TorqueControlType;
                otherConfigDataInfo.TorqueControlType = (int)torqueControlType;
                if (torqueControlType == TorqueControlType.Analog)
                {
                    // Input 2 can carry one of two enum types, and the type decides how
                    // CONTROL_MODE is chosen. With the plain TXM34 enum it is always 2. If
                    // EnumInputOption2 matches neither type, CONTROL_MODE is not written in this
                    // branch and keeps the value it already held.
                    if (ucIOConfiguration5X3Y.EnumInputOption2 == typeof(InputOption5X3YTXM34Series_2))
                    {
                        InputOption5X3YTXM34Series_2 option =
                            (InputOption5X3YTXM34Series_2)ucIOConfiguration5X3Y.InputOption2;
                        otherConfigDataInfo.CONTROL_MODE.Value = 2;                        
                    }
                    else if (ucIOConfiguration5X3Y.EnumInputOption2 == typeof(InputOption5X3YTXM34Series_2ForAnalogTorqueMode))
                    {
                        InputOption5X3YTXM34Series_2ForAnalogTorqueMode option =
                            (InputOption5X3YTXM34Series_2ForAnalogTorqueMode)ucIOConfiguration5X3Y.InputOption2;
                        // For example, DirectionCWWhenClosed gives 3 and DirectionCWWhenOpen gives
                        // 4. Any other value of this enum falls back to 2, the same value as the
                        // plain enum.
                        if (option == InputOption5X3YTXM34Series_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 3;
                        }
                        else if (option == InputOption5X3YTXM34Series_2ForAnalogTorqueMode.DirectionCWWhenOpen)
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
                    // Every non-analog torque control type maps to CONTROL_MODE 1 without looking
                    // at input 2.
                    otherConfigDataInfo.CONTROL_MODE.Value = 1;
                }

                // Input 3 sets the SERVO_ENABLE and ALARM_RESET pair. Each active choice sets one
                // field to 1 or 2 and the other to 3, and NotUsed sets both to 3. The NotUsed test
                // stands apart from the else-if chain that follows, so a value that matches none
                // of the five cases leaves both fields as they were.
                InputOption5X3YTXM34Series_3 option2 =
                    (InputOption5X3YTXM34Series_3)ucIOConfiguration5X3Y.InputOption3;
                if (option2 == InputOption5X3YTXM34Series_3.NotUsed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                // The orders differ: ServoOnWhenClosed writes 2 and ServoOnWhenOpen writes 1,
                // while ResetAlarmClosing writes 1 and ResetAlarmOpening writes 2.
                if (option2 == InputOption5X3YTXM34Series_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (option2 == InputOption5X3YTXM34Series_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (option2 == InputOption5X3YTXM34Series_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 1;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
                else if (option2 == InputOption5X3YTXM34Series_3.ResetAlarmOpening)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 2;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }

            }
            else if (workModeForAll == WorkModeForAll.Velocity)
            {
                // CONTROL_MODE is fixed at 11 in Velocity mode. The chosen velocity control type
                // is stored separately in VelocityControlType and does not change CONTROL_MODE.
                otherConfigDataInfo.CONTROL_MODE.Value = 11;
                otherConfigDataInfo.VelocityControlType =
                    Convert.ToInt32(cbVelocityControlType.SelectedValue);

                // The panel's SpeedProportional flag is stored as UseAnalog_YN unchanged.
                otherConfigDataInfo.UseAnalog_YN = this.VelocityCommandSource.SpeedProportional;

                // Signal type and range each come in a general enum and an SS-specific enum. The
                // enum type reported by the panel picks the cast, and the int value is stored. If
                // the type matches neither enum, the field keeps its earlier value.
                if (this.VelocityCommandSource.EnumAnalogSignalType == typeof(AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AnalogSignalType)this.VelocityCommandSource.AnalogSignalType;
                }
                else if (this.VelocityCommandSource.EnumAnalogSignalType == typeof(AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AnalogSignalTypeForSS)this.VelocityCommandSource.AnalogSignalType;
                }

                if (this.VelocityCommandSource.EnumRange == typeof(AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRange)this.VelocityCommandSource.Range;
                }
                else if (this.VelocityCommandSource.EnumRange == typeof(AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRangeForSS)this.VelocityCommandSource.Range;
                }

                // Offset and deadband are copied straight from the panel, with no scaling or range
                // check.
                otherConfigDataInfo.ANALOG_OFFSET.Value = this.VelocityCommandSource.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = this.VelocityCommandSource.Deadband;

                // Input 1 only sets the RunStop_YN flag: RunStop gives true and any other value
                // gives false.
                InputOption5X3YTXM34Series_1ForVelocityMode option1 =
                        (InputOption5X3YTXM34Series_1ForVelocityMode)ucIOConfiguration5X3Y.InputOption1;
                otherConfigDataInfo.RunStop_YN = option1 == InputOption5X3YTXM34Series_1ForVelocityMode.RunStop;

                // Input 3 uses the same SERVO_ENABLE and ALARM_RESET mapping as Torque mode, but
                // is read through the velocity-mode enum.
                InputOption5X3YTXM34Series_3ForVelocityMode option3 =
                    (InputOption5X3YTXM34Series_3ForVelocityMode)ucIOConfiguration5X3Y.InputOption3;
                if (option3 == InputOption5X3YTXM34Series_3ForVelocityMode.NotUsed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
                if (option3 == InputOption5X3YTXM34Series_3ForVelocityMode.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (option3 == InputOption5X3YTXM34Series_3ForVelocityMode.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else if (option3 == InputOption5X3YTXM34Series_3ForVelocityMode.ResetAlarmClosing)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 1;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
                else if (option3 == InputOption5X3YTXM34Series_3ForVelocityMode.ResetAlarmOpening)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 2;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }

                // ChangeSpeedTo matches none of the cases above, so it leaves SERVO_ENABLE and
                // ALARM_RESET unchanged and only turns TwoSpeeds_YN true. Every other input 3
                // choice sets TwoSpeeds_YN false.
                otherConfigDataInfo.TwoSpeeds_YN = (option3 == InputOption5X3YTXM34Series_3ForVelocityMode.ChangeSpeedTo);
            }
            else if (workModeForAll == WorkModeForAll.Position)
            {
                // The position control type is stored as its int. Digital gives CONTROL_MODE 7 and
                // any other type gives 22.
                PositionControlType control = (PositionControlType)ucPositionCommandSource.PositionControlType;
                otherConfigDataInfo.PositionControlType = (int)control;
                if (control == PositionControlType.Digital)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 22;
                }
                

                // The pulse fields below, and the analog fields after them, are written whatever
                // the control type is. PulseStepMode packs two values: the digital signal type's
                // int plus four times the direction's int. For example, signal type value 1 with
                // direction value 2 gives 1 + 2 * 4 = 9. If the direction's enum type matches none
                // of the three checked, only the signal type value remains.
                otherConfigDataInfo.PulseStepMode = (int)((DigitalSignalType)ucPositionCommandSource.DigitalSignalType);
                
                if (ucPositionCommandSource.EnumDirection == typeof(DirectionInPD))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(DirectionInPD)ucPositionCommandSource.Direction * 4;
                }
                else if (ucPositionCommandSource.EnumDirection == typeof(DirectionInCC))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(DirectionInCC)ucPositionCommandSource.Direction * 4;
                }
                else if (ucPositionCommandSource.EnumDirection == typeof(DirectionInAB))
                {
                    otherConfigDataInfo.PulseStepMode += (int)(DirectionInAB)ucPositionCommandSource.Direction * 4;
                }
                
                // The analog type, range, offset and deadband follow the same enum-type selection
                // as in the Velocity branch, read here from the position panel.
                if (ucPositionCommandSource.EnumAnalogSignalType == typeof(AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)(AnalogSignalType)ucPositionCommandSource.AnalogSignalType;
                }
                else if (ucPositionCommandSource.EnumAnalogSignalType == typeof(AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)(AnalogSignalTypeForSS)ucPositionCommandSource.AnalogSignalType;
                }

                if (ucPositionCommandSource.EnumRange == typeof(AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRange)ucPositionCommandSource.Range;
                }
                else if (ucPositionCommandSource.EnumRange == typeof(AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRangeForSS)ucPositionCommandSource.Range;
                }

                otherConfigDataInfo.ANALOG_OFFSET.Value = ucPositionCommandSource.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = ucPositionCommandSource.Deadband;

                // Input 3 maps to SERVO_ENABLE and ALARM_RESET exactly as in Torque mode. A value
                // outside the five listed cases leaves both fields unchanged.
                InputOption5X3YTXM34Series_3 option3 =
                    (InputOption5X3YTXM34Series_3)ucIOConfiguration5X3Y.InputOption3;
                if (option3 == InputOption5X3YTXM34Series_3.NotUsed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
                if (option3 == InputOption5X3YTXM34Series_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (option3 == InputOption5X3YTXM34Series_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else if (option3 == InputOption5X3YTXM34Series_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 1;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
                else if (option3 == InputOption5X3YTXM34Series_3.ResetAlarmOpening)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 2;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }
            else if (workModeForAll == WorkModeForAll.SCL)
            {
                // CONTROL_MODE is 21 in both cases. OPERATION_MODE is 7 when the Q program runs
                // automatically and 2 otherwise, though input 3 below can still change the second
                // case.
                if (workModeForAll == WorkModeForAll.SCL && ucQProgram.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }

                // With auto-execute off, input 3 is read through the SCL enum. Its two NotUsed
                // choices also write OPERATION_MODE: NotUsedServoOn keeps 2 and NotUsedServoOff
                // changes it to 5. Unlike the other modes, this chain ends in an else, so any
                // unlisted value still sets both SERVO_ENABLE and ALARM_RESET to 3.
                if (workModeForAll == WorkModeForAll.SCL && !ucQProgram.AutoExecuteQProgram)
                {
                    InputOption5X3YTXM34Series_3ForSCLMode option3 =
                        (InputOption5X3YTXM34Series_3ForSCLMode)ucIOConfiguration5X3Y.InputOption3;
                    if (option3 == InputOption5X3YTXM34Series_3ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 5;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3ForSCLMode.ResetAlarmClosing)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 1;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3ForSCLMode.ResetAlarmOpening)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 2;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }

                }
                else
                {
                    // With auto-execute on, input 3 is read through the general TXM34 enum, with
                    // the same mapping as Torque and Position modes. OPERATION_MODE stays 7.
                    InputOption5X3YTXM34Series_3 option3 =
                    (InputOption5X3YTXM34Series_3)ucIOConfiguration5X3Y.InputOption3;
                    if (option3 == InputOption5X3YTXM34Series_3.NotUsed)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                    if (option3 == InputOption5X3YTXM34Series_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3.ResetAlarmClosing)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 1;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3.ResetAlarmOpening)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 2;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
            }
            else if (workModeForAll == WorkModeForAll.CANopen)
            {
                // CANopen uses the same CONTROL_MODE and OPERATION_MODE values as SCL without
                // auto-execute.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;

                // When the selected drive allows a configurable node ID, CANID packs the node ID
                // plus 256 times the bit rate value. For example, node 5 with bit rate value 3
                // gives 5 + 3 * 256 = 773, and the two parts stay apart while the node ID is below
                // 256. Otherwise CANID holds only the node ID range enum value.
                if (AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN )
                {
                    otherConfigDataInfo.CANID.Value = ucCANopenConfigurationForM.NodeID;
                    otherConfigDataInfo.CANID.Value += (int)(CANopenBitRate)ucCANopenConfigurationForM.BitRate * 256;
                }
                else
                {
                    otherConfigDataInfo.CANID.Value = (int)(CANopenNodeIDRange)ucCANopenConfigurationForM.NodeIDRange;
                }

            // Drives outside the TXM34 series take SERVO_ENABLE from input 3: closed gives 2, open
            // gives 1 and anything else gives 3. They take ALARM_RESET as input 4's raw enum
            // value, and this is the only place input 4 is read. TXM34 drives use the paired input
            // 3 mapping instead.
            if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                {
                    #region Servo enable

                    InputOption5X3Y_3 inputOption5X3Y3 =
                        (InputOption5X3Y_3)ucIOConfiguration5X3Y.InputOption3;
                    if (inputOption5X3Y3 == InputOption5X3Y_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (inputOption5X3Y3 == InputOption5X3Y_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }

                    InputOption5X3Y_4 inputOption5X3Y4 =
                        (InputOption5X3Y_4)ucIOConfiguration5X3Y.InputOption4;
                    otherConfigDataInfo.ALARM_RESET.Value = (int)inputOption5X3Y4;

                    #endregion
                }
                else
                {
                    #region Servo enable

                    InputOption5X3YTXM34Series_3 option3 =
                    (InputOption5X3YTXM34Series_3)ucIOConfiguration5X3Y.InputOption3;
                    if (option3 == InputOption5X3YTXM34Series_3.NotUsed)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                    if (option3 == InputOption5X3YTXM34Series_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3.ResetAlarmClosing)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 1;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                    else if (option3 == InputOption5X3YTXM34Series_3.ResetAlarmOpening)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 2;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
                
                #endregion
            }

            // Outputs are mapped after the mode branch, whatever the work mode. The drive series
            // test is repeated here. For non-TXM34 drives, output 1 sets ALARM_OUTPUT, output 2
            // sets MOTION_OUTPUT and output 3 sets BRAKE_OUTPUT.
            if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                OutputOption5X3Y_1 outputOption5X3Y1 = (OutputOption5X3Y_1)ucIOConfiguration5X3Y.OutputOption1;
                #region Alarm output

                otherConfigDataInfo.MOTION_OUTPUT.Value = 3;

                // ClosedOnFault gives 1, OpenOnFault gives 2, and every other value, including
                // none set, gives 3.
                if (outputOption5X3Y1 == OutputOption5X3Y_1.ClosedOnFault)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                }
                else if (outputOption5X3Y1 == OutputOption5X3Y_1.OpenOnFault)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                }
                else
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                }

                #endregion

                #region Motion Output

                // Output 2 can carry one of two enum types. With the general enum,
                // ClosedWhenMoving gives 2 and OpenWhenMoving gives 1. The two dynamic position
                // error values are stored as their own enum ints, and anything else gives 3. Any
                // other enum type is read as the 103A/102X variant, which recognizes only the two
                // dynamic error values and otherwise gives 3.
                if (ucIOConfiguration5X3Y.EnumOutputOption2 == typeof(OutputOption5X3Y_2))
                {
                    OutputOption5X3Y_2 outputOption5X3Y2 = (OutputOption5X3Y_2)ucIOConfiguration5X3Y.OutputOption2;
                    if (outputOption5X3Y2 == OutputOption5X3Y_2.ClosedWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT.Value = 2;
                    }
                    else if (outputOption5X3Y2 == OutputOption5X3Y_2.OpenWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT.Value = 1;
                    }
                    else if (outputOption5X3Y2 == OutputOption5X3Y_2.ClosedWhenInDynamicPositionError ||
                        outputOption5X3Y2 == OutputOption5X3Y_2.OpenWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT.Value =
                            (int)(OutputOption5X3Y_2)ucIOConfiguration5X3Y.OutputOption2;
                    }
                    else
                    {
                        otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
                    }
                }
                else
                {
                    OutputOption5X3Y_2_103AForSSMOr102XForSS outputOption5X3Y2 =
                        (OutputOption5X3Y_2_103AForSSMOr102XForSS)ucIOConfiguration5X3Y.OutputOption2;

                    if (outputOption5X3Y2 == OutputOption5X3Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError ||
                        outputOption5X3Y2 == OutputOption5X3Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT.Value =
                            (int)(OutputOption5X3Y_2_103AForSSMOr102XForSS)ucIOConfiguration5X3Y.OutputOption2;
                    }
                    else
                    {
                        otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
                    }
                }

                #endregion

                #region Brake output

                OutputOption5X3Y_3 outputOption5X3Y3 = (OutputOption5X3Y_3)ucIOConfiguration5X3Y.OutputOption3;
                // Output 3's enum int is stored as BRAKE_OUTPUT with no remapping, so the enum
                // values must match the codes the field expects.
                otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(OutputOption5X3Y_3)ucIOConfiguration5X3Y.OutputOption3;

                #endregion
            }
            else
            {
                #region TXM34Series

                // On TXM34 drives output 1 can act as an alarm or a motion output. Each choice
                // sets one of ALARM_OUTPUT and MOTION_OUTPUT1 and leaves the other at 3. Static
                // position error gives open 1 and closed 2; dynamic position error gives open 10
                // and closed 9. A value not listed leaves both fields unchanged.
                OutputOption5X3Y_TXM34TSM34P_1 outputOption5X3YTXM34Series1 =
                        (OutputOption5X3Y_TXM34TSM34P_1)ucIOConfiguration5X3Y.OutputOption1;
                if (outputOption5X3YTXM34Series1 == OutputOption5X3Y_TXM34TSM34P_1.NotUsed)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
                else if (outputOption5X3YTXM34Series1 == OutputOption5X3Y_TXM34TSM34P_1.ClosedOnFault)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
                else if (outputOption5X3YTXM34Series1 == OutputOption5X3Y_TXM34TSM34P_1.OpenOnFault)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
                else if (outputOption5X3YTXM34Series1 == OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                }
                else if (outputOption5X3YTXM34Series1 == OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                }
                else if (outputOption5X3YTXM34Series1 == OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 10;
                }
                else if (outputOption5X3YTXM34Series1 == OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 9;
                }

                OutputOption5X3Y_TXM34TSM34P_2 outputOption5X3YTXM34Series2 =
                        (OutputOption5X3Y_TXM34TSM34P_2)ucIOConfiguration5X3Y.OutputOption2;
                // Output 2 drives only MOTION_OUTPUT2, with the same static (1, 2) and dynamic
                // (10, 9) codes as output 1. Any other value gives 3.
                if (outputOption5X3YTXM34Series2 == OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
                }
                else if (outputOption5X3YTXM34Series2 == OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
                }
                else if (outputOption5X3YTXM34Series2 == OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
                }
                else if (outputOption5X3YTXM34Series2 == OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }

                OutputOption5X3Y_TXM34TSM34P_3 outputOption5X3YTXM34Series3 =
                        (OutputOption5X3Y_TXM34TSM34P_3)ucIOConfiguration5X3Y.OutputOption3;
                // Output 3 shares BRAKE_OUTPUT and MOTION_OUTPUT3, setting one and leaving the
                // other at 3. Closed to release gives brake 1 and open to release gives brake 2.
                // TimingOut writes 11, and the position error choices reuse 1, 2, 10 and 9. A
                // value not listed leaves both fields unchanged.
                if (outputOption5X3YTXM34Series3 == OutputOption5X3Y_TXM34TSM34P_3.NotUsed)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                }
                else if (outputOption5X3YTXM34Series3 == OutputOption5X3Y_TXM34TSM34P_3.TachOut)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    // The tach code comes from the separate TachOutOption3 setting, cast to
                    // TachOutOption, rather than from output 3's own enum.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value =
                        (int)(TachOutOption)ucIOConfiguration5X3Y.TachOutOption3;
                }
                else if (outputOption5X3YTXM34Series3 == OutputOption5X3Y_TXM34TSM34P_3.TimingOut)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 11;
                }
                else if (outputOption5X3YTXM34Series3 == OutputOption5X3Y_TXM34TSM34P_3.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                }
                else if (outputOption5X3YTXM34Series3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                }
                else if (outputOption5X3YTXM34Series3 == OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 1;
                }
                else if (outputOption5X3YTXM34Series3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 2;
                }
                else if (outputOption5X3YTXM34Series3 == OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 10;
                }
                else if (outputOption5X3YTXM34Series3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 9;
                }
                #endregion
            }

            #endregion

            // True means every branch ran. It does not mean every field was written, because
            // several of the chains above have no final else.
            return true;
        }

        
        #endregion
    }
}
