/*
 * Translates the I/O and mode choices held by the form's child controls into an
 * OtherConfigDataInfo for the eight-input, four-output layout.
 * Build8X4YIOConfigurationToOtherConfigDataInfo first rejects a null target or any unset input or
 * output option. It then writes speed and in-position counts and branches on WorkMode to fill the
 * control-mode, servo-enable and alarm-reset fields from the input options. After the mode
 * branches it maps outputs 1 to 4, whatever the mode. Option slots can hold values of different
 * enum types, so several steps check the matching EnumXxx Type before casting.
 */
using System;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControlForMServo;
using C1.Win.C1FlexGrid;
using ELLATRO.Globalization;
using log4net;
using ELLATRO.Utility;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
		/// <summary>
		/// Returns false without writing any field when the target is null or when any of the
		/// sixteen input or eight output properties checked below is null. Otherwise it fills the
		/// target in place and returns true.
		/// </summary>
		public bool Build8X4YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {

            // Checked separately so that a null target is rejected before any McwWzIJWOU property
            // is read.
            if (otherConfigDataInfo == null)
            {
                return false;
            }
            else if (McwWzIJWOU.EnumInputOption1 == null || McwWzIJWOU.InputOption1 == null || McwWzIJWOU.EnumInputOption2 == null || McwWzIJWOU.InputOption2 == null || McwWzIJWOU.EnumInputOption3 == null || McwWzIJWOU.InputOption3 == null || McwWzIJWOU.EnumInputOption4 == null || McwWzIJWOU.InputOption4 == null || McwWzIJWOU.EnumInputOption5 == null || McwWzIJWOU.InputOption5 == null || McwWzIJWOU.EnumInputOption6 == null || McwWzIJWOU.InputOption6 == null || McwWzIJWOU.EnumInputOption7 == null || McwWzIJWOU.InputOption7 == null || McwWzIJWOU.EnumInputOption8 == null || McwWzIJWOU.InputOption8 == null || McwWzIJWOU.EnumOutputOption1 == null || McwWzIJWOU.OutputOption1 == null || McwWzIJWOU.EnumOutputOption2 == null || McwWzIJWOU.OutputOption2 == null || McwWzIJWOU.EnumOutputOption3 == null || McwWzIJWOU.OutputOption3 == null || McwWzIJWOU.EnumOutputOption4 == null || McwWzIJWOU.OutputOption4 == null)
            {
                // The casts below read every one of these options, so the method returns here
                // before any field has been written.
                return false;
            }
			// WorkMode is read once, so every branch below tests the same value.
			AppEnum.WorkModeForAll workMode = this.WorkMode;
			// These three counts are written for every mode, before the mode-specific branches
			// run.
			otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = McwWzIJWOU.ChangeSpeed5;
			otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = McwWzIJWOU.InPositionCounts4;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = McwWzIJWOU.MotionCounts2;
            // Runs before the mode branch, so values it writes can still be changed by the
            // assignments that follow.
            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            #region Set Inputs
            // Only one of the Torque, Velocity, Position, SCL or CANopen branches runs. Any other
            // mode sets no input fields, but the outputs are still mapped.
            if (workMode == AppEnum.WorkModeForAll.Torque)
            {
				// The torque control type is stored as its int value and also decides whether
				// input 2 is read at all.
				AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType)this.lrtWspfZAC.TorqueControlType;
				otherConfigDataInfo.TorqueControlType = (int)torqueControlType;

                //INPUT2
                if (torqueControlType == AppEnum.TorqueControlType.Analog)
                {
                    // Input 2 is interpreted by the enum type currently assigned to its slot. If
                    // it matches neither type checked here, CONTROL_MODE is left as it was.
                    if (McwWzIJWOU.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_2))
					{
						// With the plain input-2 enum, CONTROL_MODE is 2 whatever option was
						// chosen.
						AppEnum.InputOption8X4Y_2 inputOption8x4Y_ = (AppEnum.InputOption8X4Y_2)McwWzIJWOU.InputOption2;
						otherConfigDataInfo.CONTROL_MODE.Value = 2;
                    }
					else if(McwWzIJWOU.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_2ForAnalogTorqueMode))
					{
						AppEnum.InputOption8X4Y_2ForAnalogTorqueMode analogTorqueInput2Option = (AppEnum.InputOption8X4Y_2ForAnalogTorqueMode)McwWzIJWOU.InputOption2;
						// With the analog-torque enum, the two direction options select 3 or 4.
						// Every other option falls back to 2.
						if(analogTorqueInput2Option == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenClosed)
						{
							otherConfigDataInfo.CONTROL_MODE.Value = 3;
						}
						else if(analogTorqueInput2Option == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
						{
							otherConfigDataInfo.CONTROL_MODE.Value = 4;
						}
						else
						{
							otherConfigDataInfo.CONTROL_MODE.Value = 2;

                            // In this case BuildDefineLimitToOtherConfigDataInfo runs a second
                            // time, after CONTROL_MODE has been set to 2.
                            this.BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
                            
						}

					}
                }
                else
                {
                    // Any torque control type other than Analog gives CONTROL_MODE 1, and input 2
                    // is not consulted.
                    otherConfigDataInfo.CONTROL_MODE.Value = 1;
                }

                //INPUT3
				AppEnum.InputOption8X4Y_3 inputOption8X4Y_3 = (AppEnum.InputOption8X4Y_3)McwWzIJWOU.InputOption3;
				// Servo-enable mapping, repeated in the other modes: ServoOnWhenClosed gives 2,
				// ServoOnWhenOpen gives 1, and any other input-3 option gives 3.
				if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3.ServoOnWhenClosed)
				{
					otherConfigDataInfo.SERVO_ENABLE.Value = 2;
				}
				else if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3.ServoOnWhenOpen)
				{
					otherConfigDataInfo.SERVO_ENABLE.Value = 1;
				}
				else
				{
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
				}

                //INPUT4
                otherConfigDataInfo.ALARM_RESET.Value = (int)(AppEnum.InputOption8X4Y_4)McwWzIJWOU.InputOption4;
				
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // Velocity mode always uses CONTROL_MODE 11, whatever the sub-options are.
                otherConfigDataInfo.CONTROL_MODE.Value = 11;
                // Convert.ToInt32 turns a null SelectedValue into 0 and throws if the value cannot
                // be converted.
                otherConfigDataInfo.VelocityControlType = Convert.ToInt32(this.ctBWLs2TFq.SelectedValue);
                otherConfigDataInfo.UseAnalog_YN = this.UkNWmIEbAa.SpeedProportional;

                // The signal type is cast through whichever enum type the control reports. If
                // neither type matches, AnalogSignalType keeps its previous value.
                if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                {
					otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalType)this.UkNWmIEbAa.AnalogSignalType);
                }
                else if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalTypeForSS)this.UkNWmIEbAa.AnalogSignalType);
                }

                // Same type-dependent cast for the range. An unmatched type leaves
                // AnalogSignalRange unchanged.
                if (this.UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRange))
                {
					otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRange)this.UkNWmIEbAa.Range);
                }
                else if (this.UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRangeForSS)this.UkNWmIEbAa.Range);
                }

                // Offset and deadband are copied as they are, without scaling.
                otherConfigDataInfo.ANALOG_OFFSET.Value = this.UkNWmIEbAa.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = this.UkNWmIEbAa.Deadband;

                AppEnum.InputOption8X4Y_1ForVelocityMode input1 = (AppEnum.InputOption8X4Y_1ForVelocityMode)this.McwWzIJWOU.InputOption1;
				// RunStop_YN is true only for the RunStop option of input 1. Any other choice
				// clears it.
				otherConfigDataInfo.RunStop_YN = input1 == AppEnum.InputOption8X4Y_1ForVelocityMode.RunStop;

                // Same input-3 to SERVO_ENABLE mapping as in torque mode.
                AppEnum.InputOption8X4Y_3 input3 = (AppEnum.InputOption8X4Y_3)this.McwWzIJWOU.InputOption3;
                if (input3 == AppEnum.InputOption8X4Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (input3 == AppEnum.InputOption8X4Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }

                // ALARM_RESET takes the int value of the input-4 option directly.
                otherConfigDataInfo.ALARM_RESET.Value = (int)(AppEnum.InputOption8X4Y_4)McwWzIJWOU.InputOption4;

                AppEnum.InputOption8X4Y_5ForVelocityMode input5 = (AppEnum.InputOption8X4Y_5ForVelocityMode)this.McwWzIJWOU.InputOption5;
                // TwoSpeeds_YN is set only when input 5 is ChangeSpeedTo. This is the only input-5
                // use in this method.
                otherConfigDataInfo.TwoSpeeds_YN = input5 == AppEnum.InputOption8X4Y_5ForVelocityMode.ChangeSpeedTo;

            }
			else if(workMode == AppEnum.WorkModeForAll.Position)
			{
				// Position mode reads its settings from DGKWE7ik8r rather than from the velocity
				// control.
				AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType;

				otherConfigDataInfo.PositionControlType = (int)positionControlType;

				// Digital gives CONTROL_MODE 7, and every other position control type gives 22.
				if(positionControlType == AppEnum.PositionControlType.Digital)
				{
					otherConfigDataInfo.CONTROL_MODE.Value = 7;
				}
				else
				{
					otherConfigDataInfo.CONTROL_MODE.Value = 22;
				}

				// PulseStepMode starts as the digital signal type's int value. The direction value
				// is then added in units of 4.
				otherConfigDataInfo.PulseStepMode = (int)(AppEnum.DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;

				if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInPD))
				{
					// Example: a signal type of 1 with a direction value of 2 gives 1 + 2 * 4 = 9.
					// If the direction enum type matches none of the three checked, PulseStepMode
					// stays as the signal type alone.
					otherConfigDataInfo.PulseStepMode += ((int)((AppEnum.DirectionInPD)this.DGKWE7ik8r.Direction)) * 4;
				}
				else if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInCC))
				{
					otherConfigDataInfo.PulseStepMode += ((int)((AppEnum.DirectionInCC)this.DGKWE7ik8r.Direction)) * 4;
				}
				else if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInAB))
				{
					otherConfigDataInfo.PulseStepMode += ((int)((AppEnum.DirectionInAB)this.DGKWE7ik8r.Direction)) * 4;
				}

				// The analog type, range, offset and deadband are written in position mode even
				// when the control type is Digital.
				if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
				{
					otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalType)this.DGKWE7ik8r.AnalogSignalType);
				}
				else if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
				{
					otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalTypeForSS)this.DGKWE7ik8r.AnalogSignalType);
				}

				if (this.DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRange))
				{
					otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRange)this.DGKWE7ik8r.Range);
				}
				else if (this.DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRangeForSS))
				{
					otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRangeForSS)this.DGKWE7ik8r.Range);
				}

				otherConfigDataInfo.ANALOG_OFFSET.Value = this.DGKWE7ik8r.CommandOffset;
				otherConfigDataInfo.ANALOG_DEADBAND.Value = this.DGKWE7ik8r.Deadband;

                AppEnum.InputOption8X4Y_3 input3 = (AppEnum.InputOption8X4Y_3)this.McwWzIJWOU.InputOption3;
                if (input3 == AppEnum.InputOption8X4Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (input3 == AppEnum.InputOption8X4Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else 
				{
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
				}
				
				otherConfigDataInfo.ALARM_RESET.Value = (int)(AppEnum.InputOption8X4Y_4)McwWzIJWOU.InputOption4;
			}
			else if(workMode == AppEnum.WorkModeForAll.SCL)
			{
				// CONTROL_MODE is 21 either way; AutoExecuteQProgram only chooses OPERATION_MODE 7
				// over 2.
				if (workMode == AppEnum.WorkModeForAll.SCL && this.qVUWfjF3s4.AutoExecuteQProgram)
				{
					otherConfigDataInfo.CONTROL_MODE.Value = 21;
					otherConfigDataInfo.OPERATION_MODE.Value = 7;
				}
				else
				{
					otherConfigDataInfo.CONTROL_MODE.Value = 21;
					otherConfigDataInfo.OPERATION_MODE.Value = 2;
				}

            #region Servo On and Reset Alarm at same time
            // Without auto-execution, input 3 is read through the SCL-specific enum. Its two
            // not-used options also override OPERATION_MODE, with 2 or 5.
            if (workMode == AppEnum.WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
				{
					// In every case of this enum ALARM_RESET is set to 3, alongside the usual
					// closed-2, open-1, otherwise-3 servo mapping.
					AppEnum.InputOption8X4Y_3ForSCLMode inputOption8X4Y_3 = (AppEnum.InputOption8X4Y_3ForSCLMode)McwWzIJWOU.InputOption3;
					if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3ForSCLMode.ServoOnWhenClosed)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 2;
						otherConfigDataInfo.ALARM_RESET.Value = 3;
					}
					else if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3ForSCLMode.ServoOnWhenOpen)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 1;
						otherConfigDataInfo.ALARM_RESET.Value = 3;
					}
                    else if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOn)
                    {
						otherConfigDataInfo.SERVO_ENABLE.Value = 3;
						otherConfigDataInfo.ALARM_RESET.Value = 3;
						otherConfigDataInfo.OPERATION_MODE.Value = 2;
                        
                    }
					else if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOff)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 3;
						otherConfigDataInfo.ALARM_RESET.Value = 3;
						otherConfigDataInfo.OPERATION_MODE.Value = 5;
					}
					
					else
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 3;
						otherConfigDataInfo.ALARM_RESET.Value = 3;
					}
				}
				else
				{
					// With auto-execution, input 3 is read through the general enum, so
					// OPERATION_MODE stays at the 7 chosen above.
					AppEnum.InputOption8X4Y_3 inputOption8X4Y_3 = (AppEnum.InputOption8X4Y_3)McwWzIJWOU.InputOption3;
					if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3.ServoOnWhenClosed)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 2;
						otherConfigDataInfo.ALARM_RESET.Value = 3;
					}
					else if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3.ServoOnWhenOpen)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 1;
						otherConfigDataInfo.ALARM_RESET.Value = 3;
					}
					else
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 3;
						otherConfigDataInfo.ALARM_RESET.Value = 3;
					}

				}
            #endregion

				// For SCL, ALARM_RESET ends up as the input-4 option's int value, replacing the 3
				// assigned in the branches just above.
				otherConfigDataInfo.ALARM_RESET.Value = (int)(AppEnum.InputOption8X4Y_4)McwWzIJWOU.InputOption4;

			}
			else if (workMode == AppEnum.WorkModeForAll.CANopen)
			{
				// CANopen always uses CONTROL_MODE 21 with OPERATION_MODE 2.
				otherConfigDataInfo.CONTROL_MODE.Value = 21;
				otherConfigDataInfo.OPERATION_MODE.Value = 2;

	            // When the drive model lets the node ID be configured, CANID packs the node ID in
	            // the low byte and the bit-rate enum value times 0x100 above it.
	            if (AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN == true)
	            {
	                otherConfigDataInfo.CANID.Value = this.vLoWaB7jPO.NodeID;
	                // Example: node ID 5 with a bit-rate value of 3 gives 5 + 3 * 256 = 773.
	                otherConfigDataInfo.CANID.Value += (int)(AppEnum.CANopenBitRate)this.vLoWaB7jPO.BitRate*0x100;
	            }
	            else
	            {
	                // Otherwise only the node-ID range enum value is stored, with no bit rate.
	                otherConfigDataInfo.CANID.Value = (int)(AppEnum.CANopenNodeIDRange)this.vLoWaB7jPO.NodeIDRange;
	            }

	            AppEnum.InputOption8X4Y_3 inputOption8X4Y_3 = (AppEnum.InputOption8X4Y_3) McwWzIJWOU.InputOption3;
				if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3.ServoOnWhenClosed)
	            {
	                otherConfigDataInfo.SERVO_ENABLE.Value = 2;
	            }
	            else if (inputOption8X4Y_3 == AppEnum.InputOption8X4Y_3.ServoOnWhenOpen)
	            {
	                otherConfigDataInfo.SERVO_ENABLE.Value = 1;
	            }
	            else
	            {
	                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
	            }

	            // As in the other modes, ALARM_RESET mirrors the input-4 option's int value.
	            otherConfigDataInfo.ALARM_RESET.Value = (int) (AppEnum.InputOption8X4Y_4) McwWzIJWOU.InputOption4;
	        }

            #endregion

            #region Set Outputs

            //OUTPUT1
            AppEnum.OutputOption8X4Y_1 ooPutOption = (AppEnum.OutputOption8X4Y_1)McwWzIJWOU.OutputOption1;
            // Only the two fault options write ALARM_OUTPUT: closed gives 1 and open gives 2. Any
            // other output-1 choice leaves the field unchanged.
            if (ooPutOption == AppEnum.OutputOption8X4Y_1.ClosedOnFault ||
					ooPutOption == AppEnum.OutputOption8X4Y_1.OpenOnFault)
            {
				if (ooPutOption == AppEnum.OutputOption8X4Y_1.ClosedOnFault)
				{
					otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
				}
				else if (ooPutOption == AppEnum.OutputOption8X4Y_1.OpenOnFault)
				{
					otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
				}
            }
            //OUTPUT2
            if (this.McwWzIJWOU.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_2))
			{
				// With the plain output-2 enum, ClosedWhenMoving maps to 2 and OpenWhenMoving to
				// 1. The dynamic-position-error options pass their own int value through, and
				// anything else maps to 3.
				AppEnum.OutputOption8X4Y_2 ooPutOption2 = (AppEnum.OutputOption8X4Y_2)McwWzIJWOU.OutputOption2;

				if(ooPutOption2 == AppEnum.OutputOption8X4Y_2.ClosedWhenMoving)
				{
                    // The drive series picks the target field: series "SS_TX" writes
                    // MOTION_OUTPUT2, and every other series writes MOTION_OUTPUT.
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "SS_TX")
					{
						otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
					}
					else
					{
						otherConfigDataInfo.MOTION_OUTPUT.Value = 2;
					}
					
				}
				else if(ooPutOption2 == AppEnum.OutputOption8X4Y_2.OpenWhenMoving)
				{
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "SS_TX")
					{
						otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
					}
					else
					{
						otherConfigDataInfo.MOTION_OUTPUT.Value = 1;
					}
				}
				else if(ooPutOption2 == AppEnum.OutputOption8X4Y_2.ClosedWhenInDynamicPositionError ||
				ooPutOption2 == AppEnum.OutputOption8X4Y_2.OpenWhenInDynamicPositionError)
				{
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "SS_TX")
					{
						otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)(AppEnum.OutputOption8X4Y_2)McwWzIJWOU.OutputOption2;
					}
					else
					{
						otherConfigDataInfo.MOTION_OUTPUT.Value = (int)(AppEnum.OutputOption8X4Y_2)McwWzIJWOU.OutputOption2;
					}
				}
				else
				{
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "SS_TX")
					{
						otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
					}
					else
					{
						otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
					}
				}
			}
			else
			{

				// This enum type has no moving options. Only the dynamic-position-error pair
				// passes its int value through, and everything else maps to 3, written to the
				// series-dependent field as above.
				AppEnum.OutputOption8X4Y_2_103AForSSMOr102XForSS ooPutOption2 = (AppEnum.OutputOption8X4Y_2_103AForSSMOr102XForSS)McwWzIJWOU.OutputOption2;
				if(ooPutOption2 == AppEnum.OutputOption8X4Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError ||
				ooPutOption2 == AppEnum.OutputOption8X4Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
				{
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "SS_TX")
					{
						otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)(AppEnum.OutputOption8X4Y_2_103AForSSMOr102XForSS)McwWzIJWOU.OutputOption2;
					}
					else
					{
						otherConfigDataInfo.MOTION_OUTPUT.Value = (int)(AppEnum.OutputOption8X4Y_2_103AForSSMOr102XForSS)McwWzIJWOU.OutputOption2;
					}
				}
				else
				{
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "SS_TX")
					{
						otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
					}
					else
					{
						otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
					}
				}
			}
			
            //OUTPUT3
			AppEnum.OutputOption8X4Y_3 ooPutOption3 = (AppEnum.OutputOption8X4Y_3)McwWzIJWOU.OutputOption3;
			// BRAKE_OUTPUT takes the output-3 option's int value without remapping.
			otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)(AppEnum.OutputOption8X4Y_3)McwWzIJWOU.OutputOption3;

            //OUTPUT4
			if(McwWzIJWOU.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_4))
			{
				AppEnum.OutputOption8X4Y_4 ooPutOption4 = (AppEnum.OutputOption8X4Y_4)McwWzIJWOU.OutputOption4;
				// 3 is the default used when output 4 is neither TachOut nor TimingOut.
				int tempValueForGlobalGain = 3;

				if(ooPutOption4 == AppEnum.OutputOption8X4Y_4.TachOut)
				{
					// For TachOut, the separate TachOutOption4 selection supplies the value, not
					// the output-4 option itself.
					tempValueForGlobalGain = (int)(AppEnum.TachOutOption)McwWzIJWOU.TachOutOption4;
				}
				else if(ooPutOption4 == AppEnum.OutputOption8X4Y_4.TimingOut)
				{
					tempValueForGlobalGain = 11;
				}

				otherConfigDataInfo.TACH_OUTPUT.Value = tempValueForGlobalGain; 
			}
			else
			{
				// With the alternate output-4 enum, series "SS_TX" writes MOTION_OUTPUT4, and
				// other series write TACH_OUTPUT.
				AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS ooPutOption4 = (AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS)McwWzIJWOU.OutputOption4;
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "SS_TX")
				{
					// SS_TX mapping: TachOut uses TachOutOption4, TimingOut gives 11, static
					// position error gives 2 when closed and 1 when open, and anything else gives
					// 3.
					if(ooPutOption4 == AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS.TachOut)
					{
						otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)(AppEnum.TachOutOption)McwWzIJWOU.TachOutOption4;
					}
					else if(ooPutOption4 == AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS.TimingOut)
					{
						otherConfigDataInfo.MOTION_OUTPUT4.Value = 11;
					}
					else if(ooPutOption4 == AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError)
					{
						otherConfigDataInfo.MOTION_OUTPUT4.Value = 2;
					}
					else if(ooPutOption4 == AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError)
					{
						otherConfigDataInfo.MOTION_OUTPUT4.Value = 1;
					}
					else
					{
						otherConfigDataInfo.MOTION_OUTPUT4.Value = 3;
					}
				}
				else
				{
					// For other series, options besides TachOut and TimingOut pass their own int
					// value into TACH_OUTPUT. Under the plain output-4 enum those options would
					// give 3.
					int temp = 3;
					if(ooPutOption4 == AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS.TachOut)
					{
						temp = (int)(AppEnum.TachOutOption)McwWzIJWOU.TachOutOption4;
					}
					else if(ooPutOption4 == AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS.TimingOut)
					{
						temp = 11;
					}
					else
					{
						temp = (int)ooPutOption4;
					}
					otherConfigDataInfo.TACH_OUTPUT.Value = temp;
				}
			}
            #endregion

			// Reached only after the null checks pass, whichever mode branch ran.
			return true;
		}

		/// <summary>
		/// Returns true without reading or writing its argument, so callers get success with the
		/// target left as it was.
		/// </summary>
		public bool Build8X4Y_PTIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
		{
			return true;
		}
    }
}
