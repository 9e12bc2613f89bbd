/*
 * Writes the configuration of every axis to the connected drive as a series of SCL commands and
 * returns false with a message in strMsg when the drive stops answering. For each axis it takes
 * the download data, from the current screen for the selected axis and from stored UI data for the
 * others, then reflects over its public properties and sends one command per field. Some replies
 * change the link itself: protocol, baud and motor flag settings alter checksum use and delays,
 * and address writes move the wrapper, the address box and the rotary switch panel to the new
 * address. Commands starting with *PROTOCOL, *ADDRESS or *MASTERSLAVE are sent again after all
 * fields, followed by a final PROTOCOL command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using log4net;
using ELLATRO.Comm.SCL;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using CommunicationSettingsLite = ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite;

namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
		/// <summary>
		/// Set while the address box is filled from code, so its change is not sent back.
		/// </summary>
		private bool _isChangingActionModeCommandfromType;

		/// <summary>
		/// The SCL control mode panel, which shows the rotary switch address.
		/// </summary>
		private ControlModeSCL ctrlMode => qVUWfjF3s4;

		private bool DownloadToDrive(ref string strMsg)
		{
			bool result;
			// With no drive model selected nothing is sent and strMsg is left unchanged.
			if (AppSettings.CurrentSelectedDriveModelInfo == null)
			{
				result = false;
			}
			else
			{
				bool flag2 = true;
				try
				{
					OtherDataInfo otherDataInfo = null;
					OtherConfigDataInfo otherConfigDataInfo = null;
					// Axes are numbered from 1, as is CurrentSelectAxis, so list access uses
					// number - 1; with several axes the wrapper is pointed at each axis's address
					// before its commands go out.
					for (int number = 1; number <= AppSettings.AxisInfoList.Count; number++)
					{
						if (AppSettings.AxisInfoList.Count > 1)
						{
							AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[number - 1].AxisAddress;
						}
						if (number == AppSettings.CurrentSelectAxis)
						{
							// The selected axis is rebuilt from the screen, so its stored UI and
							// download data are refreshed before sending.
							otherConfigDataInfo = this.BuildOtherConfigDataInfo();
							AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData = otherConfigDataInfo;
							otherDataInfo = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(otherConfigDataInfo, AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
							AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData = otherDataInfo;
						}
						else
						{
							otherConfigDataInfo = AppSettings.AxisInfoList[number - 1].OneAxisUIData;
							otherDataInfo = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(otherConfigDataInfo, AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
							AppSettings.AxisInfoList[number - 1].OneAxisDownloadData = otherDataInfo;
						}
						// This runs on every axis pass, after that axis's download data has been
						// stored.
						if (AppSettings.RememberSelectedCopyAxis)
						{
							DataSyncHelper.SetAxisDatasSame_OtherData(AppSettings.AxisNumberForDataCopy);
						}
						string response = string.Empty;
						string text = string.Empty;
						string text2 = string.Empty;
						string text3 = string.Empty;
						if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
						{
							// The replies to these setup commands are not checked.
							CommunicationHelper.ExecuteSCLCommand("AD", 50u);
							CommunicationHelper.ExecuteSCLCommand("AD=" + otherDataInfo.CANID.Value.ToString(), 50u);
						}
						// EtherCAT drives without USB get IL1 for step drives and IL2 otherwise,
						// then the home switch index.
						if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN && !AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
						{
							if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
							{
								CommunicationHelper.ExecuteSCLCommand("IL1", 50u);
							}
							else
							{
								CommunicationHelper.ExecuteSCLCommand("IL2", 50u);
							}
							CommunicationHelper.ExecuteSCLCommand("AD=" + AppSettings.HomeSwitchIndex.ToString(), 50u);
						}
						List<string> list2 = new List<string>();
						// num holds a pending PROTOCOL value, num2 a pending ADDRESS value and
						// num3 a pending BD value; -1 means none, and each is applied once the
						// drive has accepted the command and then reset.
						int num = 0;
						int num2 = -1;
						int num3 = -1;
						bool flag3 = true;
						bool flag4 = otherDataInfo.MOTOR_FLAG.Value > 0;
						// Every non-null property value is read through Value, FirmwareCommand,
						// Units and IsReadOnly; a value type without FirmwareCommand makes the
						// call below throw, which ends in the catch block.
						PropertyInfo[] properties = otherDataInfo.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
						for (int i = 0; i < properties.Length; i++)
						{
							object value = properties[i].GetValue(otherDataInfo, null);
							if (value == null)
							{
								continue;
							}
							PropertyInfo property = value.GetType().GetProperty("Value");
							PropertyInfo property2 = value.GetType().GetProperty("FirmwareCommand");
							PropertyInfo property3 = value.GetType().GetProperty("Units");
							PropertyInfo property4 = value.GetType().GetProperty("IsReadOnly");
							text = property2.GetValue(value, null).ToString();
							// Fields with no firmware command, and those refused by
							// CheckIfSCLCommandCanExecuted, still advance the progress bar so it
							// matches the field count.
							if (text.Length == 0)
							{
								ProgressBarHelper.Increase(this);
								continue;
							}
							string text4 = Convert.ToString(property3.GetValue(value, null));
							text3 = string.Empty;
							bool flag5 = this.CheckIfSCLCommandCanExecuted(text, true);
							if (!flag5)
							{
								ProgressBarHelper.Increase(this);
								continue;
							}
							AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
							// Types are compared exactly, so only DownFieldInfo of int, double or
							// string build a new command text.
							if (value.GetType() == typeof(DownFieldInfo<int>))
							{
								int num4 = Convert.ToInt32(property.GetValue(value, null));
								text2 = string.Format(AppSettings.EnglishCultureInfo, "{0}={1}", new object[]
								{
									text,
									num4
								});
								if (text == "PROTOCOL")
								{
									num = num4;
								}
								if (text == "ADDRESS")
								{
									num2 = num4;
								}
								if (text == "BD")
								{
									num3 = num4;
								}
							}
							else if (value.GetType() == typeof(DownFieldInfo<double>))
							{
								double num5 = Convert.ToDouble(property.GetValue(value, null));
								if (text4.Length > 0)
								{
									// A non-empty unit is placed before the number in brackets, so
									// a field with unit "mm" and value 2.5 becomes NAME=mm[2.5],
									// formatted in the English culture.
									text2 = string.Format(AppSettings.EnglishCultureInfo, "{0}=" + text4 + "[{1}]", new object[]
									{
										text,
										num5
									});
								}
								else
								{
									text2 = string.Format(AppSettings.EnglishCultureInfo, "{0}={1}", new object[]
									{
										text,
										num5
									});
								}
							}
							else if (value.GetType() == typeof(DownFieldInfo<string>))
							{
								string text5 = Convert.ToString(property.GetValue(value, null));
								text2 = string.Format(AppSettings.EnglishCultureInfo, "{0}={1}", new object[]
								{
									text,
									text5
								});
								if (text == "MASTERSLAVE")
								{
									text3 = text5;
								}
								else if (text == "MOTOR_FLAG")
								{
									if (text5 == "SLVSTD_5A")
									{
										flag3 = false;
									}
									else
									{
										flag3 = true;
									}
								}
							}
							// Starred protocol, address and master/slave commands are kept for the
							// replay after the field loop; the list is sorted after each field.
							if (text2.StartsWith("*PROTOCOL") || text2.StartsWith("*ADDRESS") || text2.StartsWith("*MASTERSLAVE"))
							{
								list2.Add(text2);
							}
							// When the motor flag is above zero, starred BD and SLVADR commands
							// are not sent at all.
							if (flag4 && (text2.StartsWith("*BD") || text2.StartsWith("*SLVADR")))
							{
								continue;
							}
							list2.Sort();
							AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
							if (text.Contains("OP_STARTUP") && AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
							{
								continue;
							}
							// Contains matches anywhere in the name, so any command whose name
							// contains CS also switches off checksum use and the
							// empty-on-checksum-error reply handling before it is sent.
							if (text.Contains("CHECKSUM") || text.Contains("TAS") || text.Contains("CS"))
							{
								AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
								AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = false;
							}
							// OP_STARTUP and CURRENTSCALE wait LongCommandDelay; once an ADDRESS
							// value has been seen the wait is 150 ms, otherwise 50 ms.
							if (text.Contains("OP_STARTUP") || text.Contains("CURRENTSCALE"))
							{
								response = CommunicationHelper.ExecuteSCLCommandWithResponse(text2, (uint)AppSettings.LongCommandDelay);
							}
							else if (num2 >= 0)
							{
								response = CommunicationHelper.ExecuteSCLCommandWithResponse(text2, 150u);
							}
							else
							{
								response = CommunicationHelper.ExecuteSCLCommandWithResponse(text2, 50u);
							}
							// An empty reply is retried once, SA also getting the long delay and
							// the address case 100 ms.
							if (response.Length == 0)
							{
								AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
								if (text.Contains("OP_STARTUP") || text.Contains("CURRENTSCALE") || text.Contains("SA"))
								{
									response = CommunicationHelper.ExecuteSCLCommandWithResponse(text2, (uint)AppSettings.LongCommandDelay);
								}
								else if (num2 >= 0)
								{
									response = CommunicationHelper.ExecuteSCLCommandWithResponse(text2, 100u);
								}
								else
								{
									response = CommunicationHelper.ExecuteSCLCommandWithResponse(text2, 50u);
								}
								if (response.Length == 0)
								{
									// After a second empty reply on a non-integrated drive whose
									// ADDRESS has been sent, the drive is tried at the address the
									// written value maps to before giving up.
									if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN && num2 >= 0 && AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData.ADDRESS.Value.Length > 0)
									{
										string rs485Address = AppSettings.CurrentCommunicationWrapper.RS485Address;
										int num6 = new List<char>(AppConst.RS485AddressArray).IndexOf(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData.ADDRESS.Value[0]);
										// The index is the written ADDRESS times 16 plus the low
										// four bits of the rotary position; ADDRESS 1 with
										// position 3 gives index 19, and position 18 gives 16 + 2
										// = 18 with the decimal point lit.
										string text6 = AppConst.RS485AddressArray[num2 * 16 + num6 % 16].ToString();
										if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
										{
											AppSettings.CurrentCommunicationWrapper.RS485Address = text6;
										}
										string queriedAddress = CommunicationHelper.ExecuteSCLCommandWithData("ADDRESS", "?", 50u);
										// A first reply of RSD or ?? is not queried again and then
										// fails the check below.
										if (queriedAddress != "RSD" && queriedAddress != "??")
										{
											queriedAddress = CommunicationHelper.ExecuteSCLCommandWithData("ADDRESS", "?", 50u);
										}
										if (queriedAddress.Length > 0 && queriedAddress != "RSD" && queriedAddress != "??")
										{
											// A non-numeric reply makes Convert.ToInt32 throw into
											// the catch block; a matching number counts the field
											// as sent and updates the panel with the new address.
											if (Convert.ToInt32(queriedAddress) == num2)
											{
												// The flag is saved and restored around the
												// assignment so the address change is treated as
												// made from code.
												bool isSendingSCLCommand = this._isChangingActionModeCommandfromType;
												this._isChangingActionModeCommandfromType = true;
												if (this.uc_CommunicationSettingsMSeries.RS485Address.Length > 0)
												{
													this.uc_CommunicationSettingsMSeries.RS485Address = text6;
												}
												this._isChangingActionModeCommandfromType = isSendingSCLCommand;
												this.ctrlMode.RotarySwitchPosition = num6 % 16;
												this.ctrlMode.CommandAddress = text6;
												// LEDDisplay shows the switch position as one hex
												// digit, so position 11 shows b.
												this.ctrlMode.LEDDisplay = Convert.ToString(num6 % 16, 16);
												this.ctrlMode.DecimalPointOn = (num6 > 15);
												num2 = -1;
												property4.SetValue(value, false, null);
												ProgressBarHelper.Increase(this);
												Application.DoEvents();
												continue;
											}
										}
										else if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
										{
											// If the drive did not answer at the new address, the
											// old wrapper address is put back before the
											// no-response error is reported.
											AppSettings.CurrentCommunicationWrapper.RS485Address = rs485Address;
										}
									}
									// The failing command text replaces the placeholder in the
									// message; returning here leaves later fields and axes unsent.
									strMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NoResponseFromDrive.ToString()).Replace("[{SSVIP-REGION.HPQProgramPlatform?0=scl_cmd}]", text2);
									return false;
								}
							}
							// A reply without a trailing newline is sent once more after
							// CommandDelay; a second such reply is an error unless the command
							// contains HALT.
							if (!response.EndsWith("\n"))
							{
								Thread.Sleep(AppSettings.CommandDelay);
								AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
								response = CommunicationHelper.ExecuteSCLCommandWithResponse(text2, 50u);
							}
							if (!response.EndsWith("\n"))
							{
								if (!text2.Contains("HALT"))
								{
									strMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.IncorrectResponseFromDrive.ToString()).Replace("[{SSVIP-REGION.HPQProgramPlatform?0=scl_cmd}]", text2).Replace("[{SSVIP-REGION.HPQProgramPlatform?0=response}]", response);
									return false;
								}
							}
							// An accepted MASTERSLAVE value becomes the new RS485 address on
							// serial links; address fields that are empty stay empty.
							if (text3.Length > 0 && this.uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
							{
								if (this.uc_CommunicationSettingsMSeries.RS485Address.Length > 0)
								{
									bool isSendingSCLCommand3 = this._isChangingActionModeCommandfromType;
									this._isChangingActionModeCommandfromType = true;
									this.uc_CommunicationSettingsMSeries.RS485Address = text3;
									this._isChangingActionModeCommandfromType = isSendingSCLCommand3;
								}
								if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
								{
									AppSettings.CurrentCommunicationWrapper.RS485Address = text3;
									AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].AxisAddress = text3;
								}
							}
							// On drives that are not step drives and not IsLaterThan105A, accepted
							// settings change the link: PROTOCOL 9 has bit 8 set and turns
							// checksums on, while PROTOCOL 1 turns them off.
							if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN && !AppSettings.IsLaterThan105A)
							{
								if (num > 0)
								{
									AppSettings.CurrentCommunicationWrapper.UseCheckSum = ((num & 8) == 8);
									num = -1;
								}
								if (num3 >= 0)
								{
									AppSettings.TransmitDelay = num3;
									// BD 10 gives a command delay of 50 + 8 = 58 ms.
									AppSettings.CommandDelay = 50 + Convert.ToInt32((double)AppSettings.TransmitDelay * 0.8);
									num3 = -1;
								}
								if (!flag3)
								{
									// Only a motor flag of SLVSTD_5A resets the checksum format to
									// Normal.
									AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Normal;
									flag3 = true;
								}
							}
							// For non-integrated R drives with a pending ADDRESS, the screen's
							// address is copied into the download data and the new address is
							// computed as in the retry path above.
							if ((!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN & num2 >= 0 & otherDataInfo.ADDRESS.Value.Trim().Length > 0) && AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
							{
								otherDataInfo.ADDRESS.Value = this.uc_CommunicationSettingsMSeries.RS485Address;
								int num7 = new List<char>(AppConst.RS485AddressArray).IndexOf(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData.ADDRESS.Value[0]);
								bool isSendingSCLCommand2 = this._isChangingActionModeCommandfromType;
								this._isChangingActionModeCommandfromType = true;
								string text7 = AppConst.RS485AddressArray[num2 * 16 + num7 % 16].ToString();
								if (this.uc_CommunicationSettingsMSeries.RS485Address.Length > 0)
								{
									this.uc_CommunicationSettingsMSeries.RS485Address = text7;
								}
								this._isChangingActionModeCommandfromType = isSendingSCLCommand2;
								if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
								{
									AppSettings.CurrentCommunicationWrapper.RS485Address = text7;
									AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].AxisAddress = text7;
								}
								this.ctrlMode.RotarySwitchPosition = num7 % 16;
								this.ctrlMode.CommandAddress = text7;
								this.ctrlMode.LEDDisplay = Convert.ToString(num7 % 16, 16);
								this.ctrlMode.DecimalPointOn = (num7 > 15);
								num2 = -1;
							}
							// Only fields sent without error reach this point and have IsReadOnly
							// cleared.
							property4.SetValue(value, false, null);
							ProgressBarHelper.Increase(this);
							// DoEvents lets the form repaint the progress bar while this loop runs
							// on the UI thread.
							Application.DoEvents();
						}
						// The replayed starred commands have their replies ignored.
						for (int j = 0; j < list2.Count; j++)
						{
							CommunicationHelper.ExecuteSCLCommandWithResponse(list2[j], 50u);
						}
						// PROTOCOL is always sent last for each axis and must end in a newline,
						// after one retry, or the download fails.
						text2 = string.Format("PROTOCOL={0}", otherDataInfo.PROTOCOL.Value);
						response = CommunicationHelper.ExecuteSCLCommandWithResponse(text2, 50u);
						if (!response.EndsWith("\n"))
						{
							Thread.Sleep(AppSettings.CommandDelay);
							AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
							text2 = string.Format("PROTOCOL={0}", otherDataInfo.PROTOCOL.Value);
							response = CommunicationHelper.ExecuteSCLCommandWithResponse(text2, 50u);
						}
						if (!response.EndsWith("\n"))
						{
							strMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NoResponseFromDrive.ToString()).Replace("[{SSVIP-REGION.HPQProgramPlatform?0=scl_cmd}]", text2).Replace("[{SSVIP-REGION.HPQProgramPlatform?0=response}]", response);
							return false;
						}
						// The checksum setting is taken again from the final protocol value, with
						// the same bit 8 rule and drive conditions as above.
						num = otherDataInfo.PROTOCOL.Value;
						if (num > 0 && !AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN && !AppSettings.IsLaterThan105A)
						{
							AppSettings.CurrentCommunicationWrapper.UseCheckSum = ((num & 8) == 8);
						}
					}
				}
				catch (Exception ex)
				{
					// Any exception returns false, shows its stack trace and is logged; strMsg is
					// not set on this path.
					flag2 = false;
					MessageBox.Show(ex.StackTrace);
					AppSettings.log.ErrorFormat("{0} - Error in Download Configuration to drive, Source: {1}, TargetSite: {2}, Message: {3}", new object[]
					{
						DateTime.Now,
						ex.Source,
						ex.TargetSite,
						ex.Message
					});
				}
				result = flag2;
			}
			return result;
		}
	}
}
