/*
 * Part of the main form that keeps the output 1 settings panel in step with the output option the
 * user picks and with the values read for the current axis. The handler first works out which of
 * four output option enum types is in use. It then shows or hides the input, M-output, motion-out
 * and tach-out sub-settings and writes a translated description into item 0 of the output status
 * list. After that, unless remote control is active, it derives a comparison value from the axis'
 * ALARM_OUTPUT, BRAKE_OUTPUT and MOTION_OUTPUT values and passes it with the selected option to
 * DataSyncHelper to colour the option field. Two smaller handlers colour the brake delay and tach
 * out fields the same way. All of them read the shared IOSettings3X1Y panel,
 * AppSettings.CurrentAxisUIData and the DataSyn, DataSynOK and DataChanged colour settings.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using log4net;
using log4net.Appender;
using log4net.Core;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.AppMain.Properties;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.Utility;
using ELLATRO.SSQuickTuner.BLL;
using System.Drawing;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
		#region Function Menu
		/// <summary>
		/// Runs in two passes: visibility and status text when the panel is visible, then
		/// colouring, which does not depend on that visibility. Each pass picks a branch by exact
		/// enum type, so a fifth type would match no branch and change nothing.
		/// </summary>
		private void SetInputOutputControlStatus(object sender, System.EventArgs e)
		{
			// A null type means no output option enum is set for output 1, so there is nothing to
			// cast OutputOption1 to and both passes are skipped.
			if (IOSettings3X1Y.EnumOutputOption1 == null)
			{
				return;
			}

			if (ioControlHelper.IOSettings3X1YVisible)
			{
				// The four branches below follow one pattern, but each enum type has different
				// members, so the rules for which panels show and which description is used differ
				// slightly between them.
				if (IOSettings3X1Y.EnumOutputOption1 == typeof(OutputOption3X1Y))
				{
					OutputOption3X1Y option = (OutputOption3X1Y)IOSettings3X1Y.OutputOption1;

					if (ioControlHelper.IOSettings3X1YVisible)
					{
						// The input settings group appears only for the two brake-release options;
						// for example ClosedToReleaseBrake shows it and TachOut hides it.
						this.gpAppInputSettings.Visible = option == OutputOption3X1Y.ClosedToReleaseBrake || option == OutputOption3X1Y.OpenToReleaseBrake;
						this.gpMOutputSettings.Visible = false;
					}

					// This enum type offers no position-error option, so the motion-out
					// sub-settings are always hidden for it.
					IOSettings3X1Y.MotionOut1Visible = false;

					// The tach-out sub-settings appear only while TachOut is the selected option.
					IOSettings3X1Y.TachOut1Visible = option == OutputOption3X1Y.TachOut;

					// Item 0 of the status list gets the translated pattern with a description
					// filled in, so a translation must keep its {0} placeholder. For example
					// OpenOnFault gives the Fault description. An option that matches no branch
					// leaves item 0's previous text in place.
					if (option == OutputOption3X1Y.NotUsed)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (option == OutputOption3X1Y.OpenOnFault || option == OutputOption3X1Y.ClosedOnFault)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Fault));
					}
					else if (option == OutputOption3X1Y.ClosedToReleaseBrake || option == OutputOption3X1Y.OpenToReleaseBrake)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Brake));
					}
					else if (option == OutputOption3X1Y.ClosedWhenMoving || option == OutputOption3X1Y.OpenWhenMoving)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Motion));
					}
					else if (option == OutputOption3X1Y.TachOut)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.TachOut));
					}
				}
				else if (IOSettings3X1Y.EnumOutputOption1 == typeof(OutputOption3X1Y_102O))
				{
					OutputOption3X1Y_102O option = (OutputOption3X1Y_102O)IOSettings3X1Y.OutputOption1;

					if (ioControlHelper.IOSettings3X1YVisible)
					{
						// Same brake-release rule as the plain enum; this type has no static
						// position-error option, so the M-output group stays hidden.
						this.gpAppInputSettings.Visible = option == OutputOption3X1Y_102O.ClosedToReleaseBrake || option == OutputOption3X1Y_102O.OpenToReleaseBrake;
						this.gpMOutputSettings.Visible = false;
					}

					// For this type the position-error-less-than options are the ones that need
					// the motion-out sub-settings.
					IOSettings3X1Y.MotionOut1Visible = option == OutputOption3X1Y_102O.ClosedWhenPositionErrorLessThan || option == OutputOption3X1Y_102O.OpenWhenPositionErrorLessThan;

					IOSettings3X1Y.TachOut1Visible = option == OutputOption3X1Y_102O.TachOut;

					if (option == OutputOption3X1Y_102O.NotUsed)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (option == OutputOption3X1Y_102O.OpenOnFault || option == OutputOption3X1Y_102O.ClosedOnFault)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Fault));
					}
					else if (option == OutputOption3X1Y_102O.ClosedToReleaseBrake || option == OutputOption3X1Y_102O.OpenToReleaseBrake)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Brake));
					}
					else if (option == OutputOption3X1Y_102O.ClosedWhenMoving || option == OutputOption3X1Y_102O.OpenWhenMoving)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Motion));
					}
					else if (option == OutputOption3X1Y_102O.TachOut)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.TachOut));
					}
					else
					{
						// Every option not matched above falls here, including both
						// position-error-less-than options, so they are all described as InPos.
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.InPos));
					}
				}
				else if (IOSettings3X1Y.EnumOutputOption1 == typeof(OutputOption3X1Y_102U))
				{
					OutputOption3X1Y_102U option = (OutputOption3X1Y_102U)IOSettings3X1Y.OutputOption1;

					if (ioControlHelper.IOSettings3X1YVisible)
					{
						this.gpAppInputSettings.Visible = option == OutputOption3X1Y_102U.ClosedToReleaseBrake || option == OutputOption3X1Y_102U.OpenToReleaseBrake;
						this.gpMOutputSettings.Visible = false;
					}

					// Same rule as the 102O type: only the two position-error-less-than options
					// show the motion-out sub-settings.
					IOSettings3X1Y.MotionOut1Visible = option == OutputOption3X1Y_102U.ClosedWhenPositionErrorLessThan || option == OutputOption3X1Y_102U.OpenWhenPositionErrorLessThan;

					IOSettings3X1Y.TachOut1Visible = option == OutputOption3X1Y_102U.TachOut;

					if (option == OutputOption3X1Y_102U.NotUsed)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (option == OutputOption3X1Y_102U.OpenOnFault || option == OutputOption3X1Y_102U.ClosedOnFault)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Fault));
					}
					else if (option == OutputOption3X1Y_102U.ClosedToReleaseBrake || option == OutputOption3X1Y_102U.OpenToReleaseBrake)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Brake));
					}
					else if (option == OutputOption3X1Y_102U.ClosedWhenMoving || option == OutputOption3X1Y_102U.OpenWhenMoving)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Motion));
					}
					else if (option == OutputOption3X1Y_102U.OpenWhenPositionErrorLessThan || option == OutputOption3X1Y_102U.ClosedWhenPositionErrorLessThan)
					{
						// Unlike the 102O branch, the position-error options are matched
						// explicitly here. There is no final else, so any option left unmatched
						// keeps item 0's old text.
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.InPos));
					}
					else if (option == OutputOption3X1Y_102U.TimingOut)
					{
						// TimingOut exists in this type and in the 103A/102X type only, and is
						// described as TimeOut.
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.TimeOut));
					}
					else if (option == OutputOption3X1Y_102U.TachOut)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.TachOut));
					}
				}
				else if (IOSettings3X1Y.EnumOutputOption1 == typeof(OutputOption3X1Y_103AForSSMOr102XForSS))
				{
					OutputOption3X1Y_103AForSSMOr102XForSS option = (OutputOption3X1Y_103AForSSMOr102XForSS)IOSettings3X1Y.OutputOption1;

					if (ioControlHelper.IOSettings3X1YVisible)
					{
						this.gpAppInputSettings.Visible = option == OutputOption3X1Y_103AForSSMOr102XForSS.ClosedToReleaseBrake || option == OutputOption3X1Y_103AForSSMOr102XForSS.OpenToReleaseBrake;
						// Here the static position-error options show the M-output group, while
						// the dynamic ones, on the next line, show the motion-out sub-settings
						// instead.
						this.gpMOutputSettings.Visible = option == OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || option == OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
					}

					IOSettings3X1Y.MotionOut1Visible = option == OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || option == OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;

					IOSettings3X1Y.TachOut1Visible = option == OutputOption3X1Y_103AForSSMOr102XForSS.TachOut;

					if (option == OutputOption3X1Y_103AForSSMOr102XForSS.NotUsed)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (option == OutputOption3X1Y_103AForSSMOr102XForSS.OpenOnFault || option == OutputOption3X1Y_103AForSSMOr102XForSS.ClosedOnFault)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Fault));
					}
					else if (option == OutputOption3X1Y_103AForSSMOr102XForSS.ClosedToReleaseBrake || option == OutputOption3X1Y_103AForSSMOr102XForSS.OpenToReleaseBrake)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.Brake));
					}
					else if (option == OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || option == OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
					{
						// Dynamic position-error options are described as DynPE, and static ones,
						// below, as InPos.
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.DynPE));
					}
					else if (option == OutputOption3X1Y_103AForSSMOr102XForSS.OpenWhenInStaticPositionError || option == OutputOption3X1Y_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.InPos));
					}
					else if (option == OutputOption3X1Y_103AForSSMOr102XForSS.TimingOut)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.TimeOut));
					}
					else if (option == OutputOption3X1Y_103AForSSMOr102XForSS.TachOut)
					{
						uc_OutputStatus.SetItemText(0, string.Format(lang.Tx("Output {0} is Standard Output"), AppConst.InputOutputDescription.TachOut));
					}
				}
			}

			#region   設定控件狀態
			// In remote mode the visibility and status text above have already been updated; only
			// the colouring is skipped.
			if (_RemoteControlPan == true) { return; }

			// AIOValue is the option number implied by the axis' current values, and it is
			// compared with the number the user selected. The three registers are checked in fixed
			// precedence: alarm first, then brake, then motion, so a low alarm value wins even
			// when brake or motion is also set.
			if (IOSettings3X1Y.EnumOutputOption1 == typeof(OutputOption3X1Y))
			{
				OutputOption3X1Y outputOption = (OutputOption3X1Y)IOSettings3X1Y.OutputOption1;

				WorkModeForAll workMode = this.WorkMode;

				int AIOValue = 0;

				// An alarm value below 3 decides the result alone: 1 gives 1, and any other value
				// below 3, such as 0 or 2, gives 2.
				if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1)
					{
						AIOValue = 1;
					}
					else
					{
						AIOValue = 2;
					}
				}
				else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value < 3)
				{
					// Brake is considered only when the alarm value is 3 or more; 1 gives 4 and
					// any other value below 3 gives 5.
					if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
					{
						AIOValue = 4;
					}
					else
					{
						AIOValue = 5;
					}
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value < 3)
				{
					// Motion values below 3 are mapped in reverse order to the alarm and brake
					// checks: 2 gives 6, while 0 or 1 gives 7.
					if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 2)
					{
						AIOValue = 6;
					}
					else
					{
						AIOValue = 7;
					}
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value <= 8 )
				{
					// Motion values 4 to 8 all collapse to 8; for example 5 gives 8.
					AIOValue = 8;
				}
				else
				{
					// The fallback is 3 for everything else, including a motion value of exactly
					// 3, or one above 8 for this enum type.
					AIOValue = 3;
				}

				int value = (int)(OutputOption3X1Y)IOSettings3X1Y.OutputOption1;

				// The selected option's integer value and AIOValue go to the helper together with
				// the three sync colours and white, to set the back colour of the output 1 option
				// field.
				DataSyncHelper.SetControlDataSyncColor(IOSettings3X1Y.IOutputOption1BackColor, value, AIOValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
			else if (IOSettings3X1Y.EnumOutputOption1 == typeof(OutputOption3X1Y_102O))
			{
				OutputOption3X1Y_102O outputOption = (OutputOption3X1Y_102O)IOSettings3X1Y.OutputOption1;

				WorkModeForAll workMode = this.WorkMode;

				int AIOValue = 0;

				if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1)
					{
						AIOValue = 1;
					}
					else
					{
						AIOValue = 2;
					}
				}
				else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
					{
						AIOValue = 4;
					}
					else
					{
						AIOValue = 5;
					}
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 2)
					{
						AIOValue = 6;
					}
					else
					{
						AIOValue = 7;
					}
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value <= 8)
				{
					AIOValue = 8;
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 9)
				{
					// For this type, motion values 9 and 10 pass through unchanged, so they
					// compare directly with option numbers 9 and 10.
					AIOValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 10)
				{
					AIOValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
				}
				else
				{
					// Here the fallback catches motion 3 and values of 11 or more.
					AIOValue = 3;
				}

				int value = (int)(OutputOption3X1Y_102O)IOSettings3X1Y.OutputOption1;

				DataSyncHelper.SetControlDataSyncColor(IOSettings3X1Y.IOutputOption1BackColor, value, AIOValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
			else if (IOSettings3X1Y.EnumOutputOption1 == typeof(OutputOption3X1Y_102U))
			{
				OutputOption3X1Y_102U outputOption = (OutputOption3X1Y_102U)IOSettings3X1Y.OutputOption1;

				WorkModeForAll workMode = this.WorkMode;

				int AIOValue = 0;

				if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1)
					{
						AIOValue = 1;
					}
					else
					{
						AIOValue = 2;
					}
				}
				else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
					{
						AIOValue = 4;
					}
					else
					{
						AIOValue = 5;
					}
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 2)
					{
						AIOValue = 6;
					}
					else
					{
						AIOValue = 7;
					}
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value <= 8)
				{
					AIOValue = 8;
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 9)
				{
					AIOValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 10)
				{
					AIOValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 11)
				{
					// This type also passes 11 through, so only motion 3 and values above 11 fall
					// back to 3.
					AIOValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
				}
				else
				{
					AIOValue = 3;
				}

				int value = (int)(OutputOption3X1Y_102U)IOSettings3X1Y.OutputOption1;

				DataSyncHelper.SetControlDataSyncColor(IOSettings3X1Y.IOutputOption1BackColor, value, AIOValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
			else if (IOSettings3X1Y.EnumOutputOption1 == typeof(OutputOption3X1Y_103AForSSMOr102XForSS))
			{
				OutputOption3X1Y_103AForSSMOr102XForSS outputOption = (OutputOption3X1Y_103AForSSMOr102XForSS)IOSettings3X1Y.OutputOption1;

				WorkModeForAll workMode = this.WorkMode;

				int AIOValue = 0;

				// Same mapping as the 102U branch: alarm, then brake, then motion, with 9 to 11
				// passed through and 3 as the fallback.
				if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1)
					{
						AIOValue = 1;
					}
					else
					{
						AIOValue = 2;
					}
				}
				else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
					{
						AIOValue = 4;
					}
					else
					{
						AIOValue = 5;
					}
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value < 3)
				{
					if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 2)
					{
						AIOValue = 6;
					}
					else
					{
						AIOValue = 7;
					}
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value <= 8)
				{
					AIOValue = 8;
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 9)
				{
					AIOValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 10)
				{
					AIOValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
				}
				else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 11)
				{
					AIOValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
				}
				else
				{
					AIOValue = 3;
				}

				int value = (int)(OutputOption3X1Y_103AForSSMOr102XForSS)IOSettings3X1Y.OutputOption1;

				// The comparison and colouring call match the other branches; only the enum type
				// of the cast differs.
				DataSyncHelper.SetControlDataSyncColor(IOSettings3X1Y.IOutputOption1BackColor, value, AIOValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
			#endregion
		}

		/// <summary>
		/// Colours the brake delay field by comparing the panel's BrakeDelay1 with the axis'
		/// BRAKE_DELAY value.
		/// </summary>
		private void SetInputOutputReleaseBrakeDelayControlStatus(object sender, System.EventArgs e)
		{
			// Returns before CurrentAxisUIData is read when no axis has been loaded.
			if (AppSettings.AxisInfoList.Count == 0)
			{
				return;
			}

			DataSyncHelper.SetControlDataSyncColor(IOSettings3X1Y.IBrakeDelay1BackColor, IOSettings3X1Y.BrakeDelay1, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
		}
		/// <summary>
		/// Colours the tach out field; nothing happens while no tach option is selected or no axis
		/// is loaded.
		/// </summary>
		private void SetInputOutputTachOutControlStatus(object sender, System.EventArgs e)
		{
			if (IOSettings3X1Y.TachOutOption1 != null)
			{
				if (AppSettings.AxisInfoList.Count == 0)
				{
					return;
				}

				// The tach option is compared with the raw MOTION_OUTPUT value with no remapping,
				// unlike the output option colouring above.
				int aioValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;

				// The boxed option is cast to TachOutOption and then to int, so its numeric enum
				// value is what is compared.
				int value = (int)(TachOutOption)IOSettings3X1Y.TachOutOption1;

				DataSyncHelper.SetControlDataSyncColor(IOSettings3X1Y.ITachOut1BackColor, value, aioValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
		}

		#endregion

		#region Fields

		/// <summary>
		/// Set while the drive is run remotely; the option fields are then not coloured.
		/// </summary>
		private bool _RemoteControlPan;

		/// <summary>
		/// Gives the text shown for an English text in the current language.
		/// </summary>
		private static class lang
		{
			/// <summary>
			/// The text in the current language, or the text itself when it has no translation.
			/// </summary>
			public static string Tx(string text)
			{
				// Every status text in this file goes through here before string.Format, so the
				// lookup key is always the English pattern text.
				return AppSettings.GlobalLanguageHelper.GetMessage(text);
			}
		}

		#endregion
	}
}
