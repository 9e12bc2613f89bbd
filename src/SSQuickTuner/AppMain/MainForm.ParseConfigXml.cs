using System;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data;
using System.Xml;

using ELLATRO.QProgramPlatform;
using ELLATRO.WinControl;
using CommunicationSettingsLite = ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite;
using ELLATRO.WinControlForMServo;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.AppMain.UserControls;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
		/// <summary>
		/// Parse all parameters from configuration file 
		/// </summary>
		/// <param name="xmlDoc">xmlDoc</param>
		/// <param name="inclueQProgram">Include Q program Configuration Data</param>
		public void ParseConfigurationDocument(XmlDocument xmlDoc, bool inclueQProgram)
		{
            try
            {
                // Every later step reads the model's axis count and feature flags, so with no
                // selected model nothing is parsed and no control or setting changes.
                if (AppSettings.CurrentSelectedDriveModelInfo == null)
                {
                    return;
                }
                // All queries below use absolute XPath paths starting at /DESP, so the node they
                // run on only serves as an entry point into the document.
                XmlElement root = xmlDoc.DocumentElement;

                string driverModelNo = string.Empty;

                // Both part-number parts default to 0 when their header nodes are missing; XPath
                // positions are 1-based, so DISCRIPTOR[1] is the first such element and
                // DISCRIPTOR[2] the second.
                int partNumberModelNoValue = 0;
                int partNumberSubModelNoValue = 0;
                XmlNode node = root.SelectSingleNode("/DESP/CONFIGURATION_HEADER/DESCRIPTOR/DISCRIPTOR[1]");
                if (node != null)
                {
                    // Convert.ToInt32 throws on text that is not an integer, which ends the whole
                    // parse through the catch block at the end.
                    partNumberModelNoValue = Convert.ToInt32(node.InnerText);
                }
                node = root.SelectSingleNode("/DESP/CONFIGURATION_HEADER/DESCRIPTOR/DISCRIPTOR[2]");
                if (node != null)
                {
                    partNumberSubModelNoValue = Convert.ToInt32(node.InnerText);
                }

                #region Parse root/CNOFIGURATION_HEADER
                // The flag's value on entry is kept so it can be put back after SetDriveModelNo;
                // the flag stays set through the header handling and the drive model change.
                bool previousSwitchDriverInternal = fillingControlsFromCode;
                fillingControlsFromCode = true;
                node = root.SelectSingleNode("/DESP/CONFIGURATION_HEADER/RS485_ADDRESS");
                if (node != null)
                {
                    // The address text is passed through as read, with no trimming or range check
                    // here.
                    this.uc_CommunicationSettingsMSeries.RS485Address = node.InnerText;
                }
                node = root.SelectSingleNode("/DESP/CONFIGURATION_HEADER/INTERFACE");
                string communicationPortName = string.Empty;
                int currentPortIndex = 0;
                if (node != null)
                {
                    communicationPortName = node.InnerText.Trim();
                    // The port number comes from the first character of the trimmed INTERFACE
                    // text, so text starting with 3 gives 3; an empty text or a non-digit first
                    // character throws and ends parsing.
                    currentPortIndex = Convert.ToInt32(communicationPortName.Substring(0, 1));
                }
                node = root.SelectSingleNode("/DESP/CONFIGURATION_HEADER/CONNECTION_ESTABLISH");
                if (node != null)
                {
                    // Enum.Parse here is case-sensitive, also accepts a numeric string, and throws
                    // on a name that is not a member of EnumCommunicationTypeEx, which ends
                    // parsing through the catch block.
                    object resultEnum = Enum.Parse(typeof(ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx), node.InnerText);
                    ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx itype = (CommunicationSettingsLite.EnumCommunicationTypeEx) resultEnum ;    
                    // The branch taken depends on both the connection type the control shows now
                    // and the type saved in the file; a saved type equal to the current one leaves
                    // the control unchanged.
                    if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                    {
                        if (itype == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                        {
                            //do nothing       
                        }
                        else if (itype == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                        {
                            // Without an INET_ADDRESS node the control keeps its own address, but
                            // the port index is still moved to the Ethernet entry.
                            node = root.SelectSingleNode("/DESP/CONFIGURATION_HEADER/INET_ADDRESS");
                            if (node != null)
                            {
                                this.uc_CommunicationSettingsMSeries.IPAddress = node.InnerText;
                            }

                            // When switching to Ethernet, the Ethernet entry is selected: the last
                            // entry of the port list, or the one before it when USB is listed last.
                            this.uc_CommunicationSettingsMSeries.PortIndex = this.uc_CommunicationSettingsMSeries.PortCounts - (this.uc_CommunicationSettingsMSeries.USBOption ? 2 : 1);
                        }
                        else if (itype == CommunicationSettingsLite.EnumCommunicationTypeEx.None)
                        {
                            //do nothing       
                        }
                    }
                    else if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                    {
                        //Fix bug 194: Parse: The config file is saved as RS232, but parse config file won't change 
                        //the selected interface
                        if (itype == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                        {
                            // Switching from Ethernet to serial applies the saved port name and,
                            // only when that node exists, picks a default index if no valid entry
                            // is selected.
                            node = root.SelectSingleNode("/DESP/CONFIGURATION_HEADER/PORT_NAME");
                            if (node != null)
                            {
                                this.uc_CommunicationSettingsMSeries.PortName = node.InnerText;
                                // A PortIndex of 0 or below becomes 1 when the list has more than
                                // two entries and 0 otherwise; with PortCounts 4 the index becomes
                                // 1, and with PortCounts 2 it becomes 0.
                                if (this.uc_CommunicationSettingsMSeries.PortIndex <= 0)
                                {
                                    if (this.uc_CommunicationSettingsMSeries.PortCounts > 2)
                                        this.uc_CommunicationSettingsMSeries.PortIndex = 1;
                                    else
                                        this.uc_CommunicationSettingsMSeries.PortIndex = 0;
                                }
                            }
                        }
                        else if (itype == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                        {
                            //do nothing       
                        }
                        else if (itype == CommunicationSettingsLite.EnumCommunicationTypeEx.None)
                        {
                            // With no connection saved in the file, an Ethernet control falls back
                            // to a serial entry by the same count rule as above, without touching
                            // the port name or address.
                            if (this.uc_CommunicationSettingsMSeries.PortCounts > 2)
                                this.uc_CommunicationSettingsMSeries.PortIndex = 1;
                            else
                                this.uc_CommunicationSettingsMSeries.PortIndex = 0;
                        }
                    }
                    else if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.None)
                    {
                        //Fix bug 197: Parse:If not to connect, Parse won't compare model type ，and select the communication method correct
                        if (itype == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                        {
                            // Same handling as the Ethernet-to-serial case, except that with two
                            // or fewer entries the index is left as it is rather than set to 0.
                            node = root.SelectSingleNode("/DESP/CONFIGURATION_HEADER/PORT_NAME");
                            if (node != null)
                            {
                                this.uc_CommunicationSettingsMSeries.PortName = node.InnerText;
                                if (this.uc_CommunicationSettingsMSeries.PortIndex <= 0)
                                {
                                    if (this.uc_CommunicationSettingsMSeries.PortCounts > 2)
                                        this.uc_CommunicationSettingsMSeries.PortIndex = 1;
                                }
                            }
                        }
                        else if (itype == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                        {
                            node = root.SelectSingleNode("/DESP/CONFIGURATION_HEADER/INET_ADDRESS");
                            if (node != null)
                            {
                                this.uc_CommunicationSettingsMSeries.IPAddress = node.InnerText;
                            }

                            // With PortCounts 5, USBOption true gives index 3 and USBOption false
                            // gives index 4.
                            this.uc_CommunicationSettingsMSeries.PortIndex = this.uc_CommunicationSettingsMSeries.PortCounts - (this.uc_CommunicationSettingsMSeries.USBOption ? 2 : 1);
                        }
                        else if (itype == CommunicationSettingsLite.EnumCommunicationTypeEx.None)
                        {
                            //do nothing       
                        }
                    }
                }
                #endregion

                //We use the destination partnumber to update the global AppState.DriveModelNoFromSavedFile and AppState.DriveSubModelNoFromSavedFile
                AppState.DriveModelNoFromSavedFile = partNumberModelNoValue;
                AppState.DriveSubModelNoFromSavedFile = partNumberSubModelNoValue;

                // DataTable.Select filters the conversion table by the file's drive and port
                // numbers; a file with 5 and 2 builds the filter THE_DRIVE_NO=5 AND THE_PORT_NO=2.
                // Because AppState was set just before, it keeps the unconverted pair.
                string convertRule = string.Format("THE_DRIVE_NO={0} AND THE_PORT_NO={1}", partNumberModelNoValue, partNumberSubModelNoValue);
                DataRow[] foundRows = AppSettings.DrivePartnumberConvertRuleTable.Select(convertRule);
                // Only an exact single match remaps the pair; no match or several matches keep the
                // file's values. One row with NEW_DRIVE_NO 7 and NEW_PORT_NO 1 turns 5/2 into 7/1
                // for SetDriveModelNo.
                if (foundRows != null && foundRows.Length == 1)
                {
                    partNumberModelNoValue = Convert.ToInt32(foundRows[0]["NEW_DRIVE_NO"]);
                    partNumberSubModelNoValue = Convert.ToInt32(foundRows[0]["NEW_PORT_NO"]);
                }
                // SetDriveModelNo runs with the converted pair before any content section is read;
                // the content loop below takes its axis count and flags from
                // AppSettings.CurrentSelectedDriveModelInfo.
                this.SetDriveModelNo(partNumberModelNoValue, partNumberSubModelNoValue, true);
                // The flag goes back to the value it had on entry, so a caller that had already
                // set it finds it still set.
                fillingControlsFromCode = previousSwitchDriverInternal;
                // Defaults are restored after the model change and before the sampling section is
                // read, so values present in the file win and missing ones fall back to the
                // defaults instead of keeping earlier values.
                ResetExceptDriveModelNo116();

                // These collect notes on saved function values caught by the firmware-version
                // checks below; the builder is shared by all axes, and within one call the flag is
                // only ever set, never cleared.
                bool doesNeedToAlertWhiteQProgram = false;
                StringBuilder buildExceptionString =
                    new StringBuilder();
                #region Parse root/CNOFIGURATION_CONTENT/COMMON_DATA/SAMPLING_SETTINGS 
                // The two SAMPLING_SETTINGS elements are taken by position and cast straight to
                // AppEnum.SamplingParameters; Convert.ToInt32 throws on non-numeric text, and a
                // number with no enum member is still stored as is.
                node = root.SelectSingleNode("/DESP/CONFIGURATION_CONTENT/COMMON_DATA/SAMPLING_SETTINGS[1]");
                if (node != null)
                {
                    this.mXYW2gR97i.SampleParameters1 = (AppEnum.SamplingParameters)Convert.ToInt32(node.InnerText);
                }
                node = root.SelectSingleNode("/DESP/CONFIGURATION_CONTENT/COMMON_DATA/SAMPLING_SETTINGS[2]");
                if (node != null)
                {
                    this.mXYW2gR97i.SampleParameters2 = (AppEnum.SamplingParameters)Convert.ToInt32(node.InnerText);
                }
                node = root.SelectSingleNode("/DESP/CONFIGURATION_CONTENT/COMMON_DATA/NO_LOAD_SPEED");
                if (node != null)
                {
                    // The no-load speed is kept as raw text, with no number check.
                    this.noLoadSpeedText = Convert.ToString(node.InnerText);
                }
                #endregion

                //clear the old empty
                if (this.parsedAxisInfoList.Count > 0)
                    this.parsedAxisInfoList.Clear();

                // The per-axis Q program list is emptied before the axis loop so that, for
                // multi-axis Q drives, entry 0 ends up holding axis 1 and entry 1 axis 2; it is
                // cleared even when no Q program is read.
                AppSettings.QProgrammeList_AllAxis.Clear();
                // Axes run from 1 to the model's axis count, and each pass adds exactly one
                // AxisInfomation to parsedAxisInfoList, so the list order matches the axis order.
                for (int iAxisNumber = 1; iAxisNumber <= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; iAxisNumber++)                //From axis 1.
                {
                    AxisInfomation nAxisInfo = new AxisInfomation();
                    // Step drives read no tuner data, so their OneAxisTunerData stays as the new
                    // AxisInfomation leaves it.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)                //Basic Step Drives use the DQxxx or "WRITE_GENERAL" section everytime.
                    {
                        #region Parse root/CNOFIGURATION_CONTENT/AXIS1-X/AXIS1-XXX_TUNER_DATA
                        //strAxisXSection: "/DESP/CONFIGURATION_CONTENT/AXIS1/AXIS1_TUNER_DATA" or
                        //"/DESP/CONFIGURATION_CONTENT/AXIS2/AXIS2_SINGLE_TUNER_DATA" or "/DESP/CONFIGURATION_CONTENT/AXIS1/RS_AXIS1_SINGLE_TUNER_DATA"                 
                        //strRoot_To_TunerData: "/DESP/CONFIGURATION_CONTENT/AXIS1/AXIS1_TUNER_DATA/..." or
                        //"/DESP/CONFIGURATION_CONTENT/AXIS2/AXIS2_SINGLE_TUNER_DATA/..."  or "/DESP/CONFIGURATION_CONTENT/AXIS1/RS_AXIS1_SINGLE_TUNER_DATA"
                        string strAxisXSection = string.Empty;
                        // The section name depends only on whether the model has more than one
                        // axis: axis 2 of a two-axis drive reads AXIS2_TUNER_DATA, and a
                        // single-axis drive reads TUNER_DATA.
                        if (AppSettings.CurrentSelectedDriveModelInfo != null &&
                            AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                        {
                            strAxisXSection = string.Format("AXIS{0}_TUNER_DATA", iAxisNumber);
                        }
                        else
                        {
                            strAxisXSection = string.Format("TUNER_DATA");
                        }
                        TunerDataInfo tuner_data_info = new TunerDataInfo();
                        // Every public property of TunerDataInfo is looked up as a child element
                        // of the same name, so renaming a property changes which XML element fills
                        // it.
                        PropertyInfo[] tunerdatainfoProperties = tuner_data_info.GetType().GetProperties();

                        foreach (PropertyInfo p in tunerdatainfoProperties)
                        {
                            // A property named X on axis 1 of a two-axis drive is read from
                            // /DESP/CONFIGURATION_CONTENT/AXIS1_TUNER_DATA/X; elements missing
                            // from the file leave the property's default value.
                            node = root.SelectSingleNode(string.Format("/DESP/CONFIGURATION_CONTENT/{0}/{1}", strAxisXSection, p.Name));
                            if (node == null)
                            {
                                continue;
                            }
                            // Each property must hold a non-null DownFieldInfo object whose Value
                            // property is set by reflection; unlike the configuration loop below
                            // there is no null check here, so a null property would throw and end
                            // parsing.
                            object classField = p.GetValue(tuner_data_info, null);
                            PropertyInfo classFieldValueProperty = classField.GetType().GetProperty("Value");

                            // Only the exact types DownFieldInfo of byte, int, double and string
                            // are handled; a property of any other type keeps its default with no
                            // message.
                            if (classField.GetType() == typeof(DownFieldInfo<byte>))
                            {
                                byte byteFieldValue = 0;
                                // A TryParse failure, such as 300 for a byte or a decimal point
                                // for an int, keeps the existing value instead of failing the
                                // parse.
                                if (byte.TryParse(node.InnerText, out byteFieldValue))
                                {
                                    classFieldValueProperty.SetValue(classField, byteFieldValue, null);
                                }
                            }
                            else if (classField.GetType() == typeof(DownFieldInfo<int>))
                            {
                                int intFieldValue = 0;
                                if (int.TryParse(node.InnerText, out intFieldValue))
                                {
                                    classFieldValueProperty.SetValue(classField, intFieldValue, null);
                                }
                            }
                            else if (classField.GetType() == typeof(DownFieldInfo<double>))
                            {
                                double doubleFieldValue = 0;
                                // double.TryParse without a format provider uses the current
                                // culture's number format, so the decimal separator it expects
                                // depends on the machine's settings.
                                if (double.TryParse(node.InnerText, out doubleFieldValue))
                                {
                                    classFieldValueProperty.SetValue(classField, doubleFieldValue, null);
                                }
                            }
                            else if (classField.GetType() == typeof(DownFieldInfo<string>))
                            {
                                // String fields take the element text unchanged, including any
                                // surrounding whitespace.
                                classFieldValueProperty.SetValue(classField, node.InnerText, null);
                            }
                        }
                        nAxisInfo.OneAxisTunerData = tuner_data_info;
                        #endregion
                    }

                    // Created with the model's step-drive flag; properties that are null on it are
                    // skipped in the loop below.
                    OtherDataInfo theOtherConfigurationDataInfo = new OtherDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    #region Parse root/CNOFIGURATION_CONTENT/AXIS1-X/OTHERS_CONFIGURATION_DATA
                    //Basic step drive does not have real Axis2 but its conifguration has Axis2 part but not for use.
                    string strAxisXDataSection = string.Empty;
                    if (AppSettings.CurrentSelectedDriveModelInfo != null &&
                        AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                    {
                        // Axis 2 of a two-axis drive reads AXIS2_CONFIGURATION_DATA, while a
                        // single-axis drive reads CONFIGURATION_DATA.
                        strAxisXDataSection = string.Format("AXIS{0}_CONFIGURATION_DATA", iAxisNumber);
                    }
                    else                    //Based on official data sample.
                    {
                        strAxisXDataSection = string.Format("CONFIGURATION_DATA");
                    }
                    // Declared once per axis, so the note for non-integrated input functions is
                    // added at most once per axis rather than once per matching input.
                    bool bSetGlobalBoolProbingFunction = false;
                    foreach (PropertyInfo property in theOtherConfigurationDataInfo.GetType().GetProperties())
                    {
                        node = root.SelectSingleNode(string.Format("/DESP/CONFIGURATION_CONTENT/{0}/{1}", strAxisXDataSection, property.Name));
                        if (node == null)
                        {
                            continue;
                        }
                        object classField = property.GetValue(theOtherConfigurationDataInfo, null);
                        if (classField == null)
                        {
                            continue;
                        }
                        PropertyInfo classFieldValueProperty = classField.GetType().GetProperty("Value");

                        // Both start at 0 for every property, so a string field, a double field or
                        // an int that fails to parse leaves intFieldValue at 0, which none of the
                        // version checks below match.
                        int intFieldValue = 0;
                        double doubleFieldValue = 0;
                        if (classField.GetType() == typeof(DownFieldInfo<int>))
                        {
                            if (int.TryParse(node.InnerText, out intFieldValue))
                            {
                                classFieldValueProperty.SetValue(classField, intFieldValue, null);
                            }
                        }
                        else if (classField.GetType() == typeof(DownFieldInfo<double>))
                        {
                            if (double.TryParse(node.InnerText, out doubleFieldValue))
                            {
                                classFieldValueProperty.SetValue(classField, doubleFieldValue, null);
                            }
                        }
                        else if (classField.GetType() == typeof(DownFieldInfo<string>))
                        {
                            classFieldValueProperty.SetValue(classField, node.InnerText, null);
                        }

                        // The version checks run only with a connected drive; offline, every saved
                        // value is loaded and no notes are collected.
                        if (AppState.DriveIsConnected)
                        {
                            // When AppSettings.IsLaterThan102U is false, an integrated drive whose
                            // DIGITAL_INPUT_FUNCTION_1 is 11 gets a note; the value itself has
                            // already been stored above, so the note only informs.
                            if (!AppSettings.IsLaterThan102U)
                            {
                                if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                                {
                                    if (
                                        property.Name.Equals("DIGITAL_INPUT_FUNCTION_1") &&
                                            //DIGITAL_INPUT_FUNCTION_1 = 11 , This function not support in PL-A.
                                        intFieldValue == 11
                                        )
                                    {
                                        doesNeedToAlertWhiteQProgram = true;
                                        buildExceptionString.AppendLine("Function#2\n");
                                    }
                                }
                            }

                            // When AppSettings.IsLaterThan103AForSSMOr102XForSS is false, notes
                            // are added for output function 1 values from 7 to 10 and for input
                            // function values above 8, with rules that differ for integrated and
                            // other drives.
                            if (!AppSettings.IsLaterThan103AForSSMOr102XForSS)
                            {
                                if (property.Name.Equals("DIGITAL_OUTPUT_FUNCTION_1")
                                    && intFieldValue >= 7 && intFieldValue <= 10)
                                {
                                    doesNeedToAlertWhiteQProgram = true;
                                    // Values 7 and 8 add one note text and values 9 and 10
                                    // another; DIGITAL_OUTPUT_FUNCTION_1 = 9 appends the second
                                    // text and sets the alert flag.
                                    if (intFieldValue == 7 || intFieldValue == 8)
                                    {
                                        buildExceptionString.AppendLine("Function#20\n");
                                    }
                                    else if (intFieldValue == 9 || intFieldValue == 10)
                                    {
                                        buildExceptionString.AppendLine("Function#21\n");
                                    }
                                }


                                if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                                {
                                    // Integrated drives with exactly three digital inputs skip
                                    // this check; the others get a note when input function 1 is
                                    // above 8, for example 9.
                                    if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR != 3)
                                    {
                                        if (
                                            property.Name.Equals("DIGITAL_INPUT_FUNCTION_1")
                                                && intFieldValue > 8
                                            )
                                        {
                                            doesNeedToAlertWhiteQProgram = true;
                                            buildExceptionString.AppendLine("Function#22\n");
                                        }
                                    }
                                }
                                else
                                {
                                    // For non-integrated drives, any of input functions 1 to 4
                                    // above 8 triggers the note, but the flag stops a second note
                                    // on the same axis; functions 1 and 3 both set to 9 add one
                                    // line.
                                    if (!bSetGlobalBoolProbingFunction &&
                                        (property.Name.Equals("DIGITAL_INPUT_FUNCTION_1")
                                         || property.Name.Equals("DIGITAL_INPUT_FUNCTION_2")
                                         || property.Name.Equals("DIGITAL_INPUT_FUNCTION_3")
                                         || property.Name.Equals("DIGITAL_INPUT_FUNCTION_4"))
                                        && intFieldValue > 8)
                                    {
                                        doesNeedToAlertWhiteQProgram = true;
                                        buildExceptionString.AppendLine("Function#22\n");
                                        bSetGlobalBoolProbingFunction = true;
                                    }
                                }
                            }

                        }
                    }//End foreach property
                    // The parsed object becomes the axis's download data, and the UI data is built
                    // from it by ConfigurationFileHelper, so both come from the same file values.
                    nAxisInfo.OneAxisDownloadData = theOtherConfigurationDataInfo;
                    nAxisInfo.OneAxisUIData = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(theOtherConfigurationDataInfo, AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    #endregion

                    parsedAxisInfoList.Add(nAxisInfo);

                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)                //Step Guard drives do not contains position data.
                    {
                        #region Parse root/CNOFIGURATION_CONTENT/POSITION_TABLE1
                        // The shared AppSettings.PositionTableDataInfo object is filled in place,
                        // not replaced, so on multi-axis drives each pass reads the same
                        // POSITION_TABLE section again, and fields missing from the file keep
                        // their earlier values.
                        PositionTableDataInfo positionTableDataInfo = AppSettings.PositionTableDataInfo;
                        PropertyInfo[] tablew_classProperty = positionTableDataInfo.GetType().GetProperties();
                        foreach (PropertyInfo tableFieldProperty
                            in tablew_classProperty)
                        {
                            // Unlike the axis sections, the position table path has no axis part.
                            node = root.SelectSingleNode("/DESP/CONFIGURATION_CONTENT/POSITION_TABLE/" + tableFieldProperty.Name);
                            if (node == null)
                            {
                                continue;
                            }
                            object classField = tableFieldProperty.GetValue(positionTableDataInfo, null);
                            PropertyInfo classFieldValueProperty = classField.GetType().GetProperty("Value");

                            if (classField.GetType() == typeof(DownFieldInfo<byte>))
                            {
                                byte byteFieldValue = 0;
                                if (byte.TryParse(node.InnerText, out byteFieldValue))
                                {
                                    classFieldValueProperty.SetValue(classField, byteFieldValue, null);
                                }
                            }
                            else if (classField.GetType() == typeof(DownFieldInfo<int>))
                            {
                                int intFieldValue = 0;
                                if (int.TryParse(node.InnerText, out intFieldValue))
                                {
                                    classFieldValueProperty.SetValue(classField, intFieldValue, null);
                                }
                            }
                            else if (classField.GetType() == typeof(DownFieldInfo<double>))
                            {
                                double doubleFieldValue = 0;
                                if (double.TryParse(node.InnerText, out doubleFieldValue))
                                {
                                    classFieldValueProperty.SetValue(classField, doubleFieldValue, null);
                                }
                            }
                            else if (classField.GetType() == typeof(DownFieldInfo<string>))
                            {
                                classFieldValueProperty.SetValue(classField, node.InnerText, null);
                            }
                        }

                        //read position table
                        AppSettings.PositionTableVelocityList = new List<double>();
                        // New lists replace the old ones, so positions from an earlier load never
                        // mix with this file's entries.
                        AppSettings.PositionTableAccelList = new List<double>();
                        AppSettings.PositionTableDecelList = new List<double>();
                        AppSettings.PositionTablePositionList = new List<int>();

                        // Up to 63 entries are read, numbered 1 to 63 through the number attribute
                        // on any child element of POSITION_TABLE.
                        for (int i = 0; i < 63; i++)
                        {
                            // Each entry is an element of the table with its number as an attribute.
                            node = root.SelectSingleNode(string.Format("/DESP/CONFIGURATION_CONTENT/POSITION_TABLE/*[@number=\"{0}\"]/POSITION_DATA", i + 1));
                            // Reading stops at the first missing entry or field, so entries after
                            // a gap are ignored; entries 1, 2 and 4 give only two rows.
                            if (node == null)
                            {
                                //Not parsed, do not try to read next position.
                                break;
                            }
                            int value = 0;
                            // A value that fails to parse is skipped but reading goes on, so the
                            // four lists can end up with different lengths.
                            if (int.TryParse(node.InnerText, out value))
                            {
                                AppSettings.PositionTablePositionList.Add(value);
                            }

                            // If this field is missing, the position already added stays, so the
                            // position list can be one longer than the velocity list; the same
                            // holds for the accel and decel reads below.
                            node = root.SelectSingleNode(string.Format("/DESP/CONFIGURATION_CONTENT/POSITION_TABLE/*[@number=\"{0}\"]/VEL_SPEED", i + 1));
                            if (node == null)
                            {
                                //Not parsed, do not try to read next position.
                                break;
                            }
                            double valueDouble = 0.0;
                            if (double.TryParse(node.InnerText, out valueDouble))
                            {
                                AppSettings.PositionTableVelocityList.Add(valueDouble);
                            }

                            node = root.SelectSingleNode(string.Format("/DESP/CONFIGURATION_CONTENT/POSITION_TABLE/*[@number=\"{0}\"]/ACCEL_RATE", i + 1));
                            if (node == null)
                            {
                                //Not parsed, do not try to read next position.
                                break;
                            }

                            valueDouble = 0.0;
                            if (double.TryParse(node.InnerText, out valueDouble))
                            {
                                AppSettings.PositionTableAccelList.Add(valueDouble);
                            }

                            node = root.SelectSingleNode(string.Format("/DESP/CONFIGURATION_CONTENT/POSITION_TABLE/*[@number=\"{0}\"]/DECEL_RATE", i + 1));
                            if (node == null)
                            {
                                //Not parsed, do not try to read next position.
                                break;
                            }
                            valueDouble = 0.0;
                            if (double.TryParse(node.InnerText, out valueDouble))
                            {
                                AppSettings.PositionTableDecelList.Add(valueDouble);
                            }
                        }
                        #endregion
                    }//End Basic Drive.

                    #region Set some common parameters
                    // These globals are set on every axis pass, so on a multi-axis drive the last
                    // axis's values are the ones left in AppSettings.
                    AppSettings.AlarmMask = theOtherConfigurationDataInfo.ALARMMASK.Value;
                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        // Damping and regen values are read only for non-step drives, so step
                        // drives keep their previous AppSettings values for them.
                        AppSettings.DampingPower = theOtherConfigurationDataInfo.DAMPINGPOWER.Value;
                        AppSettings.Regen_Wattage = theOtherConfigurationDataInfo.REGEN_WATTAGE.Value;
                        AppSettings.Regen_Resistor = theOtherConfigurationDataInfo.REGEN_RESISTOR_VALUE.Value;
                        // The stored peak time is divided by 4000 as a double, so a saved 8000
                        // becomes 2.0 and 1000 becomes 0.25.
                        AppSettings.Regen_PeakTime = theOtherConfigurationDataInfo.REGEN_PEAK_TIME.Value / 4000.0;
                    }
                    AppSettings.DriveDisconnectionOption = theOtherConfigurationDataInfo.DRIVE_DISCONNECTION_ACTION.Value;
                    AppSettings.DriveDisconnectionTime = theOtherConfigurationDataInfo.DRIVE_DISCONNECTION_TIME.Value;
                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        // Only RUNNING_MODE 2 sets WithoutProbing; any other value, such as 1,
                        // clears it.
                        AppSettings.WithoutProbing = (theOtherConfigurationDataInfo.RUNNING_MODE.Value == 2);
                    }
                    AppSettings.ModbusAddress = theOtherConfigurationDataInfo.ADDRESS.Value;
                    AppSettings.ModbusBaudRate = theOtherConfigurationDataInfo.BAUDRATE.Value;
                    AppSettings.ModbusTransmitDelay = theOtherConfigurationDataInfo.ACK_DELAY.Value;
                    // Absolute-encoder usage is read only for non-step drives with an absolute
                    // encoder; string.Equals here is an ordinal, case-sensitive comparison, so
                    // only the exact texts PL and PQ take the first path.
                    if ((!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN) && AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("PL") || AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("PQ"))
                        {
                            // For these series only bit 0x40 of MOTOR_DETAIL is kept, so the
                            // result is 0 or 64; 0x45 gives 0x40 and 0x05 gives 0.
                            AppSettings.AbsEncoderUsage = theOtherConfigurationDataInfo.MOTOR_DETAIL.Value & 0x40;
                        }
                        else
                        {
                            AppSettings.AbsEncoderUsage = theOtherConfigurationDataInfo.ABS_ENCODER_FUNCTION.Value;
                        }
                    }

                    // Bit 0x80 of PROTOCOL picks the 32-bit word order: 0x81 selects LittleEndian
                    // and 0x01 selects BigEndian, and the other bits play no part.
                    if ((theOtherConfigurationDataInfo.PROTOCOL.Value & 0x80) == 0x80)
                    {
                        AppSettings.ModbusWordOrder = ELLATRO.WinControl.ControlModeModbus.EnumWordOrder32Bit.LittleEndian;
                    }
                    else
                    {
                        AppSettings.ModbusWordOrder = ELLATRO.WinControl.ControlModeModbus.EnumWordOrder32Bit.BigEndian;
                    }

                    // Only operation modes 7 and 9 turn on power-up execution of the Q program;
                    // every other value turns it off.
                    if (theOtherConfigurationDataInfo.OPERATION_MODE.Value == 7 || theOtherConfigurationDataInfo.OPERATION_MODE.Value == 9)
                        AppSettings.PowerupAutoExecuteQProgram = true;
                    else
                        AppSettings.PowerupAutoExecuteQProgram = false;

                    AppSettings.ModbusAxisHighLow = theOtherConfigurationDataInfo.AXISHIGHLOW.Value;
                    #endregion

                    //Alert white configuration file. version 
                    if (doesNeedToAlertWhiteQProgram)
                    {
                        // The localized intro text is followed by the collected note lines.
                        string mesage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.SomeConfigurationCannotBeLoaded.ToString()) + buildExceptionString.ToString();
                        string title = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString());
                        MessageBox.Show(mesage, title,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    #region Parse QProgram
                    // Q program text is read only for Q drives and only when the caller asks for
                    // it; otherwise QProgrammeList_AllAxis stays empty after the clear above.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                    {
                        if (inclueQProgram)
                        {
                            //Only Q Drive Has Q programmer
                            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR == 1)
                            {
                                // Single-axis Q programs go straight to the editor: 12 programs of
                                // up to 62 steps each, both numbered from 1 in the file.
                                List<string> commandStringList = new List<string>();
                                //the Program index is begin From 0 to 11 here;
                                for (int segIndex = 0; segIndex < 12; segIndex++)
                                {
                                    commandStringList = new List<string>();
                                    //read 62 lines command list for each segment;
                                    for (int k = 0; k < 62; k++)
                                    {
                                        #region Parse root/CNOFIGURATION_CONTENT/Q_PROGRAM_CONTENT
                                        // Missing and empty steps are skipped, so the list is
                                        // compacted; steps 1, 2 and 5 with text give a three-line
                                        // list with step 5 at index 2.
                                        node = root.SelectSingleNode(string.Format("/DESP/CONFIGURATION_CONTENT/Q_PROGRAM_CONTENT/PROGRAM[@number=\"{0}\"]/STEP[@number=\"{1}\"]", segIndex + 1, k + 1));
                                        if (node == null)
                                        {
                                            continue;
                                        }
                                        if (node.InnerText.Length > 0)
                                        {
                                            commandStringList.Add(node.InnerText);
                                        }
                                        #endregion
                                    }
                                    //Parse segment name.
                                    node = root.SelectSingleNode(string.Format("/DESP/CONFIGURATION_CONTENT/Q_PROGRAM_CONTENT/PROGRAM[@number=\"{0}\"]/NAME", segIndex + 1));
                                    // A program without a NAME element is not renamed here.
                                    if (node != null)
                                    {
                                        uc_QProgramEditor.SetSegmentName(segIndex + 1, node.InnerText);
                                    }
                                    // The command list is set for all 12 programs, so a program
                                    // absent from the file is given an empty list.
                                    uc_QProgramEditor.SetCommandList(segIndex + 1, commandStringList);
                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                            {
                                // Multi-axis Q programs are not sent to the editor; each axis gets
                                // a SortedList keyed by program index 0 to 11, read from that
                                // axis's own Q program section.
                                SortedList<int, List<string>> QProgrammeList_Axis = new SortedList<int, List<string>>();
                                //the Program index is begin From 0 to 11 here;
                                for (int segIndex = 0; segIndex < 12; segIndex++)
                                {
                                    List<string> QProgrammeList_Segment = new List<string>();
                                    //read 62 lines command list for each segment;
                                    for (int k = 0; k < 62; k++)
                                    {
                                        #region Parse root/CNOFIGURATION_CONTENT/Q_PROGRAM_CONTENT
                                        // Axis 2, program 3, step 10 is read from
                                        // AXIS2_Q_PROGRAM_CONTENT/PROGRAM[@number="3"]/STEP[@number="10"];
                                        // missing and empty steps are skipped as in the
                                        // single-axis case.
                                        node = root.SelectSingleNode(string.Format("/DESP/CONFIGURATION_CONTENT/AXIS{0}_Q_PROGRAM_CONTENT/PROGRAM[@number=\"{1}\"]/STEP[@number=\"{2}\"]", iAxisNumber, segIndex + 1, k + 1));

                                        if (node == null)
                                        {
                                            continue;
                                        }
                                        if (node.InnerText.Length > 0)
                                        {
                                            QProgrammeList_Segment.Add(node.InnerText);
                                        }
                                        #endregion
                                    }
                                    // Keys are the 0-based segment index, so program number 1 in
                                    // the file is stored under key 0; each key is added once, so
                                    // Add never meets a duplicate.
                                    QProgrammeList_Axis.Add(segIndex, QProgrammeList_Segment);
                                }
                                // One entry per axis is appended in axis order, so list index 0
                                // holds axis 1.
                                AppSettings.QProgrammeList_AllAxis.Add(QProgrammeList_Axis);
                            }
                        }
                    }


                    #endregion Parse QProgram
                }//End Foreach
            }
            catch (Exception exce)
            {
                // Any exception from parsing or from a setter stops the whole parse and shows its
                // message and stack trace; values already applied to controls and AppSettings are
                // not rolled back.
                MessageBox.Show(exce.Message + exce.StackTrace);
            }

        }
        /// <summary>
        /// It will combinate the two sample parameters into two bytes, and convert them into a Int16 value which is what firmware want
        /// </summary>
        /// <returns></returns>
        private int GetSampleParameters()
        {
            int rtnSampleParameters = 0;
            byte[] data = new byte[2];
            // The second sampling setting goes to byte 0 and the first to byte 1, and each enum
            // value is cut to its low byte by the byte cast.
            data[0] = (byte)(AppEnum.SamplingParameters)this.mXYW2gR97i.SampleParameters2;
            data[1] = (byte)(AppEnum.SamplingParameters)this.mXYW2gR97i.SampleParameters1;
            // BitConverter follows the machine's byte order, so on a little-endian machine the
            // result is first * 256 + second; 3 and 5 give 0x0305 = 773. A first value of 128 or
            // more gives a negative result, because ToInt16 is signed.
            rtnSampleParameters = BitConverter.ToInt16(data, 0);
            return rtnSampleParameters;
        }

        /// <summary>
        /// Puts the values a configuration file sets, other than the drive model, back to their defaults.
        /// </summary>
        private void ResetExceptDriveModelNo116()
        {
            // These two settings and the no-load text are exactly what the COMMON_DATA section
            // fills, so running this before that section lets file values replace the defaults,
            // while missing elements fall back to ActualSpeed, TargetSpeed and an empty text.
            this.mXYW2gR97i.SampleParameters1 = AppEnum.SamplingParameters.ActualSpeed;
            this.mXYW2gR97i.SampleParameters2 = AppEnum.SamplingParameters.TargetSpeed;
            this.noLoadSpeedText = string.Empty;
        }
    }
}
