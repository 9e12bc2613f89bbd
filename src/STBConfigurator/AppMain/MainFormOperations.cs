/*
 * Switches the main window between its connected and disconnected looks, sends SCL commands to the
 * drive and logs each exchange in the SCL terminal, and turns raw 16-bit samples into engineering
 * values. All of these methods share the static AppState and AppSettings objects. SetDriveModelNo
 * stores the selected drive model in AppSettings.CurrentSelectedDriveModelInfo. ConvertSampleData
 * and OptConnect read that model, and OptConnect dereferences it without a null check, so a model
 * must be set before OptConnect runs. SendScl and OptConnect both change the checksum settings of
 * the shared communication wrapper, which later commands then use.
 */
namespace ELLATRO.STBConfigurator.AppMain {
    using System;
    using System.Windows.Forms;
    using ELLATRO.ControlHelper;
    using ELLATRO.STBConfigurator.BLL;
    using ELLATRO.STBConfigurator.Common;

    public partial class MainForm {
        #region Methods

        /// <summary>
        /// Puts the window into its disconnected state. It stops sampling, disables the named
        /// command controls and the Q program controls, and leaves the SCL terminal enabled. It
        /// closes the alarm history and option windows, greys every status lamp and empties the
        /// monitors. The analog voltage boxes are set to AppConst.UnKnown rather than to empty
        /// text. When resetConfigurationData is true, the configuration page is also rebuilt from
        /// AppSettings.OtherDataInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowDisconnectStatus(bool resetConfigurationData)
        {

            //Clear control
            this.txt_FirmwareRev.Text = string.Empty;

            // The sampling and Q program flags are cleared here, together with the controls, so
            // that state and screen stay in step.
            AppState.IsSampling = false;
            this.f2t7LHnmCL.Enabled = false;
            this.TYT7ZaAj1D.Enabled = false;
            this.k4j7SHAwtP.Enabled = false;
            this.uw37K2MUpZ.Enabled = false;

            //SCL Terminal
            this.uc_SCLTerminal.Enabled = true;

            //Q program
            this.PtOhfpbEVm.Enabled = false;
            this.JQOhxjyU4L.Enabled = false;

            //Q program status
            AppState.IsExecutingQProgram = false;

            //Close Alarm History and Options forms
            foreach (Form frm in Application.OpenForms)
            {
                // Closing a form removes it from Application.OpenForms, which would invalidate
                // this enumeration. The break leaves the loop right after the first Close, so only
                // the first matching window is closed.
                if (frm is AlarmHistoryForm)
                {
                    frm.Close();
                    break;
                }
            }

            // A second, separate loop is needed because the first one stopped enumerating once it
            // had closed a form.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is OptionForm)
                {
                    frm.Close();
                    break;
                }
            }

            //Drive Status

            this.ClearStatusRegisterDisplay();

            //SCL Tester-Monitor
            this.uc_SCLTestMonitor1.MonitorValue = string.Empty;
            this.uc_SCLTestMonitor2.MonitorValue = string.Empty;
            this.uc_SCLTestMonitor3.MonitorValue = string.Empty;
            this.uc_SCLTestMonitor4.MonitorValue = string.Empty;
            this.uc_SCLTestMonitor5.MonitorValue = string.Empty;
            this.uc_SCLTestMonitor6.MonitorValue = string.Empty;
            this.uc_SCLTestMonitor7.MonitorValue = string.Empty;
            this.uc_SCLTestMonitor8.MonitorValue = string.Empty;

            //Analog input voltage
            this.txt_AnalogInputVoltage.Text = AppConst.UnKnown;
            this.txt_AnalogInput1Voltage.Text = AppConst.UnKnown;
            this.txt_AnalogInput2Voltage.Text = AppConst.UnKnown;

            // data registers
            this.HideAlldtGrids();

            // Callers that have already shown fresh data pass false, which avoids a second rebuild
            // of the configuration controls.
            if (resetConfigurationData)
            {
                this.RedisplayConfigurationData();
            }
        }

        /// <summary>
        /// Shows the connected state: enables the upload, download, Q program and alarm reset
        /// controls that ShowDisconnectStatus disables, and shows the configuration data when asked.
        /// </summary>
        /// <param name="resetConfigurationData">whether the configuration data is shown again</param>
        private void ShowConnectStatus(bool resetConfigurationData)
        {
            this.f2t7LHnmCL.Enabled = true;
            this.TYT7ZaAj1D.Enabled = true;
            this.uw37K2MUpZ.Enabled = true;
            this.PtOhfpbEVm.Enabled = true;
            this.JQOhxjyU4L.Enabled = true;

            if (resetConfigurationData)
            {
                this.RedisplayConfigurationData();
            }
        }

        /// <summary>
        /// Shows the connected state without showing the configuration data again.
        /// </summary>
        private void ShowConnectStatus()
        {
            this.ShowConnectStatus(false);
        }

        /// <summary>
        /// Rebuilds the configuration shown from the drive data and shows it again.
        /// </summary>
        private void RedisplayConfigurationData()
        {
            // The flag is saved and then restored, not simply reset to false. A call made while
            // controls are already being updated then leaves the flag set for its caller.
            bool oldValue = isUpdatingControls;

            isUpdatingControls = true;

            // The configuration is converted from AppSettings.OtherDataInfo first and stored as
            // the current configuration, so that DisplayOtherData and later readers work from the
            // same object.
            AppSettings.CurrentOtherConfigDataInfo = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(AppSettings.OtherDataInfo);
            DisplayOtherData(AppSettings.CurrentOtherConfigDataInfo, true);

            isUpdatingControls = oldValue;
        }

        /// <summary>
        /// Shows on the Connect and Disconnect buttons whether the drive is disconnected.
        /// </summary>
        private void ShowDisconnectStatus_SCL()
        {
            // Exactly one of the two buttons is enabled, chosen by the connection flag. Connect is
            // enabled only while the drive is disconnected, and Disconnect only while it is
            // connected.
            this.VFM7wubnF3.Enabled = !AppState.DriveIsConnected;
            this.btn_Disconnect.Enabled = AppState.DriveIsConnected;
        }

        /// <summary>
        /// Turns every lamp of the status, input, output, fault and warning lists grey.
        /// </summary>
        private void ClearStatusRegisterDisplay()
        {
            // Each list is walked up to its own Count. Lists of any length, including empty ones,
            // are greyed without a fixed size.
            for (int i = 0; i < this.uc_DriveStatusList.Count; i++)
            {
                this.uc_DriveStatusList.SetStatus(i, ELLATRO.WinControl.StatusList.StatusColor.Silver);
            }

            for (int i = 0; i < this.uc_InputStatus.Count; i++)
            {
                this.uc_InputStatus.SetStatus(i, ELLATRO.WinControl.StatusList.StatusColor.Silver);
            }

            for (int i = 0; i < this.uc_OutputStatus.Count; i++)
            {
                this.uc_OutputStatus.SetStatus(i, ELLATRO.WinControl.StatusList.StatusColor.Silver);
            }

            for (int i = 0; i < this.uc_Faults.Count; i++)
            {
                this.uc_Faults.SetStatus(i, ELLATRO.WinControl.StatusList.StatusColor.Silver);
            }

            for (int i = 0; i < this.uc_Warnings.Count; i++)
            {
                this.uc_Warnings.SetStatus(i, ELLATRO.WinControl.StatusList.StatusColor.Silver);
            }
        }

        /// <summary>
        /// Hides the drive's values in the data grids: the value column of the data register grid
        /// is emptied (row 0 is the header).
        /// </summary>
        private void HideAlldtGrids()
        {
            // Rows start at 1 because row 0 is the header. Only column 3 is emptied, so the
            // register names and other columns stay visible.
            for (int i = 1; i < this.grd_DataRegister.Rows; i++)
            {
                this.grd_DataRegister.set_Cell(C1.Win.C1FlexGrid.Classic.CellPropertySettings.flexcpText, i, 3, string.Empty);
            }
        }

        /// <summary>
        /// Closes every form open beside the main window (alarm history, options, script, ...).
        /// </summary>
        private void CloseChildForms()
        {
            // The open forms are copied into a list before the loop. Closing a form changes
            // Application.OpenForms, and the copy lets the loop close every form instead of
            // stopping after the first.
            foreach (Form frm in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
            {
                // The main window is skipped, so only the other windows close and the application
                // keeps running.
                if (frm != this)
                {
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Empties the drive model and the firmware revision read with it.
        /// </summary>
        private void ClearDriveModelDisplay()
        {
            this.txt_DriveModel.Text = string.Empty;
            this.txt_FirmwareRev.Text = string.Empty;
        }

        /// <summary>
        /// Convert raw data to formatted engineering data
        /// </summary>
        /// <param name="data">data to be converted</param>
        /// <param name="hasDirection">whether the column has direction</param>
        /// <param name="samplingDirection">sampling direction</param>
        /// <param name="type">data type</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double ConvertSampleData(int data, bool hasDirection, AppEnum.SamplingDirection samplingDirection, AppEnum.SamplingParameters type)
        {
            // Without a selected drive model there is no current ratio to scale by, so every
            // sample type yields 0.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return 0;
            }

            double realData = 0;
            // Raw samples are 16-bit two's-complement values. Anything from 0x8000 up is shifted
            // down by 0x10000 to become negative.
            if (type == AppEnum.SamplingParameters.PositionError)
            {
                // For example, 0x0010 (16) stays 16, while 0xFFF6 (65526) becomes 65526 - 65536 =
                // -10.
                if (data < 0x8000)
                {
                    realData = data;
                }
                else
                {
                    realData = data - 0x10000;
                }

                // Only PositionError and VelocityError are negated for a direction column. The
                // speed and current types keep their sign.
                if (hasDirection)
                {
                    realData = -realData;
                }
            }
            else if (type == AppEnum.SamplingParameters.ActualSpeed)
            {
                if (data < 0x8000)
                {
                    realData = data;
                }
                else
                {
                    realData = data - 0x10000;
                }

                // The signed value is divided by 240.0 in floating point. For example, a raw 480
                // gives 2.0, and 0xFE20 (-480) gives -2.0.
                realData = realData / 240.0;
            }
            else if (type == AppEnum.SamplingParameters.TargetSpeed)
            {
                if (data < 0x8000)
                {
                    realData = data;
                }
                else
                {
                    realData = data - 0x10000;
                }

                realData = realData / 240.0;
            }
            else if (type == AppEnum.SamplingParameters.Current)
            {
                if (data < 0x8000)
                {
                    realData = data;
                }
                else
                {
                    realData = data - 0x10000;
                }

                // Current is scaled by the drive model's own sample ratio, so the same raw value
                // can convert to different currents on different models.
                realData = realData / AppSettings.CurrentSelectedDriveModelInfo.CurrentSampleRatio_NR;
            }
            else if (type == AppEnum.SamplingParameters.SupplyVoltage)
            {
                // Supply voltage is not sign-decoded. A raw 245 gives 24.5.
                realData = data / 10.0;
            }
            else if (type == AppEnum.SamplingParameters.VelocityError)
            {
                if (data < 0x8000)
                {
                    realData = data;
                }
                else
                {
                    realData = data - 0x10000;
                }

                realData = realData / 240.0;
                if (hasDirection)
                {
                    realData = -realData;
                }
            }

            // A type that matches none of the branches returns 0.
            return realData;
        }

        /// <summary>
        /// Sends one SCL command and logs both the command and the reply in the terminal. It
        /// returns true when the command was answered normally. It returns false when the reply is
        /// empty, when it is a DeviceNET-style error reply, when it is the bare ending flag, or
        /// when an exception is thrown; in each of those cases the reason is written to the
        /// terminal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool SendScl(string sclCommand) {
            try {
                string sclCommandWithoutCS = string.Empty;
                string sclResponseWithoutCS = string.Empty;

                // Bytes already waiting are thrown away first, so a late reply to an earlier
                // command cannot be read as the answer to this one.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                string rsp = string.Empty;
                // These underscore commands are never sent to the drive. Each one writes the
                // command and a locally held value to the terminal, then reports success.
                if (sclCommand == AppEnum.SCLCommand._CS.ToString() || sclCommand == AppEnum.SCLCommand._BAUD.ToString()
                    || sclCommand == AppEnum.SCLCommand._PROTOCOL.ToString() || sclCommand == AppEnum.SCLCommand._DEVICENETADDRESS.ToString()
                    || sclCommand == AppEnum.SCLCommand._ADD485.ToString() || sclCommand == AppEnum.SCLCommand._CPUTEMP.ToString()
                    || sclCommand == AppEnum.SCLCommand._BOOTLOADERWRITE.ToString()) {
                    if (sclCommand == AppEnum.SCLCommand._CS.ToString()) {
                        this.uc_SCLTerminal.AppendHistory(AppConst.COMMAND + sclCommand + AppConst.VbCrLf);
                        this.uc_SCLTerminal.AppendHistory("" + AppSettings.CurrentCommunicationWrapper.UseCheckSum.ToString() + AppConst.VbCrLf);
                    } else if (sclCommand == AppEnum.SCLCommand._BAUD.ToString()) {
                        this.uc_SCLTerminal.AppendHistory(AppConst.COMMAND + sclCommand + AppConst.VbCrLf);
                        this.uc_SCLTerminal.AppendHistory("" + AppSettings.CurrentCommunicationWrapper.BaudRate + AppConst.VbCrLf);
                    } else if (sclCommand == AppEnum.SCLCommand._PROTOCOL.ToString()) {
                        this.uc_SCLTerminal.AppendHistory(AppConst.COMMAND + sclCommand + AppConst.VbCrLf);
                        this.uc_SCLTerminal.AppendHistory("" + AppSettings.CurrentOtherConfigDataInfo.PROTOCOL.Value + AppConst.VbCrLf);
                    } else if (sclCommand == AppEnum.SCLCommand._DEVICENETADDRESS.ToString()) {
                        this.uc_SCLTerminal.AppendHistory(AppConst.COMMAND + sclCommand + AppConst.VbCrLf);
                        this.uc_SCLTerminal.AppendHistory("" + iOih3mfKeu.ToString() + AppConst.VbCrLf);
                    } else if (sclCommand == AppEnum.SCLCommand._ADD485.ToString()) {
                        this.uc_SCLTerminal.AppendHistory(AppConst.COMMAND + sclCommand + AppConst.VbCrLf);
                        this.uc_SCLTerminal.AppendHistory("" + AppSettings.CurrentCommunicationWrapper.RS485Address + AppConst.VbCrLf);
                    } else if (sclCommand == AppEnum.SCLCommand._CPUTEMP.ToString()) {
                        this.uc_SCLTerminal.AppendHistory(AppConst.COMMAND + sclCommand + AppConst.VbCrLf);
                        this.uc_SCLTerminal.AppendHistory("" + AppSettings.CurrentCommunicationWrapper.ErrorMessage + AppConst.VbCrLf);
                    } else if (sclCommand == AppEnum.SCLCommand._BOOTLOADERWRITE.ToString()) {
                        this.uc_SCLTerminal.AppendHistory(AppConst.COMMAND + sclCommand + AppConst.VbCrLf);
                        this.uc_SCLTerminal.AppendHistory("" + AppState.DriveIsConnected.ToString() + AppConst.VbCrLf);
                    }

                    return true;
                }

                // These three commands are sent with the checksum switched off and with the longer
                // command delay. The previous checksum setting is saved first and put back
                // afterwards.
                if (sclCommand.Contains("@CPP_AClearToggleFlag") || sclCommand.Contains("@CPP_WriteToROM") || sclCommand.Contains("@_RESET")) {
                    bool bakUseCS = AppSettings.CurrentCommunicationWrapper.UseCheckSum;
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                    rsp = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCommand, ref sclCommandWithoutCS, ref sclResponseWithoutCS, (uint)AppSettings.LongCommandDelay);
                    // Restoring the setting here keeps the rest of the session on the checksum
                    // mode that OptConnect found.
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = bakUseCS;
                } else {
                    rsp = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCommand, ref sclCommandWithoutCS, ref sclResponseWithoutCS, (uint)AppSettings.CommandDelay);
                }

                // When checksums are off, or the user chose to hide them, the command and reply
                // are logged exactly as sent and received. Otherwise the stripped forms filled in
                // by the helper are logged.
                if ((!AppSettings.CurrentCommunicationWrapper.UseCheckSum) || (this.chk_HideCheckSum.Checked)) {
                    sclCommandWithoutCS = sclCommand;
                    sclResponseWithoutCS = rsp;
                }

                this.uc_SCLTerminal.AppendHistory(AppConst.COMMAND + sclCommandWithoutCS + AppConst.VbCrLf);
                // An empty reply is treated as no answer. AppConst.Response is logged, and no
                // error-code decoding takes place.
                if (rsp.Length == 0) {
                    this.uc_SCLTerminal.AppendHistory(AppConst.Response);
                    return false;
                } else {
                    this.uc_SCLTerminal.AppendHistory(sclResponseWithoutCS + AppConst.VbCrLf);
                }

                // A reply matching the DeviceNET response pattern always ends in failure. The text
                // after the last ending flag is read as an error code and looked up in
                // AppConst.CommandErrorCode.
                bool isMatched = System.Text.RegularExpressions.Regex.IsMatch(rsp, DeviceNETHelper.DeviceNETResponsePattern);
                if (isMatched) {
                    // LastIndexOf finds the last flag, so only the text after it is kept. For
                    // example, if the flag were '?', a reply ending in "?3" would yield "3".
                    int pp = rsp.LastIndexOf(DeviceNETHelper.DeviceNETResponseEndingFlag);
                    rsp = rsp.Substring(pp + 1);

                    if (rsp == string.Empty) {
                        this.uc_SCLTerminal.AppendHistory(AppConst.CommandErrorCode[0] + AppConst.VbCrLf);
                    } else {
                        if (System.Text.RegularExpressions.Regex.IsMatch(rsp, AppConst.PositiveNumberPattern)) {
                            int data = Convert.ToInt32(rsp);
                            // A code inside the table is logged with its text. A numeric code past
                            // the end of the table logs nothing. An empty or non-numeric remainder
                            // logs entry 0.
                            if (data > -1 && data < AppConst.CommandErrorCode.Length) {
                                this.uc_SCLTerminal.AppendHistory(AppConst.CommandErrorCode[data] + AppConst.VbCrLf);
                            }
                        } else {
                            this.uc_SCLTerminal.AppendHistory(AppConst.CommandErrorCode[0] + AppConst.VbCrLf);
                        }
                    }

                    return false;
                }

                // A reply made up only of the ending flag also counts as an error and is logged as
                // entry 0.
                if (rsp == DeviceNETHelper.DeviceNETResponseEndingFlag) {
                    this.uc_SCLTerminal.AppendHistory(AppConst.CommandErrorCode[0] + AppConst.VbCrLf);
                    return false;
                }

                // Any other non-empty reply counts as success.
                return true;
            } catch (Exception ex) {
                // An exception from the communication layer is not passed on. Its message is
                // logged and the command is reported as failed.
                this.uc_SCLTerminal.AppendHistory(ex.Message + AppConst.VbCrLf);
                return false;
            }
        }
        /// <summary>
        /// An empty command only reports the connection flag and sends nothing. Any other text is
        /// sent through SendScl, and its success is returned.
        /// </summary>
        private bool AppStateCheck(string sclCommand) { return sclCommand.Length == 0 ? AppState.DriveIsConnected : SendScl(sclCommand); }

        /// <summary>
        /// Puts <paramref name="sclCommand"/> in the command line of the SCL terminal and the focus
        /// on it.
        /// </summary>
        /// <param name="sclCommand">the text of the new command line</param>
        private void SetSCLTerminalCommand(string sclCommand)
        {
            this.uc_SCLTerminal.Command = sclCommand;
            this.uc_SCLTerminal.SetFocusToCommand();
        }

        /// <summary>
        /// Looks up the drive model for the given numbers and the configured company, then shows
        /// its part number and makes it the current model. It rebuilds the digital input and output
        /// index maps, may regenerate the dynamic controls, and updates the data register range. It
        /// returns false, after showing a message box, only when the lookup finds no model;
        /// otherwise it returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SetDriveModelNo(Int32 modelNo, Int32 subModelNo, bool refreshDriveModel) {
            bool isSuccessful = true;

            // Update driver's model
            string promptMsg = string.Empty;
            // The previous model numbers are copied before being overwritten, so the last model
            // stays available in AppState.
            AppState.LastDriveModelNo = AppState.DriveModelNo;
            AppState.LastDriveSubModelNo = AppState.DriveSubModelNo;
            AppState.DriveModelNo = modelNo;
            AppState.DriveSubModelNo = subModelNo;
            DriveModels driveModels = new DriveModels();
            // The company setting is turned into its field text and passed to the lookup together
            // with the model and sub-model numbers.
            ELLATRO.STBConfigurator.Model.DriveModelsInfo currentDriveInfo = driveModels.GetDriveModelsInfo(EnumDescription.GetFieldText(AppSettings.Company), AppState.DriveModelNo, AppState.DriveSubModelNo, ref promptMsg);
            // On an unknown model the new numbers are already stored in AppState, but the current
            // model info, the index maps and the controls stay as they were.
            if (currentDriveInfo == null) {
                MessageBox.Show(string.Format("Drive model is invalid! DriveModel No: {0}, DriveSubModelNo: {1}", AppState.DriveModelNo, AppState.DriveSubModelNo));
                this.txt_DriveModel.Text = string.Empty;
                this.ClearDriveModelDisplay();
                return false;
            }

            this.txt_DriveModel.Text = currentDriveInfo.FullPartNumber_TX;
            AppSettings.CurrentSelectedDriveModelInfo = currentDriveInfo;
            // The Q program editor is updated only when it already holds positive model numbers.
            if (this.uc_QProgramEditor.ModelNo > 0 && this.uc_QProgramEditor.SubModelNo > 0) {
                this.uc_QProgramEditor.SetModelNo(modelNo, subModelNo);
            }

            // Input mapping
            if (this.inputIndexMap.Count > 0) {
                // Both maps are emptied before refilling, so a model with fewer points leaves no
                // entries from the previous model.
                this.inputIndexMap.Clear();
            }

            if (this.outputIndexMap.Count > 0) {
                this.outputIndexMap.Clear();
            }

            // The index string is split on '|', and empty entries are dropped, so "1||0" gives two
            // entries.
            string[] index = currentDriveInfo.InputIndexArray_CD.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            // Entries are read from the end of the string. With "3|2|1|0" and DigitalInputCount_NR
            // 4, the map becomes [0, 1, 2, 3]. The count must not exceed the number of entries,
            // and each entry must be an integer for Convert.ToInt32.
            for (int i = 0; i < currentDriveInfo.DigitalInputCount_NR; i++) {
                this.inputIndexMap.Add(Convert.ToInt32(index[index.Length - i - 1]));
            }

            //Output mapping
            string[] outputIndex = currentDriveInfo.OutputIndexArray_CD.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < currentDriveInfo.OutputCount_NR; i++) {
                this.outputIndexMap.Add(Convert.ToInt32(outputIndex[outputIndex.Length - i - 1]));
            }

            // Controls are regenerated only on request. The register range below is updated on
            // every successful call, after the maps are rebuilt.
            if (refreshDriveModel) {
                this.DynamicallyGenerateControls();
            }

            this.UpdateDataRegisterRange();

            return isSuccessful;
        }

        /// <summary>
        /// Looks for a working link to the drive by trying up to four checksum modes in turn: no
        /// checksum, then Normal, Binary and Hex checksums. On the first valid reply it stores the
        /// drive's RS-485 address and stops, leaving the wrapper on that mode. If no try succeeds
        /// it returns false, and the wrapper is left with the checksum on in Hex format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool OptConnect() {
            bool success = false;

            // R drives use the address entered in the M-series settings control; other drives
            // start with an empty address.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN) {
                AppSettings.CurrentCommunicationWrapper.RS485Address = this.uc_CommunicationSettingsMSeries.RS485Address;
            } else {
                AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
            }

            string rsp = string.Empty;

            // Try 0 turns the checksum off and keeps whatever format was set before. Tries 1 to 3
            // turn it on with a different format each time.
            for (int i = 0; i < 4; i++) {
                if (i == 0) {
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;//First time use not CS
                } else {
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                }

                #region Reset CheckSumFormat

                if (i == 1) {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat = Comm.SCL.CheckSumFormat.Normal;
                }

                if (i == 2) {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat = Comm.SCL.CheckSumFormat.Binary;
                } else if (i == 3) {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat = Comm.SCL.CheckSumFormat.Hex;
                }

                #endregion
                // Each try sends "@_ECHO" and "@AAA" and discards their replies. Only the reply to
                // "DEVICENETADD" decides success. The 1 ms sleeps space out the three commands.
                CommunicationHelper.ExecuteSCLCommandWithResponse("@_ECHO");

                System.Threading.Thread.Sleep(1);
                CommunicationHelper.ExecuteSCLCommandWithResponse("@AAA");

                System.Threading.Thread.Sleep(1);
                rsp = CommunicationHelper.ExecuteSCLCommandWithResponse("DEVICENETADD");

                System.Threading.Thread.Sleep(1);
                // A try succeeds only when the reply is non-empty and matches
                // AppConst.DeviceNETAddressPattern.
                if (rsp.Length > 0 && System.Text.RegularExpressions.Regex.IsMatch(rsp, AppConst.DeviceNETAddressPattern)) {
                    success = true;
                    // A reply that starts with AppConst.ExecutedSuccessfulMarking means no address
                    // prefix. Otherwise the first character of the reply is taken as the address.
                    if (rsp.IndexOf(AppConst.ExecutedSuccessfulMarking) == 0) {
                        AppSettings.DriveRS485Address = string.Empty;
                    } else {
                        AppSettings.DriveRS485Address = rsp.Substring(0, 1);
                    }

                    AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.DriveRS485Address;
                    // The address is written to the wrapper before leaving the loop, so later
                    // commands are sent to the drive that answered.
                    break;
                }
            }

            return success;
        }

        /// <summary>
        /// Joins the results of four ExecuteSCLCommandWithData calls, in call order, each given the
        /// delay argument 50, into one string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string ReadFirstDataGroup() {
            string result = string.Empty;
            result = CommunicationHelper.ExecuteSCLCommandWithData("", "", 50u)
                     + CommunicationHelper.ExecuteSCLCommandWithData("", "", 50u)
                     + CommunicationHelper.ExecuteSCLCommandWithData("", "", 50u)
                     + CommunicationHelper.ExecuteSCLCommandWithData("", "", 50u);
            return result;
        }

        /// <summary>
        /// Joins four replies in the same way as ReadFirstDataGroup, giving one string built from
        /// four calls made in order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string ReadSecondDataGroup() {
            string result = string.Empty;
            result = CommunicationHelper.ExecuteSCLCommandWithData("", "", 50u)
                     + CommunicationHelper.ExecuteSCLCommandWithData("", "", 50u)
                     + CommunicationHelper.ExecuteSCLCommandWithData("", "", 50u)
                     + CommunicationHelper.ExecuteSCLCommandWithData("", "", 50u);
            return result;
        }

        #endregion
    }
}
