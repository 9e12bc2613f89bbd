/*
 * Handles the main form's menu and button events: switching the interface language on every open
 * form, showing the about box and help file, rebuilding the shared communication link when the
 * Ethernet or RS485 address changes, sending servo, stop and alarm-reset commands, exporting the
 * configuration as a CANopen or EtherCAT text file, and reading motor data back from the drive.
 * Most handlers work through AppSettings.CurrentCommunicationWrapper and the AppState flags.
 * Handlers that replace or read the link stop tmr_Main first and restart it afterwards, so the
 * timer's handler does not run during the change. Guard flags such as isUpdatingControls,
 * openPortSuppressed, IsSampling and IsRunningScript make handlers return early.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using ELLATRO.Comm.SCL;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using static ELLATRO.STBConfigurator.Common.AppEnum;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        #region Event Handler For WorkMode
        private void tsmi_ChineseSimplified_Click(object sender, EventArgs e)
        {
            // Returns early when the item is already checked, so choosing the active language
            // again does not re-apply it to every form.
            if (Ws877LO4Ja.Checked)
            {
                return;
            }
            // The two language items are kept exclusive by hand: this handler checks Ws877LO4Ja
            // and clears Xfm7hvhYqk, and the English handler does the reverse.
            Ws877LO4Ja.Checked = true;
            Xfm7hvhYqk.Checked = false;
            AppSettings.CurrentLanguage = Language.LANG_zh_cn;
            // The language is stored in AppSettings and made current before the loop.
            // Application.OpenForms includes every window open at this moment, so dialogs already
            // on screen are re-localised along with the main form.
            Language.SetCurrentLanguage(AppSettings.CurrentLanguage);
            foreach (Form form in Application.OpenForms)
            {
                Language.SetLanguage(form);
            }
            WorkModeForAll workMode = WorkMode;
        }

        private void tsmi_English_Click(object sender, EventArgs e)
        {
            // Mirror of the simplified Chinese handler. An already-checked item returns at once,
            // and Xfm7hvhYqk and Ws877LO4Ja swap their checked state.
            if (Xfm7hvhYqk.Checked)
            {
                return;
            }
            Xfm7hvhYqk.Checked = true;
            Ws877LO4Ja.Checked = false;
            AppSettings.CurrentLanguage = Language.LANG_en;
            // Set as current before SetLanguage runs on each open form, in the same order as the
            // Chinese handler.
            Language.SetCurrentLanguage(AppSettings.CurrentLanguage);
            foreach (Form form in Application.OpenForms)
            {
                Language.SetLanguage(form);
            }
            WorkModeForAll workMode = WorkMode;
        }
        #endregion

        #region Event Handler For Help
        private void tsmi_About_Click(object sender, EventArgs e)
        {
            // A new about box is created on each click and shown modally, so the main form is
            // blocked until it closes.
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }
        /// <summary>
        /// Both this handler and btn_About_Click route to tsmi_About_Click. That handler ignores
        /// its arguments, so the nulls passed below make no difference.
        /// </summary>
        private void btnHelpAbout_Click(object sender, EventArgs e) { tsmi_About_Click(sender, e); }

        private void btn_About_Click(object sender, EventArgs e)
        {
            tsmi_About_Click(null, null);
        }

        private void tsmi_Help_Click(object sender, EventArgs e)
        {
            // The company flag is tested before the language. For the tested flag the English help
            // is used whatever the language. Otherwise simplified Chinese gets the Chinese file,
            // and every other language falls back to English.
            string helpFilePath = string.Empty;
            if (AppSettings.Company == CompanyFlag.AMP) 
            {
                helpFilePath = Application.StartupPath + @"\Documents\SDM3.9_help_ENG_unsigned.chm";
            }
            else
            {
                if (AppSettings.CurrentLanguage == Language.LANG_zh_cn)
                {
                    helpFilePath = Application.StartupPath + @"\Documents\SDM3.9_help_CHS_unsigned.chm";
                }
                else
                {
                    helpFilePath = Application.StartupPath + @"\Documents\SDM3.9_help_ENG_unsigned.chm";
                }
            }

            // The path is built from Application.StartupPath, so the Documents folder must sit
            // beside the executable. A missing file shows an information box and returns before
            // Help.ShowHelp is called.
            if (!File.Exists(helpFilePath))
            {
                MessageBox.Show(Language.GetMessage(DefinedMessage.HelpFileNotExists.ToString()), Language.GetMessage(DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Help.ShowHelp(this, helpFilePath, HelpNavigator.Topic);
        }
        #endregion

        #region Event Handler For Communication
        private void btn_Open_Click(object sender, EventArgs e)
        {
            // While openPortSuppressed is set, the click is ignored and OpenPort is not called.
            if (openPortSuppressed)
            {
                return;
            }

            OpenPort();
        }

        private void uc_CommunicationSettingsMSeries_IPAddressChanged(object sender, EventArgs e)
        {
            // While isUpdatingControls is set, address changes do not trigger a reconnect.
            if (isUpdatingControls)
            {
                return;
            }
            // The handler only acts when a wrapper exists and the settings control has Ethernet
            // selected. Changes made while another link type is selected are ignored.
            if ((AppSettings.CurrentCommunicationWrapper == null)
                || (uc_CommunicationSettingsMSeries.CommunicationType != ELLATRO.WinControl.CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet))
            {
                return;
            }

            // A null EventArgs skips the same-address test, so a caller passing null forces a full
            // reconnect even to the current address. DataChanged forwards its own arguments
            // unchanged, so it can do either.
            if (e != null)
            {
                if (AppSettings.CurrentCommunicationWrapper.Address == uc_CommunicationSettingsMSeries.IPAddress)
                {
                    return;
                }
            }

            // Everything tied to the live link is cleared first: the timer is stopped, the grids
            // are hidden, and DriveIsConnected and DataSyn are cleared. Only then is the old link
            // closed and replaced.
            tmr_Main.Stop();
            HideAlldtGrids();
            AppState.DriveIsConnected = false;
            AppSettings.DataSyn = false;
            string hostAddress = uc_CommunicationSettingsMSeries.IPAddress;
            try
            {
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                if (AppSettings.CurrentCommunicationWrapper.IsOpen)
                {
                    AppSettings.CurrentCommunicationWrapper.Close();
                }
                // A wrapper still in serial-port mode is replaced by a new UDP wrapper before the
                // IP address is assigned. ReturnEmptyWhenCheckSumError is set on the new object
                // because it is a fresh instance.
                if (AppSettings.CurrentCommunicationWrapper.CommunicationType == ELLATRO.Comm.Core.EnumCommunicationType.SerialPort)
                {
                    AppSettings.CurrentCommunicationWrapper = new SCLWrapper(Comm.Core.EnumCommunicationType.UDP);
                    AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                }
                System.Threading.Thread.Sleep(10);
                AppSettings.CurrentCommunicationWrapper.Address = hostAddress;
                // The RS485 address is emptied for the Ethernet link. ErrorMessage is cleared
                // again right before Open, so any text in it afterwards comes from this attempt
                // only.
                AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                AppSettings.CurrentCommunicationWrapper.Open();
                if (!AppSettings.CurrentCommunicationWrapper.IsOpen)
                {
                    string msg = Language.GetMessage(DefinedMessage.Error.ToString());
                    // The wrapper's own error text is preferred. The generic open-port message is
                    // shown only when the wrapper left ErrorMessage empty.
                    if (AppSettings.CurrentCommunicationWrapper.ErrorMessage.Length > 0)
                    {
                        MessageBox.Show(AppSettings.CurrentCommunicationWrapper.ErrorMessage, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        string msg1 = Language.GetMessage(DefinedMessage.FaileToOpenComPort.ToString());
                        MessageBox.Show(msg1, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from closing, replacing or opening the wrapper are logged and
                // reported with the generic open-port message. They are not rethrown.
                string msg = Language.GetMessage(DefinedMessage.FaileToOpenComPort.ToString());
                string msg1 = Language.GetMessage(DefinedMessage.Error.ToString());
                AppSettings.log.Error(string.Format("Failed to Open.  Error:{0}", ex.Message));
                MessageBox.Show(msg, msg1, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success, failure and exception alike. The firmware revision shown
                // belonged to the previous link, so it is blanked, and the timer restarts whether
                // or not the new link opened.
                txt_FirmwareRev.Text = string.Empty;
                tmr_Main.Start();
            }
            // Reached after every attempt, including failed ones, because the catch block does not
            // return. Child forms are therefore closed on each address change that gets past the
            // guards.
            CloseChildForms();
        }
        private void DataChanged(object sender, EventArgs e) { uc_CommunicationSettingsMSeries_IPAddressChanged(sender, e); }

        private void uc_CommunicationSettingsMSeries_RS485AddressChange(object sender, EventArgs e)
        {
            if (isUpdatingControls)
            {
                return;
            }

            // An empty RS485 field never counts as unchanged. The early return needs a non-empty
            // value equal to the wrapper's current address, so clearing the field always runs the
            // switch below.
            if ((uc_CommunicationSettingsMSeries.RS485Address.Length > 0) 
                && (AppSettings.CurrentCommunicationWrapper.RS485Address == uc_CommunicationSettingsMSeries.RS485Address))
            {                
                return;
            }

            // The address control is disabled during the switch and re-enabled at the end, and the
            // link state is cleared as in the IP handler.
            uc_CommunicationSettingsMSeries.RS485AddressEnable = false;
            HideAlldtGrids();
            AppState.DriveIsConnected = false;
            AppSettings.DataSyn = false;
            tmr_Main.Stop();

            // Any exception from the setter is swallowed. The firmware text is still cleared, the
            // timer restarted and the control re-enabled.
            try
            {
                AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
            }
            catch (Exception)
            {
            }

            txt_FirmwareRev.Text = string.Empty;
            tmr_Main.Start();

            uc_CommunicationSettingsMSeries.RS485AddressEnable = true;
        }
        #endregion

        #region Event Handler For Controlling
        private void btn_Servo_Click(object sender, EventArgs e)
        {
            // Unread input is discarded before sending, so a reply read after the command is not
            // mixed with stale bytes.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            // Toggles on AppState.ServoIsOn. When it is set, MD is sent and sampling is stopped;
            // otherwise ME is sent.
            if (AppState.ServoIsOn)
            {                
                CommunicationHelper.ExecuteSCLCommand("MD");
                AppState.IsSampling = false;
                Thread.Sleep(10);
            }
            else
            { 
                // With chk_ForceEnable ticked, ?servostatus is sent and its response awaited
                // before ME. The response is not used here.
                if (chk_ForceEnable.Checked)
                {
                    CommunicationHelper.ExecuteSCLCommandWithResponse("?servostatus");
                }
                CommunicationHelper.ExecuteSCLCommand("ME");
            }
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            // IsSampling is cleared before MD is sent, the same order btn_Servo_Click uses on its
            // MD branch.
            AppState.IsSampling = false;
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            CommunicationHelper.ExecuteSCLCommand("MD");

            Thread.Sleep(10);
        }

        private void btn_AlarmReset_Click(object sender, EventArgs e)
        {
            // The input buffer is emptied before alarmreset goes out, as in the other command
            // handlers.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            CommunicationHelper.ExecuteSCLCommand("alarmreset");
        }
        /// <summary>
        /// Parameterless entry point for the alarm reset. The handler ignores its arguments.
        /// </summary>
        private void AdResetButton_Click() { btn_AlarmReset_Click(null, null); }
        #endregion

        #region Event Handler For Memory Card        
        /// <summary>
        /// Writes the current configuration to a text file in a format chosen by the selected drive
        /// model. CANopen models get one TXPDO line per parameter and a closing SDO line. EtherCAT
        /// models get a !C header and !S or !A lines. Values are found by reflection: each map
        /// entry names an OtherDataInfo property and supplies the number written with it. CANopen
        /// is tested first. A model with neither flag writes no file.
        /// </summary>
        private void exportCiA402CustomerMotor_Click(object sender, EventArgs e)
        {
            SaveFileDialog sFD = new SaveFileDialog();
            sFD.Title = "Save  Motor File As";
            sFD.Filter = "MS config file|*.ms";
            sFD.FilterIndex = 0;
            // Cancelling the dialog returns before any configuration data is built.
            if (sFD.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Building and converting the data happen outside the try, so an exception here is not
            // reported by this handler's message box.
            OtherConfigDataInfo dataObj = this.BuildOtherConfigDataInfo();

            OtherDataInfo otherConfigDataInfo = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(dataObj);
            string fileName = sFD.FileName;
            try
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                {
                    // The command id is 0x600 plus an offset. With IP65 the node id is added
                    // directly: node 5 gives 0x605.
                    int commandCobID = 0x600;
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsIP65_YN)
                    {
                        commandCobID += (int)mHmq7ELlg7.NodeID;
                    }
                    else
                    {
                        // Without IP65 the node-id range value is multiplied by 0x10: a range
                        // value of 2 gives 0x600 + 0x20 = 0x620.
                        commandCobID += (int)(CANopenNodeIDRange)mHmq7ELlg7.NodeIDRange * 0x10;
                    }
                    using (StreamWriter sw = File.CreateText(fileName))
                    {
                        var sb = new StringBuilder();
                        string cmdHeadFormat = string.Empty;
                        PropertyInfo pi = null;
                        CANParametersInfo canInfo = new CANParametersInfo();
                        int iValue = 0;
                        object obj = null;
                        char[] charArray = new char[4];
                        // Each entry maps an OtherDataInfo property name to the number written as
                        // the fourth field of its line.
                        foreach (KeyValuePair<string, int> item in canInfo.AllCANParametersInfo)
                        {
                            pi = typeof(OtherDataInfo).GetProperty(item.Key);
                            // A name with no matching property shows a message and breaks the
                            // loop. The remaining entries are skipped, but the lines built so far
                            // and the SDO line are still written.
                            if (null == pi)
                            {
                                MessageBox.Show(string.Format("{0} can not be found in the class 'OtherDataInfo'.", item.Key));
                                break;
                            }
                            obj = pi.GetValue(otherConfigDataInfo, null);

                            // iValue and charArray are declared outside the loop, so an item whose
                            // value is none of the three handled types keeps the previous item's
                            // value.
                            if (obj is DownFieldInfo<int>)
                            {
                                DownFieldInfo<int> v = (DownFieldInfo<int>)obj;
                                if (v.SCLCommand.StartsWith(ParameterName.IIR1FilterCutOffFrequency))
                                {
                                    iValue = v.Value;
                                }
                                else if (v.SCLCommand.StartsWith(ParameterName.FilterFc))
                                {
                                    iValue = v.Value;
                                }
                                else
                                {
                                    iValue = v.Value;
                                }
                            }
                            else if (obj is DownFieldInfo<double>)
                            {
                                DownFieldInfo<double> dobj = (DownFieldInfo<double>)obj;
                                // Convert.ToInt32 rounds to the nearest integer with ties to even,
                                // so 2.5 gives 2 and 3.5 gives 4. A value outside the int range
                                // throws OverflowException, which the catch below reports.
                                iValue = Convert.ToInt32(dobj.Value);
                            }
                            else if (obj is DownFieldInfo<string>)
                            {
                                DownFieldInfo<string> strobj = (DownFieldInfo<string>)obj;
                                // Only the first four characters are written below.
                                charArray = strobj.Value.ToCharArray();
                            }

                            if (obj is DownFieldInfo<string>)
                            {
                                // The same id appears twice: {0} prints it in decimal and {0:X3}
                                // in hex, so 0x605 gives "(1541)" and "%605". Each of the four
                                // characters is cast to byte, keeping its low 8 bits, and printed
                                // in decimal: "AB12" gives 65 ,66 ,49 ,50.
                                sb.AppendFormat("TXPDO 3&~({0}) {{Comment=\"{1}\"}}\n  %{0:X3}.0.24.8 !0x45 {2} ,{3} ,{4} ,{5} ,{6} ,{7};\n",
                                    commandCobID, 0x1C, 0x52, item.Value, (byte)charArray[0], (byte)charArray[1],
                                    (byte)charArray[2], (byte)charArray[3]);
                            }
                            else
                            {
                                // Only the low 16 bits are written, low byte first. For iValue
                                // 0x1234 the line ends "0x34,0x12". For -1, both masks give 255,
                                // so it ends "0xFF,0xFF".
                                sb.AppendFormat("TXPDO 3&~({0}) {{Comment=\"{1}\"}}\n  %{0:X3}.0.24.8 !0x45 {2} ,{3} ,0x{4:X2},0x{5:X2};\n",
                                    commandCobID, 0x1C, 0x52, item.Value, iValue & 0xFF, (iValue & 0xFF00) >> 8);
                            }
                        }
                        // One argument goes unused; keep the argument order in step with the
                        // placeholders before changing either side.
                        sb.AppendFormat("SDO 3&~({0}) {{Comment=\"{1}\"}}\n  %{0:X3}.0.16.16.1 !0x{2:X2}60 0x{3} 0x1010 ,0x{5:X2},0x{6:X2},0x{7:X2},0x{8:X2};\n",
                            commandCobID, 0x23, 0x10, 0x10, 1, 0x73, 0x61, 0x76, 0x65);
                        // File.CreateText has already created or truncated the file. An exception
                        // inside the loop therefore leaves the file empty, because the text is
                        // written only here.
                        sw.Write(sb.ToString());
                        sw.Flush();
                        sw.Close();
                    }
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                { 
                    using (StreamWriter sw = File.CreateText(fileName))
                    {
                        var sb = new StringBuilder();
                        string cmdHeadFormat = string.Empty;
                        PropertyInfo pi = null;
                        EtherCATParametersInfo etherCATInfo = new EtherCATParametersInfo();
                        int iValue = 0;
                        object obj = null;
                        char[] charArray = new char[4];

                        // The EtherCAT file starts with the header "!C 0xFFFF," on the same line
                        // as the first entry, because no line break follows it.
                        sb.AppendFormat("!C 0x{0:X4},"
                                    , 0xFFFF);
                        // Same reflection lookup as the CANopen path. A missing property likewise
                        // shows a message and stops the loop, and the text gathered so far is
                        // still written.
                        foreach (KeyValuePair<string, int> item in etherCATInfo.etherCATParametersInfo)
                        {
                            pi = typeof(OtherDataInfo).GetProperty(item.Key);
                            if (null == pi)
                            {
                                MessageBox.Show(string.Format("{0} can not be found in the class 'OtherDataInfo'.", item.Key));
                                break;
                            }
                            obj = pi.GetValue(otherConfigDataInfo, null);

                            if (obj is DownFieldInfo<int>)
                            {
                                DownFieldInfo<int> v = (DownFieldInfo<int>)obj;
                                iValue = v.Value;
                                // The cast keeps the low 16 bits as a signed value: 70000 becomes
                                // 4464 and 40000 becomes -25536.
                                short sVaule = (short)iValue;
                                // Only the parameter names tested in this chain produce a line;
                                // other int parameters are left out of the file. Each line shows
                                // the index in hex, then the index and value right-aligned to
                                // width 5. Index 0x2001 with value 300 gives "!S 0x2001,
                                // 0x00000000( 8193,  300)".
                                if (v.SCLCommand.Equals(ParameterName.RMS_Current))
                                {
                                   sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.ACCR_DCCRRatio))
                                {
                                       sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.PACCR))
                                {
                                    iValue *= 100;
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.PDCCR))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.PositiveCoilVoltLimit))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                           , item.Value
                                           , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.MAX_Speed))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.NegativeCoilVoltLimit))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                         , item.Value
                                         , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.VoltageBoostPercent))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.CommutationType))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.FilterFc))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.IIR1FilterCutOffFrequency))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.IIR2FilterCutOffFrequency))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.ADVTune))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                                else if (v.SCLCommand.Equals(ParameterName.FoldbackCurrentMultiplier))
                                {
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , sVaule);
                                }
                            }
                            else if (obj is DownFieldInfo<double>)
                            {
                                DownFieldInfo<double> dobj = (DownFieldInfo<double>)obj;
                                double v = Convert.ToDouble(dobj.Value);
                                // PACCR is the only double parameter that produces a line. The
                                // (int) cast truncates toward zero, so 12.9 gives 12 and -1.5
                                // gives -1.
                                if (dobj.SCLCommand.Equals(ParameterName.PACCR))
                                    sb.AppendFormat("!S 0x{0:X4}, 0x00000000({0,5:d},{1,5:d})\r\n"
                                        , item.Value
                                        , (int)v);
                            }
                            else if (obj is DownFieldInfo<string>)
                            {
                                DownFieldInfo<string> strobj = (DownFieldInfo<string>)obj;
                                charArray = strobj.Value.ToCharArray();
                                // The four characters are written as decimal byte values joined
                                // with no separator inside the quotes: "AB12" becomes "65664950".
                                if (strobj.SCLCommand.Equals(ParameterName.MotorCode))
                                {
                                    sb.AppendFormat("!A 0x{0:X4}, 0x0000000044(\"{1}{2}{3}{4}\")\r\n"
                                        ,item.Value
                                        ,(byte)charArray[0], (byte)charArray[1], (byte)charArray[2], (byte)charArray[3]
                                        );
                                }
                                else if (strobj.SCLCommand.Equals(ParameterName.EtherCATAddress_High))
                                {
                                    sb.AppendFormat("!A 0x{0:X4}, 0x0000000044(\"{1}{2}{3}{4}\")\r\n"
                                        ,item.Value
                                        ,(byte)charArray[0], (byte)charArray[1], (byte)charArray[2], (byte)charArray[3]
                                        );
                                }
                                else if (strobj.SCLCommand.Equals(ParameterName.EtherCATAddress_Low))
                                {
                                    sb.AppendFormat("!A 0x{0:X4}, 0x0000000044(\"{1}{2}{3}{4}\")\r\n"
                                        ,item.Value
                                        ,(byte)charArray[0], (byte)charArray[1], (byte)charArray[2], (byte)charArray[3]
                                        );
                                }
                                else if (strobj.SCLCommand.Equals(ParameterName.EA_DriveName))
                                {
                                    // The drive name writes two zeros followed by only the first
                                    // two characters: a name starting "XY" gives "008889".
                                    sb.AppendFormat("!A 0x{0:X4}, 0x0000000044(\"{1}{2}{3}{4}\")\r\n"
                                        ,item.Value
                                        ,0, 0, (byte)charArray[0], (byte)charArray[1]
                                        );
                                }
                            }
                        }

                        sw.Write(sb.ToString());
                        sw.Flush();
                        sw.Close();
                    }

                    // The success message is shown only on the EtherCAT path. A CANopen export
                    // finishes without one.
                    string msg0 = Language.GetMessage(DefinedMessage.ExportEtherCATCustomerMotor.ToString());
                    string msg1 = Language.GetMessage(DefinedMessage.Info.ToString());
                    MessageBox.Show(msg0, msg1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                // Reports any exception from creating or writing the file, including the overflow
                // above. The message is shown with the information icon.
                string msg1 = Language.GetMessage(DefinedMessage.Error.ToString());
                MessageBox.Show(ex.Message, msg1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Event Handler For Motor File
        /// <summary>
        /// Uploads the configuration held in the drive's memory to the PC after sending ASFFORMAT.
        /// It then asks about saving and clears the change flags, so the freshly loaded data is not
        /// marked as modified.
        /// </summary>
        private void btn_OpenMotorFile_Click(object sender, EventArgs e)
        {
            // The upload is refused while tuning samples are being taken or a script is running,
            // since either would also be using the link.
            if (AppState.IsSampling)
            {
                string msg0 = Language.GetMessage(DefinedMessage.NeedToStopTuning.ToString());
                string msg1 = Language.GetMessage(DefinedMessage.Error.ToString());
                MessageBox.Show(msg0, msg1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (AppState.IsRunningScript)
            {
                string msg0 = Language.GetMessage(DefinedMessage.NeedToStopScript.ToString());
                string msg1 = Language.GetMessage(DefinedMessage.Error.ToString());
                MessageBox.Show(msg0, msg1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // IsUploading is set and the wizard buttons refreshed before the timer is stopped, so
            // the buttons reflect the upload for its whole duration.
            AppState.IsUploading = true;
            UpdateTuningWizardButtons();

            tmr_Main.Stop();
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // ASFFORMAT is sent on a freshly emptied input buffer. The 30 ms pause precedes the
            // upload.
            CommunicationHelper.ExecuteSCLCommand("ASFFORMAT");

            Thread.Sleep(30);
            try
            {
                // The connection state before the upload is kept so that a connection made by the
                // upload itself can be detected below.
                var hasConnectedToTheDrive = AppState.DriveIsConnected;
                // Clearing OpenConfigFromSavedFile marks the data about to be loaded as coming
                // from the drive rather than from a saved file.
                AppState.OpenConfigFromSavedFile = false;
                DataUploadFromMemoryOfDriveToPC(true,true);
                // When the upload leaves the drive disconnected, the progress bar is reset and an
                // error shown. The return still runs the finally block, which clears IsUploading
                // and restarts the timer again.
                if (!AppState.DriveIsConnected)
                {
                    pb_ProgressBar.Position = 0;
                    pb_ProgressBar.Refresh();
                    tmr_Main.Start();
                    AppState.IsUploading = false;
                    string msg0 = Language.GetMessage(DefinedMessage.NoDriveConnected.ToString());
                    string msg1 = Language.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(msg0, msg1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tmr_Main.Start();
                    return;
                }
                // processForGetMOTNAME runs only when this upload turned a disconnected state into
                // a connected one.
                if( !hasConnectedToTheDrive && AppState.DriveIsConnected ) 
                { 
                    processForGetMOTNAME();
                }
                RequestForSaveOrNot(true);
                AppSettings.TunerDataChanged = false;
                AppSettings.OtherDataChanged = false;
            }
            catch (Exception ex)
            {
                string msg1 = Language.GetMessage(DefinedMessage.Error.ToString());
                MessageBox.Show(ex.Message, msg1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The failure is logged with its time, source and target method as well as being
                // shown to the user.
                AppSettings.log.ErrorFormat("{0},Object:{1},Method:{2},Message:{3}", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early return: the progress display ends,
                // asoh2g1Bad is cleared, the upload flag is dropped, the buttons are refreshed and
                // the timer restarts.
                ProgressBarHelper.End(this);
                UpdateTuningWizardButtons();
                asoh2g1Bad = false;
                AppState.IsUploading = false;
                UpdateTuningWizardButtons();
                tmr_Main.Start();    
            }
        }
        #endregion

    }
}
