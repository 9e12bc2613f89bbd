/*
 * Sends the form's drive settings to the connected drive as SCL text commands and downloads the Q
 * program segments into the drive's memory. DownloadOtherDataToDrive builds the settings into
 * AppSettings.OtherDataInfo, walks its properties by reflection, and sends one "prefix=value"
 * command per field, retrying and checking that each reply ends with the OK marker. It also
 * switches the RS485 address used for later commands when a field changes the drive's address or
 * switch number, and then sends a closing protocol command. DownloadQProgram validates twelve
 * editor segments, sends each segment in edit mode, then asks the drive to save it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using log4net;

using ELLATRO.Comm.Core;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
	public partial class MainForm : Form
	{
		//This function used to send SCL command to drive
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool DownloadOtherDataToDrive(ref string errMessage)
		{
			// With no drive model selected it returns false and leaves errMessage untouched.
			if (AppSettings.CurrentSelectedDriveModelInfo == null)
				return false;
			bool Result = true;
			List<byte> transData = new List<byte>();
			// Both AppSettings values are shared state: the built config is converted, and the
			// loop below reads and changes AppSettings.OtherDataInfo.
			AppSettings.CurrentOtherConfigDataInfo = this.BuildOtherConfigDataInfo();
			AppSettings.OtherDataInfo = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(AppSettings.CurrentOtherConfigDataInfo);

			string returnValueCommand = string.Empty;
			string writePrefix = string.Empty;
			bool setBaudrateToUseDefault = false;
			StringBuilder transmitCommand = new StringBuilder();
			string commandText = string.Empty;
			string downloadSetBaudRateToTemporarily = string.Empty;

			try
			{
				// CANopen and EtherCAT drives get an exit command and an ID command before any
				// field is sent; a drive flagged as both gets both pairs.
				if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN == true)
				{
					CommunicationHelper.ExecuteSCLCommand(StringConst.SCLCAN_ExitMMode);
					CommunicationHelper.ExecuteSCLCommand(StringConst.SCLCANID + AppSettings.OtherDataInfo.CANID.Value);
				}

				if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == true)
				{
					CommunicationHelper.ExecuteSCLCommand(StringConst.SCLEC_ExitMMode);
					CommunicationHelper.ExecuteSCLCommand(StringConst.SCLCANID + AppSettings.HomeSwitchIndex);
				}

				int mSeriesAddress = 0;
				// drive_number stays at -1 until the DriveSwitchNumber field is written, and goes
				// back to -1 once the new address has been applied. While it is 0 or more,
				// commands use the 100 argument and an empty reply triggers the re-address check.
				int drive_number = -1;
				int shortHomeRun = -1;
				bool param_module_YN = true;

				// Each public property value is read as a DownFieldInfo<T> through its Value,
				// command prefix, DisplayOrder and SendToDrive properties. A null value or a
				// missing property throws, and the catch below turns that into a false result.
				foreach (PropertyInfo item in AppSettings.OtherDataInfo.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					object value = item.GetValue(AppSettings.OtherDataInfo, null);
					System.Reflection.PropertyInfo valueProperty = value.GetType().GetProperty(StringConst.AppSettingInfo_Value);
					System.Reflection.PropertyInfo prefixProperty = value.GetType().GetProperty(StringConst.DownloadCommandPrefix);
					System.Reflection.PropertyInfo indexProperty = value.GetType().GetProperty(StringConst.DisplayOrder);
					System.Reflection.PropertyInfo sendProperty = value.GetType().GetProperty(StringConst.SendToDrive);
					writePrefix = prefixProperty.GetValue(value, null).ToString();

					// Fields with no command prefix, and fields IsDownloadField rejects, are
					// skipped but still advance the progress bar so its count stays in step.
					if (writePrefix.Length == 0)
					{
						ProgressBarHelper.Increase(this);
						continue;
					}

					setBaudrateToUseDefault = Convert.ToBoolean(indexProperty.GetValue(value, null));
					string writeField = Convert.ToString(sendProperty.GetValue(value, null));
					downloadSetBaudRateToTemporarily = string.Empty;

					bool downloadField = IsDownloadField(writePrefix, true);
					if (downloadField == false)
					{
						ProgressBarHelper.Increase(this);
						continue;
					}

					// The input buffer is cleared so leftover bytes from a previous reply are not
					// read as this command's answer.
					AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

					if (value.GetType() == typeof(DownFieldInfo<Int32>))
					{
						int writeIntField = Convert.ToInt32(valueProperty.GetValue(value, null));
						// Formatting uses the SK2CulturenName culture, so numbers get that
						// culture's separators whatever the user's locale is.
						commandText = string.Format(CultureInfo.GetCultureInfo(StringConst.SK2CulturenName), "{0}={1}", writePrefix, writeIntField);
						if (writePrefix == StringConst.DriveBaudRatePrefix)
						{
							mSeriesAddress = writeIntField;
						}
						if (writePrefix == StringConst.DriveSwitchNumber)
						{
							drive_number = writeIntField;
						}
						if (writePrefix == StringConst.DriveShortHomeRun)
						{
							shortHomeRun = writeIntField;
						}
					}
					else if (value.GetType() == typeof(DownFieldInfo<Double>))
					{
						Double writeDecimalField = Convert.ToDouble(valueProperty.GetValue(value, null));
						// A non-empty SendToDrive text replaces "=" between the prefix and the
						// value.
						if (writeField.Length > 0)
						{
							commandText = string.Format(CultureInfo.GetCultureInfo(StringConst.SK2CulturenName), "{0}" + writeField + "{1}", writePrefix, writeDecimalField);
						}
						else
						{
							commandText = string.Format(CultureInfo.GetCultureInfo(StringConst.SK2CulturenName), "{0}={1}", writePrefix, writeDecimalField);
						}
					}
					else if (value.GetType() == typeof(DownFieldInfo<String>))
					{
						String writeStringField = Convert.ToString(valueProperty.GetValue(value, null));
						commandText = string.Format(CultureInfo.GetCultureInfo(StringConst.SK2CulturenName), "{0}={1}", writePrefix, writeStringField);
						// A DriveType string value is kept and later becomes the RS485 address. A
						// DriveParamModule value equal to STARTSCRIPT_ClearParamModule sets
						// param_module_YN to false.
						if (writePrefix == StringConst.DriveType)
						{
							downloadSetBaudRateToTemporarily = writeStringField;
						}
						else if (writePrefix == StringConst.DriveParamModule)
						{
							if (writeStringField == StringConst.STARTSCRIPT_ClearParamModule)
							{
								param_module_YN = false;
							}
							else
							{
								param_module_YN = true;
							}
						}
					}

					transmitCommand.AppendFormat("{0}", commandText);

					Thread.Sleep(1);
					AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
					// On CANopen drives, homing commands are appended to transmitCommand but never
					// sent. This path skips the progress bar step and leaves the DisplayOrder flag
					// as it was.
					if ((writePrefix.Contains(StringConst.HomingCommand) == true) &&
						(AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN == true))
					{
						continue;
					}

					// Homing and accel-time commands get AppSettings.LongCommandDelay. A pending
					// switch number or the URFieldK prefix gets 100, and everything else uses the
					// helper's default.
					if (writePrefix.Contains(StringConst.HomingCommand) || writePrefix.Contains(StringConst.DriveAccelTime))
					{
						returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText, AppSettings.LongCommandDelay);
					}
					else if (drive_number >= 0)
					{
						returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText, 100);
					}
					else if (writePrefix.Equals(StringConst.DriveURFieldK))
					{
						returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText, 100);
					}
					else
					{
						returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText);
					}

					// An empty reply is retried once after CommandDelay and a buffer flush. The
					// retry has no URFieldK branch, so that prefix is resent with the default
					// argument.
					if (returnValueCommand.Length == 0)
					{
						Thread.Sleep(AppSettings.CommandDelay);
						AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
						if ((writePrefix.Contains(StringConst.HomingCommand)) || (writePrefix.Contains(StringConst.DriveAccelTime)))
						{
							returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText, AppSettings.LongCommandDelay);
						}
						else if (drive_number >= 0)
						{
							returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText, 100);
						}
						else
						{
							returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText);
						}

						if (returnValueCommand.Length == 0)
						{
							// If there is still no reply on a non-integrated drive with a pending
							// switch number and a known address, the address is recomputed and the
							// drive is probed at it before the field is reported as failed.
							if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN == false)
							{
								if ((drive_number >= 0) && (AppSettings.OtherDataInfo.ADDRESS.Value.Length > 0))
								{
									string originalAddress;
									originalAddress = AppSettings.CurrentCommunicationWrapper.RS485Address;
									// hardwareAddress is the position of the ADDRESS value's first
									// character in RS485AddressArray; a character not found gives
									// -1.
									int hardwareAddress = new List<char>(AppConst.RS485AddressArray).IndexOf(AppSettings.OtherDataInfo.ADDRESS.Value[0]);

									// The low four bits of hardwareAddress pick the slot and
									// drive_number picks the block of 16. For example,
									// hardwareAddress 18 with drive_number 1 gives index 1*16+2 =
									// 18.
									string resetAddress = AppConst.RS485AddressArray[drive_number * 16 + (hardwareAddress % 16)].ToString();
									if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
									{
										AppSettings.CurrentCommunicationWrapper.RS485Address = resetAddress;
									}
									// When the first read is neither not-connected marker, a
									// second read is made, and only that second result is
									// compared.
									string returnValue = CommunicationHelper.ExecuteSCLCommandWithData(StringConst.DriveSwitchNumber, StringConst.SK2CMD_Read, 50);
									if ((returnValue != StringConst.SK2BOARD_NotConnected) && (returnValue != StringConst.SK2BOARD_NotConnected3))
									{
										returnValue = CommunicationHelper.ExecuteSCLCommandWithData(StringConst.DriveSwitchNumber, StringConst.SK2CMD_Read, 50);
									}
									if ((returnValue != StringConst.SK2BOARD_NotConnected) && (returnValue != StringConst.SK2BOARD_NotConnected3))
									{
										// A non-numeric reply makes Convert.ToInt32 throw, which
										// ends the download through the catch.
										if (Convert.ToInt32(returnValue) == drive_number)
										{
											// isUpdatingControls is forced to true only while the
											// control's address is written, then restored to its
											// previous value.
											bool old_resetCommandAddress = this.isUpdatingControls;
											this.isUpdatingControls = true;
											if (this.uc_CommunicationSettingsMSeries.RS485Address.Length > 0)
											{
												this.uc_CommunicationSettingsMSeries.RS485Address = resetAddress;
											}
											this.isUpdatingControls = old_resetCommandAddress;
											// Both c3AqnlmUy0 and WVjqhZStFe get the low four bits
											// as a hex LED digit, with the decimal point set for
											// addresses above 15. For example, 27 shows "b" with
											// the point on.
											this.c3AqnlmUy0.RotarySwitchPosition = hardwareAddress % 16;
											this.c3AqnlmUy0.CommandAddress = resetAddress;
											this.c3AqnlmUy0.LEDDisplay = Convert.ToString(hardwareAddress % 16, 16);
											this.c3AqnlmUy0.DecimalPointOn = hardwareAddress > 15;

											this.WVjqhZStFe.RotarySwitchPosition = hardwareAddress % 16;
											this.WVjqhZStFe.CommandAddress = AppSettings.CurrentCommunicationWrapper.RS485Address;
											this.WVjqhZStFe.LEDDisplay = Convert.ToString(hardwareAddress % 16, 16);
											this.WVjqhZStFe.DecimalPointOn = hardwareAddress > 15;

											// The probe confirmed the new switch number, so the
											// field counts as downloaded and the loop moves on
											// without the OK check.
											drive_number = -1;
											indexProperty.SetValue(value, false, null);
											ProgressBarHelper.Increase(this);
											Application.DoEvents();
											continue;
										}
									}
									else
									{
										if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
										{
											// A not-connected probe restores the previous address
											// before the no-response error is returned.
											AppSettings.CurrentCommunicationWrapper.RS485Address = originalAddress;
										}
									}

								}
							}


							// Returns inside the try bypass the catch, so these errors are neither
							// logged nor turned into exception text.
							errMessage = Language.GetMessage(AppEnum.DefinedMessage.NoResponseFromDrive.ToString()).Replace("{Command}", commandText);
							return false;
						}
					}

					// A reply not ending with the OK marker gets one resend with the default
					// argument; a second bad reply fails with both command and response in the
					// message.
					if (returnValueCommand.EndsWith(StringConst.SK2BOARD_OK) == false)
					{
						Thread.Sleep(AppSettings.CommandDelay);
						AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
						returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText);
					}

					if (returnValueCommand.EndsWith(StringConst.SK2BOARD_OK) == false)
					{
						errMessage = Language.GetMessage(AppEnum.DefinedMessage.IncorrectResponseFromDrive.ToString()).Replace("{Command}", commandText).Replace("{Response}", returnValueCommand);
						return false;
					}

					// After a DriveType field is accepted on a serial connection, its value
					// becomes the RS485 address of the settings control and the wrapper. Each one
					// is updated only if it already has a non-empty address.
					if (downloadSetBaudRateToTemporarily.Length > 0 &&
						 this.uc_CommunicationSettingsMSeries.CommunicationType ==
						  CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
					{
						if (this.uc_CommunicationSettingsMSeries.RS485Address.Length > 0)
						{
							bool old_resetCommandAddress = this.isUpdatingControls;
							this.isUpdatingControls = true;
							this.uc_CommunicationSettingsMSeries.RS485Address = downloadSetBaudRateToTemporarily;
							this.isUpdatingControls = old_resetCommandAddress;
						}
						if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
						{
							AppSettings.CurrentCommunicationWrapper.RS485Address = downloadSetBaudRateToTemporarily;
						}
					}

					// reset rs485 address
					if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN == false)
					{
						if ((drive_number >= 0) && (AppSettings.OtherDataInfo.ADDRESS.Value.Length > 0))
						{
							int hardwareAddress = new List<char>(AppConst.RS485AddressArray).IndexOf(AppSettings.OtherDataInfo.ADDRESS.Value[0]);
							bool old_resetCommandAddress = this.isUpdatingControls;
							this.isUpdatingControls = true;
							string resetAddress = AppConst.RS485AddressArray[drive_number * 16 + (hardwareAddress % 16)].ToString();
							if (this.uc_CommunicationSettingsMSeries.RS485Address.Length > 0)
							{
								this.uc_CommunicationSettingsMSeries.RS485Address = resetAddress;
							}
							this.isUpdatingControls = old_resetCommandAddress;
							if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
							{
								AppSettings.CurrentCommunicationWrapper.RS485Address = resetAddress;
							}
							this.c3AqnlmUy0.RotarySwitchPosition = hardwareAddress % 16;
							this.c3AqnlmUy0.CommandAddress = resetAddress;
							this.c3AqnlmUy0.LEDDisplay = Convert.ToString(hardwareAddress % 16, 16);
							this.c3AqnlmUy0.DecimalPointOn = hardwareAddress > 15;

							this.WVjqhZStFe.RotarySwitchPosition = hardwareAddress % 16;
							this.WVjqhZStFe.CommandAddress = AppSettings.CurrentCommunicationWrapper.RS485Address;
							this.WVjqhZStFe.LEDDisplay = Convert.ToString(hardwareAddress % 16, 16);
							this.WVjqhZStFe.DecimalPointOn = hardwareAddress > 15;

							drive_number = -1;
						}
					}

					// Clearing the flag that was read into setBaudrateToUseDefault marks the field
					// as downloaded.
					indexProperty.SetValue(value, false, null);
					ProgressBarHelper.Increase(this);
					Application.DoEvents();

				}

				// After all fields, the PROTOCOL value is sent through ModbusBaudRateFormat with
				// one retry. A reply without the OK marker fails using the NoResponseFromDrive
				// message.
				commandText = string.Format(StringConst.ModbusBaudRateFormat, AppSettings.OtherDataInfo.PROTOCOL.Value);
				returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText);
				if (returnValueCommand.EndsWith(StringConst.SK2BOARD_OK) == false)
				{
					Thread.Sleep(AppSettings.CommandDelay);
					AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

					commandText = string.Format(StringConst.ModbusBaudRateFormat, AppSettings.OtherDataInfo.PROTOCOL.Value);
					returnValueCommand = CommunicationHelper.ExecuteSCLCommandWithResponse(commandText);
				}
				if (returnValueCommand.EndsWith(StringConst.SK2BOARD_OK) == false)
				{
					errMessage = Language.GetMessage(AppEnum.DefinedMessage.NoResponseFromDrive.ToString()).Replace("{Command}", commandText).Replace("{Response}", returnValueCommand);
					return false;
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged with source, target site and message, and their message is
				// passed back through errMessage.
				AppSettings.log.ErrorFormat("DateTime :{0}, Exception Source : {1}, Target site : {2}, Message : {3}", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
				errMessage = ex.Message;
				Result = false;
			}
			return Result;
		}
		/// <summary>
		/// Delegates to DownloadOtherDataToDrive and returns its result and error text unchanged.
		/// </summary>
		private bool DownSampleAndOtherConfiguration(ref string errMessage) { return DownloadOtherDataToDrive(ref errMessage); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void DownloadQProgram(MainForm mainForm)
		{
			string errorString = string.Empty;

			// quickConnect becomes false when any segment fails validation. The loop stops at the
			// first bad segment, and errorLine holds the line CheckProgram reported.
			bool quickConnect = true;
			QProgramPlatform.Enums.ProgramLineValidation validation = QProgramPlatform.Enums.ProgramLineValidation.OK;
			int errorSegment = 1;
			int errorLine = 0;
			for (int seg = 1; seg <= 12; seg++)
			{
				validation = mainForm.uc_QProgramEditor.CheckProgram(seg, ref errorLine);
				if (validation != QProgramPlatform.Enums.ProgramLineValidation.OK)
				{
					errorSegment = seg;
					quickConnect = false;
					break;
				}
			}

			if (quickConnect == false)
			{
				errorString = string.Format("Check Segment : {0}, Line : {1}.", errorSegment, errorLine);

				// The user can cancel here, before anything is sent; answering Yes downloads all
				// segments anyway.
				if (MessageBox.Show(errorString + "\n" + "Still download?", "SCL Program", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
				{
					return;
				}
			}
			AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
			CommunicationHelper.ExecuteSCLCommand(StringConst.SCLCAN_ExitMMode);

			Thread.Sleep(1);

			string item = string.Empty;
			string command = string.Empty;
			int getSlash = -1;
			int index = 0;
			// Segments 1 to 12 are sent in order, each in its own edit-mode session ended by the
			// save request.
			for (int segment = 1; segment <= 12; segment++)
			{
				List<string> commandList = mainForm.uc_QProgramEditor.GetCommandList(segment, ref errorString);
				index = 0;
				// The loop always breaks on its first element, so index becomes 1 only when the
				// first command is longer than two characters. Otherwise the segment is skipped as
				// empty.
				foreach (var eachCommand in commandList)
				{
					if (eachCommand.Length > 2)
					{
						index++;
						break;
					}
					break;
				}

				if ((commandList.Count == 0) || (index == 0))
				{
					continue;
				}

				AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
				mainForm.uc_QProgramEditor.SetDownloadButtonEnable(segment, false);
				CommunicationHelper.ExecuteSCLCommand(StringConst.SK2Command_EditMode);
				for (index = 0; index < commandList.Count; index++)
				{
					// Text from the do-not-run-next-line mark onward is cut off before sending; a
					// line that is empty after the cut stops that segment's sending.
					getSlash = commandList[index].IndexOf(StringConst.SCLQLine_MarkDontDoNextLine);
					if (getSlash >= 0)
					{
						command = commandList[index].Substring(0, getSlash);
					}
					else
					{
						command = commandList[index];
					}

					if (command.Length == 0)
					{
						break;
					}

					string getValue = CommunicationHelper.ExecuteSCLCommandWithResponse(command);
					// An empty reply ends the whole download. It shows an error, leaves edit mode,
					// re-enables the segment buttons and returns without saving this segment.
					if (getValue.Length == 0)
					{
						item = string.Format("Segment: {0}/Drive No response, do not download following command(s), please re-connect.", index + 1);
						MessageBox.Show(item, "SCL Program", MessageBoxButtons.OK, MessageBoxIcon.Error);
						CommunicationHelper.ExecuteSCLCommand(StringConst.SCLCommand_ExitEditMode);
						mainForm.uc_QProgramEditor.SetDownloadButtonEnable(mainForm.uc_QProgramEditor.CurrentSegment, true);
						for (int index2 = 1; index2 <= 12; index2++)
						{
							mainForm.uc_QProgramEditor.SetUploadButtonEnable(index2, true);
							mainForm.uc_QProgramEditor.SetDownloadButtonEnable(index2, true);
							mainForm.uc_QProgramEditor.SetExecuteButtonEnable(index2, true);
						}

						return;
					}

					// A reply ending in '*' is accepted. '%' and '?' end the download like an
					// empty reply, and any other final character is also accepted.
					if (getValue[getValue.Length - 1] != '*')
					{
						if (getValue[getValue.Length - 1] == '%')
						{
							item = string.Format("Segment: {0}/Parsing error, do not download following command(s), please re-connect.", index + 1);
							MessageBox.Show(item, "SCL Program", MessageBoxButtons.OK, MessageBoxIcon.Error);
							CommunicationHelper.ExecuteSCLCommand(StringConst.SCLCommand_ExitEditMode);
							mainForm.uc_QProgramEditor.SetDownloadButtonEnable(mainForm.uc_QProgramEditor.CurrentSegment, true);
							for (int index2 = 1; index2 <= 12; index2++)
							{
								mainForm.uc_QProgramEditor.SetUploadButtonEnable(index2, true);
								mainForm.uc_QProgramEditor.SetDownloadButtonEnable(index2, true);
								mainForm.uc_QProgramEditor.SetExecuteButtonEnable(index2, true);
							}

							return;
						}

						if (getValue[getValue.Length - 1] == '?')
						{
							item = string.Format("Segment: {0}/Unknown error, do not download following command(s), please re-connect.", index + 1);
							MessageBox.Show(item, "SCL Program", MessageBoxButtons.OK, MessageBoxIcon.Error);
							CommunicationHelper.ExecuteSCLCommand(StringConst.SCLCommand_ExitEditMode);
							mainForm.uc_QProgramEditor.SetDownloadButtonEnable(mainForm.uc_QProgramEditor.CurrentSegment, true);
							for (int index2 = 1; index2 <= 12; index2++)
							{
								mainForm.uc_QProgramEditor.SetUploadButtonEnable(index2, true);
								mainForm.uc_QProgramEditor.SetDownloadButtonEnable(index2, true);
								mainForm.uc_QProgramEditor.SetExecuteButtonEnable(index2, true);
							}

							return;
						}
					}
				}

				// Each segment is saved after its commands are sent. A password-protected reply
				// stops the remaining segments, and a 500 wait separates the segments.
				QueryUploadResponse saveResponse = CommunicationHelper.ExecuteQueueSave(segment);
				if (saveResponse == ELLATRO.Comm.Core.QueryUploadResponse.PasswordProtected)
				{
					string errorMessage = Language.GetMessage(AppEnum.DefinedMessage.PasswordProtected.ToString());
					string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
					MessageBox.Show(errorMessage, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				Thread.Sleep(500);
			}
		}

		/// <summary>
		/// Always reports ready: the method returns true with no check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsReady()
		{
			return true;
		}
	}
}
