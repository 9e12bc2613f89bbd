/*
 * Two selection-change handlers keep the 5X3Y input option selectors on Ax29IZ1hk6 in step with
 * the rest of the form. Each rewrites the matching uc_InputStatus item label, then tints the
 * selector's background through DataSyncHelper.SetControlDataSyncColor. That call receives the
 * selected option as an integer, a reference value taken from AppSettings.CurrentAxisUIData, and
 * the DataSyn, DataSynOK, DataChanged and white colours. Both handlers branch first on whether
 * DriveModelHelper reports a TXM34 series drive, then on WorkMode and the control settings read
 * from DGKWE7ik8r and lrtWspfZAC. The shared fillingControlsFromCode flag is read by both
 * handlers, and the first one also sets it for a moment.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
		/// <summary>
		/// Handles a change of input option 1 or 2 and does nothing unless both options hold a
		/// value and the 5X3Y settings are visible. On non-TXM34 drives, position mode only
		/// relabels items and passes a fixed pair; other modes copy option 2 into option 1 and
		/// colour both against DEFINE_LIMITS. On TXM34 drives only item 1's label and option 2's
		/// colour are touched.
		/// </summary>
		private void InputOption_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Ax29IZ1hk6.InputOption1 == null || this.Ax29IZ1hk6.InputOption2 == null || !this.ioLayoutHelper.IOSettings5X3YVisible)
			{
				return;
			}
			// The control types are read once up front, but the TXM34 position branch reads
			// DGKWE7ik8r directly again.
			WorkModeForAll workMode = this.WorkMode;
			TorqueControlType torqueControlType = (TorqueControlType)this.lrtWspfZAC.TorqueControlType;
			PositionControlType positionControlType = (PositionControlType)this.DGKWE7ik8r.PositionControlType;
			if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
			{
				if (workMode == WorkModeForAll.Position)
				{
					if (positionControlType == PositionControlType.Digital)
					{
						DigitalSignalType digitalSignalType = (DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
						if (digitalSignalType == DigitalSignalType.PulseAndDirection)
						{
							// Items 0 and 1 always use format strings 123954 and 123972; only the
							// description argument changes with the signal type.
							this.uc_InputStatus.SetItemText(0, string.Format(ResManager.GetControlsText_ForceEngText(123954), AppConst.InputOutputDescription.Pulse));
							this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.Dir));
						}
						else if (digitalSignalType == DigitalSignalType.CWAndCCW)
						{
							this.uc_InputStatus.SetItemText(0, string.Format(ResManager.GetControlsText_ForceEngText(123954), AppConst.InputOutputDescription.CWPulse));
							this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.CCWPulse));
						}
						else
						{
							// Any signal type other than the two above is labelled with the AQuad
							// and BQuad descriptions.
							this.uc_InputStatus.SetItemText(0, string.Format(ResManager.GetControlsText_ForceEngText(123954), AppConst.InputOutputDescription.AQuad));
							this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.BQuad));
						}
					}
					else
					{
						// In non-digital position control only item 0 is relabelled, and item 1
						// keeps whatever text it had.
						this.uc_InputStatus.SetItemText(0, string.Format(ResManager.GetControlsText_ForceEngText(123954), AppConst.InputOutputDescription.GeneralPurpose));
					}
					// Both selectors receive the same value and reference (1 and 1), so in
					// position mode the arguments do not depend on the selected options.
					DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
				else
				{
					// num feeds SetLimitDescription, and num2 and num3 are the option 1 and option
					// 2 values. Both references hold the same DEFINE_LIMITS value.
					int num = 0;
					int position4YDataSyncColor = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
					int num2 = 0;
					int iinputOption2BackColorDataSyncColor = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
					int num3 = 0;
					// The enum type behind option 2 decides which of three option families is in
					// use. If it matches none of them, no label, option or colour changes here.
					if (this.Ax29IZ1hk6.EnumInputOption2 == typeof(InputOption5X3Y_2))
					{
						InputOption5X3Y_2 inputOption5X3Y_ = (InputOption5X3Y_2)this.Ax29IZ1hk6.InputOption2;
						num3 = (int)inputOption5X3Y_;
						// In this family option 1 is synced only when its enum type is
						// InputOption5X3Y_1 as well; otherwise only num3 is set and nothing is
						// coloured.
						if (this.Ax29IZ1hk6.EnumInputOption1 == typeof(InputOption5X3Y_1))
						{
							InputOption5X3Y_1 inputOption5X3Y_2 = (InputOption5X3Y_1)this.Ax29IZ1hk6.InputOption1;
							// num takes option 2's value, not option 1's, so the limit description
							// follows option 2.
							num = (int)inputOption5X3Y_;
							// The first input option is forced to match the second. fillingControlsFromCode is
							// saved, set to true for the assignment, then restored to its earlier
							// value rather than cleared, so a caller that had already set it still
							// sees it set afterwards.
							if (inputOption5X3Y_2 != (InputOption5X3Y_1)inputOption5X3Y_)
							{
								bool isInOptionSelectedIndexChange = this.fillingControlsFromCode;
								this.fillingControlsFromCode = true;
								this.Ax29IZ1hk6.InputOption1 = (InputOption5X3Y_1)inputOption5X3Y_;
								// Option 1 is read back from the control after the assignment, so
								// num2 reflects what the control now holds.
								inputOption5X3Y_2 = (InputOption5X3Y_1)this.Ax29IZ1hk6.InputOption1;
								this.fillingControlsFromCode = isInOptionSelectedIndexChange;
							}
							// Example: option 2 at 2 and option 1 at 0 sets option 1 to 2 and
							// calls SetLimitDescription with 2. Both selectors are then coloured
							// with value 2 against DEFINE_LIMITS.
							LimitDescriptionHelper.SetLimitDescription(this, num, 1, 2);
							num2 = (int)inputOption5X3Y_2;
							DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption1BackColor, num2, position4YDataSyncColor, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
							DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption2BackColor, num3, iinputOption2BackColorDataSyncColor, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
						}
					}
					else if (this.Ax29IZ1hk6.EnumInputOption2 == typeof(InputOption5X3Y_2_103AForSSMOr102XForSS))
					{
						// Here num and num3 both come from option 2, and option 1 is synced
						// without first checking its enum type.
						InputOption5X3Y_2_103AForSSMOr102XForSS inputOption5X3Y_2_103AForSSMOr102XForSS = (InputOption5X3Y_2_103AForSSMOr102XForSS)this.Ax29IZ1hk6.InputOption2;
						num = (int)inputOption5X3Y_2_103AForSSMOr102XForSS;
						num3 = (int)inputOption5X3Y_2_103AForSSMOr102XForSS;
						InputOption5X3Y_1_103AForSSMOr102XForSS inputOption5X3Y_1_103AForSSMOr102XForSS = (InputOption5X3Y_1_103AForSSMOr102XForSS)this.Ax29IZ1hk6.InputOption1;
						if (inputOption5X3Y_1_103AForSSMOr102XForSS != (InputOption5X3Y_1_103AForSSMOr102XForSS)inputOption5X3Y_2_103AForSSMOr102XForSS)
						{
							bool isInOptionSelectedIndexChange2 = this.fillingControlsFromCode;
							this.fillingControlsFromCode = true;
							// The setter takes an InputOption5X3Y_1, so the option 2 value is cast
							// through that type. The comparison above uses this family's own
							// option 1 enum.
							this.Ax29IZ1hk6.InputOption1 = (InputOption5X3Y_1)inputOption5X3Y_2_103AForSSMOr102XForSS;
							inputOption5X3Y_1_103AForSSMOr102XForSS = (InputOption5X3Y_1_103AForSSMOr102XForSS)this.Ax29IZ1hk6.InputOption1;
							this.fillingControlsFromCode = isInOptionSelectedIndexChange2;
						}
						LimitDescriptionHelper.SetLimitDescription(this, num, 1, 2);
						num2 = (int)inputOption5X3Y_1_103AForSSMOr102XForSS;
						DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption1BackColor, num2, position4YDataSyncColor, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
						DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption2BackColor, num3, iinputOption2BackColorDataSyncColor, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					}
					else if (this.Ax29IZ1hk6.EnumInputOption2 == typeof(InputOption5X3Y_2_105A))
					{
						// Same steps as the previous family, using the 105A enums.
						InputOption5X3Y_2_105A inputOption5X3Y_2_105A = (InputOption5X3Y_2_105A)this.Ax29IZ1hk6.InputOption2;
						num3 = (int)inputOption5X3Y_2_105A;
						num = (int)inputOption5X3Y_2_105A;
						InputOption5X3Y_1_105A inputOption5X3Y_1_105A = (InputOption5X3Y_1_105A)this.Ax29IZ1hk6.InputOption1;
						if (inputOption5X3Y_1_105A != (InputOption5X3Y_1_105A)inputOption5X3Y_2_105A)
						{
							bool isInOptionSelectedIndexChange3 = this.fillingControlsFromCode;
							this.fillingControlsFromCode = true;
							this.Ax29IZ1hk6.InputOption1 = (InputOption5X3Y_1)inputOption5X3Y_2_105A;
							inputOption5X3Y_1_105A = (InputOption5X3Y_1_105A)this.Ax29IZ1hk6.InputOption1;
							this.fillingControlsFromCode = isInOptionSelectedIndexChange3;
						}
						LimitDescriptionHelper.SetLimitDescription(this, num, 1, 2);
						num2 = (int)inputOption5X3Y_1_105A;
						DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption1BackColor, num2, position4YDataSyncColor, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
						DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption2BackColor, num3, iinputOption2BackColorDataSyncColor, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					}
				}
			}
			else
			{
				if (this.ioLayoutHelper.IOSettings5X3YVisible)
				{
					// On TXM34 drives only item 1 is relabelled. Analog torque control also needs
					// the drive model to report at least one analog input; otherwise torque mode
					// falls to the general-purpose label at the last else.
					if (workMode == WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 && torqueControlType == TorqueControlType.Analog)
					{
						InputOption5X3YTXM34Series_2ForAnalogTorqueMode inputOption5X3YTXM34Series_2ForAnalogTorqueMode = (InputOption5X3YTXM34Series_2ForAnalogTorqueMode)this.Ax29IZ1hk6.InputOption2;
						if (inputOption5X3YTXM34Series_2ForAnalogTorqueMode == InputOption5X3YTXM34Series_2ForAnalogTorqueMode.DirectionCWWhenClosed || inputOption5X3YTXM34Series_2ForAnalogTorqueMode == InputOption5X3YTXM34Series_2ForAnalogTorqueMode.DirectionCWWhenOpen)
						{
							this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.Dir));
						}
						else
						{
							this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.GeneralPurpose));
						}
					}
					else if (workMode == WorkModeForAll.Velocity)
					{
						this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.Dir));
					}
					else if (workMode == WorkModeForAll.Position)
					{
						// A digital signal type other than the three listed leaves item 1's label
						// unchanged.
						if ((PositionControlType)this.DGKWE7ik8r.PositionControlType == PositionControlType.Digital)
						{
							if ((DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType == DigitalSignalType.PulseAndDirection)
							{
								this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.Dir));
							}
							else if ((DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType == DigitalSignalType.CWAndCCW)
							{
								this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.CCWPulse));
							}
							else if ((DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType == DigitalSignalType.AorBQuadrature)
							{
								this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.BQuad));
							}
						}
						else
						{
							this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.GeneralPurpose));
						}
					}
					else
					{
						this.uc_InputStatus.SetItemText(1, string.Format(ResManager.GetControlsText_ForceEngText(123972), AppConst.InputOutputDescription.GeneralPurpose));
					}
				}
				// On the TXM34 series the label above is still updated while fillingControlsFromCode is set;
				// only the colouring is skipped.
				if (this.fillingControlsFromCode)
				{
					return;
				}
				// Here the reference is CONTROL_MODE, and the option is mapped to a code:
				// DirectionCWWhenClosed gives 3, DirectionCWWhenOpen gives 4, anything else 2.
				// Example: DirectionCWWhenOpen with CONTROL_MODE 4 passes 4 against 4.
				if (workMode == WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 && torqueControlType == TorqueControlType.Analog)
				{
					int num4 = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
					InputOption5X3YTXM34Series_2ForAnalogTorqueMode inputOption5X3YTXM34Series_2ForAnalogTorqueMode2 = (InputOption5X3YTXM34Series_2ForAnalogTorqueMode)this.Ax29IZ1hk6.InputOption2;
					int num5 = 0;
					if (inputOption5X3YTXM34Series_2ForAnalogTorqueMode2 == InputOption5X3YTXM34Series_2ForAnalogTorqueMode.DirectionCWWhenClosed)
					{
						num5 = 3;
					}
					else if (inputOption5X3YTXM34Series_2ForAnalogTorqueMode2 == InputOption5X3YTXM34Series_2ForAnalogTorqueMode.DirectionCWWhenOpen)
					{
						num5 = 4;
					}
					else
					{
						num5 = 2;
					}
					DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption2BackColor, num5, num4, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
				else
				{
					// Every other mode passes the fixed pair (1, 1), whatever is selected.
					DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
			}
		}

		/// <summary>
		/// Handles a change of input option 3 and only needs option 3 to hold a value; it does not
		/// return when the 5X3Y settings are hidden. It sets item 2's label, derives a reference
		/// code in position from drive data, then colours the option 3 selector with the option's
		/// integer value against that code.
		/// </summary>
		private void InputOption3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Ax29IZ1hk6.InputOption3 == null)
			{
				return;
			}
			WorkModeForAll workMode = this.WorkMode;
			// position holds the reference code for the colour comparison. It is set from
			// SERVO_ENABLE, ALARM_RESET or OPERATION_MODE, depending on the branch.
			int position = 0;
			int iinputOption3BackColorDataSyncColor = 0;
			if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
			{
				// Non-TXM34 drives relabel item 2 only when the 5X3Y settings are visible, but the
				// colouring below still runs when they are hidden.
				if (this.ioLayoutHelper.IOSettings5X3YVisible)
				{
					if ((InputOption5X3Y_3)this.Ax29IZ1hk6.InputOption3 == InputOption5X3Y_3.NotUsed)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.GeneralPurpose));
					}
					else
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.ServoOn));
					}
				}
				// The label is still set while fillingControlsFromCode is true; only the colour comparison is
				// skipped.
				if (this.fillingControlsFromCode)
				{
					return;
				}
				// SERVO_ENABLE maps to a code: 2 gives 2, any other value below 3 (including 0 or
				// a negative) gives 1, and 3 or above gives 3. Example: SERVO_ENABLE 0 gives
				// position 1.
				if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
					{
						position = 2;
					}
					else
					{
						position = 1;
					}
				}
				else
				{
					position = 3;
				}
				iinputOption3BackColorDataSyncColor = (int)((InputOption5X3Y_3)this.Ax29IZ1hk6.InputOption3);
				DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption3BackColor, iinputOption3BackColorDataSyncColor, position, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				return;
			}
			else
			{
				// TXM34 drives relabel item 2 without checking visibility. In velocity mode the
				// reference code depends on the selected option: ChangeSpeedTo gives 8, the
				// reset-alarm choices follow ALARM_RESET and the servo-on choices follow
				// SERVO_ENABLE.
				if (workMode == WorkModeForAll.Velocity)
				{
					InputOption5X3YTXM34Series_3ForVelocityMode inputOption5X3YTXM34Series_3ForVelocityMode = (InputOption5X3YTXM34Series_3ForVelocityMode)this.Ax29IZ1hk6.InputOption3;
					// The third change-speed control is shown only for ChangeSpeedTo, and every
					// other TXM34 branch hides it.
					this.Ax29IZ1hk6.ChangeSpeed3Visible = (inputOption5X3YTXM34Series_3ForVelocityMode == InputOption5X3YTXM34Series_3ForVelocityMode.ChangeSpeedTo);
					if (inputOption5X3YTXM34Series_3ForVelocityMode == InputOption5X3YTXM34Series_3ForVelocityMode.ChangeSpeedTo)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.ChangeSpeed));
						position = 8;
					}
					else if (inputOption5X3YTXM34Series_3ForVelocityMode == InputOption5X3YTXM34Series_3ForVelocityMode.ResetAlarmClosing || inputOption5X3YTXM34Series_3ForVelocityMode == InputOption5X3YTXM34Series_3ForVelocityMode.ResetAlarmOpening)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.ResetAlarm));
						// ALARM_RESET 1 gives 6, any other value below 3 gives 7, and 3 or above
						// gives 3.
						if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
						{
							if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
							{
								position = 6;
							}
							else
							{
								position = 7;
							}
						}
						else
						{
							position = 3;
						}
					}
					else if (inputOption5X3YTXM34Series_3ForVelocityMode == InputOption5X3YTXM34Series_3ForVelocityMode.ServoOnWhenClosed || inputOption5X3YTXM34Series_3ForVelocityMode == InputOption5X3YTXM34Series_3ForVelocityMode.ServoOnWhenOpen)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.ServoOn));
						if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
						{
							if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
							{
								position = 2;
							}
							else
							{
								position = 1;
							}
						}
						else
						{
							position = 3;
						}
					}
					else
					{
						// Any other option is labelled general purpose and compared against the
						// fixed code 3.
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.GeneralPurpose));
						position = 3;
					}
					iinputOption3BackColorDataSyncColor = (int)inputOption5X3YTXM34Series_3ForVelocityMode;
				}
				else if (workMode == WorkModeForAll.SCL && !this.kyG9Ha2EnA.Checked)
				{
					this.Ax29IZ1hk6.ChangeSpeed3Visible = false;
					InputOption5X3YTXM34Series_3ForSCLMode inputOption5X3YTXM34Series_3ForSCLMode = (InputOption5X3YTXM34Series_3ForSCLMode)this.Ax29IZ1hk6.InputOption3;
					if (inputOption5X3YTXM34Series_3ForSCLMode == InputOption5X3YTXM34Series_3ForSCLMode.NotUsedServoOff || inputOption5X3YTXM34Series_3ForSCLMode == InputOption5X3YTXM34Series_3ForSCLMode.NotUsedServoOn)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (inputOption5X3YTXM34Series_3ForSCLMode == InputOption5X3YTXM34Series_3ForSCLMode.ResetAlarmClosing || inputOption5X3YTXM34Series_3ForSCLMode == InputOption5X3YTXM34Series_3ForSCLMode.ResetAlarmOpening)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.ResetAlarm));
					}
					else if (inputOption5X3YTXM34Series_3ForSCLMode == InputOption5X3YTXM34Series_3ForSCLMode.ServoOnWhenClosed || inputOption5X3YTXM34Series_3ForSCLMode == InputOption5X3YTXM34Series_3ForSCLMode.ServoOnWhenOpen)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.ServoOn));
					}
					else
					{
						// Option values not matched above are labelled ServoOn as well.
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.ServoOn));
					}
					// Here the reference code ignores the selected option. The checks run in
					// order: OPERATION_MODE 5 or 10 gives 5; else SERVO_ENABLE below 3 gives 1 for
					// 1 and 2 otherwise; else ALARM_RESET below 3 gives 6 for 1 and 7 otherwise;
					// else 4. Example: OPERATION_MODE 3, SERVO_ENABLE 5 and ALARM_RESET 1 give 6.
					// SERVO_ENABLE 0 gives 2 here but 1 in the velocity branch.
					if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
					{
						position = 5;
					}
					else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
					{
						if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
						{
							position = 1;
						}
						else
						{
							position = 2;
						}
					}
					else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
					{
						if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
						{
							position = 6;
						}
						else
						{
							position = 7;
						}
					}
					else
					{
						position = 4;
					}
					iinputOption3BackColorDataSyncColor = (int)inputOption5X3YTXM34Series_3ForSCLMode;
				}
				else
				{
					// This branch serves every mode other than velocity and unchecked SCL. Option
					// values outside the three listed groups leave item 2's label unchanged.
					this.Ax29IZ1hk6.ChangeSpeed3Visible = false;
					InputOption5X3YTXM34Series_3 inputOption5X3YTXM34Series_ = (InputOption5X3YTXM34Series_3)this.Ax29IZ1hk6.InputOption3;
					if (inputOption5X3YTXM34Series_ == InputOption5X3YTXM34Series_3.NotUsed)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (inputOption5X3YTXM34Series_ == InputOption5X3YTXM34Series_3.ResetAlarmClosing || inputOption5X3YTXM34Series_ == InputOption5X3YTXM34Series_3.ResetAlarmOpening)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.ResetAlarm));
					}
					else if (inputOption5X3YTXM34Series_ == InputOption5X3YTXM34Series_3.ServoOnWhenClosed || inputOption5X3YTXM34Series_ == InputOption5X3YTXM34Series_3.ServoOnWhenOpen)
					{
						this.uc_InputStatus.SetItemText(2, string.Format(ResManager.GetControlsText_ForceEngText(235762), AppConst.InputOutputDescription.ServoOn));
					}
					// Same order as the SCL branch without the OPERATION_MODE check, and the
					// fallback is 3 rather than 4.
					if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
					{
						if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
						{
							position = 1;
						}
						else
						{
							position = 2;
						}
					}
					else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
					{
						if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
						{
							position = 6;
						}
						else
						{
							position = 7;
						}
					}
					else
					{
						position = 3;
					}
					iinputOption3BackColorDataSyncColor = (int)inputOption5X3YTXM34Series_;
				}
				// All TXM34 branches reach this line with position and the option value set; there
				// is no early exit after the fillingControlsFromCode check for this series.
				DataSyncHelper.SetControlDataSyncColor(this.Ax29IZ1hk6.IInputOption3BackColor, iinputOption3BackColorDataSyncColor, position, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
		}
	}
}
