/*
 * Event handlers for the 5X2Y SSDCJ I/O panel react when inputs 3/4, 5, 7 and 8 change. Each one
 * first checks that its option is set. While the panel is visible, a handler then updates the
 * input-status labels and the limit description, keeps input 3 equal to input 4, and sets the
 * EtherCAT home-sensor combo to X7 when the chosen option conflicts with its current entry. The
 * shared fillingControlsFromCode flag, seen through isSettingSpeedModeInt, stops the second phase.
 * Otherwise each handler colors its control against a reference value, and the input 4 and input 8
 * handlers write to the working AxisInfoList only when the sender is not null.
 */
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using MathNet.Numerics.LinearAlgebra.Double;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.Diagnostics.Eventing.Reader;
using System.Xml.Serialization;
using System.Xml.Schema;
using ELLATRO.Comm;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
		/// <summary>
		/// The I/O layout helper (the one held in ioLayoutHelper).
		/// </summary>
		private InputOutputControlHelper globalVariables => ioLayoutHelper;

		/// <summary>
		/// Set while the form is filled by code (the fillingControlsFromCode flag).
		/// </summary>
		private bool isSettingSpeedModeInt { get => fillingControlsFromCode; set => fillingControlsFromCode = value; }

		/// <summary>
		/// Keeps inputs 3 and 4 on the same numeric value, then colors both against the
		/// DEFINE_LIMITS reference.
		/// </summary>
		private void variablesArrangeEnd5X2Y_SSDCJ_InputOption3Changed(object sender, EventArgs e)
		{
			// Both options are cast below, so a change raised before either combo holds a value
			// stops here.
			if (variablesArrangeEnd5X2Y_SSDCJ.InputOption3 == null || variablesArrangeEnd5X2Y_SSDCJ.InputOption4 == null)
			{
				return;
			}
			if (globalVariables.IOSettings5X2Y_SSDCJ_Visible)
			{
				int num = 0;
				// The enum type of input 4 picks between the variant with the extra NoAlarm limit
				// choices and the plain variant, and the casts must match that type.
				if (variablesArrangeEnd5X2Y_SSDCJ.EnumInputOption4 == typeof(AppEnum.InputOption8X4Y_SSDC_4_WithDL40))
				{
					InputOption8X4Y_SSDC_3_WithDL40 inputOption8X4Y_SSDC_3_WithDL = (InputOption8X4Y_SSDC_3_WithDL40)variablesArrangeEnd5X2Y_SSDCJ.InputOption3;
					InputOption8X4Y_SSDC_4_WithDL40 inputOption8X4Y_SSDC_4_WithDL2 = (InputOption8X4Y_SSDC_4_WithDL40)variablesArrangeEnd5X2Y_SSDCJ.InputOption4;
					// Input 4 drives input 3, not the other way round: if input 4 holds 2 and
					// input 3 holds 0, input 3 is set to 2.
					if ((int)inputOption8X4Y_SSDC_3_WithDL != (int)inputOption8X4Y_SSDC_4_WithDL2)
					{
						// The flag is raised around the assignment so that any change event it
						// raises returns before coloring or storing. Restoring the saved value,
						// rather than false, keeps an outer fill-from-code pass flagged.
						bool backupedSpeedMode = this.isSettingSpeedModeInt;
						this.isSettingSpeedModeInt = true;
						variablesArrangeEnd5X2Y_SSDCJ.InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)inputOption8X4Y_SSDC_4_WithDL2;
						// Reads back what the control now holds, so the limit description below
						// uses the mirrored value.
						inputOption8X4Y_SSDC_3_WithDL = (InputOption8X4Y_SSDC_3_WithDL40)variablesArrangeEnd5X2Y_SSDCJ.InputOption3;
						this.isSettingSpeedModeInt = backupedSpeedMode;
					}
					num = (int)inputOption8X4Y_SSDC_3_WithDL;
					// Passes the shared value with the input numbers 3 and 4.
					LimitDescriptionHelper.SetLimitDescription(this, num, 3, 4);
					// The null check must come before the ComboBoxItem cast on the next line.
					if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN && cmb_HomeSwitchSensors.SelectedItem != null)
					{
						// All sixteen listed choices put a limit on X4: CW or CCW, when open or
						// closed, with or without alarm. If one of them is chosen while the
						// home-sensor combo shows the compared entry, the combo falls back to X7.
						if (((ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem).Text == DecodeString("[w\u007fu{D}w", 41102, 8) && (inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosed || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpen || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosed || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpen || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosed || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpen || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosed || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpen || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosedNoAlarm || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpenNoAlarm || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosedNoAlarm || inputOption8X4Y_SSDC_4_WithDL2 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpenNoAlarm))
						{
							ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
						}
					}
				}
				else if (variablesArrangeEnd5X2Y_SSDCJ.EnumInputOption4 == typeof(AppEnum.InputOption8X4Y_SSDC_4))
				{
					// Same steps for the plain enum, which has only the eight choices without
					// NoAlarm.
					InputOption8X4Y_SSDC_3 inputOption8X4Y_SSDC_3 = (InputOption8X4Y_SSDC_3)variablesArrangeEnd5X2Y_SSDCJ.InputOption3;
					InputOption8X4Y_SSDC_4 inputOption8X4Y_SSDC_42 = (InputOption8X4Y_SSDC_4)variablesArrangeEnd5X2Y_SSDCJ.InputOption4;
					if ((int)inputOption8X4Y_SSDC_3 != (int)inputOption8X4Y_SSDC_42)
					{
						bool backupedSpeedMode = this.isSettingSpeedModeInt;
						this.isSettingSpeedModeInt = true;
						variablesArrangeEnd5X2Y_SSDCJ.InputOption3 = (InputOption8X4Y_SSDC_3)inputOption8X4Y_SSDC_42;
						inputOption8X4Y_SSDC_3 = (InputOption8X4Y_SSDC_3)variablesArrangeEnd5X2Y_SSDCJ.InputOption3;
						this.isSettingSpeedModeInt = backupedSpeedMode;
					}
					num = (int)inputOption8X4Y_SSDC_3;
					LimitDescriptionHelper.SetLimitDescription(this, num, 3, 4);
					// In this branch the SelectedItem null check sits inside the combined
					// condition instead of the outer if.
					if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
					{
						inputOption8X4Y_SSDC_42 = (InputOption8X4Y_SSDC_4)variablesArrangeEnd5X2Y_SSDCJ.InputOption4;
						if (cmb_HomeSwitchSensors.SelectedItem != null && ((ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem).Text == DecodeString("[w\u007fu{D}w", 41102, 8) && (inputOption8X4Y_SSDC_42 == InputOption8X4Y_SSDC_4.X3CWX4CCWLimitWhenClosed || inputOption8X4Y_SSDC_42 == InputOption8X4Y_SSDC_4.X3CWX4CCWLimitWhenOpen || inputOption8X4Y_SSDC_42 == InputOption8X4Y_SSDC_4.X4CCWLimitWhenClosed || inputOption8X4Y_SSDC_42 == InputOption8X4Y_SSDC_4.X4CCWLimitWhenOpen || inputOption8X4Y_SSDC_42 == InputOption8X4Y_SSDC_4.X3CCWX4CWLimitWhenClosed || inputOption8X4Y_SSDC_42 == InputOption8X4Y_SSDC_4.X3CCWX4CWLimitWhenOpen || inputOption8X4Y_SSDC_42 == InputOption8X4Y_SSDC_4.X4CWLimitWhenClosed || inputOption8X4Y_SSDC_42 == InputOption8X4Y_SSDC_4.X4CWLimitWhenOpen))
						{
							ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
						}
					}
				}
				// This gate sits inside the visibility block, so a hidden panel never gets colored
				// or stored by this handler.
				if (this.isSettingSpeedModeInt)
				{
					return;
				}
				// The second phase picks its branch by input 3's enum type.
				if (variablesArrangeEnd5X2Y_SSDCJ.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
				{
					InputOption8X4Y_SSDC_3_WithDL40 inputOption8X4Y_SSDC_3_WithDL2 = (InputOption8X4Y_SSDC_3_WithDL40)variablesArrangeEnd5X2Y_SSDCJ.InputOption3;
					InputOption8X4Y_SSDC_4_WithDL40 item = (InputOption8X4Y_SSDC_4_WithDL40)variablesArrangeEnd5X2Y_SSDCJ.InputOption4;
					// The reference comes from the original axis list, and CurrentSelectAxis
					// counts from 1: axis 1 reads index 0.
					int value = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value;
					// Both controls are compared with the same DEFINE_LIMITS value, because one
					// parameter covers inputs 3 and 4.
					DataSyncHelper.SetControlDataSyncColor(variablesArrangeEnd5X2Y_SSDCJ.IInputOption3BackColor, (int)inputOption8X4Y_SSDC_3_WithDL2, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					DataSyncHelper.SetControlDataSyncColor(variablesArrangeEnd5X2Y_SSDCJ.IInputOption4BackColor, (int)item, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					// A direct call with a null sender only recolors and leaves the working axis
					// data as it is.
					if (sender != null)
					{
						// Storing input 4's value is enough, since input 3 was just made equal to
						// it.
						AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)item;
					}
				}
				else if (variablesArrangeEnd5X2Y_SSDCJ.EnumInputOption4 == typeof(AppEnum.InputOption8X4Y_SSDC_4))
				{
					InputOption8X4Y_SSDC_3 item2 = (InputOption8X4Y_SSDC_3)variablesArrangeEnd5X2Y_SSDCJ.InputOption3;
					InputOption8X4Y_SSDC_4 item3 = (InputOption8X4Y_SSDC_4)variablesArrangeEnd5X2Y_SSDCJ.InputOption4;
					// This branch compares against CurrentAxisUIData instead of the original list,
					// and it stores nothing.
					DataSyncHelper.SetControlDataSyncColor(variablesArrangeEnd5X2Y_SSDCJ.IInputOption3BackColor, (int)item2, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					DataSyncHelper.SetControlDataSyncColor(variablesArrangeEnd5X2Y_SSDCJ.IInputOption4BackColor, (int)item3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
			}
		}
		/// <summary>
		/// Labels input 5 by work mode and selection, then colors it against a reference value
		/// derived from the axis settings.
		/// </summary>
		private void variablesArrangeEnd5X2Y_SSDCJ_InputOption5Changed(object sender, EventArgs e)
		{
			if (variablesArrangeEnd5X2Y_SSDCJ.InputOption5 == null)
			{
				return;
			}
			// WorkMode is read once and used by both the labeling phase and the coloring phase.
			AppEnum.WorkModeForAll workMode = this.WorkMode;
			if (globalVariables.IOSettings5X2Y_SSDCJ_Visible)
			{
				if (workMode == AppEnum.WorkModeForAll.Velocity)
				{
					InputOption8X4Y_SSDC_5_ForVelocityMode inputOption8X4Y_SSDC_5_ForVelocityMode = (InputOption8X4Y_SSDC_5_ForVelocityMode)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
					if (inputOption8X4Y_SSDC_5_ForVelocityMode == InputOption8X4Y_SSDC_5_ForVelocityMode.ChangeSpeedTo)
					{
						// Status item 4 is the one used for input 5, one below the input number,
						// as 6 is used for input 7 and 7 for input 8.
						this.uc_InputStatus.SetItemText(4, string.Format(DecodeString("NP#I4)I,y~iw=", 42398, 7), AppConst.InputOutputDescription.ChangeSpeed));
					}
					else if (inputOption8X4Y_SSDC_5_ForVelocityMode == InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenClosed || inputOption8X4Y_SSDC_5_ForVelocityMode == InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenOpen)
					{
						this.uc_InputStatus.SetItemText(4, string.Format(DecodeString("NP#I4)I,y~iw=", 42398, 7), AppConst.InputOutputDescription.ServoOn));
					}
					else
					{
						this.uc_InputStatus.SetItemText(4, string.Format(DecodeString("NP#I4)I,y~iw=", 42398, 7), AppConst.InputOutputDescription.GeneralPurpose));
					}
				}
				else if (workMode == AppEnum.WorkModeForAll.SCL && !this.chk_ServoEnable5To7Sensor.Checked)
				{
					// This branch applies only in SCL mode with chk_ServoEnable5To7Sensor cleared.
					// With it checked, SCL falls through to the plain enum branch.
					InputOption8X4Y_SSDC_5_ForSCLMode inputOption8X4Y_SSDC_5_ForSCLMode = (InputOption8X4Y_SSDC_5_ForSCLMode)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
					if (inputOption8X4Y_SSDC_5_ForSCLMode == InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOff || inputOption8X4Y_SSDC_5_ForSCLMode == InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOn)
					{
						this.uc_InputStatus.SetItemText(4, string.Format(DecodeString("NP#I4)I,y~iw=", 42398, 7), AppConst.InputOutputDescription.GeneralPurpose));
					}
					else
					{
						this.uc_InputStatus.SetItemText(4, string.Format(DecodeString("NP#I4)I,y~iw=", 42398, 7), AppConst.InputOutputDescription.ServoOn));
					}
				}
				else if (workMode == AppEnum.WorkModeForAll.EtherCat)
				{
					// In EtherCat work mode the label is always GeneralPurpose, whatever the
					// selection.
					InputOption8X4Y_SSDC_5_ForEtherCAT inputOption8X4Y_SSDC_5_ForEtherCAT = (InputOption8X4Y_SSDC_5_ForEtherCAT)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
					this.uc_InputStatus.SetItemText(4, string.Format(DecodeString("NP#I4)I,y~iw=", 42398, 7), AppConst.InputOutputDescription.GeneralPurpose));
				}
				else
				{
					// Covers every other work mode, and also SCL with the checkbox checked. Only
					// NotUsed gives GeneralPurpose.
					InputOption8X4Y_SSDC_5 inputOption8X4Y_SSDC_ = (InputOption8X4Y_SSDC_5)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
					if (inputOption8X4Y_SSDC_ == InputOption8X4Y_SSDC_5.NotUsed)
					{
						this.uc_InputStatus.SetItemText(4, string.Format(DecodeString("NP#I4)I,y~iw=", 42398, 7), AppConst.InputOutputDescription.GeneralPurpose));
					}
					else
					{
						this.uc_InputStatus.SetItemText(4, string.Format(DecodeString("NP#I4)I,y~iw=", 42398, 7), AppConst.InputOutputDescription.ServoOn));
					}
				}
				// On an EtherCAT drive, any input 5 choice other than NotUsed makes the
				// home-sensor combo fall back to X7 while it shows the compared entry.
				if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
				{
					InputOption8X4Y_SSDC_5_ForEtherCAT inputOption8X4Y_SSDC_5_ForEtherCAT2 = (InputOption8X4Y_SSDC_5_ForEtherCAT)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
					if (cmb_HomeSwitchSensors.SelectedItem != null && ((ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem).Text == DecodeString("X}wyi!\u007f",61178, 6) && inputOption8X4Y_SSDC_5_ForEtherCAT2 != InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed)
					{
						ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
					}
				}
			}
			// Unlike the input 3/4 handler, this gate sits outside the visibility block, so a
			// hidden panel is still colored when the flag is clear.
			if (this.isSettingSpeedModeInt)
			{
				return;
			}
			// item becomes the reference value derived from the axis settings, and num becomes the
			// selected option's raw value.
			int item = 0;
			int num = 0;
			if (workMode == AppEnum.WorkModeForAll.Velocity)
			{
				InputOption8X4Y_SSDC_5_ForVelocityMode inputOption8X4Y_SSDC_5_ForVelocityMode2 = (InputOption8X4Y_SSDC_5_ForVelocityMode)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
				// The change-speed field is shown only for ChangeSpeedTo. Any other velocity
				// choice hides it.
				variablesArrangeEnd5X2Y_SSDCJ.ChangeSpeed5Visible = (inputOption8X4Y_SSDC_5_ForVelocityMode2 == InputOption8X4Y_SSDC_5_ForVelocityMode.ChangeSpeedTo);
				// Two-speed operation takes precedence over the servo-enable mapping and gives a
				// reference of 6.
				if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
				{
					item = 6;
				}
				else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
				{
					// SERVO_ENABLE 1 maps to 1, any other value below 3 (0 or negative) maps to 2,
					// and 3 or above maps to 3. For example, 0 gives 2.
					if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
					{
						item = 1;
					}
					else
					{
						item = 2;
					}
				}
				else
				{
					item = 3;
				}
				num = (int)inputOption8X4Y_SSDC_5_ForVelocityMode2;
			}
			else
			{
				if (workMode == AppEnum.WorkModeForAll.SCL && !this.chk_ServoEnable5To7Sensor.Checked)
				{
					InputOption8X4Y_SSDC_5_ForSCLMode inputOption8X4Y_SSDC_5_ForSCLMode2 = (InputOption8X4Y_SSDC_5_ForSCLMode)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
					variablesArrangeEnd5X2Y_SSDCJ.ChangeSpeed5Visible = false;
					// OPERATION_MODE 5 or 10 gives a reference of 5 before SERVO_ENABLE is looked
					// at.
					if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
					{
						item = 5;
					}
					else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
					{
						if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
						{
							item = 1;
						}
						else
						{
							item = 2;
						}
					}
					else
					{
						item = 3;
					}
					num = (int)(InputOption8X4Y_SSDC_5_ForSCLMode)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
				}
				else if (workMode == AppEnum.WorkModeForAll.EtherCat)
				{
					InputOption8X4Y_SSDC_5_ForEtherCAT inputOption8X4Y_SSDC_5_ForEtherCAT3 = (InputOption8X4Y_SSDC_5_ForEtherCAT)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
					// EtherCat uses a fixed reference of 3 and leaves the change-speed field's
					// visibility as it was.
					item = 3;
					num = (int)(InputOption8X4Y_SSDC_5_ForEtherCAT)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
				}
				else
				{
					InputOption8X4Y_SSDC_5 inputOption8X4Y_SSDC_2 = (InputOption8X4Y_SSDC_5)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
					variablesArrangeEnd5X2Y_SSDCJ.ChangeSpeed5Visible = false;
					// This mapping is the mirror of the Velocity and SCL ones: 2 maps to 2, any
					// other value below 3 maps to 1. So SERVO_ENABLE 0 gives 1 here but 2 in those
					// branches.
					if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
					{
						if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
						{
							item = 2;
						}
						else
						{
							item = 1;
						}
					}
					else
					{
						item = 3;
					}
					num = (int)(InputOption8X4Y_SSDC_5)variablesArrangeEnd5X2Y_SSDCJ.InputOption5;
				}
			}
			// This handler only colors input 5 and never writes it back to the axis data.
			DataSyncHelper.SetControlDataSyncColor(variablesArrangeEnd5X2Y_SSDCJ.IInputOption5BackColor, num, item, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
		}
		/// <summary>
		/// Labels input 7 by drive type and colors its control.
		/// </summary>
		private void variablesArrangeEnd5X2Y_SSDCJ_InputOption7Changed(object sender, EventArgs e)
		{
			if (variablesArrangeEnd5X2Y_SSDCJ.InputOption7 == null)
			{
				return;
			}
			if (globalVariables.IOSettings5X2Y_SSDCJ_Visible)
			{
				// An EtherCAT drive labels input 7 as TouchProb. Any other drive labels it
				// GeneralPurpose.
				if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
				{
					this.uc_InputStatus.SetItemText(6, string.Format(DecodeString("X}:P\u007fS7x;^\u007fTdt~y8", 61116, 9), AppConst.InputOutputDescription.TouchProb));
				}
				else
				{
					this.uc_InputStatus.SetItemText(6, string.Format(DecodeString("X}:P\u007fS7x;^\u007fTdt~y8", 61116, 9), AppConst.InputOutputDescription.GeneralPurpose));
				}
			}
			if (this.isSettingSpeedModeInt)
			{
				return;
			}
			// Both value arguments are the constant 1, so the color the helper picks does not
			// depend on the option selected.
			DataSyncHelper.SetControlDataSyncColor(variablesArrangeEnd5X2Y_SSDCJ.IInputOption7BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
		}
		/// <summary>
		/// Labels input 8 as emergency stop or touch probe, stores it as EMERGENCY_STOP, and colors
		/// it against the original value.
		/// </summary>
		private void variablesArrangeEnd5X2Y_SSDCJ_InputOption8Changed(object sender, EventArgs e)
		{
			if (variablesArrangeEnd5X2Y_SSDCJ.InputOption8 == null)
			{
				return;
			}
			AppEnum.WorkModeForAll workMode = this.WorkMode;
			if (globalVariables.IOSettings5X2Y_SSDCJ_Visible)
			{
				// The value is cast to the EtherCAT emergency-stop enum whatever the work mode or
				// drive.
				InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop inputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop = (InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)variablesArrangeEnd5X2Y_SSDCJ.InputOption8;
				// Every value except TouchProb is labeled EmgStop.
				if (inputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop != InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb)
				{
					this.uc_InputStatus.SetItemText(7, string.Format(DecodeString("XpvpR~s>{rs>NP{xsBz2y", 61134, 9), AppConst.InputOutputDescription.EmgStop));
				}
				else
				{
					this.uc_InputStatus.SetItemText(7, string.Format(DecodeString("XpvpR~s>{rs>NP{xsBz2y", 61134, 9), AppConst.InputOutputDescription.TouchProb));
				}
				// Unlike the input 3/4 and 5 checks, this home-sensor fallback is not limited to
				// EtherCAT drives.
				if (cmb_HomeSwitchSensors.SelectedItem != null && ((ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem).Text == DecodeString("[w\u007fu{F|u\x007f\u007f~@u\x007fr2", 61194, 9) && inputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop != InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb)
				{
					ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
				}
			}
			if (this.isSettingSpeedModeInt)
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			// The reference is the selected axis's EMERGENCY_STOP in the original list, at index
			// CurrentSelectAxis - 1.
			num = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.EMERGENCY_STOP.Value;
			num2 = (int)(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)variablesArrangeEnd5X2Y_SSDCJ.InputOption8;
			// Only a call with a non-null sender writes the new value into the working axis list.
			if (sender != null)
			{
				AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.EMERGENCY_STOP.Value = num2;
			}
			// The current value is passed first and the reference second, in the same order as the
			// other handlers.
			DataSyncHelper.SetControlDataSyncColor(variablesArrangeEnd5X2Y_SSDCJ.IInputOption8BackColor, num2, num, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
		}

		/// <summary>
		/// The text a hidden string stands for (its stand-in, by number).
		/// </summary>
		private string DecodeString(string text, int key, int length) => OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(key);
  }
}
