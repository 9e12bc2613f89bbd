/*
 * Handles the main form's menu commands for the Q program editor, configuration files, the
 * all-parameter download and firmware update, sharing tmr_Main, the port and the AppSettings and
 * AppState flags with the rest of the form. Handlers that talk to the drive stop tmr_Main first
 * and start it again at the end, so polling does not mix with their SCL commands. Opening a
 * configuration closes the port, copies the parsed per-axis data into AppSettings.AxisInfoList,
 * points the current-axis data at the selected axis and reopens the port. The download checks the
 * drive model, sends tuner, then motion and I/O data, and ends with a CR command whose reply must
 * end with ACK.
 */
#region Using Directives

using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControlForMServo;
using ELLATRO.Comm.SCL;
using Ctrl = ELLATRO.WinControl;
using C1.Win.C1FlexGrid;
using System.Collections.Generic;
using ELLATRO.QProgramPlatform;
using ELLATRO.QProgramPlatform.Enums;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain {
    /// <summary>
    /// MainForm Class
    /// </summary>
    public partial class MainForm : BaseForm {
        /// <summary>
        /// The end of the drive's answer to a command it has carried out.
        /// </summary>
        private const string ACK = CommunicationHelper.SuccessfulResponse;

        #region METHOD
        /// <summary>
        /// Checks all 12 axis programs, lets the user go on despite an error, then sends Q{n}TEP to
        /// every axis and downloads the Q program with a progress bar. Editor buttons stay disabled
        /// while this runs.
        /// </summary>
        private void tsmi_QProgramAssemble_Click(object sender, EventArgs e) {
            String Message = "";
            ProgramLineValidation validation = ProgramLineValidation.OK;
            Boolean bAssembleStatus = true;
            // Holds the 1-based axis that failed. It keeps its start value of 1 when every axis
            // passes, and is used only in the error message.
            int HistoryAssemblerResultCounter = 1;
            int ErrorLine = 0;
            for (int axis = 1; axis <= 12; axis++) {
                validation = uc_QProgramEditor.CheckProgram(axis, ref ErrorLine);
                if (validation != ProgramLineValidation.OK) {
                    HistoryAssemblerResultCounter = axis;
                    bAssembleStatus = false;
                    break;
                }
            }
            if (!bAssembleStatus) {
                // Message is still empty here, so its slot in the format string adds nothing.
                // Answering Yes goes on to download even though a program failed the check.
                Message = string.Format(Strings.AssemblerErrorOnAxisLine, HistoryAssemblerResultCounter, ErrorLine, Message);
                if (MessageBox.Show(Message, Strings.Assembler, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error) == DialogResult.No) {
                    return;
                }
            }

            // Stopping the timer keeps the periodic work off the port while the TEP commands and
            // the program download run. Both are restarted at the end of this method.
            tmr_Main.Stop();
            for (int axis = 1; axis <= 12; axis++) {
                uc_QProgramEditor.SetUploadButtonEnable(axis, false);
                uc_QProgramEditor.SetDownloadButtonEnable(axis, false);
                uc_QProgramEditor.SetExecuteButtonEnable(axis, false);
            }

            int cmdCount = 0, totalProgramLine = 0;
            // Counts the program lines of each axis to size the progress bar. Counting stops at
            // the first entry of two characters or fewer, so later entries are ignored. For
            // example, ["abc", "de", "fgh"] counts 1.
            for (int axis = 1; axis <= 12; axis++) {
                List<string> cmdList = uc_QProgramEditor.GetCommandList(axis, ref Message);
                cmdCount = 0;
                for (int i = 0; i < cmdList.Count; i++) {
                    if (cmdList[i].Length > 2) {
                        cmdCount++;
                    } else {
                        break;
                    }
                }
                if (cmdCount > 0) totalProgramLine += cmdCount;
            }
            // The extra 24 covers steps that are not program lines: the 12 Q{n}TEP commands below
            // each add one step.
            pb_ProgressBar.PositionMax = totalProgramLine + 24;
            ProgressBarHelper.Zero(this);
            Thread.Sleep(1);
            for (int axis = 1; axis <= 12; axis++) {
                // The reply to each TEP command is not checked here, unlike in the clear-program
                // handler.
                CommunicationHelper.ExecuteSCLCommandWithResponse(string.Format("Q{0}TEP", axis), 150);
                ProgressBarHelper.Increase(this);
            }

            DataTransferHelper.DownloadQProgram(this);
            ProgressBarHelper.End(this);
            for (int axis = 1; axis <= 12; axis++) {
                uc_QProgramEditor.SetUploadButtonEnable(axis, true);
                uc_QProgramEditor.SetDownloadButtonEnable(axis, true);
                uc_QProgramEditor.SetExecuteButtonEnable(axis, true);
            }

            // Clears the heartbeat-off flag before the timer restarts, even though this method
            // never set it.
            AppSettings.HeartBeatOff = false;
            tmr_Main.Start();
        }

        /// <summary>
        /// Asks twice. The first Yes clears the editor's command lists for all 12 axes. A second
        /// Yes first sends Q{n}TEP to each axis, and a reply ending in "?5" stops the handler
        /// before the editor is cleared.
        /// </summary>
        private void tsmi_ClearProgram_Click(object sender, EventArgs e) {
            String strConfirm = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.ClearProgramConfirm.ToString());
            String strClear = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Confirm.ToString());
            String title = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString());

            if (MessageBox.Show(strConfirm, strClear, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                strConfirm = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.ClearNVMemoryProgramConfirm.ToString());
                if (MessageBox.Show(strConfirm, strClear, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    String checkCommandResult = "";
                    for (int axis = 1; axis <= 12; axis++)
                    {
                        checkCommandResult = CommunicationHelper.ExecuteSCLCommandWithResponse(string.Format("Q{0}TEP", axis), 150);
                        // A reply ending in "?5" shows the cannot-clear-while-running message and
                        // returns. Axes before that one have already received their TEP command,
                        // and the editor lists are left unchanged.
                        if (checkCommandResult.EndsWith("?5"))
                        {
                            strConfirm = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.CannotClearProgramWhenRunning.ToString());
                            MessageBox.Show(strConfirm, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Waits 150 ms between axes so each command finishes before the next one
                        // is sent.
                        Thread.Sleep(150);
                    }
                }

                // This loop is outside the second confirmation, so answering No there still clears
                // the editor after the first Yes.
                for (int axis = 1; axis <= 12; axis++)
                {
                    List<string> cmdList = new List<string>();
                    // Clears an axis by giving the editor a new empty list for it.
                    uc_QProgramEditor.SetCommandList(axis, cmdList);
                }
            }
        }

        private void tsmi_PrintQProgram_Click(object sender, EventArgs e) {
            uc_QProgramEditor.PrintQProgram();
        }

        private void tsmi_LoadQProgram_Click(object sender, EventArgs e) {
            uc_QProgramEditor.OpenQProgamFile();
        }

        private void tsmi_StoreQProgram_Click(object sender, EventArgs e) {
            uc_QProgramEditor.SaveQProgramFile();
        }

        private void tsmi_LoadQSegment_Click(object sender, EventArgs e) {
            // Loads into, and the next handler saves from, whichever segment the editor currently
            // shows.
            uc_QProgramEditor.OpenQSegmentFile(uc_QProgramEditor.CurrentSegment);
        }

        private void tsmi_StoreQSegment_Click(object sender, EventArgs e) {
            uc_QProgramEditor.SaveQSegmentFile(uc_QProgramEditor.CurrentSegment);
        }

        private void tsmi_SaveConfiguration_Click(object sender, EventArgs e) {
            SaveFileDialog SCLFileDialog = new SaveFileDialog();
            SCLFileDialog.Filter = "*.xml file(*.xml)|*.xml";

            if (SCLFileDialog.ShowDialog() == DialogResult.OK) {
                try {
                    // Builds the XML from the current settings, passing false for its single flag.
                    // The same flag is passed to ParseConfigurationDocument when a file is opened.
                    XmlDocument confProcess = BuildConfigurationDocument(false);
                    confProcess.Save(SCLFileDialog.FileName);
                    // The window title shows only the file name of the saved path, followed by the
                    // product name and version.
                    this.Text = String.Format(Strings.FormHostName, Path.GetFileName(SCLFileDialog.FileName), Application.ProductName, Application.ProductVersion);
                }
                catch (Exception exception) {
                    MessageBox.Show(exception.Message, AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On a failed save the changed flags are kept, so unsaved changes are still
                    // reported.
                    return;
                }

                // Both changed flags are cleared only after a successful save.
                AppSettings.TunerDataChanged = false;
                AppSettings.OtherDataChanged = false;
            }
        }

        private void tsmi_OpenConfiguration_Click(object sender, EventArgs e) {
            OpenFileDialog SCLFileDialog = new OpenFileDialog();
            SCLFileDialog.Filter = string.Format("{0}(*{1})|*{1}", ".xml", ".xml");

            if (SCLFileDialog.ShowDialog() == DialogResult.OK) {
                // The port is closed before loading, so the drive is not polled while AxisInfoList
                // is replaced. It is reopened at the end of this method.
                ClosePort();
                this.Text = String.Format(Strings.FormHostName, Path.GetFileName(SCLFileDialog.FileName), Application.ProductName, Application.ProductVersion);
                // The title and this flag are set before the file is read, so a load failure
                // returns with both set and the port closed. The download handler later reads this
                // flag to compare the saved drive model with the connected one.
                AppState.OpenConfigFromSavedFile = true;
                XmlDocument confProcess = new XmlDocument();
                try {
                    confProcess.Load(SCLFileDialog.FileName);
                }
                catch (Exception exception) {
                    MessageBox.Show(exception.Message, AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ParseConfigurationDocument(confProcess, false);
                AppState.IsSampling = false;

                // Copies cloned axis data for as many axes as the selected drive model has. This
                // assumes parsedAxisInfoList holds at least that many entries whenever it is not
                // empty.
                if (parsedAxisInfoList.Count > 0) {
                    for (int i = 0; i < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; i++) {
                        AppSettings.AxisInfoList[i].OneAxisUIData = parsedAxisInfoList[i].OneAxisUIData.Clone() as OtherConfigDataInfo;
                        AppSettings.AxisInfoList[i].OneAxisDownloadData = parsedAxisInfoList[i].OneAxisDownloadData.Clone() as OtherDataInfo;

                        // Tuner data is copied only for drives that are not step drives, and only
                        // when the file had tuner data for that axis. Otherwise the existing tuner
                        // data stays.
                        if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN) {
                            if (parsedAxisInfoList[i].OneAxisTunerData != null) {
                                AppSettings.AxisInfoList[i].OneAxisTunerData = parsedAxisInfoList[i].OneAxisTunerData.Clone() as TunerDataInfo;
                            }
                        }
                    }
                }

                // CurrentSelectAxis is 1-based, so axis 1 maps to index 0. These assignments share
                // the AxisInfoList objects rather than copying them, so later edits change the
                // list entries.
                AppSettings.CurrentAixsDownloadData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData;
                AppSettings.CurrentAxisUIData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN) {
                    AppSettings.CurrentAxisTunerDataInfo = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
                }

                // Marks the settings as not matching the drive, refreshes every control from the
                // loaded data, and marks the drive as disconnected until OpenPort connects again.
                AppSettings.DataSyn = false;
                RefreshUIForDriveConnectStatusChanged(true);
                AppState.DriveIsConnected = false;
                // Checksums are turned off until the drive's reply shows they are needed, as the
                // download's CR handling does.
                AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                fillingControlsFromCode = false;
                OpenPort();

                tmr_Main.Start();
            }
        }

        private void downloadAllToolStripMenuItem_Click(object sender, EventArgs e) {
            // Refuses to download while tuning samples or a script runs, because both use the same
            // connection.
            if (AppState.IsSampling) {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopTuning.ToString()),
                    AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (AppState.IsRunningScript) {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopScript.ToString()),
                    AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Turns the heartbeat off for the whole download. The finally block turns it back on
            // on every path out of the try.
            AppSettings.HeartBeatOff = true;

            String DownloadStatus = String.Empty;
            bool downloadSucceeded = false;

            try {
                tmr_Main.Stop();
                AppState.IsDownloading = true;
                TimerIsIdle();
                // The model numbers are cached before CheckDrive queries the drive again, so a
                // drive swapped since the last check can be detected below.
                int CachedDriveModelNo = AppState.DriveModelNo;
                int CachedDriveSubModelNo = AppState.DriveSubModelNo;

                CheckDrive(false, false);

                // Applies only when the settings came from a file that recorded a drive model. A
                // model number of 0 in the file skips the comparison.
                if (AppState.DriveIsConnected && AppState.OpenConfigFromSavedFile) {
                    if (AppState.DriveModelNoFromSavedFile != 0) {
                        if (CachedDriveModelNo != AppState.DriveModelNoFromSavedFile ||
                            CachedDriveSubModelNo != AppState.DriveSubModelNoFromSavedFile) {
                            MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.SavedDriveMismatchTheConnectedDrive.ToString()),
                                    AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()),
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }

                // A model number of 0 after CheckDrive means no drive answered, so nothing is
                // sent.
                if (AppState.DriveModelNo == 0) {
                    MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoDriveConnected.ToString()),
                        AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBarHelper.Zero(this);
                    return;
                }

                // Compares the drive that answered now with the model cached before CheckDrive.
                // Any difference in model or sub-model stops the download.
                if (AppState.DriveModelNo != 0) {
                    if (CachedDriveModelNo != AppState.DriveModelNo ||
                        CachedDriveSubModelNo != AppState.DriveSubModelNo) {
                        MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.DirveNotMatch.ToString()),
                            AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ProgressBarHelper.Zero(this);
                        return;
                    }
                }

                // Drives that are not integrated need a motor to be chosen. The empty selector is
                // enabled so the user can choose one.
                if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN) {
                    if (ypNWTEKtZa.Text.Length == 0) {
                        MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.EmptyMotor.ToString()),
                            AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ypNWTEKtZa.Enabled = true;
                        ProgressBarHelper.Zero(this);
                        return;
                    }
                }

                // Drops any unread bytes so the first reply of the download is not mixed with
                // older data.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                Thread.Sleep(20);
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.SAMP_BYTE.IsChanged = false;
                // Sizes the progress bar by the number of public properties in OtherDataInfo plus
                // TunerDataInfo, counted by reflection. Adding a property changes this total.
                int TotalParamerInAxis = typeof(OtherDataInfo).GetProperties().Length + typeof(TunerDataInfo).GetProperties().Length;

                // The work mode is read once so both position-table blocks below act on the same
                // value.
                WorkModeForAll workMode = WorkMode;

                OtherConfigDataInfo cachedOtherConfigData = AppSettings.CurrentAxisUIData;
                // The limit values are built into a local copy through ref and then stored back.
                // This is needed because a property cannot be passed by ref.
                BuildDefineLimitToOtherConfigDataInfo(ref cachedOtherConfigData);
                AppSettings.CurrentAxisUIData = cachedOtherConfigData;

                BuildPositionTableDataInfo();

                List<List<string>> ioSettingCmdList = new List<List<string>>();

                pb_ProgressBar.PositionMax = TotalParamerInAxis;
                DownloadStatus = String.Empty;
                // Tuner data is sent first with changedOnly false, so all values go out. A failure
                // replaces the detail text with a generic error before showing it.
                if (!ExecuteOnceDownloadTunerData(false, ref DownloadStatus)) {
                    DownloadStatus = Strings.TunerParameterError;

                    MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.TunerDownloadFailed.ToString()) +
                        ": " + DownloadStatus,
                        AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBarHelper.Zero(this);
                    return;
                }

                DownloadStatus = String.Empty;
                // Motion and I/O data are sent only after the tuner data succeeded. A failure
                // returns, and the finally block still restores the timer and flags.
                if (!ExecuteDownloadMotionAndIOParameters(ref DownloadStatus)) {
                    DownloadStatus = Strings.OtherParameterError;
                    MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.OtherDownloadFailed.ToString()) +
                         ": " + DownloadStatus,
                         AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBarHelper.Zero(this);
                    return;
                }
                settingsNotSyncedWithDrive = false;

                AppSettings.DataSyn = true;

                // In position-table mode, program 1 is ended and programs 1 and 2 are stopped.
                // After a 250 ms pause, a CTN3 command goes to program 1 before the I/O commands
                // are sent.
                if (workMode == WorkModeForAll.PositionTable) {
                    CommunicationHelper.ExecuteSCLCommand("Q1AEND", 50);
                    CommunicationHelper.ExecuteSCLCommand("Q1ST0", 50);
                    CommunicationHelper.ExecuteSCLCommand("Q2ST0", 50);
                    Thread.Sleep(250);
                    CommunicationHelper.ExecuteSCLCommand("Q1CTN3", 50);
                }

                if (workMode == WorkModeForAll.PositionTable) {
                    string responseContent = string.Empty;
                    // Sends each non-empty group of commands in ioSettingCmdList, clearing the
                    // input buffer before every command. The UI is refreshed and events are pumped
                    // after each group to keep the form responsive.
                    for (int i = 0; i < ioSettingCmdList.Count; i++)
                    {
                        if (ioSettingCmdList[i].Count > 0)
                        {
                            foreach (string cmd in ioSettingCmdList[i])
                            {
                                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                                responseContent = CommunicationHelper.ExecuteSCLCommandWithResponse(cmd, 50);
                                ProgressBarHelper.Increase(this);
                                Thread.Sleep(1);
                            }
                        }
                        RefreshProgressBar(this);
                        Thread.Sleep(50);
                        Application.DoEvents();
                    }
                    // Both Q programs are started again only after all I/O commands have been
                    // sent.
                    CommunicationHelper.ExecuteSCLCommand("Q1RUN", 50);
                    CommunicationHelper.ExecuteSCLCommand("Q2RUN", 50);
                }

                // On CANopen drives, BIN and the address of the selected axis are set from its
                // CANID.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN) {
                    CommunicationHelper.ExecuteSCLCommand("BIN=1", 50);
                    CommunicationHelper.ExecuteSCLCommand("AD=" + AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData.CANID, 50);
                }

                pb_ProgressBar.PositionMax = TotalParamerInAxis;

                // Rebuilds the UI data from what was just downloaded, and takes the baud rate
                // command from the axis's NV0 data instead of the downloaded value.
                AppSettings.CurrentAxisUIData = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData, AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData_NV0.BAUDRATE.SCLCommand;

                DisplayOtherData(AppSettings.CurrentAxisUIData, true);

                // DisplayTunerData can overwrite the move time on that control, so its value is
                // saved before the call and put back after it.
                savedMoveTime = mXYW2gR97i.MoveTime;
                DisplayTunerData(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData);
                mXYW2gR97i.MoveTime = savedMoveTime;

                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                // The CR reply decides the result. A reply ending in ":" switches the checksum
                // format to hex and sends CR again.
                string ACKContent_System_Data_Exchange_Complete =
                    CommunicationHelper.ExecuteSCLCommandWithResponse("CR", 150);
                // use checkSum and change it to HEX value
                if (ACKContent_System_Data_Exchange_Complete.EndsWith(":"))
                {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
                    ACKContent_System_Data_Exchange_Complete = CommunicationHelper.ExecuteSCLCommandWithResponse("CR", 150);
                }

                // A reply that still lacks ACK gets one more try after CommandDelay. Only a second
                // failure counts as a failed download.
                if (!ACKContent_System_Data_Exchange_Complete.EndsWith(ACK))
                {
                    Thread.Sleep(AppSettings.CommandDelay);
                    ACKContent_System_Data_Exchange_Complete = CommunicationHelper.ExecuteSCLCommandWithResponse("CR", 150);
                }

                if (!ACKContent_System_Data_Exchange_Complete.EndsWith(ACK)) {
                    String message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.DownloadDataFailed.ToString());
                    String error = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());

                    MessageBox.Show(message, error,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Returning here still runs the finally block, which restarts the timer but
                    // keeps the changed flags set because the drive did not acknowledge.
                    return;
                }

                // Waits 500 ms after the acknowledgement, then fills the progress bar.
                Thread.Sleep(500);

                pb_ProgressBar.Position = pb_ProgressBar.PositionMax;

                RefreshProgressBar(this);
                Thread.Sleep(10);
                // Set only after the acknowledged CR. The finally block reads it to decide whether
                // to clear the changed flags.
                downloadSucceeded = true;
            }
            catch (Exception ex) {
                // Any exception in the download is shown to the user. The finally block still runs
                // the same cleanup.
                MessageBox.Show(ex.Message, AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                // Runs on every exit from the try, including the early returns. The changed flags
                // are cleared only on success, while sync, heartbeat, downloading state, buttons
                // and timer are always restored.
                ProgressBarHelper.End(this);
                if (downloadSucceeded) {
                    AppSettings.TunerDataChanged = false;
                    AppSettings.OtherDataChanged = false;
                }
                settingsNotSyncedWithDrive = false;
                AppSettings.HeartBeatOff = false;
                AppState.IsDownloading = false;
                TimerIsIdle();
                tmr_Main.Start();
            }
        }

        /// <summary>
        /// Stops polling and closes the port so the firmware dialog can use the connection. USB
        /// auto-connect is on only while the dialog is open.
        /// </summary>
        private void updateFirmwareToolStripMenuItem_Click(object sender, EventArgs e) {
            tmr_Main.Stop();
            AppSettings.HeartBeatOff = true;
            ClosePort();
            AppSettings.CurrentCommunicationWrapper.USBAutoConnect = true;
            FirmwareDownloaderForm frm = new FirmwareDownloaderForm();
            frm.ShowDialog();

            AppSettings.CurrentCommunicationWrapper.USBAutoConnect = false;
            AppSettings.HeartBeatOff = false;
            fillingControlsFromCode = false;

            // The port is reopened after the dialog closes; OpenPort restarts tmr_Main, stopped
            // above.
            OpenPort();
        }
        #endregion METHOD

        /// <summary>
        /// Closes the connection to the drive.
        /// </summary>
        private void ClosePort() {
            // Closes the port only when it is open. The connected flag is cleared either way.
            if (AppSettings.CurrentCommunicationWrapper.IsOpen) {
                AppSettings.CurrentCommunicationWrapper.Close();
            }
            AppState.DriveIsConnected = false;
        }

        /// <summary>
        /// Shows the data of the selected axis again.
        /// </summary>
        private void RefreshUIForDriveConnectStatusChanged(bool alwaysFresh) => RefreshAllControls(alwaysFresh);

        /// <summary>
        /// Enables the buttons for the current connection and transfer state.
        /// </summary>
        private void TimerIsIdle() => OtherControlUIenable();

        /// <summary>
        /// Sends the tuner settings of every axis to the drive.
        /// </summary>
        private bool ExecuteOnceDownloadTunerData(bool changedOnly, ref string errorMessage) => DownloadTunerData(changedOnly, ref errorMessage);

        /// <summary>
        /// Sends the motion and I/O settings of every axis to the drive.
        /// </summary>
        private bool ExecuteDownloadMotionAndIOParameters(ref string errorMessage) => DownloadToDrive(ref errorMessage);
    }
}
