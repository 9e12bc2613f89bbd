/*
 * Reads, saves and prints the drive configuration and backs the tool menu actions of the main
 * form. Opening a file loads an XML configuration into the form, marks all other-data groups as
 * changed and reopens the port. Saving builds the XML document from the form and clears the change
 * flags. The network info, factory restore, alarm history, option and IP table handlers each talk
 * to the drive through AppSettings.CurrentCommunicationWrapper or open a dialog. The restore
 * handler and the register grid refresh both discard the input buffer before sending, so replies
 * are not mixed with older bytes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using C1.Win.C1FlexGrid.Classic;
using C1.Win.C1FlexGrid;
using System.Threading;
using System.Xml;
using System.IO.Ports;
using ELLATRO.Utility;
using ELLATRO.Comm;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using ELLATRO.Globalization;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Model;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// This is the main form of the drive configurator.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Message texts and captions for the network info boxes; the separator below joins the six
        /// MAC bytes.
        /// </summary>
        private const string NetworkInfoNoResponseText = "[unreadable]";
        private const string NetworkInfoTitleText = "[unreadable]";
        private const string NetworkInfoIncompleteResponseText = "[unreadable]";
        private const string NetworkInfoInvalidResponseText = "[unreadable]";
        private const string NetworkInfoMacAddressSeparator = "-";
        private const string NetworkInfoDeviceIdText = "[unreadable]";
        private const string NetworkInfoMacAddressText = "[unreadable]";

        /// <summary>
        /// Update the values on Data Register Grid
        /// </summary>
        private void UpdateDataRegisterGrid()
        {
            // Maps each register name to its raw reply; it starts empty and gets filled once per
            // distinct name.
            Dictionary<string, string> xAxisRegs = new Dictionary<string, string>();

            List<string> lstXAxisRegRows = new List<string>();
            // Row 0 is the header, so the scan starts at row 1; column 0 holds the register name.
            for (int i = 1; i < grd_DataRegister.Rows; i++)
            {
                string reg = grd_DataRegister.get_Cell(CellPropertySettings.flexcpText, i, 0).ToString();
                // A register listed on several rows is queried only once, and the reply is later
                // written to every row that names it.
                if (!xAxisRegs.ContainsKey(reg))
                {
                    lstXAxisRegRows.Add(reg);
                    xAxisRegs.Add(reg, string.Empty);
                }
            }

            // Stale bytes are dropped so the first reply read belongs to the first read command.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            string data = string.Empty;
            string cmdFormat = string.Empty;
            string cmd = string.Empty;
            foreach (string addr in lstXAxisRegRows)
            {
                data = string.Format(Constants.SCLCommandFormat.R_ADDR, addr);
                cmdFormat = string.Format(Constants.SCLFormat.R_DATA_INFO, addr);
                // The register's read command is built from R_ADDR and sent, with R_DATA_INFO used
                // as the reply format and 50 passed through.
                cmd = CommunicationHelper.ExecuteSCLCommandWithData(data, cmdFormat, 50);
                
                // An empty reply leaves the entry as string.Empty, which later parses to 0.
                if (cmd.Length > 0)
                {
                    xAxisRegs[addr] = cmd;
                }
            }
            
            for (int i = 1; i < grd_DataRegister.Rows; i++)
            {
                string reg = grd_DataRegister.get_Cell(CellPropertySettings.flexcpText, i, 0).ToString();

                if (xAxisRegs.ContainsKey(reg))
                {
                    int retVal = -3;
                    // int.TryParse writes 0 to retVal when parsing fails, so a missing or
                    // non-numeric reply shows as 0.
                    int.TryParse(xAxisRegs[reg].ToString(), out retVal);
                    // Column 2 holds the display type and chooses how column 3 shows the value: S
                    // and any unknown type as signed decimal, H as hex with PREFIX_H, B as binary.
                    string dataType = grd_DataRegister.get_Cell(CellPropertySettings.flexcpText, i, 2).ToString();
                    if (dataType == "S")
                    {
                        grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, i, 3, retVal.ToString());
                    }
                    else if (dataType == "H")
                    {
                        // Example: 255 gives "ff" inside PREFIX_H; a negative value such as -1
                        // gives its 32-bit two's complement, "ffffffff".
                        grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, i, 3, string.Format(Constants.SCLFormat.PREFIX_H, Convert.ToString(retVal, 16)));
                    }
                    else if (dataType == "B")
                    {
                        // Example: 5 gives "101"; no padding to a fixed width is applied.
                        grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, i, 3, Convert.ToString(retVal, 2));
                    }
                    else
                    {
                        grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, i, 3, retVal.ToString());
                    }
                }
            }

            // Widens the value column to fit the longest new text.
            grd_DataRegister.AutoSizeCol(3);
        }

        /// <summary>
        /// Apply the RS485 address from the communication settings
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void IPAndRS485AddressChanged(object sender, EventArgs e)
        {
            // The wrapper takes the address typed in the communication settings control, so later
            // commands go to that RS485 address.
            AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
            ShowConnectStatus();
        }

        /// <summary>
        /// Open files with the same implementation as with open file flag false
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void openStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenFile(false);
        }

        /// <summary>
        /// The New handler: opens a project file, taken as a new project for the drive (its model
        /// converted) only while OpenProjectAs is set, which btnOpenFile_Click clears first.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Forwards to OpenProject, which calls OpenFile with the flag.
            this.OpenProject(AppSettings.OpenProjectAs);
        }

        /// <summary>
        /// Open file open file flag with configurations
        /// </summary>
        /// <param name="openWithConfiguration">open file flag</param>
        private void OpenFile(bool openWithConfiguration)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();  //Create open file dialog
            // Limits the file dialog to the configuration file filter from the localized strings.
            openFileDlg.Filter = Strings.FileFilter_ELLATRO_Configuration;
            
            if (openFileDlg.ShowDialog() != DialogResult.OK)     //If no selection
            {
                return;
            }

            // Scope data from the earlier session is cleared and the window title set to the
            // chosen file name before the XML is loaded.
            CleanScopeData();
            this.Text = String.Format(Strings.ApplicationTitleWithProductVersion, System.IO.Path.GetFileName(openFileDlg.FileName), Application.ProductName, Application.ProductVersion);

            XmlDocument xmlDocument = new XmlDocument();

            try
            {
                xmlDocument.Load(openFileDlg.FileName);
            }
            catch (Exception ex)
            {
                // A file that is not well-formed XML or cannot be read stops here, and no settings
                // are parsed.
                MessageBox.Show(ex.Message, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The XML is applied to the form; the second argument is always true here, and the
            // third passes the caller's flag through.
            this.ParseConfigurationDocument(xmlDocument, true, openWithConfiguration);

            AppState.OpenConfigFromSavedFile = true;
            AppState.IsSampling = false;

            // Sets DataChanged to true on every group in OtherDataInfo, so all loaded data counts
            // as unsaved. Each property value must be non-null and expose a writable bool property
            // with that name, or this loop throws.
            foreach (PropertyInfo propertyInfo in AppSettings.OtherDataInfo.GetType().GetProperties())
            {
                object obj = propertyInfo.GetValue(AppSettings.OtherDataInfo, null);
                PropertyInfo pInfo = obj.GetType().GetProperty(Strings.Property_DataChanged);
                pInfo.SetValue(obj, true, null);
            }

            // After a file load the form is not in sync with a drive: data sync is off, the status
            // shows a connection and the drive is marked as not connected.
            AppSettings.DataSyn = false;

            this.ShowConnectStatus(true);

            AppState.DriveIsConnected = false;
            // Checksums are turned off before the port is reopened, and control updates are
            // allowed again before the main timer restarts polling.
            AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;

            isUpdatingControls = false;
            this.OpenPort();

            tmr_Main.Start();
        }
        /// <summary>
        /// Calls OpenFile with the same flag.
        /// </summary>
        private void OpenProject(bool openWithConfiguration) { OpenFile(openWithConfiguration); }

        /// <summary>
        /// Saves current setting and data to a configuration file
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void saveStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.Filter = Strings.FileFilter_ELLATRO_Configuration;

            if (saveFileDlg.ShowDialog() != DialogResult.OK)     //If no selection
            {
                return;
            }

            try
            {
                // Builds the whole configuration as XML and writes it to the chosen path; the
                // title changes only when the save succeeds.
                XmlDocument xmlDocument = this.BuildConfigurationDocument(true);
                xmlDocument.Save(saveFileDlg.FileName);

                this.Text = String.Format(Strings.ApplicationTitleWithProductVersion, System.IO.Path.GetFileName(saveFileDlg.FileName), Application.ProductName, Application.ProductVersion);
            }
            catch (Exception ex)
            {
                // On any build or write error the change flags stay set, because the handler
                // returns before clearing them.
                MessageBox.Show(ex.Message, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only after a successful save, so the tuner and other data count as saved.
            AppSettings.TunerDataChanged = false;
            AppSettings.OtherDataChanged = false;
        }
        /// <summary>
        /// Shares the menu save handler.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) { saveStripMenuItem_Click(sender, e); }

        /// <summary>
        /// Print the drive settings and the Q program
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void printStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = this.YUU7yL2L2Y;

            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The line index and printContent are reset before Print is called: drive
                    // settings title lines first, then the Q program lines from the editor.
                    printLineIndex = 0;

                    List<string> lstTitle = this.GetDriveSettingsTitle();
                    List<string> lstPrintContentTemp = uc_QProgramEditor.GetPrintLines();

                    printContent.Clear();
                    printContent.AddRange(lstTitle);
                    printContent.AddRange(lstPrintContentTemp);

                    this.YUU7yL2L2Y.Print();
                }
                catch (Exception ex)
                {
                    // Errors from collecting lines or from printing are shown in a box; no print
                    // job is retried.
                    MessageBox.Show(ex.Message, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Query the device id and MAC address of a drive connected over Ethernet
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void networkInfoMenuItem_Click(object sender, EventArgs e)
        {
            // Only Ethernet connections support this query; other connection types return at once
            // without any message.
            if (uc_CommunicationSettingsMSeries.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
            {
                return;
            }

            int deviceId = 0;
            string macAddress = string.Empty;
            // The request is the two bytes 0 and 99, and 13 bytes are expected back.
            byte[] command = new byte[] { 0, 99 };
            List<byte> response = new List<byte>();
            List<byte> commandData = new List<byte>(command);
            AppSettings.CurrentCommunicationWrapper.ExecuteCommand(commandData, ReturnActionFunction.EthernetACLAction, 13, ref response);

            // No reply, a short reply and a reply with the wrong header each get their own error
            // message.
            if (response.Count == 0)
            {
                MessageBox.Show(NetworkInfoNoResponseText, NetworkInfoTitleText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (response.Count < 13)
            {
                MessageBox.Show(NetworkInfoIncompleteResponseText, NetworkInfoTitleText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // A valid reply starts by echoing the two request bytes; removing them leaves the
                // data at index 0.
                if (response[0] == 0 && response[1] == 99)
                {
                    response.RemoveRange(0, 2);
                }
                else
                {
                    MessageBox.Show(NetworkInfoInvalidResponseText, NetworkInfoTitleText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The first four bytes are the device id in big-endian order. Example: 00 00 01 2C
                // gives 300. A first byte of 0x80 or more gives a negative int.
                deviceId = (response[0] << 24) + (response[1] << 16) + (response[2] << 8) + response[3];
                // Bytes 4 to 9 form the MAC address as two-digit upper-case hex, each followed by
                // the separator. Example: 0A gives "0A-".
                for (int i = 4; i <= 9; i++)
                {
                    macAddress = macAddress + Convert.ToString(response[i], 16).PadLeft(2, '0').ToUpper() + NetworkInfoMacAddressSeparator;
                }
                // Removes the separator after the last byte, leaving six groups.
                macAddress = macAddress.Remove(macAddress.Length - 1);

                MessageBox.Show(NetworkInfoDeviceIdText + deviceId + NetworkInfoMacAddressText + macAddress);
            }
        }

        private void restoreFactoryDataMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing until a drive model is selected, because the address handling below
            // depends on it.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            if (MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.RestoreFactoryDefaultConfirm.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Confirm.ToString()),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Polling stops and the handler waits 100 ms so no timer command is still on the line
            // when this sequence starts.
            tmr_Main.Stop();
            MainForm.m_bStoppingTimer = true;
            Thread.Sleep(100);

            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            CommunicationHelper.ExecuteSCLCommand(Constants.SCLCommand.CLEARERROR);

            // TYT7ZaAj1D, f2t7LHnmCL and the SCL terminal stay disabled until one of the two end
            // branches turns them back on.
            this.TYT7ZaAj1D.Enabled = false;
            this.f2t7LHnmCL.Enabled = false;
            this.uc_SCLTerminal.Enabled = false;

            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // The heartbeat stays off while the drive is probed; only the success branch turns it
            // back on.
            AppSettings.HeartBeatOff = true;
            CommunicationHelper.ExecuteSCLCommand(Constants.SCLCommand.SENDBUILDNUMBERANDVERSION);
            // Keeps the UI responsive for about one second (50 × 20 ms) while the drive answers
            // the version request.
            for (int i = 0; i < 50; i++)
            {
                Thread.Sleep(20);
                Application.DoEvents();
            }

            // Checksums are assumed to be hex first; the probe below falls back to Normal.
            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;

            AppSettings.DataSyn = false;

            // The RS485 address is chosen by model. For integrated serial R drives a set address
            // becomes NoRS485AddressText. For non-serial links the address is cleared. The
            // settings control is updated only when it already shows an address.
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                {
                    if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                        {
                            AppSettings.CurrentCommunicationWrapper.RS485Address = Strings.NoRS485AddressText;
                        }
                    }

                    if (uc_CommunicationSettingsMSeries.RS485Address.Length > 0)
                    {
                        uc_CommunicationSettingsMSeries.RS485Address = AppSettings.CurrentCommunicationWrapper.RS485Address;
                    }
                }
                else
                {
                    AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                }
            }
            else
            {
                if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                {
                    if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                        {
                            if (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                            {
                                // For non-AC R drives the address character is mapped by its index
                                // modulo 16. Example: index 17 becomes index 1, while indices 0 to
                                // 15 stay the same. The current first character must appear in
                                // RS485AddressArray.
                                List<char> lstRS485Address = new List<char>(AppConst.RS485AddressArray);
                                int currentIndex = lstRS485Address.IndexOf(AppSettings.CurrentCommunicationWrapper.RS485Address[0]);
                                string newRS485Address = AppConst.RS485AddressArray[currentIndex % 16].ToString();
                                AppSettings.CurrentCommunicationWrapper.RS485Address = newRS485Address;
                            }
                        }

                        if (uc_CommunicationSettingsMSeries.RS485Address.Length > 0)
                        {
                            uc_CommunicationSettingsMSeries.RS485Address = AppSettings.CurrentCommunicationWrapper.RS485Address;
                        }
                    }
                }
                else
                {
                    AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                }
            }

            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // Checksum errors must not turn replies into empty strings during the probe, because
            // the negative-number check reads the raw reply; the old setting is restored
            // afterwards.
            bool maintainReturnEmptyWhenCheckSumError = AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError;
            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = false;
            string sendBuildNoAndVersionRtn = CommunicationHelper.ExecuteSCLCommandWithResponse(Constants.SCLCommand.SENDBUILDNUMBERANDVERSION_COLON, 150);
            // A negative numeric reply is taken as a rejection under hex checksums, so the format
            // switches to Normal and the request is sent again.
            if (Regex.IsMatch(sendBuildNoAndVersionRtn, Constants.RegExPattern.NegativeNumberPattern_SCL))
            {
                AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Normal;
                sendBuildNoAndVersionRtn = CommunicationHelper.ExecuteSCLCommandWithResponse(Constants.SCLCommand.SENDBUILDNUMBERANDVERSION_COLON, 150);
            }
            // A reply that does not end with the prompt character gets one more try after
            // CommandDelay.
            if (!sendBuildNoAndVersionRtn.EndsWith(Constants.PROMPTCHAR))
            {
                Thread.Sleep(AppSettings.CommandDelay);
                sendBuildNoAndVersionRtn = CommunicationHelper.ExecuteSCLCommandWithResponse(Constants.SCLCommand.SENDBUILDNUMBERANDVERSION_COLON, 150);
            }

            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = maintainReturnEmptyWhenCheckSumError;

            // A reply still without the prompt counts as failure. The controls are re-enabled, the
            // status shows disconnected and polling restarts, but the tabs are not initialized.
            if (!sendBuildNoAndVersionRtn.EndsWith(Constants.PROMPTCHAR))
            {
                string messageInfo = Language.GetMessage(AppEnum.DefinedMessage.RestoreDataFailed.ToString());
                string messageInfoTitle = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                MessageBox.Show(messageInfo, messageInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                AppSettings.TunerDataChanged = false;
                AppSettings.OtherDataChanged = false;
                this.TYT7ZaAj1D.Enabled = true;
                this.f2t7LHnmCL.Enabled = true;
                this.uc_SCLTerminal.Enabled = true;
                this.ShowDisconnectStatus_SCL();
                tmr_Main.Start();
            }
            else
            {
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                // About 600 ms (15 × 40 ms) of message pumping lets the drive settle before the
                // heartbeat returns.
                for (int i = 0; i < 15; i++)
                {
                    Thread.Sleep(40);
                    Application.DoEvents();
                }

                AppSettings.HeartBeatOff = false;

                // The tab pages and tuner mask are rebuilt from the drive, then upload state and
                // the progress bar are ended before polling restarts.
                this.InitializeTabPages(true, true);
                this.InitializeTunerMask(false);
                AppState.IsUploading = false;

                ProgressBarHelper.End(this);
                AppSettings.TunerDataChanged = false;
                AppSettings.OtherDataChanged = false;
                this.TYT7ZaAj1D.Enabled = true;
                this.f2t7LHnmCL.Enabled = true;
                this.uc_SCLTerminal.Enabled = true;
                this.ShowDisconnectStatus_SCL();
                tmr_Main.Start();
            }
        }

        private void viewAlarmHistoryMenuItem_Click(object sender, EventArgs e)
        {
            // Only one alarm history window is kept open; if one exists it gets focus and no new
            // one is made.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm as AlarmHistoryForm != null)
                {
                    openForm.Focus();
                    return;
                }
            }

            // The new window takes the current velocity, accel and decel unit mode and the
            // language, and opens modeless.
            AlarmHistoryForm alarmForm = new AlarmHistoryForm();
            UnitModeHelper.SetVelocityAccelDecelUnitMode(alarmForm, AppSettings.RPSUnitMode);
            Language.SetLanguage(alarmForm);
            alarmForm.Show();
        }

        /// <summary>
        /// Show the option settings
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void optionMenuItem_Click(object sender, EventArgs e)
        {
            //Check if the panel has been opened; if it has, switch to the panel
            foreach (Form openForm in Application.OpenForms)
            {
                // Only one option dialog is kept open; if one exists it gets focus.
                if (openForm as OptionForm != null)
                {
                    openForm.Focus();
                    return;
                }
            }

            OptionForm optionSettinsForm = new OptionForm();
            optionSettinsForm.Protocol = AppSettings.Protocol;

            // Unit mode is applied to the main form before the dialog, and again after OK so the
            // form follows any change made in the dialog.
            UnitModeHelper.SetVelocityAccelDecelUnitMode(this, AppSettings.RPSUnitMode);

            if (optionSettinsForm.ShowDialog() == DialogResult.OK)
            {
                AppSettings.Protocol = optionSettinsForm.Protocol;
                // With the SyncResponse flag set, the transmit delay is turned off on both
                // c3AqnlmUy0 and WVjqhZStFe. Otherwise each delay is raised to at least 2 and
                // enabled. Example: 0 becomes 2, and 5 stays 5.
                if ((optionSettinsForm.Protocol & Protocol.SyncResponse) == Protocol.SyncResponse)
                {
                    this.c3AqnlmUy0.TransmitDelay = 0;
                    this.WVjqhZStFe.TransmitDelay = 0;
                    this.c3AqnlmUy0.TransmitDelayEnabled = false;
                    this.WVjqhZStFe.TransmitDelayEnabled = false;
                }
                else
                {
                    if (this.c3AqnlmUy0.TransmitDelay < 2)
                    {
                        this.c3AqnlmUy0.TransmitDelay = 2;
                    }
                    if (this.WVjqhZStFe.TransmitDelay < 2)
                    {
                        this.WVjqhZStFe.TransmitDelay = 2;
                    }
                    this.c3AqnlmUy0.TransmitDelayEnabled = true;
                    this.WVjqhZStFe.TransmitDelayEnabled = true;
                }

                UnitModeHelper.SetVelocityAccelDecelUnitMode(this, AppSettings.RPSUnitMode);
            }
        }

        private void iPTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IPTableForm iPTableForm = new IPTableForm();
            // Of the 16 IP table entries, entry 0 and entry 15 are always disabled and entry 1 is
            // always enabled. Entries 2 to 14 are enabled unless the selected drive is IP65.
            bool enabled = !AppSettings.CurrentSelectedDriveModelInfo.IsIP65_YN;
            iPTableForm.SetIPAddressEnable(0, false);
            iPTableForm.SetIPAddressEnable(1, true);
            for (int i = 2; i < 15; i++)
            {
                iPTableForm.SetIPAddressEnable(i, enabled);
            }
            iPTableForm.SetIPAddressEnable(15, false);
            iPTableForm.ShowDialog();
        }
    }
}
