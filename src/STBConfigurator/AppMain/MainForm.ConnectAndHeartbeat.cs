/*
 * Identifies the drive on the open link and keeps the link busy while a drive is present.
 * IdentifyConnectedDrive reads the model string and maps it through the IP compatibility,
 * part-number conversion and reduction tables to a database model number. It then loads that
 * model's info, optionally checks the motor setting, fills the input and output index maps and
 * marks AppState.DriveIsConnected. A heartbeat thread sends a communication-check query once per
 * second while a drive is connected. StartReconnectThread replaces the reconnect thread, whose
 * procedure tries baud rates and checksum framings until a drive answers; StopThreads and
 * m_ReconnectThreadStopped let the UI thread end that search.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Diagnostics;

using C1.Win.C1FlexGrid;

using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.ControlHelper;
using ELLATRO.Comm;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using ELLATRO.CRC;
using ELLATRO.Utility;
using ELLATRO.Globalization;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Main UI form.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Update connect status
        /// </summary>
        /// <param name="showMessage"></param>
        /// <param name="configMotor_YN"></param>
        private void IdentifyConnectedDrive(bool showMessage, bool configMotor_YN)
        {
            // isIdentifyingDrive is checked and then set before any drive I/O, and it is cleared before
            // every later return. A call made while an update is already running returns at once.
            if (isIdentifyingDrive) {
                return;
            }

            isIdentifyingDrive = true;

            string fwRev = string.Empty;
            string readModelInfo = string.Empty;

            // Stale bytes in the receive buffer are dropped first so the model reply is not mixed
            // with an earlier response.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            readModelInfo = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(AppSettings.ReadModelCommand);
            // A reply counts only if it is exactly PM, five digits, a dash and one capital letter;
            // anything else, including an empty reply, gets one more read before giving up.
            if (readModelInfo.Length == 0 || !Regex.IsMatch(readModelInfo, "^PM[0-9]{5}-[A-Z]$")) {
                readModelInfo = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(AppSettings.ReadModelCommand);
            }

            if (readModelInfo.Length == 0 || !Regex.IsMatch(readModelInfo, "^PM[0-9]{5}-[A-Z]$")) {
                // After the second bad reply the drive is treated as absent: model numbers and the
                // connected-model info are reset and the drive page is cleared.
                AppState.DriveModelNo = 0;
                AppState.DriveSubModelNo = 0;
                AppState.DriveIsConnected = false;
                AppSettings.CurrentConnectedDriveModelInfo = null;

                ClearMainDrivePage();
                isIdentifyingDrive = false;
                return;
            }

            // Get the firmware revision.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            Thread.Sleep(50);

            // Example: for a reply PM12345-C, the first four characters PM12 become P\M12 as the
            // firmware text, the three characters from index 4 give model 345, and index 8 holds
            // C.
            fwRev  = readModelInfo.Substring(0, 4).Insert(1, "\\");
            int.TryParse(readModelInfo.Substring(4, 3), out driveModelNumber);

            char c = readModelInfo[8];
            // The regex limits this letter to A through Z, so the sub-model is 1 to 26; C gives 3.
            driveSubModelNumber = c - 'A' + 1;
            if (driveSubModelNumber < 0) {
                driveSubModelNumber = 0;
            }

            // Get extra info from ethernet interface, different MX-CAN or MX-Net
            if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet) {
                // Only the Ethernet link gets this binary query; the reply is read expecting 13
                // bytes and is requested once more if nothing arrives.
                byte[] to_send = { 0x00, 0x63 };
                List<byte> rcv = new List<byte>();
                bool ok = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>(to_send), ReturnActionFunction.EthernetACLAction, 13, ref rcv);
                if (rcv.Count == 0)
                {
                    ok = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>(to_send), ReturnActionFunction.EthernetACLAction, 13, ref rcv); 
                }
                
                // The reply must echo the two sent bytes and hold at least 13 bytes; those two are
                // removed so the next four form ARMBuildID, most significant first, e.g. 00 01 00
                // 02 gives 0x00010002.
                if (rcv.Count >= 13 && rcv[0] == 0x00 && rcv[1] == 0x63)
                { //per command reference manual with additional first and second byte.
                    rcv.RemoveRange(0, 2);
                    
                    AppSettings.ARMBuildID = (rcv[0] << 24) + (rcv[1] << 16) + (rcv[2] << 8) + rcv[3];
                    // For IDs of 0x10000 or more, a single matching row in
                    // IPModelCompatibleRuleTable replaces the parsed model and sub-model; zero or
                    // several matches leave them unchanged.
                    if (AppSettings.ARMBuildID >= 0x10000) { //For MX
                        string sqlcondition = string.Format("IPModelNo={0} and IPSubModelNo='{1}'"
                                        , driveModelNumber, driveSubModelNumber);
                        DataRow[] rows = AppSettings.IPModelCompatibleRuleTable.Select(sqlcondition);
                        if (rows != null && rows.Length == 1) {
                            driveModelNumber = Convert.ToInt32(rows[0]["DriveModelNo"]);
                            driveSubModelNumber = Convert.ToInt32(rows[0]["DriveSubModelNo"]);
                        }
                    }            
                }

            }

            //To handle the computation for DatabaseModelNo
            string sqlcondition1 = string.Format("DriveModelNo={0} and DriveSubModelNo='{1}'"
                            , driveModelNumber, driveSubModelNumber);
            // Same single-row rule: exactly one match in DrivePartnumberConvertRuleTable swaps in
            // the database model numbers used by every later lookup.
            DataRow[] rows1 = AppSettings.DrivePartnumberConvertRuleTable.Select(sqlcondition1);
            if (rows1 != null && rows1.Length == 1)
            {
                driveModelNumber = Convert.ToInt32(rows1[0]["DatabaseModelNo"]);
                driveSubModelNumber = Convert.ToInt32(rows1[0]["DatabaseSubModelNo"]);
            }

            // The reduction table is consulted only when a saved file is opened as a project and
            // names positive model numbers, and it matters only when the detected drive equals
            // that row's model.
            if (AppState.OpenConfigFromSavedFile && AppSettings.OpenProjectAs) {
                if (AppState.DriveNumberInSavedFile > 0 && AppState.DriveSubNumberInSavedFile > 0) {
                    string condition = string.Format("DriveModelNo={0} and DriveSubModelNo='{1}'",
                                                    AppState.DriveNumberInSavedFile, AppState.DriveSubNumberInSavedFile);
                    DataRow[] reductionRows = AppSettings.ReductionTable.Select(condition);
                    if (reductionRows != null && reductionRows.Length == 1) {
                        string partnumber = Convert.ToString(reductionRows[0]["Model_CD"]);
                        string modelApplied = Convert.ToString(reductionRows[0]["PreviousModel_CD"]);

                        int modelNo = Convert.ToInt32(reductionRows[0]["DriveModelNo"]);
                        int subModelNo = Convert.ToInt32(reductionRows[0]["DriveSubModelNo"]);

                        if (driveModelNumber == modelNo &&
                            driveSubModelNumber == subModelNo) {
                            // The user is asked once; answering Yes sets ModelTypeHasTransfered,
                            // so later identifications take the else branch without prompting.
                            if (!AppSettings.ModelTypeHasTransfered) {
                                string info = string.Format("Since project was created with drive of {0}, and applied to current drive as {1} and transfered all parameter setting.", partnumber, modelApplied);
                                if (MessageBox.Show(info, "Model Type", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                                    AppSettings.ModelTypeHasTransfered = true;
                                    driveModelNumber = Convert.ToInt32(reductionRows[0]["DriveModelNo"]);
                                    driveSubModelNumber = Convert.ToInt32(reductionRows[0]["DriveSubModelNo"]);
                                }
                            }
                            else {
                                driveModelNumber = Convert.ToInt32(reductionRows[0]["DriveModelNo"]);
                                driveSubModelNumber = Convert.ToInt32(reductionRows[0]["DriveSubModelNo"]);
                            }
                        }
                    }
                }
            }

            string msg = string.Empty;

            DriveModels driveModels = new DriveModels();
            // The lookup is keyed by the company text and the final model numbers; msg receives
            // any text the lookup returns.
            DriveModelsInfo driveInfo = driveModels.GetDriveModelsInfo(EnumDescription.GetFieldText(AppSettings.Company), driveModelNumber, driveSubModelNumber, ref msg);
            // A null result returns without changing DriveIsConnected or clearing the page, unlike
            // the other failure paths.
            if (driveInfo == null) {
                isIdentifyingDrive = false;
                return;
            }

            AppSettings.CurrentConnectedDriveModelInfo = driveInfo;

            // Drives that are not R drives are addressed without an RS485 address, both in the
            // settings and on the live wrapper.
            if (!driveInfo.IsRDrive_YN) {
                AppSettings.DriveRS485Address = string.Empty;
                AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
            }

            // The motor check runs only for non-integrated drives, when the caller asks for it and
            // the configuration was not opened from a file.
            if (!driveInfo.Integrated_YN) {
                if (configMotor_YN) {
                    if (!AppState.OpenConfigFromSavedFile){
                        // Set motor type
                        #region Set Motor type

                        string motortype = CommunicationHelper.ExecuteSCLCommandWithData(AppSettings.CommunicationCheckCommand, AppSettings.CommunicationQuery, 50);
                        // Each read in this block is retried once when the first reply is empty,
                        // after CommandDelay for the motor reads.
                        if (motortype.Length == 0) {
                            motortype = CommunicationHelper.ExecuteSCLCommandWithData(AppSettings.CommunicationCheckCommand, AppSettings.CommunicationQuery, 50);
                        }

                        int standOldSetting = 0;
                        int.TryParse(motortype, NumberStyles.HexNumber, null, out standOldSetting);

                        CommunicationHelper.ExecuteSCLCommand(AppSettings.UpdateNewSettingCommand);

                        // Get standard motor status
                        string s = CommunicationHelper.ExecuteSCLCommandWithData(AppSettings.ReadMotorCommand, AppSettings.MotorQueryName, 50);
                        if (s.Length == 0) {
                            System.Threading.Thread.Sleep(AppSettings.CommandDelay);
                            s = CommunicationHelper.ExecuteSCLCommandWithData(AppSettings.ReadMotorCommand, AppSettings.MotorQueryName, 50);
                        }
                        int standNewSetting = 0;
                        // A non-numeric or empty reply parses as 0, which counts as not a standard
                        // motor.
                        int.TryParse(s, NumberStyles.Integer, null, out standNewSetting);
                        AppSettings.CurrentMotorInfo.StandardMotor_YN = standNewSetting > 0;

                        s = CommunicationHelper.ExecuteSCLCommandWithResponse(AppSettings.WriteEEPromCommand);
                        // The EEPROM write is retried once if the reply does not end in OK, and
                        // the 700 ms pause gives the drive time before the motor setting is read
                        // again.
                        if (!s.EndsWith("OK")) {
                            System.Threading.Thread.Sleep(AppSettings.CommandDelay);
                            s = CommunicationHelper.ExecuteSCLCommandWithResponse(AppSettings.WriteEEPromCommand);
                        }

                        System.Threading.Thread.Sleep(700);

                        s = CommunicationHelper.ExecuteSCLCommandWithData(AppSettings.ReadMotorCommand, AppSettings.MotorQueryName, 50);
                        if ( s.Length == 0 )
                        {
                            System.Threading.Thread.Sleep(AppSettings.CommandDelay);
                            s = CommunicationHelper.ExecuteSCLCommandWithData(AppSettings.ReadMotorCommand, AppSettings.MotorQueryName, 50);
                        }
                        int standLatestSetting = 0;
                        int.TryParse(s, NumberStyles.Integer, null, out standLatestSetting);
                        bool latestStandMotor_YN = (standLatestSetting > 0) ? true : false;

                        s = CommunicationHelper.ExecuteSCLCommandWithResponse(AppSettings.UpdateNewSettingCommand);
                        if (!s.EndsWith("OK")) {
                            System.Threading.Thread.Sleep(AppSettings.CommandDelay);
                            s = CommunicationHelper.ExecuteSCLCommandWithResponse(AppSettings.UpdateNewSettingCommand);
                        }

                        /*When (ST1-0.10Q, ST2-0.35Q) connect to a different motor type, STF configration will alert to 
                         * to reset drive from new motor type.*/
                        if (!AppState.IsUploading && !AppState.IsDownloading) {
                            // If the motor setting read before and after the EEPROM write differs,
                            // the user is told the motor changed; the message is suppressed during
                            // uploads and downloads.
                            if (standNewSetting != standLatestSetting) {
                                string msgMotorChanged = Language.GetMessage(AppEnum.DefinedMessage.MotorChanged.ToString());
                                string cap = Language.GetMessage(AppEnum.DefinedMessage.Info.ToString());
                                MessageBox.Show(msgMotorChanged, cap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        Thread.Sleep(AppSettings.CommandDelay);

                        #endregion
                    }
                }
            }

            // refresh IO setting

            string[] diArray = driveInfo.InputIndexArray_CD.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < driveInfo.DigitalInputCount_NR; i++) {
                // Indices are taken from the end of the pipe-separated list: with 1|2|3|4 and a
                // count of 2 the map gets 4 then 3. A count larger than the number of entries
                // throws IndexOutOfRangeException.
                inputIndexMap.Add(Convert.ToInt32(diArray[diArray.Length - i - 1]));
            }

            string[] dOArray = driveInfo.OutputIndexArray_CD.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < driveInfo.OutputCount_NR; i++) {
                // Outputs are mapped the same way from OutputIndexArray_CD and OutputCount_NR.
                outputIndexMap.Add(Convert.ToInt32(dOArray[dOArray.Length - i - 1]));
            }

            // Set the current drive model info
            if (!SetDriveModelNo(driveModelNumber, driveSubModelNumber, showMessage)) {
                // When SetDriveModelNo rejects the model, connection state is cleared as in the
                // unreadable-model case.
                AppState.DriveIsConnected = false;
                AppSettings.CurrentConnectedDriveModelInfo = null;

                ClearMainDrivePage();
                isIdentifyingDrive = false;
                return;
            }

            // The connected model becomes the selected one, which ReconnectThreadProc later reads
            // for IsRDrive_YN.
            AppSettings.CurrentSelectedDriveModelInfo = AppSettings.CurrentConnectedDriveModelInfo;

            // Update Firmware Revision
            txt_FirmwareRev.Text = fwRev;
            // Both flags come from string.Compare of the uppercased firmware text against fixed
            // strings, a text ordering rather than a numeric one.
            AppSettings.IsSTFLaterThan100N_32bitAL = string.Compare(fwRev.ToUpper(), "N10") >= 0;
            AppSettings.IsLaterThan100Q = string.Compare(fwRev.ToUpper(), "Q00") >= 0;

            // In this file DriveIsConnected turns true only here, after every lookup has
            // succeeded; the heartbeat thread and ReconnectThreadProc both read it.
            AppState.DriveIsConnected = true;


            // Should disable connect button
            VFM7wubnF3.Enabled = false;

            isIdentifyingDrive = false;

            return;
        }
        /// <summary>
        /// These four methods all forward their arguments unchanged to IdentifyConnectedDrive.
        /// </summary>
        private void ConnectSuccessAct(bool showMessage, bool configMotor_YN) { IdentifyConnectedDrive(showMessage, configMotor_YN); }
        private void DataUploadFromMemoryOfDriveToPC(bool showMessage, bool configMotor_YN) { IdentifyConnectedDrive(showMessage, configMotor_YN); }
        private void EnableAllControlsForDownloadOrUpload(bool showMessage, bool configMotor_YN) { IdentifyConnectedDrive(showMessage, configMotor_YN); }
        private void InitializeTabPages(bool showMessage, bool configMotor_YN) { IdentifyConnectedDrive(showMessage, configMotor_YN); }

        /// <summary>
        /// End all thread.
        /// </summary>
        /// <param name="waitMilliseconds"></param>
        private void StopThreads(int waitMilliseconds)
        {
            // If the reconnect thread is terminating, wait.
            if (reconnectThread != null) {
                // Only the reconnect thread is waited on, and the stopwatch bounds the wait to
                // waitMilliseconds; after that the loop gives up even if the thread is still
                // alive.
                Stopwatch sw = Stopwatch.StartNew();

                // The flag asks ReconnectThreadProc to return at its next check; it is cleared
                // again afterwards so a newly started search is not stopped at once.
                m_ReconnectThreadStopped = true;

                while (reconnectThread.IsAlive) {
                    if (sw.ElapsedMilliseconds > waitMilliseconds) {
                        break;
                    }
                    Thread.Sleep(1);
                    // DoEvents keeps the form processing messages while the UI thread waits.
                    Application.DoEvents();
                }

                m_ReconnectThreadStopped = false;
            }
        }
        /// <summary>
        /// Forwards to StopThreads with the same timeout.
        /// </summary>
        private void kavOnwBFSh(int waitMilliseconds) { StopThreads(waitMilliseconds); }

        /// <summary>
        /// Start the heartbeat thread
        /// </summary>
        public void StartHeartBeatThread()
        {
            // Start the heartbeat communication check thread
            heartBeatThread = new Thread(_HeartBeatThread);
            // Each call creates a new thread and overwrites heartBeatThread.
            heartBeatThread.Name = "HeartBeatThread";
            heartBeatThread.Start();             
        }

        /// <summary>
        /// heartbeat thread function
        /// </summary>
        public void _HeartBeatThread()
        {
            while (true) {
                // The stop flag is checked once per pass, so the thread ends within about a second
                // of it being set.
                if (m_bStoppingHeartBeatThread) {
                    return;
                }

                // If not connected to a drive then do not continue.
                if (!AppState.DriveIsConnected || AppSettings.HeartBeatOff) {
                    // While no drive is connected or the heartbeat is turned off, the thread only
                    // sleeps and sends nothing.
                    Thread.Sleep(1000);
                    continue;
                }

                // One communication-check query per second keeps traffic on the link while
                // connected.
                string queryStatus = CommunicationHelper.ExecuteSCLCommandWithData(AppSettings.CommunicationCheckCommand, AppSettings.CommunicationQuery, 50);

                Thread.Sleep(1000);
            }
        } 

        /// <summary>
        /// When loosing a comm, create a new thread to handle comm, otherwise, freeze the GUI.
        /// </summary>
        private void StartReconnectThread()
        {
            // Waits up to 2 s for the lock; if another call holds it, this call returns without
            // starting a thread.
            if (!System.Threading.Monitor.TryEnter(m_ReconnectObject, 2000)) {
                return;
            }

            try {
                // The running search is asked to stop and given up to 1 s before the thread is
                // aborted.
                StopThreads(1000);

                try {
                    // If reconnectThread is null, the resulting NullReferenceException is
                    // swallowed by the empty catch.
                    reconnectThread.Abort();
                }
                catch { }

                reconnectThread = new Thread(ReconnectThreadProc);
                reconnectThread.Name = "ReconnectThread";
                reconnectThread.Start();
            }
            catch (Exception) {
            }
            finally {
                // The lock is released in finally so a failure while starting the thread cannot
                // block later calls.
                System.Threading.Monitor.Exit(m_ReconnectObject);
            }
        }

        private void CheckBasicQDriveSupport()
        {
            string read = CommunicationHelper.ExecuteSCLCommandWithData(AppSettings.CommunicationCheckCommand, AppSettings.CommunicationQuery, 50);
            // A reply other than four characters gets one more read; only the second reply is then
            // examined.
            if (read.Length != 4) {
                read = CommunicationHelper.ExecuteSCLCommandWithData(AppSettings.CommunicationCheckCommand, AppSettings.CommunicationQuery, 50);
            }
            if (read.StartsWith("?4P9")) {
                CommunicationHelper.ExecuteSCLCommand("q-c");
            }
            Thread.Sleep(1);
        }

        /// <summary>
        /// A thread function for reconnecting drive
        /// </summary>
        private void ReconnectThreadProc()
        {
            // Any exception raised during the search is swallowed by the outer catch, so the
            // thread simply ends.
            try {
                int i = 0;
                string readstr = string.Empty;
                string title = string.Empty;

                // Nothing is tried when a stop was requested, a drive is already connected, the
                // port is closed or no link type is chosen.
                if (m_ReconnectThreadStopped == true ||
                    AppState.DriveIsConnected == true ||
                    AppSettings.CurrentCommunicationWrapper.IsOpen == false ||
                    uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.None) {
                    return;
                }

                if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort) {
                    // Each pass sets one baud rate: 115200, 9600, 19200, 38400, then 57600.
                    for (i = 0; i <= 5; i++) {
                        // Try to connect
                        if ((m_ReconnectThreadStopped == true) ||
                            (AppState.DriveIsConnected == true) ||
                            (AppSettings.CurrentCommunicationWrapper.IsOpen == false)) {
                            return;
                        }

                        if (i == 0) {
                            AppSettings.CurrentCommunicationWrapper.BaudRate = 115200;
                        }
                        else if (i == 1) {
                            AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;
                        }
                        else if (i == 2) {
                            AppSettings.CurrentCommunicationWrapper.BaudRate = 19200;
                        }
                        else if (i == 3) {
                            AppSettings.CurrentCommunicationWrapper.BaudRate = 38400;
                        }
                        else if (i == 4) {
                            AppSettings.CurrentCommunicationWrapper.BaudRate = 57600;
                        }

                        Thread.Sleep(100);

                        // The address follows the selected model, so CurrentSelectedDriveModelInfo
                        // must be set before this runs.
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN) {
                            AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
                        }
                        else {
                            AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                        }

                        readstr = string.Empty;

                        // Inner passes try four framings: no checksum, then checksum in Normal,
                        // Binary and Hex formats.
                        for (int j = 0; j <= 3; j++) {
                            if ((m_ReconnectThreadStopped == true) ||
                                (AppState.DriveIsConnected == true) ||
                                (AppSettings.CurrentCommunicationWrapper.IsOpen == false)) {
                                return;
                            }

                            if (j == 0) {
                                AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                            }
                            else {
                                AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                            }

                            if (j == 1) {
                                AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Normal;
                            }

                            if (j == 2) {
                                AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Binary;
                            }
                            else if (j == 3) {
                                AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
                            }

                            // Only this first command goes out with the trial checksum setting;
                            // checksum is turned off again before the remaining commands and the
                            // query.
                            CommunicationHelper.ExecuteSCLCommand(AppSettings.ePwrCompatibilityCommand, 20);
                            Thread.Sleep(1);
                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                            CommunicationHelper.ExecuteSCLCommand(AppSettings.SpmCompatibilityCommand, 20);
                            Thread.Sleep(1);
                            CommunicationHelper.ExecuteSCLCommandWithResponse(AppSettings.DriveRS485ProhibitCommand, 20);
                            Thread.Sleep(1);

                            readstr = CommunicationHelper.ExecuteSCLCommandWithResponse(AppSettings.RS485QueryCommand, 50);
                            // A reply of ! followed only by digits means a drive answered and ends
                            // the framing trials.
                            if (Regex.IsMatch(readstr, @"^\!\d+$")) {
                                break;
                            }

                            Thread.Sleep(1);
                        }

                        if (Regex.IsMatch(readstr, @"^\!\d+$")) {
                            // A reply starting with !22 means no RS485 address; otherwise the
                            // first digit after ! becomes the address, so !37 gives 3.
                            if (readstr.IndexOf("!22") == 0) {
                                AppSettings.DriveRS485Address = string.Empty;
                            }
                            else {
                                AppSettings.DriveRS485Address = readstr.Substring(1, 1);
                            }

                            AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.DriveRS485Address;

                            // On success the found flag is set and powerUpFrameReceived is reset;
                            // the procedure ends without touching DriveIsConnected.
                            reconnectDriveFound = true;
                            powerUpFrameReceived = false;
                            return;
                        }

                        Thread.Sleep(10);
                        // After the 57600 pass (i = 4) fails, the rate falls back to 9600 and the
                        // search stops, so i = 5 is never reached.
                        if (i >= 4) {
                            AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;
                            return;
                        }
                    }
                }
                else {
                    // Other link types keep their baud rate and try only the four framings,
                    // without the ePwrCompatibilityCommand.
                    for (int j = 0; j <= 3; j++) {
                        if ((m_ReconnectThreadStopped == true) ||
                           (AppState.DriveIsConnected == true) ||
                            (AppSettings.CurrentCommunicationWrapper.IsOpen == false)) {
                            return;
                        }

                        if (j == 0) {
                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                        }
                        else {
                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                        }

                        if (j == 1) {
                            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Normal;
                        }

                        if (j == 2) {
                            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Binary;
                        }
                        else if (j == 3) {
                            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
                        }

                        CommunicationHelper.ExecuteSCLCommand(AppSettings.SpmCompatibilityCommand);
                        Thread.Sleep(1);

                        CommunicationHelper.ExecuteSCLCommandWithResponse(AppSettings.DriveRS485ProhibitCommand);
                        Thread.Sleep(1);

                        readstr = CommunicationHelper.ExecuteSCLCommandWithResponse(AppSettings.RS485QueryCommand);
                        if (Regex.IsMatch(readstr, @"^\!\d+$")) {
                            // On a match the prohibit command is sent once more before leaving the
                            // loop.
                            CommunicationHelper.ExecuteSCLCommand(AppSettings.DriveRS485ProhibitCommand);
                            break;
                        }

                        Thread.Sleep(1);
                    }

                    if (Regex.IsMatch(readstr, @"^\!\d+$")) {
                        reconnectDriveFound = true;
                        powerUpFrameReceived = false;
                        return;
                    }
                }
            }
            catch {
            }
        }
    }
}
