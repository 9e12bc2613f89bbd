/*
 * Handles the main window's menu and toolbar clicks: opening the alarm-history window that matches
 * the selected drive model, editing options, showing an IP address table, exporting drive
 * parameters to an XML file, switching the interface language, showing the About box and opening
 * the serial port. Most handlers read the selected drive model from
 * AppSettings.CurrentSelectedDriveModelInfo and choose a form or output format from its flags.
 * Modeless windows are kept to one instance by scanning Application.OpenForms before creating a
 * new one. The export path reads parameter values by reflection, from per-axis data or from
 * freshly built configuration data, and writes them as XML message items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using ZedGraph;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;

using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

using Thread = System.Threading.Thread;

namespace ELLATRO.SSQuickTuner.AppMain
{
	/// <summary>
	/// A main windows application.
	/// </summary>
	public partial class MainForm : BaseForm
	{
		#region [窗体菜单事件]

		#region QST3菜单项事件

		#region 查看故障历史记录

		/// <summary>
		/// 查看故障历史记录。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tlsmi_ViewAlarmHistoryFromSQT_Click(System.Object sender, System.EventArgs e)
		{
			//如果是步进类型的驱动器型号，则显示步进的故障历史记录窗口。
			if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
			{
				//判断是否已经打开了故障历史记录的窗口，如果已经打开了，则将该对话框获得焦点
				foreach (Form tempForm in Application.OpenForms)
				{
					// Only one alarm-history window of each type is kept open; if one exists it
					// gets focus and no new window is created.
					if (tempForm is AlarmHistoryFormForSTF)
					{
						tempForm.Focus();
						return;
					}
				}

				AlarmHistoryFormForSTF tempAlarmForm = new AlarmHistoryFormForSTF();

				// The velocity, accel and decel unit mode follows the current RPS setting and is
				// applied before the form is localized and shown.
				UnitHelper.SetVelocityAccelDecelUnitMode(tempAlarmForm, AppSettings.RPSUnitMode);

				AppSettings.GlobalLanguageHelper.SetLanguage(tempAlarmForm);
				// Show is modeless, so the handler returns at once and the main window stays
				// usable.
				tempAlarmForm.Show();
			}
			else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("SSDC"))
			{
				//判断是否已经打开了故障历史记录的窗口，如果已经打开了，则将该对话框获得焦点
				foreach (Form tempForm in Application.OpenForms)
				{
					// Reached only when the drive is not a stepper and Series_TX starts with
					// "SSDC"; the stepper test above wins even if the series also matches.
					if (tempForm is AlarmHistoryFormSSDC)
					{
						tempForm.Focus();
						return;
					}
				}

				// Unlike the other branches, this form gets its language but no unit mode.
				AlarmHistoryFormSSDC tempAlarmForm = new AlarmHistoryFormSSDC();

				AppSettings.GlobalLanguageHelper.SetLanguage(tempAlarmForm);
				tempAlarmForm.Show();
			}
			else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("SERVO"))
			{
				//判断是否已经打开了故障历史记录的窗口，如果已经打开了，则将该对话框获得焦点
				foreach (Form tempForm in Application.OpenForms)
				{
					// The "SERVO" prefix is tested only after the stepper and "SSDC" checks have
					// failed.
					if (tempForm is AlarmHistoryFormPOE)
					{
						tempForm.Focus();
						return;
					}
				}

				AlarmHistoryFormPOE tempAlarmForm = new AlarmHistoryFormPOE();

				UnitHelper.SetVelocityAccelDecelUnitMode(tempAlarmForm, AppSettings.RPSUnitMode);

				AppSettings.GlobalLanguageHelper.SetLanguage(tempAlarmForm);
				tempAlarmForm.Show();
			}                
			else if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == false)
			{
				//判断是否已经打开了故障历史记录的窗口，如果已经打开了，则将该对话框获得焦点
				foreach (Form tempForm in Application.OpenForms)
				{
					// Any remaining drive that is not EtherCAT uses the generic AlarmHistoryForm.
					if (tempForm is AlarmHistoryForm)
					{
						tempForm.Focus();
						return;
					}
				}

				AlarmHistoryForm tempAlarmForm = new AlarmHistoryForm();

				UnitHelper.SetVelocityAccelDecelUnitMode(tempAlarmForm, AppSettings.RPSUnitMode);

				AppSettings.GlobalLanguageHelper.SetLanguage(tempAlarmForm);
				tempAlarmForm.Show();
			}
			else if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
			{
				//判断是否已经打开了故障历史记录的窗口，如果已经打开了，则将该对话框获得焦点
				foreach (Form tempForm in Application.OpenForms)
				{
					// Reached only for EtherCAT drives flagged as integrated; they share the
					// generic form, so this check also finds a window opened by the branch above.
					if (tempForm is AlarmHistoryForm)
					{
						tempForm.Focus();
						return;
					}
				}

				AlarmHistoryForm tempAlarmForm = new AlarmHistoryForm();

				UnitHelper.SetVelocityAccelDecelUnitMode(tempAlarmForm, AppSettings.RPSUnitMode);

				AppSettings.GlobalLanguageHelper.SetLanguage(tempAlarmForm);
				tempAlarmForm.Show();
			}
			else
			{
				//判断是否已经打开了故障历史记录的窗口，如果已经打开了，则将该对话框获得焦点
				foreach (Form tempForm in Application.OpenForms)
				{
					// Remaining EtherCAT drives that are not integrated use the SSEC form.
					if (tempForm is AlarmHistoryFormForSSEC)
					{
						tempForm.Focus();
						return;
					}
				}

				AlarmHistoryFormForSSEC tempAlarmForm = new AlarmHistoryFormForSSEC();

				UnitHelper.SetVelocityAccelDecelUnitMode(tempAlarmForm, AppSettings.RPSUnitMode);

				AppSettings.GlobalLanguageHelper.SetLanguage(tempAlarmForm);
				tempAlarmForm.Show();
			}
		}

		#endregion 查看故障历史记录
                
                #region 选项

		/// <summary>
		/// 选项事件。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tlsmi_options_Click(System.Object sender, System.EventArgs e)
		{
			// Any exception from building or applying the options is shown with its stack trace
			// rather than leaving the click handler.
			try
			{
				//判断是否已经打开了选项的窗口，如果已经打开了，则将该对话框获得焦点
				foreach (Form tempForm in Application.OpenForms)
				{
					if (tempForm is OptionForm)
					{
						tempForm.Focus();
						return;
					}
				}

				// The dialog starts from the current protocol word; changes are applied only when
				// it closes with OK.
				OptionForm of = new OptionForm();
				of.Protocol = AppSettings.Protocol;

				// Unit mode on the main form is applied before the dialog and applied again after
				// OK, so the form matches the setting in effect at that time.
				UnitHelper.SetVelocityAccelDecelUnitMode(this, AppSettings.RPSUnitMode);

				if (of.ShowDialog() == DialogResult.OK)
				{
					AppSettings.Protocol = of.Protocol;
					// Bit 0x0100 of the protocol word turns the SCL transmit delay off: the delay
					// is forced to 0 and its control disabled. When the bit is clear, the control
					// is re-enabled and its value is left as it was. For example, 0x0101 has the
					// bit set and 0x0001 does not.
					if ((AppSettings.Protocol & 0x0100) == 0x0100)
					{
						controlModeSCL1.TransmitDelay = 0;
						controlModeSCL1.TransmitDelayEnabled = false;
					}
					else
					{
						controlModeSCL1.TransmitDelayEnabled = true;
					}
					UnitHelper.SetVelocityAccelDecelUnitMode(this, AppSettings.RPSUnitMode);
					// Every axis receives the new protocol value, so per-axis UI data matches the
					// global setting.
					for (int i = 0; i < AppSettings.AxisInfoList.Count; i++)
					{
						AppSettings.AxisInfoList[i].OneAxisUIData.PROTOCOL.Value = AppSettings.Protocol;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + ex.StackTrace);
			}
		}

		#endregion 选项

		#region 查看IP Address Table

		/// <summary>
		/// IP Address Table Form.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Drives with IP address switches get the switch-based table; slots 0 and 15 are
			// always disabled and slot 1 is always enabled.
			if (AppSettings.CurrentSelectedDriveModelInfo.HaveIPAddressSwitches_YN)
			{
				IPTableForm ipTableForm = new IPTableForm();

				// Slots 2 to 14 are editable only when the drive is not IP65, is not a Nema34
				// series model and its series is not "INTEGRATED"; if any of these fails, only
				// slot 1 stays enabled.
				bool open = !AppSettings.CurrentSelectedDriveModelInfo.IsIP65_YN
								&& !DriveModelHelper.DriveIsNema34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID) && !AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("INTEGRATED");
				ipTableForm.SetIPAddressEnable(0, false);
				ipTableForm.SetIPAddressEnable(1, true);

				for (int i = 2; i < 15; i++)
				{
					ipTableForm.SetIPAddressEnable(i, open);
				}

				ipTableForm.SetIPAddressEnable(15, false);
				ipTableForm.ShowDialog();
			}
			else if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN && AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
			{
				// Drives that support both USB and Ethernet enable slots 1 to 14 and keep slots 0
				// and 15 disabled.
				IPTableForUSBDriveForm ipTableForm = new IPTableForUSBDriveForm();
				ipTableForm.SetIPAddressEnable(0, false);
				for (int i = 1; i < 15; i++)
				{
					ipTableForm.SetIPAddressEnable(i, true);
				}
				ipTableForm.SetIPAddressEnable(15, false);
				ipTableForm.ShowDialog();
			}
			else
			{
				// All other drives use a table without per-slot enable settings.
				IPTableForNoSwitchesForm ipTableForm = new IPTableForNoSwitchesForm();

				ipTableForm.ShowDialog();
			}
		}

		#endregion

		#region Export EtherCAT Customer Motor

		/// <summary>
		/// 导出EtherCAT客户电机。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ExportEtherCATMotor_Click(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog exportFileDialog = new SaveFileDialog();
			exportFileDialog.Title = "Export EtherCAT Customer Motor";
			exportFileDialog.Filter = "Xml|*.xml";
			exportFileDialog.FilterIndex = 0;

			// Cancelling the dialog ends the handler before any file is created.
			if (exportFileDialog.ShowDialog() != DialogResult.OK)
				return;

			string exportXmlFilePath = exportFileDialog.FileName;
			try
			{
				if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
				{
					// The message idn starts at 1536 and is offset by the node. IP65 or Nema34
					// drives add the NodeID directly, so NodeID 5 gives 1541. Other drives add the
					// NodeIDRange value times 16, so range 2 gives 1568.
					int idn = 1536;
					if ((AppSettings.CurrentSelectedDriveModelInfo.IsIP65_YN) || DriveModelHelper.DriveIsNema34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
					{
						idn += this.controlModeCANopen1.NodeID;
					}
					else
					{
						idn += ((Int32)this.controlModeCANopen1.NodeIDRange) * 16;
					}

					// File.CreateText overwrites any existing file at the chosen path.
					using (System.IO.StreamWriter sw = System.IO.File.CreateText(exportXmlFilePath))
					{
						StringBuilder sb = new StringBuilder();
						string key = string.Empty;
						PropertyInfo propertyInfo = null;
						CANParametersInfo canParameters = new CANParametersInfo();
						int ParaValue = 0;
						object tempSelectAxisData = null;
						// Each entry maps a property name to a 16-bit parameter index; the name is
						// looked up on TunerDataInfo first and, if absent there, on OtherDataInfo.
						foreach (KeyValuePair<string, int> kv in canParameters.AllCANParametersInfo)
						{
							propertyInfo = typeof(TunerDataInfo).GetProperty(kv.Key);
							if (propertyInfo == null)
							{
								// Other parameters are read from the selected axis's download
								// data; CurrentSelectAxis is 1-based, so the list index is one
								// less.
								propertyInfo = typeof(OtherDataInfo).GetProperty(kv.Key);
								if (propertyInfo == null)
								{
									// A name found on neither type shows a message and stops the
									// loop; the entries already built are still written, followed
									// by the save command.
									MessageBox.Show(string.Format("{0} can't found any where", kv.Key));
									break;
								}

								//如果是其他参数要处理的内容
								tempSelectAxisData = propertyInfo.GetValue(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData, null);
								if (tempSelectAxisData is DownFieldInfo<int>)
								{
									DownFieldInfo<int> tempDown = (DownFieldInfo<int>)tempSelectAxisData;
									ParaValue = tempDown.Value;
								}
								else if (tempSelectAxisData is DownFieldInfo<double>)
								{
									DownFieldInfo<double> tempDown = (DownFieldInfo<double>)tempSelectAxisData;
									// Double values are scaled by 240 and rounded to an int, so
									// 2.5 becomes 600.
									ParaValue = Convert.ToInt32(tempDown.Value * 240d);
								}
								else
								{
									//暂时不处理字符串类型的参数。
								}
							}
							else
							{
								//如果是参数设定，则用TUNER的数据
								tempSelectAxisData = propertyInfo.GetValue(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData, null);
								// Tuner parameters are read from the selected axis's tuner data,
								// with the same int and double handling as above.
								if (tempSelectAxisData is DownFieldInfo<int>)
								{
									DownFieldInfo<int> tempDown = (DownFieldInfo<int>)tempSelectAxisData;
									ParaValue = tempDown.Value;
								}
								else if (tempSelectAxisData is DownFieldInfo<double>)
								{
									DownFieldInfo<double> tempDown = (DownFieldInfo<double>)tempSelectAxisData;
									ParaValue = Convert.ToInt32(tempDown.Value * 240d);
								}
								else
								{
									//暂时不处理字符串类型的参数。
								}
							}

							// Each parameter becomes two two-byte message items on the same idn.
							// The first carries the index and the second the value, each split low
							// byte first. For example, value 1000 (0x03E8) gives data 232 then 3;
							// bits above 16 are dropped.
							sb.AppendFormat("<MessageItem idn=\"{0}\" ln=\"2\" ot=\"2\">\r\n<data>{1}</data>\r\n<data>{2}</data>\r\n</MessageItem>\r\n<MessageItem idn=\"{0}\" ln=\"2\" ot=\"2\">\r\n<data>{3}</data>\r\n<data>{4}</data>\r\n</MessageItem>\r\n",
																idn, kv.Value & 0xFF, (kv.Value & 0xFF00) >> 8, ParaValue & 0xFF, (ParaValue & 0xFF00) >> 8);
						}

						//add Save Command
						sb.AppendFormat("<MessageItem idn=\"{0}\" ln=\"7\" ot=\"9\">\r\n<data>{1}</data>\r\n<data>{2}</data>\r\n<data>{3}</data>\r\n<data>{4}</data>\r\n<data>{5}</data>\r\n<data>{6}</data>\r\n<data>{7}</data>\r\n</MessageItem>\r\n",
																idn, 35, 16, 16, 1, 115, 97, 118, 101);

						sw.Write(sb.ToString());
						sw.Flush();
						sw.Close();
					}
				}
				else if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
				{
					// Only stepper EtherCAT drives are exported; for other EtherCAT drives no file
					// is created and no message is shown.
					if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
						return;

					using (StreamWriter sw = File.CreateText(exportXmlFilePath))
					{
						StringBuilder sb = new StringBuilder();
						string key = string.Empty;
						PropertyInfo propertyInfo = null;
						EtherCATParametersInfo canParameters = new EtherCATParametersInfo();
						int ParaValue = 0;
						object tempSelectAxisData = null;
						char[] paraValues = new char[4];

						// The root element's mc_iid is written in decimal as 65535.
						sb.AppendFormat("<?xml version=\"1.0\" encoding=\"utf-8\" ?><obj mc_iid=\"{0}\">", 0xFFFF);
						// Values come from a freshly built configuration converted to
						// OtherDataInfo, not from the per-axis data used by the CANopen branch.
						OtherConfigDataInfo newConfigData = BuildOtherConfigDataInfo();
						OtherDataInfo newOtherData = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(newConfigData, true);

						foreach (KeyValuePair<string, int> kv in canParameters.etherCATParametersInfo)
						{
							propertyInfo = typeof(OtherDataInfo).GetProperty(kv.Key);
							if (propertyInfo == null)
							{
								// A name missing from OtherDataInfo shows a message and stops the
								// loop; the entries built so far are still written.
								MessageBox.Show(string.Format("{0} can't found any where", kv.Key));
								break;
							}
							tempSelectAxisData = propertyInfo.GetValue(newOtherData, null);
							if (tempSelectAxisData is DownFieldInfo<int>)
							{
								DownFieldInfo<int> tempDown = (DownFieldInfo<int>)tempSelectAxisData;
								ParaValue = tempDown.Value;
								// Integer values are narrowed to Int16 before formatting, so 40000
								// would be written as -25536.
								Int16 tempParaValue = (Int16)ParaValue;
								if (tempDown.SCLCommand.Equals("PULSESPERREV"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("VELOCITYSCALER"))
								{
									// Type "F" entries write the same integer with ".000"
									// appended, so 12 becomes 12.000; type "L" entries write the
									// plain integer.
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"F\" acc=\"ALL\"><mc_data>{1}.000</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("CURRENTGAIN"))
								{
									ParaValue *= 100;
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("CURRENTPOSITIONSCALER"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("CURRENTVELOCITYSCALER"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("CURRENTPOSITIONERACCEL"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("CURRENTPOSITIONERDECEL"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("CURRENTPOSITIONERDURATION"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("CURRENTPOSITIONERLIMITS"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("SYSTEMSCALER"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"F\" acc=\"ALL\"><mc_data>{1}.000</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("SYSTEMACCEL"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"F\" acc=\"ALL\"><mc_data>{1}.000</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("SYSTEMDECEL"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"F\" acc=\"ALL\"><mc_data>{1}.000</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("DRIVENOMINALCURRENT"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
								else if (tempDown.SCLCommand.Equals("DRIVEPEAKCURRENT"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, tempParaValue);
								}
							}
							else if (tempSelectAxisData is DownFieldInfo<double>)
							{
								DownFieldInfo<double> tempDown = (DownFieldInfo<double>)tempSelectAxisData;
								double ABC = Convert.ToDouble(tempDown.Value);
								// Among double values only CURRENTGAIN is written, truncated
								// toward zero by the Int32 cast, so 3.9 becomes 3.
								if (tempDown.SCLCommand.Equals("CURRENTGAIN"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"L\" acc=\"ALL\"><mc_data>{1}</mc_data></mc_cat>", kv.Value, (Int32)ABC);
								}
							}
							else if (tempSelectAxisData is DownFieldInfo<string>)
							{
								DownFieldInfo<string> tempDown = (DownFieldInfo<string>)tempSelectAxisData;
								// String parameters are written as four type "C" bytes taken from
								// the first four characters, each cast to Byte. The value needs at
								// least four characters, or two for APPLICATIONREV; a shorter
								// value throws IndexOutOfRangeException, which the outer catch
								// shows.
								paraValues = tempDown.Value.ToCharArray();
								if (tempDown.SCLCommand.Equals("DRIVEPART"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"C\" acc=\"ALL\"><mc_data>{1}</mc_data><mc_data>{2}</mc_data><mc_data>{3}</mc_data><mc_data>{4}</mc_data></mc_cat>",
														kv.Value, (Byte)paraValues[0], (Byte)paraValues[1], (Byte)paraValues[2], (Byte)paraValues[3]);
								}
								else if (tempDown.SCLCommand.Equals("COMMITPART"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"C\" acc=\"ALL\"><mc_data>{1}</mc_data><mc_data>{2}</mc_data><mc_data>{3}</mc_data><mc_data>{4}</mc_data></mc_cat>",
														kv.Value, (Byte)paraValues[0], (Byte)paraValues[1], (Byte)paraValues[2], (Byte)paraValues[3]);
								}
								else if (tempDown.SCLCommand.Equals("BUILDDATE"))
								{
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"C\" acc=\"ALL\"><mc_data>{1}</mc_data><mc_data>{2}</mc_data><mc_data>{3}</mc_data><mc_data>{4}</mc_data></mc_cat>",
														kv.Value, (Byte)paraValues[0], (Byte)paraValues[1], (Byte)paraValues[2], (Byte)paraValues[3]);
								}
								else if (tempDown.SCLCommand.Equals("APPLICATIONREV"))
								{
									// APPLICATIONREV writes two zero bytes and then the first two
									// characters.
									sb.AppendFormat("<mc_cat iid=\"{0}\" type=\"C\" acc=\"ALL\"><mc_data>{1}</mc_data><mc_data>{2}</mc_data><mc_data>{3}</mc_data><mc_data>{4}</mc_data></mc_cat>",
														kv.Value, 0, 0, (Byte)paraValues[0], (Byte)paraValues[1]);
								}
							}
							else
							{
							}
						}

						sw.Write(sb.ToString());
						sw.Flush();
						sw.Close();
					}

					// The success message appears only on the EtherCAT path; the CANopen export
					// finishes silently.
					String exportSucceedInformation = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.ExportEtherCATCustomerMotor.ToString());
					String displayTitle = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString());
					MessageBox.Show(exportSucceedInformation, displayTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
			}
			catch (Exception errorInfo)
			{
				// Any failure, including file creation, shows the exception message under the
				// localized error title.
				String ErrorTitle = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
				MessageBox.Show(errorInfo.Message, ErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			}
		}

		#endregion

		#endregion QST3菜单项事件

		#region Language菜单项事件

		#region 简体中文

		/// <summary>
		/// 选择简体中文
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tlsmi_SimplifiedChinese_Click(System.Object sender, System.EventArgs e)
		{
			// Clicking the language that is already checked does nothing, which avoids a repeat
			// pass over all forms.
			if (tlsmi_SimplifiedChinese.Checked)
				return;

			tlsmi_SimplifiedChinese.Checked = true;
			tlsmi_English.Checked = false;

			// The global language is changed first, so every form localized below uses the new
			// language.
			AppSettings.CurrentLanguage = LanguageDescribe.SimplifiedChinese;

			AppSettings.GlobalLanguageHelper.ChangeCurrentLanguage(AppSettings.CurrentLanguage);

			// Both language helpers are applied to every open form, including this main window.
			foreach (Form tempForm in Application.OpenForms)
			{
				AppSettings.GlobalLanguageHelper.SetLanguage(tempForm);
				ELLATRO.Globalization.Language.SetLanguage(tempForm);
			}

			// The program editor may not exist yet; it is updated only when present.
			if (uc_QProgramEditor != null)
			{
				uc_QProgramEditor.ChangeCurrentLanguage(AppSettings.CurrentLanguage);
			}
			ELLATRO.Globalization.Language.SetCurrentLanguage(AppSettings.CurrentLanguage);

			// Tab texts are reset only after a drive model has been selected; stepper drives use
			// "ManualControl_STF" and others use "ManualTuning".
			if (AppSettings.CurrentSelectedDriveModelInfo != null)
			{
				if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
				{
					if (this.tpg_ManualTuning.Text != "ManualControl_STF")
					{
						this.tpg_ManualTuning.Text = "ManualControl_STF";
					}
				}
				else
				{
					if (this.tpg_ManualTuning.Text != "ManualTuning")
					{
						this.tpg_ManualTuning.Text = "ManualTuning";
					}
				}

				// Multi-axis drives append the selected axis number, so axis 2 gives
				// "QSmartTuning2".
				if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
				{
					this.QSmartTuningTab.Text = String.Format("QSmartTuning{0}", AppSettings.CurrentSelectAxis);
				}
				else
				{
					this.QSmartTuningTab.Text = "QSmartTuning";
				}
			}
		}

		#endregion 简体中文

		#region English

		/// <summary>
		/// 选择英语
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tlsmi_English_Click(System.Object sender, System.EventArgs e)
		{
			// Mirrors the Simplified Chinese handler for English; the two menu items are kept
			// mutually exclusive.
			if (tlsmi_English.Checked)
				return;

			tlsmi_SimplifiedChinese.Checked = false;
			tlsmi_English.Checked = true;

			AppSettings.CurrentLanguage = LanguageDescribe.English;

			AppSettings.GlobalLanguageHelper.ChangeCurrentLanguage(AppSettings.CurrentLanguage);

			foreach (Form tempForm in Application.OpenForms)
			{
				AppSettings.GlobalLanguageHelper.SetLanguage(tempForm);
				ELLATRO.Globalization.Language.SetLanguage(tempForm);
			}

			if (uc_QProgramEditor != null)
			{
				uc_QProgramEditor.ChangeCurrentLanguage(AppSettings.CurrentLanguage);
			}
			ELLATRO.Globalization.Language.SetCurrentLanguage(AppSettings.CurrentLanguage);

			if (AppSettings.CurrentSelectedDriveModelInfo != null)
			{
				if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
				{
					if (this.tpg_ManualTuning.Text != "ManualControl_STF")
					{
						this.tpg_ManualTuning.Text = "ManualControl_STF";
					}
				}
				else
				{
					if (this.tpg_ManualTuning.Text != "ManualTuning")
					{
						this.tpg_ManualTuning.Text = "ManualTuning";
					}
				}

				if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
				{
					this.QSmartTuningTab.Text = String.Format("QSmartTuning{0}", AppSettings.CurrentSelectAxis);
				}
				else
				{
					this.QSmartTuningTab.Text = "QSmartTuning";
				}
			}
		}

		#endregion 英语

		#endregion Language菜单项事件

		#region Help菜单项事件

		#region 关于

		/// <summary>
		/// 关于事件。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tlsmi_About_Click(System.Object sender, System.EventArgs e)
		{
			// A new AboutForm is created on each click and shown modally.
			AboutForm af = new AboutForm();
			af.ShowDialog();
		}

		/// <summary>
		/// 关于事件。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButtonAbout_Click(System.Object sender, System.EventArgs e)
		{
			// The toolbar button reuses the menu handler, which ignores its arguments, so null is
			// passed.
			tlsmi_About_Click(null, null);
		}

		#endregion 关于

		#endregion Help菜单项事件

		#region 连接提示栏

		/// <summary>
		/// Whether a drive check is running on the port.
		/// </summary>
		private bool IsCommandRunning => isCheckingDrive;

		/// <summary>
		/// 开启串口对话框。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButtonComPort_Click(System.Object sender, System.EventArgs e)
		{
			// Clicks are ignored while a drive check is running on the port.
			if (IsCommandRunning)
				return;
			OpenPort();
		}

		#endregion 连接提示栏

		#endregion [窗体菜单事件]
        }
}
