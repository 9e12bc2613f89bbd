/*
 * Event handlers for the 4X3Y input settings panel keep the input status labels and the option
 * selectors' colours in step with the axis data in AppSettings.CurrentAxisUIData. The first
 * handler covers inputs 1 and 2: it picks labels from the work mode and signal type. For the
 * limit-style option types it copies input 2's selection into input 1, then updates the limit text
 * before colouring both selectors. The second handler labels input 3 as servo-on or general
 * purpose and colours it against an expected value derived from the servo-enable and
 * operation-mode settings. Both handlers share the fillingControlsFromCode flag, which marks
 * selector writes made by code rather than by the user.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;
using IPAddressEditor;
using log4net;
using MathNet.Numerics.RootFinding;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
		/// <summary>
		/// Handles a change to input option 1 or 2. num holds the value for the limit description,
		/// num3 holds input 1's final selection and num2 holds input 2's selection; value and
		/// value2 are the expected values they are coloured against. Each branch ends in a return
		/// or falls to the end, so exactly one layout is applied per call.
		/// </summary>
		private void IOSettings4X3Y_InputOption12Changed(object sender, EventArgs e)
		{
			// Nothing is relabelled or coloured while either selection is unset or while the 4X3Y
			// panel is hidden.
			if (jx99ePMqMR.InputOption1 == null || jx99ePMqMR.InputOption2 == null || !ioLayoutHelper.IOSettings4X3YVisible)
			{
				return;
			}
			WorkModeForAll workMode = WorkMode;
			TorqueControlType torqueControlType = (TorqueControlType)lrtWspfZAC.TorqueControlType;
			PositionControlType positionControlType = (PositionControlType)DGKWE7ik8r.PositionControlType;
			int num = 0;
			// Both expected values start as the DEFINE_LIMITS setting; the analog-torque branches
			// may replace value2 with CONTROL_MODE.
			int value = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
			int num2 = 0;
			int value2 = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
			int num3 = 0;
			// With digital position control, inputs 1 and 2 carry the command signal, so their
			// labels follow the signal type and the option selections are not read.
			if (workMode == WorkModeForAll.Position && positionControlType == PositionControlType.Digital)
			{
				DigitalSignalType digitalSignalType = (DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
				if (digitalSignalType == DigitalSignalType.PulseAndDirection)
				{
					// Anything other than pulse/direction or CW/CCW falls to the last case and is
					// labelled as A/B quadrature.
					uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.Pulse));
					uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.Dir));
				}
				else if (digitalSignalType == DigitalSignalType.CWAndCCW)
				{
					uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.CWPulse));
					uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.CCWPulse));
				}
				else
				{
					uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.AQuad));
					uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.BQuad));
				}
				// Fixed values 1 and 1 are passed in place of the selections, so the colour here
				// does not depend on what is chosen.
				DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				return;
			}
			if (workMode == WorkModeForAll.Velocity)
			{
				// In velocity mode only input 1 is configurable: it is either a general-purpose
				// input or the run/stop input, and input 2 is always labelled as direction.
				InputOption4X3Y_1ForVelocityMode inputOption4X3Y_1ForVelocityMode = (InputOption4X3Y_1ForVelocityMode)jx99ePMqMR.InputOption1;
				if (inputOption4X3Y_1ForVelocityMode == InputOption4X3Y_1ForVelocityMode.NotUsed)
				{
					uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.GeneralPurpose));
				}
				else
				{
					uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.RunStop));
				}
				uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.Dir));
				// This overload receives a bool for "run/stop selected" and compares it with
				// RunStop_YN rather than comparing two integers.
				DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption1BackColor, inputOption4X3Y_1ForVelocityMode == InputOption4X3Y_1ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				return;
			}
			// From here the layout is chosen by the enum type that the input 2 selector currently
			// uses. A type that matches none of the branches returns at the end without changing
			// anything.
			if (jx99ePMqMR.EnumInputOption2 == typeof(InputOption4X3Y_2))
			{
				InputOption4X3Y_2 inputOption4X3Y_ = (InputOption4X3Y_2)jx99ePMqMR.InputOption2;
				num2 = (int)inputOption4X3Y_;
				if (jx99ePMqMR.EnumInputOption1 == typeof(InputOption4X3Y_1))
				{
					InputOption4X3Y_1 inputOption4X3Y_2 = (InputOption4X3Y_1)jx99ePMqMR.InputOption1;
					// num takes input 2's value, not input 1's, because input 1 is forced to match
					// input 2 just below.
					num = (int)inputOption4X3Y_;
					// Inputs 1 and 2 must hold the same numeric option. If they differ, input 1 is
					// overwritten with input 2's value, cast through InputOption4X3Y_1.
					if ((int)inputOption4X3Y_2 != (int)inputOption4X3Y_)
					{
						// The flag's previous value is saved and restored rather than cleared.
						// Handlers that check the flag then treat this write as code-driven, and
						// an enclosing code-driven fill stays flagged after the write.
						bool value3 = fillingControlsFromCode;
						fillingControlsFromCode = true;
						jx99ePMqMR.InputOption1 = (Enum)(InputOption4X3Y_1)inputOption4X3Y_;
						// The selector is read back after the write so that num3 reflects what the
						// control actually holds.
						inputOption4X3Y_2 = (InputOption4X3Y_1)jx99ePMqMR.InputOption1;
						fillingControlsFromCode = value3;
					}
					// The limit description uses input 2's value; the 1 and 2 appear to name the
					// two inputs it applies to.
					LimitDescriptionHelper.SetLimitDescription(this, num, 1, 2);
					num3 = (int)inputOption4X3Y_2;
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption1BackColor, num3, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption2BackColor, num2, value2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
			}
			else if (jx99ePMqMR.EnumInputOption2 == typeof(InputOption4X3Y_2_103AForSSMOr102XForSS))
			{
				// Same pairing as the previous branch, but the selector enum types differ. Input 1
				// is still written through an InputOption4X3Y_1 cast and read back as its own enum
				// type.
				InputOption4X3Y_2_103AForSSMOr102XForSS inputOption4X3Y_2_103AForSSMOr102XForSS2 = (InputOption4X3Y_2_103AForSSMOr102XForSS)jx99ePMqMR.InputOption2;
				num = (int)inputOption4X3Y_2_103AForSSMOr102XForSS2;
				num2 = (int)inputOption4X3Y_2_103AForSSMOr102XForSS2;
				InputOption4X3Y_1_103AForSSMOr102XForSS inputOption4X3Y_1_103AForSSMOr102XForSS = (InputOption4X3Y_1_103AForSSMOr102XForSS)jx99ePMqMR.InputOption1;
				if ((int)inputOption4X3Y_1_103AForSSMOr102XForSS != (int)inputOption4X3Y_2_103AForSSMOr102XForSS2)
				{
					bool value4 = fillingControlsFromCode;
					fillingControlsFromCode = true;
					jx99ePMqMR.InputOption1 = (Enum)(InputOption4X3Y_1)inputOption4X3Y_2_103AForSSMOr102XForSS2;
					inputOption4X3Y_1_103AForSSMOr102XForSS = (InputOption4X3Y_1_103AForSSMOr102XForSS)jx99ePMqMR.InputOption1;
					fillingControlsFromCode = value4;
				}
				LimitDescriptionHelper.SetLimitDescription(this, num, 1, 2);
				num3 = (int)inputOption4X3Y_1_103AForSSMOr102XForSS;
				DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption1BackColor, num3, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption2BackColor, num2, value2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
			else if (jx99ePMqMR.EnumInputOption2 == typeof(InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
			{
				InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS inputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS = (InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)jx99ePMqMR.InputOption2;
				num2 = (int)inputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS;
				// When input 2 is used as a direction input for analog torque, input 1 cannot
				// share its role. Input 1 is reset to NotUsed, both inputs are labelled general
				// purpose and direction, and no limit description is set.
				if (inputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS == InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed || inputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS == InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
				{
					InputOption4X3Y_1_103AForSSMOr102XForSS inputOption4X3Y_1_103AForSSMOr102XForSS2 = (InputOption4X3Y_1_103AForSSMOr102XForSS)jx99ePMqMR.InputOption1;
					if (inputOption4X3Y_1_103AForSSMOr102XForSS2 != InputOption4X3Y_1_103AForSSMOr102XForSS.NotUsed)
					{
						bool value5 = fillingControlsFromCode;
						fillingControlsFromCode = true;
						jx99ePMqMR.InputOption1 = (Enum)InputOption4X3Y_1_103AForSSMOr102XForSS.NotUsed;
						inputOption4X3Y_1_103AForSSMOr102XForSS2 = (InputOption4X3Y_1_103AForSSMOr102XForSS)jx99ePMqMR.InputOption1;
						fillingControlsFromCode = value5;
					}
					num3 = (int)inputOption4X3Y_1_103AForSSMOr102XForSS2;
					uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.GeneralPurpose));
					uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.Dir));
				}
				else
				{
					// For any other input 2 choice, the option acts like a limit pairing: input 1
					// is mirrored from input 2 and the limit text follows.
					num = (int)inputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS;
					InputOption4X3Y_1_103AForSSMOr102XForSS inputOption4X3Y_1_103AForSSMOr102XForSS3 = (InputOption4X3Y_1_103AForSSMOr102XForSS)jx99ePMqMR.InputOption1;
					if ((int)inputOption4X3Y_1_103AForSSMOr102XForSS3 != (int)inputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)
					{
						bool value6 = fillingControlsFromCode;
						fillingControlsFromCode = true;
						jx99ePMqMR.InputOption1 = (Enum)(InputOption4X3Y_1)inputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS;
						inputOption4X3Y_1_103AForSSMOr102XForSS3 = (InputOption4X3Y_1_103AForSSMOr102XForSS)jx99ePMqMR.InputOption1;
						fillingControlsFromCode = value6;
					}
					num3 = (int)inputOption4X3Y_1_103AForSSMOr102XForSS3;
					LimitDescriptionHelper.SetLimitDescription(this, num, 1, 2);
				}
				// When CONTROL_MODE is 3 or 4, the colouring compares against the control mode
				// instead of DEFINE_LIMITS. Input 1's selection is compared with a fixed 3.
				if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3 || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
				{
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption1BackColor, num3, 3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					value2 = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
					// Input 2's selection is mapped onto control-mode numbers: CW-when-closed
					// gives 3, CW-when-open gives 4, and anything else gives 2. For example, with
					// CONTROL_MODE 4 and CW-when-open selected, num2 = 4 and value2 = 4. With
					// CONTROL_MODE 3 and the same selection, the two values are 4 and 3.
					num2 = ((inputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS == InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed) ? 3 : ((inputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS == InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen) ? 4 : 2));
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption2BackColor, num2, value2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
				else
				{
					// In other control modes, both inputs are coloured against DEFINE_LIMITS using
					// the selection values gathered above.
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption1BackColor, num3, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption2BackColor, num2, value2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
			}
			else if (jx99ePMqMR.EnumInputOption2 == typeof(InputOption4X3Y_2_105A))
			{
				// This branch follows the same mirror-input-2-into-input-1 rule as the earlier
				// limit branches, using the 105A enum types.
				InputOption4X3Y_2_105A inputOption4X3Y_2_105A = (InputOption4X3Y_2_105A)jx99ePMqMR.InputOption2;
				num2 = (int)inputOption4X3Y_2_105A;
				num = (int)inputOption4X3Y_2_105A;
				InputOption4X3Y_1_105A inputOption4X3Y_1_105A2 = (InputOption4X3Y_1_105A)jx99ePMqMR.InputOption1;
				if ((int)inputOption4X3Y_1_105A2 != (int)inputOption4X3Y_2_105A)
				{
					bool value7 = fillingControlsFromCode;
					fillingControlsFromCode = true;
					jx99ePMqMR.InputOption1 = (Enum)(InputOption4X3Y_1)inputOption4X3Y_2_105A;
					inputOption4X3Y_1_105A2 = (InputOption4X3Y_1_105A)jx99ePMqMR.InputOption1;
					fillingControlsFromCode = value7;
				}
				LimitDescriptionHelper.SetLimitDescription(this, num, 1, 2);
				num3 = (int)inputOption4X3Y_1_105A2;
				DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption1BackColor, num3, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption2BackColor, num2, value2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
			else
			{
				// This is the final recognised type. Any other input 2 enum type returns without
				// relabelling or colouring.
				if (jx99ePMqMR.EnumInputOption2 != typeof(InputOption4X3Y_2ForAnalogTorqueMode_105A))
				{
					return;
				}
				InputOption4X3Y_2ForAnalogTorqueMode_105A inputOption4X3Y_2ForAnalogTorqueMode_105A = (InputOption4X3Y_2ForAnalogTorqueMode_105A)jx99ePMqMR.InputOption2;
				num2 = (int)inputOption4X3Y_2ForAnalogTorqueMode_105A;
				// This is the analog-torque direction case again for the 105A enums: input 1 is
				// forced to NotUsed, and no limit description is written.
				if (inputOption4X3Y_2ForAnalogTorqueMode_105A == InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed || inputOption4X3Y_2ForAnalogTorqueMode_105A == InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
				{
					InputOption4X3Y_1_105A inputOption4X3Y_1_105A3 = (InputOption4X3Y_1_105A)jx99ePMqMR.InputOption1;
					if (inputOption4X3Y_1_105A3 != InputOption4X3Y_1_105A.NotUsed)
					{
						bool value8 = fillingControlsFromCode;
						fillingControlsFromCode = true;
						jx99ePMqMR.InputOption1 = (Enum)InputOption4X3Y_1_105A.NotUsed;
						inputOption4X3Y_1_105A3 = (InputOption4X3Y_1_105A)jx99ePMqMR.InputOption1;
						fillingControlsFromCode = value8;
					}
					num3 = (int)inputOption4X3Y_1_105A3;
					uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.GeneralPurpose));
					uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.Dir));
				}
				else
				{
					num = (int)inputOption4X3Y_2ForAnalogTorqueMode_105A;
					InputOption4X3Y_1_105A inputOption4X3Y_1_105A4 = (InputOption4X3Y_1_105A)jx99ePMqMR.InputOption1;
					if ((int)inputOption4X3Y_1_105A4 != (int)inputOption4X3Y_2ForAnalogTorqueMode_105A)
					{
						bool value9 = fillingControlsFromCode;
						fillingControlsFromCode = true;
						jx99ePMqMR.InputOption1 = (Enum)(InputOption4X3Y_1)inputOption4X3Y_2ForAnalogTorqueMode_105A;
						inputOption4X3Y_1_105A4 = (InputOption4X3Y_1_105A)jx99ePMqMR.InputOption1;
						fillingControlsFromCode = value9;
					}
					num3 = (int)inputOption4X3Y_1_105A4;
					LimitDescriptionHelper.SetLimitDescription(this, num, 1, 2);
				}
				// The control-mode colouring here matches the 103A analog-torque branch, including
				// the 3/4/2 mapping of input 2's direction choice.
				if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3 || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
				{
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption1BackColor, num3, 3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					value2 = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
					num2 = ((inputOption4X3Y_2ForAnalogTorqueMode_105A == InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed) ? 3 : ((inputOption4X3Y_2ForAnalogTorqueMode_105A == InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen) ? 4 : 2));
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption2BackColor, num2, value2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
				else
				{
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption1BackColor, num3, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption2BackColor, num2, value2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
			}
		}

		/// <summary>
		/// Handles a change to input option 3. It relabels input 3 only when the panel is visible,
		/// but it colours the selector whenever the change came from the user, even if the panel is
		/// hidden.
		/// </summary>
		private void IOSettings4X3Y_InputOption3Changed(object sender, EventArgs e)
		{
			if (jx99ePMqMR.InputOption3 == null)
			{
				return;
			}
			WorkModeForAll workMode = WorkMode;
			if (ioLayoutHelper.IOSettings4X3YVisible)
			{
				// In SCL mode without auto-executing a Q program, input 3 uses the SCL enum, which
				// has two not-used choices (servo off and servo on). Both are shown as general
				// purpose; in every other mode only NotUsed is.
				if (workMode == WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram)
				{
					if ((InputOption4X3Y_3ForSCLMode)jx99ePMqMR.InputOption3 == InputOption4X3Y_3ForSCLMode.NotUsedServoOff || (InputOption4X3Y_3ForSCLMode)jx99ePMqMR.InputOption3 == InputOption4X3Y_3ForSCLMode.NotUsedServoOn)
					{
						uc_InputStatus.SetItemText(2, string.Format("{0}", InputOutputDescription.GeneralPurpose));
					}
					else
					{
						uc_InputStatus.SetItemText(2, string.Format("{0}", InputOutputDescription.ServoOn));
					}
				}
				else if ((InputOption4X3Y_3)jx99ePMqMR.InputOption3 == InputOption4X3Y_3.NotUsed)
				{
					uc_InputStatus.SetItemText(2, string.Format("{0}", InputOutputDescription.GeneralPurpose));
				}
				else
				{
					uc_InputStatus.SetItemText(2, string.Format("{0}", InputOutputDescription.ServoOn));
				}
			}
			// The labels above are refreshed even during code-driven fills, but the colour is only
			// recomputed for user edits.
			if (fillingControlsFromCode)
			{
				return;
			}
			// item is the expected option value derived from the axis data, and num is the current
			// selection; the two are passed together to the colouring call.
			int item = 0;
			int num = 0;
			if (workMode == WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram)
			{
				// In the SCL path the operation mode is checked first, so OPERATION_MODE 5 or 10
				// gives 8 whatever SERVO_ENABLE holds. Otherwise, SERVO_ENABLE 3 or above gives 7,
				// SERVO_ENABLE 1 gives 1, and anything else (for example 0 or 2) gives 2.
				if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
				{
					item = 8;
				}
				else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value >= 3)
				{
					item = 7;
				}
				else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
				{
					item = 1;
				}
				else
				{
					item = 2;
				}
				num = (int)(InputOption4X3Y_3ForSCLMode)jx99ePMqMR.InputOption3;
			}
			else
			{
				// Outside the SCL path the same SERVO_ENABLE ranges give 3, 1 or 2. For example,
				// SERVO_ENABLE 4 gives 3 here but 7 in SCL mode.
				if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value >= 3)
				{
					item = 3;
				}
				else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
				{
					item = 1;
				}
				else
				{
					item = 2;
				}
				num = (int)(InputOption4X3Y_3)jx99ePMqMR.InputOption3;
			}
			// The selection is coloured against the derived expected value, using the shared sync,
			// sync-OK and changed colours, with white as the last argument.
			DataSyncHelper.SetControlDataSyncColor(jx99ePMqMR.IInputOption3BackColor, num, item, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
		}
	}
}
