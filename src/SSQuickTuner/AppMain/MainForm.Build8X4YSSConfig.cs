/*
 * Translates the settings shown on the 8-input/4-output IO panel and the active control-mode panel
 * into register values on an OtherConfigDataInfo object that the caller supplies. It checks that
 * the object and all 24 option properties of the IO panel are non-null, then writes the common
 * fields. Next it branches once on the work mode to set CONTROL_MODE, OPERATION_MODE, SERVO_ENABLE
 * and the mode-specific fields. Last, it maps each of the four outputs in turn. Each output has
 * two possible option enums, and the panel's EnumOutputOptionN type decides which one is used. The
 * form state it reads includes WorkMode, ucIOConfig8X4Y_SS, ucCANopenMode, chk_RuningInClosedLoop
 * and the mode panels.
 */
using System;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
		// The control mode panels under the names this build code uses.
		private ELLATRO.WinControl.ControlModeTorque ucTorqueMode => lrtWspfZAC;
		private ELLATRO.WinControl.ControlModeVelocity ucVelocityMode => UkNWmIEbAa;
		private ELLATRO.WinControl.ControlModePosition ucPositionMode => DGKWE7ik8r;
		private ELLATRO.WinControl.ControlModeSCL ucSCLMode => qVUWfjF3s4;
		/// <summary>
		/// Read only in the velocity branch, where its SelectedValue is converted to the integer
		/// VelocityControlType.
		/// </summary>
		private ELLATRO.WinControl.RadioButtonList cb_VelocityControlType => ctBWLs2TFq;

		/// <summary>
		/// Returns false, writing nothing, when the target or any IO option is null; otherwise it
		/// fills the target in place and returns true. The reference itself is never reassigned
		/// here, so the caller's variable still points at the same object afterwards. Fields that
		/// no branch touches keep whatever values they had before the call.
		/// </summary>
		public bool Build8X4Y_SSIOConfigurationToOtherConfigDataInfo (ref ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
		{
			// A null target is reported through the return value rather than an exception.
			if (otherConfigDataInfo == null) {
				return false;
			}
			// Every input (1–8) and output (1–4) needs both its enum type and its selected value,
			// because later steps cast the value and compare the type. If any of the 24 properties
			// is null, the method stops before the first write.
			if (this.ucIOConfig8X4Y_SS.EnumInputOption1 == null || this.ucIOConfig8X4Y_SS.InputOption1 == null || this.ucIOConfig8X4Y_SS.EnumInputOption2 == null || this.ucIOConfig8X4Y_SS.InputOption2 == null || this.ucIOConfig8X4Y_SS.EnumInputOption3 == null || this.ucIOConfig8X4Y_SS.InputOption3 == null || this.ucIOConfig8X4Y_SS.EnumInputOption4 == null || this.ucIOConfig8X4Y_SS.InputOption4 == null || this.ucIOConfig8X4Y_SS.EnumInputOption5 == null || this.ucIOConfig8X4Y_SS.InputOption5 == null || this.ucIOConfig8X4Y_SS.EnumInputOption6 == null || this.ucIOConfig8X4Y_SS.InputOption6 == null || this.ucIOConfig8X4Y_SS.EnumInputOption7 == null || this.ucIOConfig8X4Y_SS.InputOption7 == null || this.ucIOConfig8X4Y_SS.EnumInputOption8 == null || this.ucIOConfig8X4Y_SS.InputOption8 == null || this.ucIOConfig8X4Y_SS.EnumOutputOption1 == null || this.ucIOConfig8X4Y_SS.OutputOption1 == null || this.ucIOConfig8X4Y_SS.EnumOutputOption2 == null || this.ucIOConfig8X4Y_SS.OutputOption2 == null || this.ucIOConfig8X4Y_SS.EnumOutputOption3 == null || this.ucIOConfig8X4Y_SS.OutputOption3 == null || this.ucIOConfig8X4Y_SS.EnumOutputOption4 == null || this.ucIOConfig8X4Y_SS.OutputOption4 == null) {
				return false;
			}
			// The mode is read once, so every branch below tests the same value even if WorkMode
			// changes during the call.
			AppEnum.WorkModeForAll workModeForAll = this.WorkMode;
			// These three values are copied straight from the IO panel whatever the work mode is.
			otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = (this.ucIOConfig8X4Y_SS.ChangeSpeed5);
			otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = (this.ucIOConfig8X4Y_SS.InPositionCounts1);
			otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = (this.ucIOConfig8X4Y_SS.MotionCounts1);
			// Limit settings are filled by a separate builder before the mode-specific writes. Any
			// field it sets that a later step also sets ends up with the later value.
			BuildDefineLimitToOtherConfigDataInfo (ref otherConfigDataInfo);
			// ALARM_RESET receives the raw integer of the input 6 selection. The cast to
			// InputOption8X4Y_SS_6 changes the type but not the number.
			otherConfigDataInfo.ALARM_RESET.Value = ((int)((AppEnum.InputOption8X4Y_SS_6)this.ucIOConfig8X4Y_SS.InputOption6));
			bool result;
			// The nested inequality chain works as a switch. Torque goes to the final else,
			// Velocity to the one before it, then Position, then EtherCat, then SCL. Any other
			// mode falls through to the innermost block.
			if (workModeForAll != AppEnum.WorkModeForAll.Torque) {
				if (workModeForAll != AppEnum.WorkModeForAll.Velocity) {
					if (workModeForAll != AppEnum.WorkModeForAll.Position) {
						if (workModeForAll != AppEnum.WorkModeForAll.EtherCat) {
							if (workModeForAll != AppEnum.WorkModeForAll.SCL) {
								// Fallback for modes not listed above. It fixes CONTROL_MODE at 21
								// and OPERATION_MODE at 2, and takes CANID from the node ID range
								// selected on ucCANopenMode.
								otherConfigDataInfo.CONTROL_MODE.Value = 21;
								otherConfigDataInfo.OPERATION_MODE.Value = 2;
								otherConfigDataInfo.CANID.Value = ((int)((AppEnum.CANopenNodeIDRange)this.ucCANopenMode.NodeIDRange));
								// The input 5 mapping used here is the same one the position and
								// torque branches use. ServoOnWhenClosed writes 2, ServoOnWhenOpen
								// writes 1, and any other selection writes 3.
								AppEnum.InputOption8X4Y_SS_5 inputOption8X4Y_SS_ = (AppEnum.InputOption8X4Y_SS_5)(this.ucIOConfig8X4Y_SS.InputOption5);
								if (inputOption8X4Y_SS_ == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenClosed) {
									otherConfigDataInfo.SERVO_ENABLE.Value = (2);
								}
								else if (inputOption8X4Y_SS_ == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenOpen) {
									otherConfigDataInfo.SERVO_ENABLE.Value = (1);
								}
								else {
									otherConfigDataInfo.SERVO_ENABLE.Value = (3);
								}
							}
							else {
								// Inside this branch the mode is already SCL, so only
								// AutoExecuteQProgram decides between OPERATION_MODE 7 and 2.
								// CONTROL_MODE is 21 either way.
								if (workModeForAll == AppEnum.WorkModeForAll.SCL && this.ucSCLMode.AutoExecuteQProgram) {
									otherConfigDataInfo.CONTROL_MODE.Value = 21;
									otherConfigDataInfo.OPERATION_MODE.Value = 7;
								}
								else {
									otherConfigDataInfo.CONTROL_MODE.Value = 21;
									otherConfigDataInfo.OPERATION_MODE.Value = 2;
								}
								// This block runs after the operation mode is set above because
								// two of its cases overwrite it. With auto-execute off, input 5 is
								// read through the SCL-specific enum, which has two extra choices.
								if (workModeForAll == AppEnum.WorkModeForAll.SCL && !this.ucSCLMode.AutoExecuteQProgram) {
									AppEnum.InputOption8X4Y_SS_5ForSCLMode inputOption8X4Y_SS_5ForSCLMode = (AppEnum.InputOption8X4Y_SS_5ForSCLMode)(this.ucIOConfig8X4Y_SS.InputOption5);
									if (inputOption8X4Y_SS_5ForSCLMode == AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenClosed) {
										otherConfigDataInfo.SERVO_ENABLE.Value = (2);
									}
									else if (inputOption8X4Y_SS_5ForSCLMode == AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenOpen) {
										otherConfigDataInfo.SERVO_ENABLE.Value = (1);
									}
									else if (inputOption8X4Y_SS_5ForSCLMode == AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn) {
										// NotUsedServoOn writes SERVO_ENABLE 3 and restores
										// OPERATION_MODE 2. NotUsedServoOff also writes 3 but
										// switches OPERATION_MODE to 5. This is the only place
										// where an input changes the operation mode.
										otherConfigDataInfo.SERVO_ENABLE.Value = (3);
										otherConfigDataInfo.OPERATION_MODE.Value = 2;
									}
									else if (inputOption8X4Y_SS_5ForSCLMode == AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff) {
										otherConfigDataInfo.SERVO_ENABLE.Value = (3);
										otherConfigDataInfo.OPERATION_MODE.Value = 5;
									}
									else {
										otherConfigDataInfo.SERVO_ENABLE.Value = (3);
									}
								}
								else {
									// With auto-execute on, input 5 uses the common enum, so
									// OPERATION_MODE stays at 7 whatever is selected.
									AppEnum.InputOption8X4Y_SS_5 inputOption8X4Y_SS_ = (AppEnum.InputOption8X4Y_SS_5)(this.ucIOConfig8X4Y_SS.InputOption5);
									if (inputOption8X4Y_SS_ == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenClosed) {
										otherConfigDataInfo.SERVO_ENABLE.Value = (2);
									}
									else if (inputOption8X4Y_SS_ == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenOpen) {
										otherConfigDataInfo.SERVO_ENABLE.Value = (1);
									}
									else {
										otherConfigDataInfo.SERVO_ENABLE.Value = (3);
									}
								}
							}
						}
						else {
							// EtherCat branch. The closed-loop checkbox sets CLOSEDLOOP_MODE to 1
							// or 0, and this is the only branch that writes that field.
							if (this.chk_RuningInClosedLoop.Checked) {
								otherConfigDataInfo.CLOSEDLOOP_MODE.Value = (1);
							}
							else {
								otherConfigDataInfo.CLOSEDLOOP_MODE.Value = (0);
							}
							// In this mode the input 5 selection is ignored, and SERVO_ENABLE is
							// always 3.
							otherConfigDataInfo.CONTROL_MODE.Value = 21;
							otherConfigDataInfo.OPERATION_MODE.Value = 2;
							otherConfigDataInfo.SERVO_ENABLE.Value = (3);
						}
					}
					else {
						// Position branch. The panel's control type is stored as an integer.
						// CONTROL_MODE is 7 only for Digital and 22 for every other type.
						AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)(this.ucPositionMode.PositionControlType);
						otherConfigDataInfo.PositionControlType = ((int)positionControlType);
						if (positionControlType == AppEnum.PositionControlType.Digital) {
							otherConfigDataInfo.CONTROL_MODE.Value = (7);
						}
						else {
							otherConfigDataInfo.CONTROL_MODE.Value = (22);
						}
						// PulseStepMode combines two values: the signal type forms the base, and
						// the direction index multiplied by 4 is added to it. For example, signal
						// type 1 with direction 2 gives 1 + 2 × 4 = 9.
						otherConfigDataInfo.PulseStepMode = ((int)((AppEnum.DigitalSignalType)this.ucPositionMode.DigitalSignalType));
						// Which direction enum applies depends on the panel's EnumDirection type.
						// If it matches none of the three types, nothing is added and
						// PulseStepMode stays equal to the signal type alone.
						if (this.ucPositionMode.EnumDirection == typeof(AppEnum.DirectionInPD)) {
							otherConfigDataInfo.PulseStepMode += ((int)((AppEnum.DirectionInPD)(this.ucPositionMode.Direction))) * 4;
						}
						else if (this.ucPositionMode.EnumDirection == typeof(AppEnum.DirectionInCC)) {
							otherConfigDataInfo.PulseStepMode += ((int)((AppEnum.DirectionInCC)(this.ucPositionMode.Direction))) * 4;
						}
						else if (this.ucPositionMode.EnumDirection == typeof(AppEnum.DirectionInAB)) {
							otherConfigDataInfo.PulseStepMode += ((int)((AppEnum.DirectionInAB)(this.ucPositionMode.Direction))) * 4;
						}
						// The analog signal type and range are each cast through whichever of two
						// enums the panel reports. If the reported type matches neither, that
						// field is left unchanged.
						if (this.ucPositionMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType)) {
							otherConfigDataInfo.AnalogSignalType = ((int)((AppEnum.AnalogSignalType)(this.ucPositionMode.AnalogSignalType)));
						}
						else if (this.ucPositionMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS)) {
							otherConfigDataInfo.AnalogSignalType = ((int)((AppEnum.AnalogSignalTypeForSS)(this.ucPositionMode.AnalogSignalType)));
						}
						if (this.ucPositionMode.EnumRange == typeof(AppEnum.AnalogRange)) {
							otherConfigDataInfo.AnalogSignalRange = ((int)((AppEnum.AnalogRange)(this.ucPositionMode.Range)));
						}
						else if (this.ucPositionMode.EnumRange == typeof(AppEnum.AnalogRangeForSS)) {
							otherConfigDataInfo.AnalogSignalRange = ((int)((AppEnum.AnalogRangeForSS)(this.ucPositionMode.Range)));
						}
						// Offset and deadband are copied without a type check, unlike the signal
						// type and range above.
						otherConfigDataInfo.ANALOG_OFFSET.Value = (this.ucPositionMode.CommandOffset);
						otherConfigDataInfo.ANALOG_DEADBAND.Value = (this.ucPositionMode.Deadband);
						// In position mode, input 5 maps to SERVO_ENABLE the same way as in the
						// torque branch.
						AppEnum.InputOption8X4Y_SS_5 inputOption8X4Y_SS_5 = (AppEnum.InputOption8X4Y_SS_5)(this.ucIOConfig8X4Y_SS.InputOption5);
						if (inputOption8X4Y_SS_5 == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenClosed) {
							otherConfigDataInfo.SERVO_ENABLE.Value = (2);
						}
						else if (inputOption8X4Y_SS_5 == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenOpen) {
							otherConfigDataInfo.SERVO_ENABLE.Value = (1);
						}
						else {
							otherConfigDataInfo.SERVO_ENABLE.Value = (3);
						}
					}
				}
				else {
					// Velocity branch. CONTROL_MODE is fixed at 11, and the remaining settings
					// come from the velocity panel and the radio list.
					otherConfigDataInfo.CONTROL_MODE.Value = 11;
					// Convert.ToInt32 returns 0 for a null SelectedValue and throws if the value
					// cannot be converted to an integer.
					otherConfigDataInfo.VelocityControlType = (Convert.ToInt32(this.cb_VelocityControlType.SelectedValue));
					// UseAnalog_YN mirrors the panel's SpeedProportional setting. The analog type
					// and range that follow use the same two-enum check as the position branch.
					otherConfigDataInfo.UseAnalog_YN = (this.ucVelocityMode.SpeedProportional);
					if (this.ucVelocityMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType)) {
						otherConfigDataInfo.AnalogSignalType = ((int)((AppEnum.AnalogSignalType)this.ucVelocityMode.AnalogSignalType));
					}
					else if (this.ucVelocityMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS)) {
						otherConfigDataInfo.AnalogSignalType = ((int)((AppEnum.AnalogSignalTypeForSS)this.ucVelocityMode.AnalogSignalType));
					}
					if (this.ucVelocityMode.EnumRange == typeof(AppEnum.AnalogRange)) {
						otherConfigDataInfo.AnalogSignalRange = ((int)((AppEnum.AnalogRange)this.ucVelocityMode.Range));
					}
					else if (this.ucVelocityMode.EnumRange == typeof(AppEnum.AnalogRangeForSS)) {
						otherConfigDataInfo.AnalogSignalRange = ((int)((AppEnum.AnalogRangeForSS)this.ucVelocityMode.Range));
					}
					otherConfigDataInfo.ANALOG_OFFSET.Value = (this.ucVelocityMode.CommandOffset);
					otherConfigDataInfo.ANALOG_DEADBAND.Value = (this.ucVelocityMode.Deadband);
					// Input 1 is read through a velocity-specific enum. RunStop_YN is true only
					// when RunStop is selected.
					AppEnum.InputOption8X4Y_SS_1ForVelocityMode inputOption8X4Y_SS_1ForVelocityMode = (AppEnum.InputOption8X4Y_SS_1ForVelocityMode)this.ucIOConfig8X4Y_SS.InputOption1;
					otherConfigDataInfo.RunStop_YN = ((inputOption8X4Y_SS_1ForVelocityMode == AppEnum.InputOption8X4Y_SS_1ForVelocityMode.RunStop) ? true : false);
					// Input 5 uses the velocity enum, which also offers ChangeSpeedTo. That choice
					// sends SERVO_ENABLE to the fallback value 3 and sets TwoSpeeds_YN below.
					AppEnum.InputOption8X4Y_SS_5ForVelocityMode inputOption8X4Y_SS_5ForVelocityMode = (AppEnum.InputOption8X4Y_SS_5ForVelocityMode)this.ucIOConfig8X4Y_SS.InputOption5;
					if (inputOption8X4Y_SS_5ForVelocityMode == AppEnum.InputOption8X4Y_SS_5ForVelocityMode.ServoOnWhenClosed) {
						otherConfigDataInfo.SERVO_ENABLE.Value = (2);
					}
					else if (inputOption8X4Y_SS_5ForVelocityMode == AppEnum.InputOption8X4Y_SS_5ForVelocityMode.ServoOnWhenOpen) {
						otherConfigDataInfo.SERVO_ENABLE.Value = (1);
					}
					else {
						otherConfigDataInfo.SERVO_ENABLE.Value = (3);
					}
					// TwoSpeeds_YN depends only on input 5, while the speed value itself was
					// already copied from ChangeSpeed5 near the top.
					otherConfigDataInfo.TwoSpeeds_YN = ((inputOption8X4Y_SS_5ForVelocityMode == AppEnum.InputOption8X4Y_SS_5ForVelocityMode.ChangeSpeedTo) ? true : false);
				}
			}
			else {
				// Torque branch. The control type is stored as an integer, and CONTROL_MODE is
				// then chosen from it and from input 2.
				AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType)(this.ucTorqueMode.TorqueControlType);
				otherConfigDataInfo.TorqueControlType = ((int)torqueControlType);
				// SCL_Commanded sets CONTROL_MODE 1 here. The non-analog else below sets the same
				// value again, so both writes agree.
				if (torqueControlType == AppEnum.TorqueControlType.SCL_Commanded) {
					otherConfigDataInfo.CONTROL_MODE.Value = 1;
				}
				// For Analog, the value depends on which enum input 2 currently uses. The plain
				// InputOption8X4Y_SS_2 type gives 2. The analog-torque type gives 3 for
				// DirectionCWWhenClosed, 4 for DirectionCWWhenOpen, and 2 for any other choice. If
				// input 2 reports neither type, CONTROL_MODE is not written in this branch.
				if (torqueControlType == AppEnum.TorqueControlType.Analog) {
					if (this.ucIOConfig8X4Y_SS.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_SS_2)) {
						otherConfigDataInfo.CONTROL_MODE.Value = 2;
					}
					else if (this.ucIOConfig8X4Y_SS.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode)) {
						AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode inputOption8X4Y_SS_2ForAnalogTorqueMode = (AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode)(this.ucIOConfig8X4Y_SS.InputOption2);
						if (inputOption8X4Y_SS_2ForAnalogTorqueMode == AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode.DirectionCWWhenClosed) {
							otherConfigDataInfo.CONTROL_MODE.Value = 3;
						}
						else if (inputOption8X4Y_SS_2ForAnalogTorqueMode == AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode.DirectionCWWhenOpen) {
							otherConfigDataInfo.CONTROL_MODE.Value = 4;
						}
						else {
							otherConfigDataInfo.CONTROL_MODE.Value = 2;
						}
					}
				}
				else {
					// Every torque control type other than Analog ends up with CONTROL_MODE 1.
					otherConfigDataInfo.CONTROL_MODE.Value = 1;
				}
				// In torque mode, input 5 maps to SERVO_ENABLE the same way as in the position
				// branch.
				AppEnum.InputOption8X4Y_SS_5 inputOption8X4Y_SS_5ForTorqueMode = (AppEnum.InputOption8X4Y_SS_5)(this.ucIOConfig8X4Y_SS.InputOption5);
				if (inputOption8X4Y_SS_5ForTorqueMode == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenClosed) {
					otherConfigDataInfo.SERVO_ENABLE.Value = (2);
				}
				else if (inputOption8X4Y_SS_5ForTorqueMode == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenOpen) {
					otherConfigDataInfo.SERVO_ENABLE.Value = (1);
				}
				else {
					otherConfigDataInfo.SERVO_ENABLE.Value = (3);
				}
			}
			// Output 1 either reports faults through ALARM_OUTPUT or serves as a general output
			// through MOTION_OUTPUT1. Whichever register is used, the other one receives 3. The
			// EnumOutputOption1 type decides which option set applies; any type other than
			// OutputOption8X4Y_SS_1 is treated as the second set.
			if (this.ucIOConfig8X4Y_SS.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_SS_1)) {
				AppEnum.OutputOption8X4Y_SS_1 outputOption8X4Y_SS_1 = (AppEnum.OutputOption8X4Y_SS_1)(this.ucIOConfig8X4Y_SS.OutputOption1);
				// ClosedOnFault writes ALARM_OUTPUT 1 and OpenOnFault writes 2, and MOTION_OUTPUT1
				// is set to 3.
				if (outputOption8X4Y_SS_1 == AppEnum.OutputOption8X4Y_SS_1.ClosedOnFault || outputOption8X4Y_SS_1 == AppEnum.OutputOption8X4Y_SS_1.OpenOnFault) {
					if (outputOption8X4Y_SS_1 == AppEnum.OutputOption8X4Y_SS_1.ClosedOnFault) {
						otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)1);
					}
					else if (outputOption8X4Y_SS_1 == AppEnum.OutputOption8X4Y_SS_1.OpenOnFault) {
						otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)2);
					}
					// MOTION_OUTPUT1 is set to 3 after either fault choice, not inside each case.
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_1 == AppEnum.OutputOption8X4Y_SS_1.ClosedWhenMoving) {
					otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)3);
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)2);
				}
				else if (outputOption8X4Y_SS_1 == AppEnum.OutputOption8X4Y_SS_1.OpenWhenMoving) {
					otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)3);
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)1);
				}
				else if (outputOption8X4Y_SS_1 == AppEnum.OutputOption8X4Y_SS_1.ClosedWhenInPosition || outputOption8X4Y_SS_1 == AppEnum.OutputOption8X4Y_SS_1.OpenWhenInPosition) {
					otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)3);
					// Both in-position options write the enum's own integer value to
					// MOTION_OUTPUT1, so those enum values are passed to the device unchanged.
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)((AppEnum.OutputOption8X4Y_SS_1)this.ucIOConfig8X4Y_SS.OutputOption1));
				}
				else {
					// Any option not listed above sets both registers to 3.
					otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)3);
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)3);
				}
			}
			else {
				// The second option set maps the static position-error options to 2 and 1. The
				// dynamic ones pass their enum value through, and the fault options match the
				// first set.
				AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS outputOption8X4Y_SS_1_103AForSSMOr102XForSS = (AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS)(this.ucIOConfig8X4Y_SS.OutputOption1);
				if (outputOption8X4Y_SS_1_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedOnFault || outputOption8X4Y_SS_1_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenOnFault) {
					if (outputOption8X4Y_SS_1_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedOnFault) {
						otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)1);
					}
					else if (outputOption8X4Y_SS_1_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenOnFault) {
						otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)2);
					}
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_1_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError) {
					// In this set, the closed and open static-error options write the same 2 and 1
					// that the moving options write in the first set.
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)2);
					otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_1_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)1);
					otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_1_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || outputOption8X4Y_SS_1_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError) {
					// The raw enum value passes through here, as with the in-position options of
					// the first set.
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)((AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS)this.ucIOConfig8X4Y_SS.OutputOption1));
					otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)3);
				}
				else {
					otherConfigDataInfo.ALARM_OUTPUT.Value = ((int)3);
					otherConfigDataInfo.MOTION_OUTPUT1.Value = ((int)3);
				}
			}
			// Output 2 has no alarm role, so only MOTION_OUTPUT2 is written. Its option set again
			// depends on the EnumOutputOption2 type.
			if (this.ucIOConfig8X4Y_SS.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_SS_2)) {
				AppEnum.OutputOption8X4Y_SS_2 outputOption8X4Y_SS_2 = (AppEnum.OutputOption8X4Y_SS_2)(this.ucIOConfig8X4Y_SS.OutputOption2);
				if (outputOption8X4Y_SS_2 == AppEnum.OutputOption8X4Y_SS_2.ClosedWhenMoving) {
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)2);
				}
				else if (outputOption8X4Y_SS_2 == AppEnum.OutputOption8X4Y_SS_2.OpenWhenMoving) {
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)1);
				}
				else if (outputOption8X4Y_SS_2 == AppEnum.OutputOption8X4Y_SS_2.ClosedWhenInPosition || outputOption8X4Y_SS_2 == AppEnum.OutputOption8X4Y_SS_2.OpenWhenInPosition) {
					// Both in-position options pass their enum integer through unchanged.
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)((AppEnum.OutputOption8X4Y_SS_2)this.ucIOConfig8X4Y_SS.OutputOption2));
				}
				else if (outputOption8X4Y_SS_2 == AppEnum.OutputOption8X4Y_SS_2.TachOut) {
					// TachOut writes the integer of the separate TachOutOption2 selection instead
					// of a fixed code.
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)((AppEnum.TachOutOption)this.ucIOConfig8X4Y_SS.TachOutOption2));
				}
				else if (outputOption8X4Y_SS_2 == AppEnum.OutputOption8X4Y_SS_2.TimingOut) {
					// TimingOut writes a fixed 11. Any other selection falls to 3.
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)11);
				}
				else {
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)3);
				}
			}
			else {
				// The second set for output 2 mirrors the first, with the static-error options in
				// place of the moving ones. TachOut and TimingOut are mapped identically in both
				// sets.
				AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS outputOption8X4Y_SS_2_103AForSSMOr102XForSS = (AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS)(this.ucIOConfig8X4Y_SS.OutputOption2);
				if (outputOption8X4Y_SS_2_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)2);
				}
				else if (outputOption8X4Y_SS_2_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)1);
				}
				else if (outputOption8X4Y_SS_2_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || outputOption8X4Y_SS_2_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)((AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS)this.ucIOConfig8X4Y_SS.OutputOption2));
				}
				else if (outputOption8X4Y_SS_2_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.TachOut) {
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)((AppEnum.TachOutOption)this.ucIOConfig8X4Y_SS.TachOutOption2));
				}
				else if (outputOption8X4Y_SS_2_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.TimingOut) {
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)11);
				}
				else {
					otherConfigDataInfo.MOTION_OUTPUT2.Value = ((int)3);
				}
			}
			// Output 3 can drive the brake. The brake options write BRAKE_OUTPUT 1 or 2 and
			// MOTION_OUTPUT3 3, and all other options write BRAKE_OUTPUT 3.
			if (this.ucIOConfig8X4Y_SS.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_SS_3)) {
				AppEnum.OutputOption8X4Y_SS_3 outputOption8X4Y_SS_3 = (AppEnum.OutputOption8X4Y_SS_3)(this.ucIOConfig8X4Y_SS.OutputOption3);
				if (outputOption8X4Y_SS_3 == AppEnum.OutputOption8X4Y_SS_3.ClosedToReleaseBrake || outputOption8X4Y_SS_3 == AppEnum.OutputOption8X4Y_SS_3.OpenToReleaseBrake) {
					if (outputOption8X4Y_SS_3 == AppEnum.OutputOption8X4Y_SS_3.ClosedToReleaseBrake) {
						otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)1);
					}
					else if (outputOption8X4Y_SS_3 == AppEnum.OutputOption8X4Y_SS_3.OpenToReleaseBrake) {
						otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)2);
					}
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_3 == AppEnum.OutputOption8X4Y_SS_3.ClosedWhenMoving) {
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)2);
					otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_3 == AppEnum.OutputOption8X4Y_SS_3.OpenWhenMoving) {
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)1);
					otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_3 == AppEnum.OutputOption8X4Y_SS_3.ClosedWhenInPosition || outputOption8X4Y_SS_3 == AppEnum.OutputOption8X4Y_SS_3.OpenWhenInPosition) {
					// The in-position enum value passes straight into MOTION_OUTPUT3, while the
					// brake register is set to 3.
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)((AppEnum.OutputOption8X4Y_SS_3)this.ucIOConfig8X4Y_SS.OutputOption3));
					otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)3);
				}
				else {
					otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)3);
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)3);
				}
			}
			else {
				// The second set for output 3 keeps the same brake mapping but uses static and
				// dynamic position-error options for the motion register.
				AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS outputOption8X4Y_SS_3_103AForSSMOr102XForSS = (AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS)(this.ucIOConfig8X4Y_SS.OutputOption3);
				if (outputOption8X4Y_SS_3_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedToReleaseBrake || outputOption8X4Y_SS_3_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenToReleaseBrake) {
					if (outputOption8X4Y_SS_3_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedToReleaseBrake) {
						otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)1);
					}
					else if (outputOption8X4Y_SS_3_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenToReleaseBrake) {
						otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)2);
					}
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_3_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)2);
					otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_3_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)1);
					otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)3);
				}
				else if (outputOption8X4Y_SS_3_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || outputOption8X4Y_SS_3_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)((AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS)this.ucIOConfig8X4Y_SS.OutputOption3));
					otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)3);
				}
				else {
					otherConfigDataInfo.MOTION_OUTPUT3.Value = ((int)3);
					otherConfigDataInfo.BRAKE_OUTPUT.Value = ((int)3);
				}
			}
			// Output 4 writes only MOTION_OUTPUT4. It uses the same mapping as output 2, without
			// the TachOut and TimingOut cases.
			if (this.ucIOConfig8X4Y_SS.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_SS_4)) {
				AppEnum.OutputOption8X4Y_SS_4 outputOption8X4Y_SS_4 = (AppEnum.OutputOption8X4Y_SS_4)(this.ucIOConfig8X4Y_SS.OutputOption4);
				if (outputOption8X4Y_SS_4 == AppEnum.OutputOption8X4Y_SS_4.ClosedWhenMoving) {
					otherConfigDataInfo.MOTION_OUTPUT4.Value = ((int)2);
				}
				else if (outputOption8X4Y_SS_4 == AppEnum.OutputOption8X4Y_SS_4.OpenWhenMoving) {
					otherConfigDataInfo.MOTION_OUTPUT4.Value = ((int)1);
				}
				else if (outputOption8X4Y_SS_4 == AppEnum.OutputOption8X4Y_SS_4.ClosedWhenInPosition || outputOption8X4Y_SS_4 == AppEnum.OutputOption8X4Y_SS_4.OpenWhenInPosition) {
					// Here too, the enum integer of the in-position option is written unchanged.
					otherConfigDataInfo.MOTION_OUTPUT4.Value = ((int)((AppEnum.OutputOption8X4Y_SS_4)this.ucIOConfig8X4Y_SS.OutputOption4));
				}
				else {
					otherConfigDataInfo.MOTION_OUTPUT4.Value = ((int)3);
				}
			}
			else {
				// The second set for output 4 maps the static options to 2 and 1 and passes the
				// dynamic ones through. Anything else writes 3.
				AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS outputOption8X4Y_SS_4_103AForSSMOr102XForSS = (AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS)(this.ucIOConfig8X4Y_SS.OutputOption4);
				if (outputOption8X4Y_SS_4_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT4.Value = ((int)2);
				}
				else if (outputOption8X4Y_SS_4_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT4.Value = ((int)1);
				}
				else if (outputOption8X4Y_SS_4_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || outputOption8X4Y_SS_4_103AForSSMOr102XForSS == AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError) {
					otherConfigDataInfo.MOTION_OUTPUT4.Value = ((int)((AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS)this.ucIOConfig8X4Y_SS.OutputOption4));
				}
				else {
					otherConfigDataInfo.MOTION_OUTPUT4.Value = ((int)3);
				}
			}
			// Success is reported only after the mode block and all four outputs have been
			// written. No step between the guards and this point returns early.
			result = true;
			return result;
		}
	}
}
