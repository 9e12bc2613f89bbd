/*
 * Saves the drive configuration to an XmlDocument and reads one back. It also uploads the same
 * configuration from a connected drive and contains the shared progress-bar refresh helper.
 * BuildConfigurationDocument collects the current form and AppSettings state into a header
 * section, a parameter section and, for Q drives, a program section. ParseConfigurationDocument
 * reads those sections back. Along the way it may change the communication settings, rewrite the
 * model numbers through two lookup tables, call SetDriveModelNo, and copy parameter values into
 * AppSettings.OtherDataInfo. UploadConfigurationFromDrive sends two command rounds, each followed
 * by UploadOtherData. The first result becomes AppSettings.OtherDataInfo and the second becomes
 * AppSettings.OtherDownloadDataTemp, and both must succeed before the derived settings and the
 * display are updated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.WinControl;
namespace ELLATRO.STBConfigurator.AppMain
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Builds a new document from the form's current state and does not write to a file.
		/// OtherConfigDataInfo is built from the form and converted to OtherDataInfo, whose
		/// properties become the parameter section. The Q program section is added only when
		/// includeQProgram is true and the selected model is a Q drive.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlDocument BuildConfigurationDocument(bool includeQProgram)
		{
			OtherConfigDataInfo otherConfigDataInfo = this.BuildOtherConfigDataInfo();
			// BuildPositionTableDataInfo is called only for its side effects; nothing it returns
			// is used here.
			this.BuildPositionTableDataInfo();
			OtherDataInfo otherDataInfo = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(otherConfigDataInfo);
			XmlDocument xmlDocument = new XmlDocument();
			// The root element comes from markup returned by Strings.eOK2mrJMYx, so every section
			// below hangs off whatever root that markup declares.
			xmlDocument.LoadXml(Strings.eOK2mrJMYx(16144));
			XmlElement documentElement = xmlDocument.DocumentElement;
			XmlNode xmlNode = xmlDocument.CreateElement(Strings.eOK2mrJMYx(16262));
			XmlNode xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, Strings.eOK2mrJMYx(16282), string.Empty);
			// Passing a value as the format string with no arguments returns the text unchanged,
			// as long as it contains no brace characters; the same pattern recurs throughout this
			// file.
			xmlNode2.InnerText = string.Format(AppSettings.CurrentCultureInfo, Application.ProductVersion, new object[0]);
			xmlNode.AppendChild(xmlNode2);
			xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, Strings.eOK2mrJMYx(16316), string.Empty);
			xmlNode2.InnerText = string.Format(AppSettings.CurrentCultureInfo, AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID.ToString(), new object[0]);
			xmlNode.AppendChild(xmlNode2);
			xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, Strings.eOK2mrJMYx(16334), string.Empty);
			xmlNode2.InnerText = string.Format(AppSettings.CurrentCultureInfo, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID.ToString(), new object[0]);
			xmlNode.AppendChild(xmlNode2);
			xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, Strings.eOK2mrJMYx(16358), string.Empty);
			xmlNode2.InnerText = this.uc_CommunicationSettingsMSeries.CommunicationType.ToString();
			xmlNode.AppendChild(xmlNode2);
			xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, Strings.eOK2mrJMYx(16402), string.Empty);
			xmlNode2.InnerText = this.uc_CommunicationSettingsMSeries.PortName;
			xmlNode.AppendChild(xmlNode2);
			xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, Strings.eOK2mrJMYx(16420), string.Empty);
			xmlNode2.InnerText = this.uc_CommunicationSettingsMSeries.RS485Address;
			xmlNode.AppendChild(xmlNode2);
			xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, Strings.eOK2mrJMYx(16448), string.Empty);
			xmlNode2.InnerText = string.Format(AppSettings.CurrentCultureInfo, this.uc_CommunicationSettingsMSeries.IPAddress, new object[0]);
			xmlNode.AppendChild(xmlNode2);
			xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, Strings.eOK2mrJMYx(16484), string.Empty);
			// The firmware revision is formatted with a culture named by a fixed string rather
			// than AppSettings.CurrentCultureInfo, and the home-switch line does the same.
			xmlNode2.InnerText = string.Format(CultureInfo.GetCultureInfo(Strings.eOK2mrJMYx(15410)), this.txt_FirmwareRev.Text, new object[0]);
			xmlNode.AppendChild(xmlNode2);
			// The home switch index is written only for EtherCAT models, and
			// ParseConfigurationDocument reads it back under the same condition.
			if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
			{
				xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, Strings.eOK2mrJMYx(16520), string.Empty);
				xmlNode2.InnerText = string.Format(CultureInfo.GetCultureInfo(Strings.eOK2mrJMYx(15410)), AppSettings.HomeSwitchIndex.ToString(), new object[0]);
				xmlNode.AppendChild(xmlNode2);
			}
			documentElement.AppendChild(xmlNode);
			XmlNode xmlNode3 = xmlDocument.CreateElement(Strings.eOK2mrJMYx(16554));
			// Each public property of OtherDataInfo becomes one element named after the property.
			// The element's text is taken from a property of the wrapper object, found by a name
			// from the string table. A null wrapper would throw a NullReferenceException at the
			// GetType call.
			PropertyInfo[] properties = otherDataInfo.GetType().GetProperties();
			for (int i = 0; i < properties.Length; i++)
			{
				PropertyInfo propertyInfo = properties[i];
				XmlNode newChild = xmlDocument.CreateNode(XmlNodeType.Element, propertyInfo.Name, string.Empty);
				object value = propertyInfo.GetValue(otherDataInfo, null);
				PropertyInfo property = value.GetType().GetProperty(Strings.eOK2mrJMYx(5460));
				newChild.InnerText = string.Format(AppSettings.CurrentCultureInfo, property.GetValue(value, null).ToString(), new object[0]);
				xmlNode3.AppendChild(newChild);
			}
			documentElement.AppendChild(xmlNode3);
			if (includeQProgram)
			{
				bool isQDrive_YN = AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN;
				if (isQDrive_YN)
				{
					XmlNode xmlNode4 = xmlDocument.CreateElement(Strings.eOK2mrJMYx(16576));
					string text = string.Empty;
					for (int j = 0; j < this.uc_QProgramEditor.MaxSegment; j++)
					{
						XmlNode xmlNode5 = xmlDocument.CreateElement(string.Format(Strings.eOK2mrJMYx(16596), j + 1));
						// The text variable is passed by ref to satisfy GetCommandList and is not
						// read afterwards.
						List<string> commandList = this.uc_QProgramEditor.GetCommandList(j + 1, ref text);
						string[,] qsegmentContent = this.uc_QProgramEditor.GetQSegmentContent(j + 1);
						XmlNode xmlNode6 = xmlDocument.CreateElement(string.Format(Strings.eOK2mrJMYx(16620), new object[0]));
						xmlNode6.InnerText = this.uc_QProgramEditor.GetSegmentName(j + 1);
						xmlNode5.AppendChild(xmlNode6);
						// One command element is written for each row of the segment content,
						// filled only while a command exists. For example, 62 rows with 5 commands
						// give commands 1 to 5 with text and 6 to 62 as empty elements.
						for (int k = 0; k < qsegmentContent.GetLength(0); k++)
						{
							xmlNode6 = xmlDocument.CreateElement(string.Format(Strings.eOK2mrJMYx(16646), k + 1));
							bool flag = k < commandList.Count;
							if (flag)
							{
								xmlNode6.InnerText = string.Format(AppSettings.CurrentCultureInfo, commandList[k], new object[0]);
							}
							xmlNode5.AppendChild(xmlNode6);
						}
						xmlNode4.AppendChild(xmlNode5);
					}
					documentElement.AppendChild(xmlNode4);
				}
			}
			return xmlDocument;
		}
		/// <summary>
		/// Applies a saved document to the form and to AppSettings, and does nothing at all when no
		/// drive model is selected. The order of steps matters. Model numbers are read and possibly
		/// remapped before SetDriveModelNo, and the EtherCAT check comes after it so that it sees
		/// the model just set. Parameters are copied before the derived AlarmMask, disconnection
		/// and idle-current settings are computed from them. inclueQProgram controls whether the
		/// fixed 12 by 62 grid of program commands is read. needModelConert allows an interactive
		/// model conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ParseConfigurationDocument(XmlDocument xmlDoc, bool inclueQProgram, bool needModelConert)
		{
			bool flag = AppSettings.CurrentSelectedDriveModelInfo == null;
			if (!flag)
			{
				XmlElement documentElement = xmlDoc.DocumentElement;
				// If the model or sub-model node is missing, the corresponding field keeps
				// whatever value it already held, and that value still drives the table lookups
				// below.
				XmlNode xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(16664));
				bool flag2 = xmlNode != null;
				if (flag2)
				{
					this.driveModelNumber = Convert.ToInt32(xmlNode.InnerText);
					AppState.DriveNumberInSavedFile = this.driveModelNumber;
				}
				xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(16700));
				bool flag3 = xmlNode != null;
				if (flag3)
				{
					this.driveSubModelNumber = Convert.ToInt32(xmlNode.InnerText);
					AppState.DriveSubNumberInSavedFile = this.driveSubModelNumber;
				}
				// isUpdatingControls is forced to true while communication and model controls
				// change, and the previous value is restored only after SetDriveModelNo.
				bool savedState = this.isUpdatingControls;
				this.isUpdatingControls = true;
				xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(16742));
				bool flag4 = xmlNode != null;
				if (flag4)
				{
					this.uc_CommunicationSettingsMSeries.RS485Address = xmlNode.InnerText;
				}
				xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(16788));
				bool flag5 = xmlNode != null;
				if (flag5)
				{
					// Enum.Parse throws an ArgumentException if the saved text is not a member
					// name of EnumCommunicationTypeEx.
					object obj = Enum.Parse(typeof(CommunicationSettingsLite.EnumCommunicationTypeEx), xmlNode.InnerText);
					CommunicationSettingsLite.EnumCommunicationTypeEx enumCommunicationTypeEx = (CommunicationSettingsLite.EnumCommunicationTypeEx)obj;
					// The action depends on both the current type and the saved type. Serial to
					// Ethernet copies the IP address and selects the last port index (PortCounts -
					// 1). Ethernet to Serial copies the port name. Ethernet to None resets the
					// port index. Matching types change nothing.
					bool flag6 = this.uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort;
					if (flag6)
					{
						bool flag7 = enumCommunicationTypeEx == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort;
						if (flag7)
						{
						}
						else
						{
							bool flag8 = enumCommunicationTypeEx == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet;
							if (flag8)
							{
								xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(16850));
								bool flag9 = xmlNode != null;
								if (flag9)
								{
									this.uc_CommunicationSettingsMSeries.IPAddress = xmlNode.InnerText;
								}
								this.uc_CommunicationSettingsMSeries.PortIndex = this.uc_CommunicationSettingsMSeries.PortCounts - 1;
							}
							else
							{
								bool flag10 = enumCommunicationTypeEx == CommunicationSettingsLite.EnumCommunicationTypeEx.None;
								if (flag10)
								{
								}
							}
						}
					}
					else
					{
						bool flag11 = this.uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet;
						if (flag11)
						{
							bool flag12 = enumCommunicationTypeEx == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort;
							if (flag12)
							{
								xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(16904));
								bool flag13 = xmlNode != null;
								if (flag13)
								{
									this.uc_CommunicationSettingsMSeries.PortName = xmlNode.InnerText;
									// A port index of 0 or less is replaced by 1 when there are
									// more than two ports, otherwise by 0. For example, with 3
									// ports and index 0 the result is 1; with 2 ports it stays 0.
									bool flag14 = this.uc_CommunicationSettingsMSeries.PortIndex <= 0;
									if (flag14)
									{
										bool flag15 = this.uc_CommunicationSettingsMSeries.PortCounts > 2;
										if (flag15)
										{
											this.uc_CommunicationSettingsMSeries.PortIndex = 1;
										}
										else
										{
											this.uc_CommunicationSettingsMSeries.PortIndex = 0;
										}
									}
								}
							}
							else
							{
								bool flag16 = enumCommunicationTypeEx == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet;
								if (flag16)
								{
								}
								else
								{
									bool flag17 = enumCommunicationTypeEx == CommunicationSettingsLite.EnumCommunicationTypeEx.None;
									if (flag17)
									{
										bool flag18 = this.uc_CommunicationSettingsMSeries.PortCounts > 2;
										if (flag18)
										{
											this.uc_CommunicationSettingsMSeries.PortIndex = 1;
										}
										else
										{
											this.uc_CommunicationSettingsMSeries.PortIndex = 0;
										}
									}
								}
							}
						}
						else
						{
							// When the current type is None, Serial applies the port name but only
							// raises the index to 1 when there are more than two ports, with no
							// fallback to 0. Ethernet copies the IP address and selects the last
							// index.
							bool flag19 = this.uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.None;
							if (flag19)
							{
								bool flag20 = enumCommunicationTypeEx == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort;
								if (flag20)
								{
									xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(16904));
									bool flag21 = xmlNode != null;
									if (flag21)
									{
										this.uc_CommunicationSettingsMSeries.PortName = xmlNode.InnerText;
										bool flag22 = this.uc_CommunicationSettingsMSeries.PortIndex <= 0;
										if (flag22)
										{
											bool flag23 = this.uc_CommunicationSettingsMSeries.PortCounts > 2;
											if (flag23)
											{
												this.uc_CommunicationSettingsMSeries.PortIndex = 1;
											}
										}
									}
								}
								else
								{
									bool flag24 = enumCommunicationTypeEx == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet;
									if (flag24)
									{
										xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(16850));
										bool flag25 = xmlNode != null;
										if (flag25)
										{
											this.uc_CommunicationSettingsMSeries.IPAddress = string.Format(AppSettings.CurrentCultureInfo, xmlNode.InnerText, new object[0]);
										}
										this.uc_CommunicationSettingsMSeries.PortIndex = this.uc_CommunicationSettingsMSeries.PortCounts - 1;
									}
									else
									{
										bool flag26 = enumCommunicationTypeEx == CommunicationSettingsLite.EnumCommunicationTypeEx.None;
										if (flag26)
										{
										}
									}
								}
							}
						}
					}
				}
				// The conversion rule is applied only when the filter matches exactly one row;
				// zero or several matches leave both model numbers unchanged.
				string filterString = string.Format(Strings.eOK2mrJMYx(13728), this.driveModelNumber, this.driveSubModelNumber);
				DataRow[] array = AppSettings.DrivePartnumberConvertRuleTable.Select(filterString);
				bool flag27 = array != null && array.Length == 1;
				if (flag27)
				{
					this.driveModelNumber = Convert.ToInt32(array[0][Strings.eOK2mrJMYx(13844)]);
					this.driveSubModelNumber = Convert.ToInt32(array[0][Strings.eOK2mrJMYx(13882)]);
				}
				// The reduction lookup runs on the numbers after the first conversion. The user is
				// asked Yes or No, and only Yes sets ModelTypeHasTransfered and replaces both
				// numbers with that row's target columns.
				bool flag28 = needModelConert;
				if (flag28)
				{
					string filterString2 = string.Format(Strings.eOK2mrJMYx(13926), this.driveModelNumber, this.driveSubModelNumber);
					DataRow[] array2 = AppSettings.ReductionTable.Select(filterString2);
					bool flag29 = array2 != null && array2.Length == 1;
					if (flag29)
					{
						string a = Convert.ToString(array2[0][Strings.eOK2mrJMYx(14026)]);
						string b = Convert.ToString(array2[0][Strings.eOK2mrJMYx(14068)]);
						string text = string.Format(Strings.eOK2mrJMYx(16940), a, b);
						DialogResult flag30 = MessageBox.Show(text, Strings.eOK2mrJMYx(17152), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
						bool flag31 = flag30 == DialogResult.Yes;
						if (flag31)
						{
							AppSettings.ModelTypeHasTransfered = true;
							this.driveModelNumber = Convert.ToInt32(array2[0][Strings.eOK2mrJMYx(14114)]);
							this.driveSubModelNumber = Convert.ToInt32(array2[0][Strings.eOK2mrJMYx(14150)]);
						}
					}
				}
				// SetDriveModelNo receives the possibly converted numbers, so
				// AppSettings.CurrentSelectedDriveModelInfo reflects that model from here on.
				this.SetDriveModelNo(this.driveModelNumber, this.driveSubModelNumber, true);
				this.isUpdatingControls = savedState;
				xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(17206));
				bool flag33 = xmlNode != null;
				if (flag33)
				{
					this.KlrhisrsCu = Convert.ToString(xmlNode.InnerText.ToString(AppSettings.CurrentCultureInfo));
				}
				// This reads the model just set, not the one active when parsing began, so a
				// conversion can decide whether the home switch index is loaded.
				bool isEtherCat_YN = AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN;
				if (isEtherCat_YN)
				{
					xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(17260));
					bool flag34 = xmlNode != null;
					if (flag34)
					{
						AppSettings.HomeSwitchIndex = Convert.ToInt32(xmlNode.InnerText.ToString(AppSettings.CurrentCultureInfo));
					}
				}
				// Values are written into the existing AppSettings.OtherDataInfo rather than a new
				// object. A property with no matching element keeps its current value.
				OtherDataInfo otherDataInfo = AppSettings.OtherDataInfo;
				PropertyInfo[] properties = otherDataInfo.GetType().GetProperties();
				for (int i = 0; i < properties.Length; i++)
				{
					PropertyInfo propertyInfo = properties[i];
					xmlNode = documentElement.SelectSingleNode(Strings.eOK2mrJMYx(17312) + propertyInfo.Name);
					bool flag36 = xmlNode == null;
					if (!flag36)
					{
						object value = propertyInfo.GetValue(otherDataInfo, null);
						PropertyInfo property = value.GetType().GetProperty(Strings.eOK2mrJMYx(5460));
						int value2 = 0;
						double value3 = 0.0;
						// The wrapper's runtime type chooses the parser. A failed int or double
						// parse leaves the old value, and wrapper types other than int, double and
						// string are skipped. Calling ToString with a culture on a string returns
						// that same string; TryParse itself uses the thread's current culture.
						bool flag37 = value.GetType() == typeof(DownFieldInfo<int>);
						if (flag37)
						{
							bool flag38 = int.TryParse(xmlNode.InnerText.ToString(AppSettings.CurrentCultureInfo), out value2);
							if (flag38)
							{
								property.SetValue(value, value2, null);
							}
						}
						else
						{
							bool flag39 = value.GetType() == typeof(DownFieldInfo<double>);
							if (flag39)
							{
								bool flag40 = double.TryParse(xmlNode.InnerText.ToString(AppSettings.CurrentCultureInfo), out value3);
								if (flag40)
								{
									property.SetValue(value, value3, null);
								}
							}
							else
							{
								bool flag41 = value.GetType() == typeof(DownFieldInfo<string>);
								if (flag41)
								{
									property.SetValue(value, xmlNode.InnerText.ToString(AppSettings.CurrentCultureInfo), null);
								}
							}
						}
					}
				}
				AppSettings.AlarmMask = otherDataInfo.ALARMMASK.Value;
				AppSettings.DriveDisconnectionTime = otherDataInfo.DRIVE_DISCONNECTION_TIME.Value;
				AppSettings.DriveDisconnectionOption = otherDataInfo.DRIVE_DISCONNECTION_ACTION.Value;
				// IdleCurrentPercent is IDLE_CURRENT as a percentage of MAX_CURRENT, rounded by
				// Convert.ToInt32. For example, 1.0 and 3.0 give 33.33, which becomes 33. A
				// MAX_CURRENT of 0 produces an infinite or NaN result, which Convert.ToInt32
				// rejects with an OverflowException.
				AppSettings.IdleCurrentPercent = Convert.ToInt32(otherDataInfo.IDLE_CURRENT.Value * 100.0 / otherDataInfo.MAX_CURRENT.Value);
				bool flag43 = inclueQProgram;
				if (flag43)
				{
					List<string> list = new List<string>();
					// Exactly 12 segments of 62 commands are read, independent of the editor's
					// MaxSegment. A new list is made per segment so that segments never share
					// commands.
					for (int i = 0; i < 12; i++)
					{
						list = new List<string>();
						int num = 0;
						while (num < 62)
						{
							xmlNode = documentElement.SelectSingleNode(string.Format(Strings.eOK2mrJMYx(17336), i + 1, num + 1));
							bool flag44 = xmlNode == null;
							if (!flag44)
							{
								// Missing or empty command elements are skipped, so gaps close up.
								// For example, commands 1, 2 and 4 with 3 empty give a three-item
								// list.
								bool flag45 = xmlNode.InnerText.Length > 0;
								if (flag45)
								{
									list.Add(xmlNode.InnerText.ToString(AppSettings.CurrentCultureInfo));
								}
							}
							num++;
						}
						xmlNode = documentElement.SelectSingleNode(string.Format(Strings.eOK2mrJMYx(17394), i + 1));
						bool flag46 = xmlNode != null;
						if (flag46)
						{
							this.uc_QProgramEditor.SetSegmentName(i + 1, xmlNode.InnerText.ToString(AppSettings.CurrentCultureInfo));
						}
						// SetCommandList is called for every segment, even when the list is empty,
						// whereas the segment name is set only when its element exists.
						this.uc_QProgramEditor.SetCommandList(i + 1, list);
					}
				}
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int ReadInt16Value()
		{
			int result = 0;
			byte[] bytes = new byte[2];
			result = (int)BitConverter.ToInt16(bytes, 0);
			return result;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int ConvertFixedPointValue(bool is32bit, byte numIntegerBits)
		{
			double num = 0.0;
			return Convert.ToInt32(num);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private byte ConvertByte(byte b2)
		{
			byte result = b2;
			return result;
		}
		/// <summary>
		/// Uses an interval of 10 and no forced refresh.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RefreshProgressBar(MainForm mainForm)
		{
			MainForm.RefreshProgressBar(mainForm, 10, false);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RefreshProgressBar(MainForm mainForm, int interval)
		{
			MainForm.RefreshProgressBar(mainForm, interval, false);
		}
		/// <summary>
		/// An interval of 1 or less just repaints the bar and never pumps messages, which also
		/// keeps the modulo below from dividing by zero. Otherwise, work happens only when Position
		/// is a multiple of interval. For example, with interval 10, position 30 pumps the message
		/// queue through Application.DoEvents and position 35 does nothing. An explicit Refresh
		/// before DoEvents happens only when doEvents is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RefreshProgressBar(MainForm mainForm, int interval, bool doEvents)
		{
			bool flag = interval <= 1;
			if (flag)
			{
				mainForm.pb_ProgressBar.Refresh();
			}
			else
			{
				bool flag2 = mainForm.pb_ProgressBar.Position % interval == 0;
				if (flag2)
				{
					bool flag3 = doEvents;
					if (flag3)
					{
						mainForm.pb_ProgressBar.Refresh();
					}
					Application.DoEvents();
				}
			}
		}
		/// <summary>
		/// Reads the configuration from the connected drive in two rounds, and neither
		/// AppSettings.OtherDataInfo nor the display is touched unless the first round succeeds. On
		/// failure, the user sees the localized upload-failed message followed by the drive's
		/// response text, and the progress bar is reset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UploadConfigurationFromDrive(bool needUploadQProgram)
		{
			ProgressBarHelper.Zero(this);
			// The bar's maximum starts at one step per OtherDataInfo property and later grows by
			// 62 * 12 steps for the Q program, so both phases share one bar.
			int i = typeof(OtherDataInfo).GetProperties().Length;
			string message = string.Empty;
			this.pb_ProgressBar.PositionMax = i;
			message = CommunicationHelper.ExecuteSCLCommandWithResponse(Strings.eOK2mrJMYx(14570));
			// If the response matches the pattern, the same command is sent once more after
			// AppSettings.CommandDelay; there is no further retry.
			bool flag = Regex.IsMatch(message, Strings.eOK2mrJMYx(13138));
			if (flag)
			{
				Thread.Sleep(AppSettings.CommandDelay);
				message = CommunicationHelper.ExecuteSCLCommandWithResponse(Strings.eOK2mrJMYx(14570));
			}
			this.pb_ProgressBar.PositionMax += 62 * 12;
			string messageInResponse = string.Empty;
			OtherDataInfo otherDataInfo = this.UploadOtherData(ref messageInResponse);
			bool flag2 = otherDataInfo == null;
			OtherDataInfo otherDataInfo2;
			if (flag2)
			{
				MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.UploadDataFailed.ToString()) + Strings.eOK2mrJMYx(2266) + messageInResponse, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ProgressBarHelper.Zero(this);
			}
			else
			{
				// The first round is stored before the second command is sent, so a failure in the
				// second round leaves this value in place.
				AppSettings.OtherDataInfo = otherDataInfo;
				messageInResponse = string.Empty;
				message = CommunicationHelper.ExecuteSCLCommandWithResponse(Strings.eOK2mrJMYx(14542));
				bool flag3 = Regex.IsMatch(message, Strings.eOK2mrJMYx(13138));
				if (flag3)
				{
					Thread.Sleep(AppSettings.CommandDelay);
					message = CommunicationHelper.ExecuteSCLCommandWithResponse(Strings.eOK2mrJMYx(14542));
				}
				messageInResponse = string.Empty;
				otherDataInfo2 = this.UploadOtherData(ref messageInResponse);
				bool flag4 = otherDataInfo2 == null;
				if (flag4)
				{
					MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.UploadDataFailed.ToString()) + Strings.eOK2mrJMYx(2266) + messageInResponse, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ProgressBarHelper.Zero(this);
				}
				else
				{
					// The second round goes to OtherDownloadDataTemp, and DataSyn is set only once
					// both rounds have succeeded.
					AppSettings.OtherDownloadDataTemp = otherDataInfo2;
					AppSettings.DataSyn = true;
					AppSettings.CurrentOtherConfigDataInfo = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(AppSettings.OtherDataInfo);
					AppSettings.AlarmMask = AppSettings.CurrentOtherConfigDataInfo.ALARMMASK.Value;
					AppSettings.DriveDisconnectionTime = AppSettings.CurrentOtherConfigDataInfo.DRIVE_DISCONNECTION_TIME.Value;
					AppSettings.DriveDisconnectionOption = AppSettings.CurrentOtherConfigDataInfo.DRIVE_DISCONNECTION_ACTION.Value;
					// This is computed the same way as in ParseConfigurationDocument, but from the
					// converted CurrentOtherConfigDataInfo; a MAX_CURRENT of 0 throws here too.
					AppSettings.IdleCurrentPercent = Convert.ToInt32(AppSettings.CurrentOtherConfigDataInfo.IDLE_CURRENT.Value * 100.0 / AppSettings.CurrentOtherConfigDataInfo.MAX_CURRENT.Value);
					bool flag5 = needUploadQProgram;
					if (flag5)
					{
						bool isQDrive_YN = AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN;
						if (isQDrive_YN)
						{
							// HeartBeatOff is held true only for the duration of the Q program
							// upload.
							AppSettings.HeartBeatOff = true;
							DataTransferHelper.UploadQProgram(this);
							AppSettings.HeartBeatOff = false;
						}
						else
						{
							// Drives without a Q program still advance the bar by the 12 × 62
							// steps reserved earlier, pausing 10 ms and refreshing after each
							// segment.
							for (int j = 1; j <= 12; j++)
							{
								this.pb_ProgressBar.Position += 62;
								Thread.Sleep(10);
								MainForm.RefreshProgressBar(this);
							}
						}
					}
					// The display is refreshed, and the upload state flags are cleared, only on
					// the fully successful path.
					this.DisplayOtherData(AppSettings.CurrentOtherConfigDataInfo, true);
					AppState.OpenConfigFromSavedFile = false;
					this.asoh2g1Bad = false;
					AppState.IsUploading = false;
				}
			}
		}
		/// <summary>
		/// RequestForSaveOrNot and InitializeTunerMask both forward to UploadConfigurationFromDrive
		/// with the same flag and add nothing else.
		/// </summary>
		private void RequestForSaveOrNot(bool needUploadQProgram) { UploadConfigurationFromDrive(needUploadQProgram); }
		private void InitializeTunerMask(bool needUploadQProgram) { UploadConfigurationFromDrive(needUploadQProgram); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UploadNotchFilter(ushort B1F, ushort B2F, ushort B3F, ushort A2F, ushort A3F)
		{
			double num = 0.0001;
			// Dividing a ushort by 32768 gives 1 when bit 15 is set and 0 otherwise. Subtracting
			// that times 65536 reinterprets the word as a signed 16-bit value, and dividing by
			// 16384 scales it into the range -2 to just under 2.
			short num2 = (short)(B1F / 32768);
			short num3 = (short)(B2F / 32768);
			short num4 = (short)(B3F / 32768);
			short num5 = (short)(A2F / 32768);
			short num6 = (short)(A3F / 32768);
			// For example, B1F = 49152 gives 49152 - 65536 = -16384, which becomes -1.0, and B1F =
			// 8192 becomes 0.5.
			double num7 = (double)(B1F - num2 * 65536) / 16384.0;
			double num8 = (double)(B2F - num3 * 65536) / 16384.0;
			double num9 = (double)(B3F - num4 * 65536) / 16384.0;
			double num10 = (double)(A2F - num5 * 65536) / 16384.0;
			double num11 = (double)((int)A3F - num6 * 65536) / 16384.0;
			// num12 combines the first two scaled coefficients, and num13 is twice its square
			// root, so a negative num12 gives NaN. If 2·num7 equals num8, the division by zero
			// gives an infinite or NaN result.
			double num12 = (4.0 * num8 + 8.0 * num7) / (2.0 * num7 - num8);
			double num13 = 2.0 * Math.Sqrt(num12);
			// Each of these two values is 2·atan(x/4) divided by num (0.0001), which is the same
			// as multiplying by 10000.
			double num14 = 2.0 * Math.Atan(num13 / 4.0) / num;
			double num15 = num11 * (8.0 - 2.0 * num12) / num10 + 4.0 + num12;
			double num16 = 2.0 * Math.Atan(num15 / 4.0) / num;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double GetDoubleValue()
		{
			double result = 0.0;
			return result;
		}
	}
}
