/*
 * Config menu and toolbar handlers of the main form load and save configuration XML, print a
 * settings report, read data registers and the PVT position from the drive, and restore factory
 * defaults. Loading parses a document into parsedAxisInfoList, copies each axis into
 * AppSettings.AxisInfoList, picks the current axis data, then reopens the port and restarts
 * tmr_Main; saving runs the other way through BuildConfigurationDocument. Restoring defaults stops
 * tmr_Main and sends a restore command. It then probes the drive until one checksum setting gets
 * an answer, rechecks the drive, enables the controls again and restarts the timer. Drive traffic
 * goes through AppSettings.CurrentCommunicationWrapper and CommunicationHelper, whose address and
 * checksum settings these methods change and later calls depend on.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// MainForm Description:  MainForm
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region Methods

        #region Public Methods

        /// <summary>
        /// The communications Device_ Register_ set.
        /// </summary>
        private void Device_Register_set()
        {
            // Maps each distinct register key from column 0 to its raw reply text, while keys
            // keeps the same set in grid order.
            var dic = new System.Collections.Generic.Dictionary<string, string>();

            var keys = new System.Collections.Generic.List<string>();
            // Row 0 is skipped and data starts at row 1. A key is added only once, so two rows
            // both keyed 10 cause a single request and both rows later get the same value.
            for (int i = 1; i < grd_DataRegister.Rows; i++)
            {
                string key = grd_DataRegister[i, 0].ToString();
                if (!dic.ContainsKey(key))
                {
                    keys.Add(key);
                    dic.Add(key, string.Empty);
                }
            }
            // Old bytes are dropped before the request loop so the first reply is not mixed with
            // earlier traffic.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            var send = string.Empty;
            var received = string.Empty;
            var receive = string.Empty;
            foreach (var key in keys)
            {
                // The key is put into a fixed command ending in a carriage return. The second
                // string is the pattern passed to ExecuteSCLCommandWithData; its doubled braces
                // become literal braces, so key 10 gives "@01{0*}10".
                send = string.Format("@01RR 04{0}\r", key);
                received = string.Format("@01{{0*}}{0}", key);

                receive = CommunicationHelper.ExecuteSCLCommandWithData(send, received, 50);
                // An empty reply leaves the key's entry as the empty string.
                if (receive.Length > 0)
                {
                    dic[key] = receive;
                }
            }

            for (int i = 1; i < grd_DataRegister.Rows; i++)
            {
                string key = grd_DataRegister[i, 0].ToString();
                if (dic.ContainsKey(key))
                {
                    int value= -3;
                 
               
                    // int.TryParse sets value to 0 whenever parsing fails, so the -3 start value
                    // never survives and an empty or non-numeric reply shows as 0.
                    int.TryParse(dic[key].ToString(), out value);
                    // Column 2 holds a type code that picks the display format for column 3.
                    // Unknown codes fall through to decimal, the same as 254.
                    string type = grd_DataRegister[i, 2].ToString();
                  

                    if(type=="254")
                    {
                        grd_DataRegister[i, 3]=value.ToString();
                    }
                    else if (type == "255")
                    {
                        // The hex form is the lowercase hex digits after a fixed "0x0" prefix, so
                        // 26 gives "0x01a". A negative value prints all eight digits, as -1 gives
                        // "0x0ffffffff".
                        grd_DataRegister[i, 3] =string.Format("0x0{0}", Convert.ToString(value, 16));//16进制由上位机自动计算给出
                    }
                    else if (type == "253")
                    {
                        // The binary form has no prefix or padding, so 5 gives "101".
                        grd_DataRegister[i, 3] = Convert.ToString(value,2);
                    }
                    else
                    {
                        grd_DataRegister[i, 3] = value.ToString();
                    }

                }

            }
            // Column 3 is resized once, after every row is written, so the longest formatted value
            // fits.
            grd_DataRegister.AutoSizeCol(3);
        }

        /// <summary>
        /// Handles the DataSearch click event of the saveToolStripButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            // USB-capable models are addressed with an empty RS485 address, and other models take
            // the address typed on uc_CommunicationSettingsMSeries. The address has to be set
            // before SearchRegisterData sends its requests.
            if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)//单网络，单USB版本的驱动器
            {
                AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
            }
            else
            {
                AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
            }
            SearchRegisterData();

        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Handles the LoadToolStripMenuItem click event of the loadConfigToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void loadConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = string.Format("{0}(*.{1})|*.{1}",
                AppConst.ConfigFileExtension, AppConst.ConfigFileExtension);
            // Cancelling returns before any state is touched. The filter lists only the
            // configuration extension, so an extension cfg gives "cfg(*.cfg)|*.cfg".
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Axes parsed from an earlier file are cleared and OpenConfigFromSavedFile is set
            // before the new document is read.
            this.ClearConfigurationData();
            AppState.OpenConfigFromSavedFile = true;
            XmlDocument document = new XmlDocument();
            // With no resolver, XmlDocument does not fetch external DTDs or entities that the file
            // refers to.
            document.XmlResolver = null;
            try
            {
                document.Load(fileDialog.FileName);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // ParseConfigurationDocument fills parsedAxisInfoList. The title then shows the file
            // name, the product name, and "V" followed by the version.
            this.ParseConfigurationDocument(document, true);
            this.Text = string.Format("{0} - {1} V{2}", Path.GetFileName(fileDialog.FileName), Application.ProductName, Application.ProductVersion);
            AppState.IsSampling = false;
            // When anything was parsed, the loop reads entries 0 through AxisNumber_NR - 1, so the
            // file must hold at least as many axes as the selected model has. Each axis receives
            // Clone results, not the parsed objects. Step drives take no tuner data, and a null
            // parsed tuner entry leaves the axis's existing tuner data in place.
            if (parsedAxisInfoList.Count > 0)
            {
                for (int i = 0; i < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; i++)
                {
                    AppSettings.AxisInfoList[i].OneAxisUIData = parsedAxisInfoList[i].OneAxisUIData.Clone() as OtherConfigDataInfo;
                    AppSettings.AxisInfoList[i].OneAxisDownloadData = parsedAxisInfoList[i].OneAxisDownloadData.Clone() as OtherDataInfo;
                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        if (parsedAxisInfoList[i].OneAxisTunerData != null)
                        {
                            AppSettings.AxisInfoList[i].OneAxisTunerData = parsedAxisInfoList[i].OneAxisTunerData.Clone() as TunerDataInfo;
                        }
                    }
                }
            }
            // CurrentSelectAxis is one-based, so axis 1 reads index 0. The Current* properties
            // then refer to the AxisInfoList entries themselves, so edits made through them change
            // the stored axis.
            AppSettings.CurrentAixsDownloadData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData;
            AppSettings.CurrentAxisUIData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
            if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                // Step drives keep their earlier CurrentAxisTunerDataInfo, which matches
                // RefreshConfigurationView skipping the tuner display for them.
                AppSettings.CurrentAxisTunerDataInfo = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            }
            // After a load the data is marked unsynchronised and the drive unconnected, with
            // checksums off, before the port is reopened. fillingControlsFromCode is cleared only
            // after the refresh has filled the controls.
            AppSettings.DataSyn = false;
            this.RefreshConfigurationView(true);
            AppState.DriveIsConnected = false;
            AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
            fillingControlsFromCode = false;
            this.OpenPort();
            this.tmr_Main.Start();
        }

        /// <summary>
        /// Handles the click event of the saveConfigToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void saveConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            // The save filter is fixed to .xml and does not use AppConst.ConfigFileExtension,
            // which loading uses.
            fileDialog.Filter = "Config File(*.xml)|*.xml";
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Building, writing and retitling share one try block, so an error at any step
                // shows a message and leaves the change flags set.
                XmlDocument document = this.BuildConfigurationDocument(true);
                document.Save(fileDialog.FileName);
                this.Text = string.Format("{0} - {1} V{2}", Path.GetFileName(fileDialog.FileName), Application.ProductName, Application.ProductVersion);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // TunerDataChanged and OtherDataChanged are cleared only after a successful save.
            AppSettings.TunerDataChanged = false;
            AppSettings.OtherDataChanged = false;
        }

        /// <summary>
        /// Handles the ToolStripMenuItem click event of the printConfigPreviewToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void printConfigPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The print dialog is bound to XhBqsUv7bK, the same object whose Print is called
            // below.
            PrintDialog dialog = new PrintDialog()
            {
                Document = this.XhBqsUv7bK,
            };
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // printLineIndex is reset and printLines rebuilt for each job. The report
                    // lines from GetEmptyFunctionDriverLines come first, then the Q program lines
                    // from uc_QProgramEditor.
                    this.printLineIndex = 0;

                    List<string> lines1 = this.GetEmptyFunctionDriverLines();
                    List<string> lines2 = this.uc_QProgramEditor.GetPrintLines();
                    this.printLines.Clear();
                    this.printLines.AddRange(lines1);
                    this.printLines.AddRange(lines2);
                    this.XhBqsUv7bK.Print();
                    return;
                }
                catch (Exception exception)
                {
                    // Errors from gathering lines or printing are shown here. Cancelling the
                    // dialog does nothing.
                    MessageBox.Show(exception.Message, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }

        /// <summary>
        /// Get PVT positon.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void GetPVTpos(object sender, EventArgs e)
        {
            // Only Ethernet links are queried; on any other link the method returns without a
            // message.
            if (this.uc_CommunicationSettingsMSeries.CommunicationType != ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
            {
                return;
            }
            int position = 0;
            string positionString = string.Empty;
            // The request is the two bytes 0 and 99. ExecuteCommand is given 13, the reply length
            // that the checks below require.
            byte[] autoReturnPosCom = new byte[2] { 0, 99 };
            List<byte> recChar = new List<byte>();
            List<byte> sendChar = new List<byte>(autoReturnPosCom);

            AppSettings.CurrentCommunicationWrapper.ExecuteCommand(sendChar, AppSettings.returnActionFunction.EthernetACLAction, 13, ref recChar);
            // An empty reply and a short reply get separate messages. A reply of 13 bytes or more
            // goes on to the echo check.
            if (recChar.Count == 0)
            {
                MessageBox.Show("There is something wrong with the communication", "Incorrect response received?", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (recChar.Count < 13)
            {
                MessageBox.Show("response length is not 13, just try again", "Incorrect response received?", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The reply must begin by echoing the two request bytes. They are removed, so index 0
            // is the first data byte.
            if (recChar[0] == 0 && recChar[1] == 99)
            {
                recChar.RemoveRange(0, 2);
            }
            else
            {
                MessageBox.Show("The return data is inconsistent with the command", "Incorrect response received?", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Bytes 0 to 3 form a big-endian signed 32-bit position, so 00 00 01 2C gives 300. A
            // first byte of 0x80 or higher wraps into a negative count.
            position = (recChar[0] << 24) + (recChar[1] << 16) + (recChar[2] << 8) + recChar[3];
            // Bytes 4 to 9 are listed as two-digit uppercase hex separated by commas, so 10 gives
            // "0A". The trailing comma is cut off afterwards.
            for (int i = 4; i <= 9; i++)
            {
                positionString += Convert.ToString(recChar[i], 16).PadLeft(2, '0').ToUpper() + ",";
            }
            positionString=positionString.Remove(positionString.Length - 1);
            MessageBox.Show("PVT Current Position:" + position.ToString() + " pulse.\nE2PROM buffer[4...9]:" + positionString);

        }
        /// <summary>
        /// Restores the drive data and reconnects to the drive.
        /// </summary>
        private void UploadClick()
        {
            // Polling halts first: tmr_Main is stopped, m_bStoppingTimer is set, and there is a
            // 100 ms pause before input is discarded.
            this.tmr_Main.Stop();
            m_bStoppingTimer = true;
            Thread.Sleep(100);
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // efMWpIlIEv, K3yWWCVkCR and the SCL terminal stay disabled until one of the two
            // endings below enables them again.
            efMWpIlIEv.Enabled = false;
            K3yWWCVkCR.Enabled = false;
            uc_SCLTerminal.Enabled = false;
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // The heartbeat is switched off for the restore and switched back on only in the
            // successful branch.
            AppSettings.HeartBeatOff = true;
            CommunicationHelper.ExecuteSCLCommand("SFEX\n", 50);
            // About one second (50 × 20 ms) passes after the restore command, while
            // Application.DoEvents keeps the window painting.
            for (int i = 0; i < 50; i++)
            {
                Thread.Sleep(20);
                Application.DoEvents();
            }
            // The Hex checksum format is tried first; the CheckFlash probe below can switch to
            // Normal.
            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Hex;
            AppSettings.DataSyn = false;

            // The RS485 address is set for the reconnect. On integrated models over serial, R
            // drives that have an address use "1". On integrated models over other links the
            // address is emptied.
            if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN) 
            { 
                if(uc_CommunicationSettingsMSeries.CommunicationType == ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort ) 
                {
                    if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                        {
                             AppSettings.CurrentCommunicationWrapper.RS485Address = "1";
                        }
                    }
                    // The settings control is updated only when it already shows an address, so an
                    // empty field stays empty.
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
                // For non-integrated serial R drives that are not AC drives, DM motor series use
                // "1" and the rest map their address by position modulo 16.
                if (uc_CommunicationSettingsMSeries.CommunicationType == ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                { 
                    if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length > 0)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                        {
                            if (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                            {
                                if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Contains("DM"))
                                {
                                    AppSettings.CurrentCommunicationWrapper.RS485Address = "1";
                                }else
                                {
                                    // The address's first character is looked up in
                                    // AppConst.RS485AddressArray and replaced by the entry at that
                                    // index modulo 16. So the character at index 20 becomes the
                                    // one at index 4, and index 3 stays as it is.
                                    int inne = (new System.Collections.Generic.List<char>(AppConst.RS485AddressArray)).IndexOf(AppSettings.CurrentCommunicationWrapper.RS485Address[0]);//需要转换成除以16的余数，再转换，否则无法对32轴起作用                       
                                        string addstr = (AppConst.RS485AddressArray[(inne) % 16]).ToString();
                                        AppSettings.CurrentCommunicationWrapper.RS485Address = addstr;
                                }
                             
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
                    // On non-serial links only single-axis models lose their address; multi-axis
                    // models keep theirs.
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR <= 1)
                    {
                        AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                    }
                }
            }

            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // ReturnEmptyWhenCheckSumError is switched off for the CheckFlash probe and restored
            // after its retries.
            bool beginCheckSumBak = AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError;
            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = false;
            string response = CommunicationHelper.ExecuteSCLCommandWithResponse("CheckFlash\n", 150);
            //Check whether in hexadecimal mode//
            if (System.Text.RegularExpressions.Regex.IsMatch(response, "Invalid [C|c]ommand"))
            {
                // An "Invalid command" reply, with either case of C, is taken to mean the Hex
                // format does not match. The format is set to Normal and the probe is sent again.
                AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Normal;
                response = CommunicationHelper.ExecuteSCLCommandWithResponse("CheckFlash\n", 150);
            }
            //Send it again if no response//
            if (!response.EndsWith("\n"))
            {
                // A reply counts as complete only when it ends with a newline. One more try
                // follows a pause of AppSettings.CommandDelay.
                Thread.Sleep(AppSettings.CommandDelay);
                response = CommunicationHelper.ExecuteSCLCommandWithResponse("CheckFlash\n", 150);
            }
            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = beginCheckSumBak;
            // If there is still no complete reply, the failure is reported, the change flags are
            // cleared, and the controls and timer are restored without rechecking the drive.
            if (!response.EndsWith("\n"))
            {
                string msgText = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.RestoreDataFailed.ToString());
                string caption = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                MessageBox.Show(msgText, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                AppSettings.TunerDataChanged = false;
                AppSettings.OtherDataChanged = false;
                efMWpIlIEv.Enabled = true;
                K3yWWCVkCR.Enabled = true;
                uc_SCLTerminal.Enabled = true;
                this.UnlockParameterSelection();
                this.tmr_Main.Start();
            }
            else
            {
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                // After a complete reply the method waits about 750 ms (15 × 50 ms) before the
                // heartbeat resumes.
                for (int i = 0; i < 15; i++)
                {
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                AppSettings.HeartBeatOff = false;
                if (!AppSettings.IsLaterThan105A)//在1.0.6A之前，个别伺服驱动器，重启校验位关闭，需要根据回复设置校验位开关
                {
                    // Up to four SFSD probes try, in order: the current settings, checksums off,
                    // checksums on with Normal format, then checksums on with Hex. The first reply
                    // ending in a newline stops the sequence and leaves UseCheckSum as that
                    // attempt set it.
                    string response1 = CommunicationHelper.ExecuteSCLCommandWithResponse("SFSD\n", 50);
                    //如果无回复，则第二次尝试获取
                    if (!response1.EndsWith("\n"))
                    {
                        AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                        Thread.Sleep(20);
                        response1 = CommunicationHelper.ExecuteSCLCommandWithResponse("SFSD\n", 50);
                        Thread.Sleep(20);
                        //此次无回复校验位判true值，不一致情况判false
                        if (!response1.EndsWith("\n"))
                        {
                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                            Thread.Sleep(20);
                            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Normal;//校验位关时，此处设为Normal，否则开启校验位判断存在错误，不影响驱动器运行
                            Thread.Sleep(20);
                            response1 = CommunicationHelper.ExecuteSCLCommandWithResponse("SFSD\n", 50);
                            Thread.Sleep(20);
                            if (!response1.EndsWith("\n"))
                            {
                                AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Hex;
                                Thread.Sleep(20);
                                response1 = CommunicationHelper.ExecuteSCLCommandWithResponse("SFSD\n", 50);
                                Thread.Sleep(20);
                            }
                        }
                    }
                    // The format ends as Hex, whichever attempt answered.
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Hex;
                }
                // CheckDrive reads the drive again. The tool bar and parameter controls are then
                // updated, and the uploading and progress states are ended.
                this.CheckDrive(true, true);
                // refresh the communications page
                this.CommunicationToggle(false);

                AppState.IsUploading = false;
                ProgressBarHelper.End(this);
                AppSettings.TunerDataChanged = false;
                AppSettings.OtherDataChanged = false;
                efMWpIlIEv.Enabled = true;
                K3yWWCVkCR.Enabled = true;
                uc_SCLTerminal.Enabled = true;
                this.OJFqAuEVIr = false;
                this.UnlockParameterSelection();
                // tmr_Main restarts before CheckPVTPosition, so any message boxes from that check
                // appear while polling is running.
                this.tmr_Main.Start();

                // The PVT position is read only for non-step drives when IsLaterThan105A is set
                // and IsLaterThan106A is not, and GetPVTpos itself acts only over Ethernet.
                if (AppSettings.IsLaterThan105A && !AppSettings.IsLaterThan106A && !AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)//伺服驱动器PVT内存数据被破坏的问题，上传时获取标准位置， “回零未初始化”强提示
                {
                    CheckPVTPosition();
                }
            }

        }

        /// <summary>
        /// Handles the ToolStripMenuItem click event of the factoryDefaultToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void factoryDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when no drive model is selected.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            string question = string.Empty;
            // Only calls with a sender reach the confirmation, so a null sender does nothing. The
            // restore runs only after the user answers Yes.
            if (sender != null)
            {
                question = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.RestoreFactoryDefaultConfirm.ToString());
                if (MessageBox.Show(question, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Confirm.ToString()), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    UploadClick();
                }
            }
        }

        /// <summary>
        /// Reads the data registers listed in the grid from the drive.
        /// </summary>
        private void SearchRegisterData() => Device_Register_set();

        /// <summary>
        /// Reads the PVT position from the drive and shows it.
        /// </summary>
        private void CheckPVTPosition() => GetPVTpos(null, null);

        /// <summary>
        /// Gets the report lines of the drive settings to print before the Q program.
        /// </summary>
        private List<string> GetEmptyFunctionDriverLines() => BuildReportLines();

        /// <summary>
        /// Refreshes the connection state shown on the tool bar after the drive was checked again.
        /// </summary>
        private void CommunicationToggle(bool toggle) => UpdateConnectButton();

        /// <summary>
        /// Enables the parameter controls again to match the drive state.
        /// </summary>
        private void UnlockParameterSelection() => OtherControlUIenable();

        /// <summary>
        /// Clears the axis data parsed from the last configuration file.
        /// </summary>
        private void ClearConfigurationData()
        {
            // Only the parsed list is cleared. AppSettings.AxisInfoList keeps its data until a
            // load copies new axes into it.
            this.parsedAxisInfoList.Clear();
        }

        /// <summary>
        /// Shows the configuration data of the selected axis on the form.
        /// </summary>
        /// <param name="alwaysFresh">true to refresh every control, changed or not</param>
        private void RefreshConfigurationView(bool alwaysFresh)
        {
            // UI data is shown for every model and honours alwaysFresh. Tuner data is shown only
            // for non-step drives, and DisplayTunerData takes no such flag.
            DisplayOtherData(AppSettings.CurrentAxisUIData, alwaysFresh);
            if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                DisplayTunerData(AppSettings.CurrentAxisTunerDataInfo);
            }
        }

        #endregion Private Methods

        #endregion Methods
    }
}
