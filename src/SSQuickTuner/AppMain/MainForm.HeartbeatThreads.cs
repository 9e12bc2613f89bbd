/*
 * Keeps the form in touch with the connected drive from background threads and identifies the
 * drive on request. A heartbeat thread loops until m_bStoppingHeartBeatThread is set, sending an
 * IS query about once a second while a drive is connected and heartbeat is not turned off.
 * StartReconnectThread, guarded by m_ReconnectObject, waits up to a second for the old reconnect
 * thread and then starts a new one. CheckDrive reads the identity reply into a firmware string and
 * two model codes, maps the codes through rule tables, selects the model, and derives feature
 * flags and baud-rate choices from the firmware string. isCheckingDrive keeps CheckDrive from
 * running twice at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.IO.Ports;
using System.Reflection;
using ELLATRO.Common;
using System.Data;
using ZedGraph;

using ELLATRO.Comm;
using ELLATRO.Comm.Core;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.WinControl;
using CommunicationSettingsLite = ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite;
using ELLATRO.WinControlForMServo;
using ELLATRO.SSQuickTuner.Common;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        // The heartbeat and reconnect threads under the names the thread code uses.
        private Thread NA0qhvHi4Z { get => m_HeartBeatThread; set => m_HeartBeatThread = value; }
        private Thread viiq9UMNPV { get => m_ReconnectThread; set => m_ReconnectThread = value; }

        /// <summary>
        /// Body of the reconnect thread: one round of polling for the drive.
        /// </summary>
        private void ReconnectThread() => m_ReconnectThread_thSubmitEmail();

        /// <summary>
        /// Shows the disconnected state when the drive could not be identified.
        /// </summary>
        private void NullConfigForm() => SetDisconnectedDisplay(false);

        /// <summary>
        /// Creates and starts a thread running _HeartBeatThread and stores it through NA0qhvHi4Z.
        /// IsBackground keeps its default of false, so the thread runs until its loop sees
        /// m_bStoppingHeartBeatThread.
        /// </summary>
        public void StartHeartBeatThread()
        {
            NA0qhvHi4Z = new System.Threading.Thread(_HeartBeatThread);
            NA0qhvHi4Z.Name = "Heart Beat Thread";
            NA0qhvHi4Z.Start();
        }

        public void _HeartBeatThread()
        {
            while (true)
            {
                // The stop flag is checked only at the top of each pass, so stopping can take up
                // to one sleep of about a second plus the time of any command in progress.
                if (m_bStoppingHeartBeatThread)
                {
                    break;
                }
                // While disconnected or with heartbeat turned off, the loop idles in one-second
                // steps and sends nothing.
                if (!AppState.DriveIsConnected || AppSettings.HeartBeatOff)
                {
                    Thread.Sleep(1000);
                }
                else
                {
                    // For models with more than one axis, an empty RS485 address is replaced with
                    // "1" before polling. The change is made on the shared wrapper, so later
                    // commands from any thread also use it.
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                    {
                        if (string.IsNullOrEmpty(AppSettings.CurrentCommunicationWrapper.RS485Address))
                        {
                            AppSettings.CurrentCommunicationWrapper.RS485Address = "1";
                        }
                    }
                    // An empty reply gets one immediate retry. Neither reply is used further, so
                    // the query only keeps traffic going to the drive.
                    string recvString = CommunicationHelper.ExecuteSCLCommandWithData("IS", "(0-2)", 50);
                    if (recvString.Length == 0)
                    {
                        recvString = CommunicationHelper.ExecuteSCLCommandWithData("IS", "(0-2)", 50);
                    }
                    // Spaces the polls at roughly one second plus command time.
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Restarts are serialized through m_ReconnectObject. A caller that cannot take the lock
        /// within 2000 ms returns without starting anything.
        /// </summary>
        private void StartReconnectThread()
        {
            if (!Monitor.TryEnter(m_ReconnectObject, 2000))
            {
                return;
            }
            try
            {
                // Asks the current reconnect thread to stop and waits up to 1000 ms before the
                // forced stop below.
                this.WaitForReconnectThreadToStop(1000);
                try
                {
                    // Any exception here, such as from a null viiq9UMNPV before the first start,
                    // is swallowed, so the new thread below is still created.
                    this.viiq9UMNPV.Abort();
                }
                catch
                {
                }
                // The new thread runs ReconnectThread once. Exceptions from creating or starting
                // it are swallowed by the outer catch, and finally still releases the lock.
                this.viiq9UMNPV = new Thread(new ThreadStart(this.ReconnectThread));
                this.viiq9UMNPV.Name = "Reconnect Thread";
                this.viiq9UMNPV.Start();
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(m_ReconnectObject);
            }

        }
        private void m6grYcB486(int finishTime) => WaitForReconnectThreadToStop(finishTime);

        /// <summary>
        /// Raises m_ReconnectThreadStopped while waiting and lowers it afterwards, whether or not
        /// the thread has ended, so a thread started next does not see it set.
        /// </summary>
        private void WaitForReconnectThreadToStop(int finishTime)
        {
            if (this.viiq9UMNPV != null)
            {
                System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
                m_ReconnectThreadStopped = true;
                // Polls every 1 ms and pumps the message loop with Application.DoEvents so the UI
                // thread keeps handling messages, including any Invoke the reconnect thread is
                // waiting on. With finishTime 1000 the wait lasts at most about one second.
                while (this.viiq9UMNPV.IsAlive)
                {
                    if (stopwatch.ElapsedMilliseconds > finishTime)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                    Application.DoEvents();
                }
                m_ReconnectThreadStopped = false;
            }
        }

        /// <summary>
        /// A re-entrant call, for example one reached through DoEvents during a wait, returns at
        /// once while isCheckingDrive is set. Each exit path below clears the flag.
        /// </summary>
        private void CheckDrive(Boolean refreshDriveModel, Boolean refreshMotorModel)
        {
            if (isCheckingDrive)
            {
                return;
            }
            isCheckingDrive = true;
            try
            {
                int usDriveModelFlagCode = 0;
                int usDriveModelNFlagCode = 0;
                string strArm = string.Empty;
                string RecvStr = string.Empty;

                // Stale bytes and earlier error text are cleared so the identity reply is not
                // mixed with earlier traffic.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();

                RecvStr = CommunicationHelper.ExecuteSCLCommandWithResponse(SCL.DRV_IDENTITY, 150);
                Thread.Sleep(10);

                // An empty reply or one not matching the identity format is retried once through
                // the wrapper directly, without the 150 argument.
                if ((RecvStr.Length == 0) || (!Regex.IsMatch(RecvStr, SCL.DRV_IDENTITY_RETURNINFOFORMAT)))
                {
                    RecvStr = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(SCL.DRV_IDENTITY);
                    Thread.Sleep(50);
                }

                // If the retry also fails, the drive is marked disconnected, the connected model
                // is cleared and the form shows the disconnected state.
                if ((RecvStr.Length == 0) || (!Regex.IsMatch(RecvStr, SCL.DRV_IDENTITY_RETURNINFOFORMAT)))
                {
                    AppState.DriveIsConnected = false;
                    AppSettings.CurrentConnectedDriveModelInfo = null;
                    NullConfigForm();
                    isCheckingDrive = false;
                    return;
                }
                List<byte> RecvBuff = new List<byte>(ELLATRO.Comm.Core.Utility.String2ByteArray(RecvStr));
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                Thread.Sleep(50);
                // The reply is read by position. A reply beginning "090D105A" gives strArm "0.90D"
                // (a dot inserted after the first character), model code 105 from characters 4 to
                // 6, and the letter 'A' at index 7.
                strArm = RecvStr.Substring(0, 4).Insert(1, ".");
                int.TryParse(RecvStr.Substring(4, 3), out usDriveModelFlagCode);
                char temp = RecvStr[7];
                // The letter code comes from byte 7: 'A' gives 65-65+1 = 1 and 'B' gives 2. Bytes
                // below 64 give a negative value, which is forced to 1, while 64 gives 0 and is
                // kept.
                usDriveModelNFlagCode = (RecvBuff[7] - 65 + 1);
                if (usDriveModelNFlagCode < 0)
                {
                    usDriveModelNFlagCode = 1;
                }
                // Over Ethernet a two-byte binary command is sent and retried once on an empty
                // reply. The reply is used only if at least 13 bytes come back and the first two
                // echo the command.
                if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                {
                    string ipSCLCommand = string.Empty;

                    byte[] array = new byte[2];
                    array[0] = 0;
                    array[1] = 99;//0x63  99
                    List<byte> recvBytesIPCommand = new List<byte>();
                    bool bResult = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>(array), new Func<List<byte>, int, bool>(AppSettings.returnActionFunction.EthernetACLAction), 13, ref recvBytesIPCommand);
                    if (recvBytesIPCommand.Count == 0)
                    {
                        bResult = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>(array), new Func<List<byte>, int, bool>(AppSettings.returnActionFunction.EthernetACLAction), 13, ref recvBytesIPCommand);
                    }
                    if (recvBytesIPCommand.Count >= 13 && (recvBytesIPCommand[0] == 0) && (recvBytesIPCommand[1] == 99))//0x63  99
                    {
                        // After the two echoed bytes are removed, the next four bytes form
                        // ARMBuildID with the most significant byte first: bytes 00 01 00 02 give
                        // 65538.
                        recvBytesIPCommand.RemoveRange(0, 2);
                        int code = (((int)array[0]) * 256) + (int)array[1];
                        AppSettings.ARMBuildID = (int)((recvBytesIPCommand[0] << 0x18) + (recvBytesIPCommand[1] << 0x10) + (recvBytesIPCommand[2] << 8) + recvBytesIPCommand[3]);
                        // The codes go through IPModelCompatibleRuleTable only when ARMBuildID is
                        // 65536 or more, and only a single matching row replaces them. No match or
                        // several matches leave the codes as parsed.
                        if (AppSettings.ARMBuildID >= 65536)
                        {
                            string expression = string.Format("DriveModelFlagCode = {0} and DriveModelNFlagCode = {1}", usDriveModelFlagCode, usDriveModelNFlagCode);
                            DataRow[] rows = AppSettings.IPModelCompatibleRuleTable.Select(expression);
                            if (rows != null && rows.Length == 1)
                            {
                                usDriveModelFlagCode = Convert.ToInt32(rows[0]["DriveModelFlagCode"]);
                                usDriveModelNFlagCode = Convert.ToInt32(rows[0]["DriveModelNFlagCode"]);
                            }
                        }
                    }
                }
                // Every connection type then maps the codes to the Real columns of
                // DrivePartnumberConvertRuleTable, again only on exactly one matching row.
                string expressionP = string.Format("DriveModelFlagCode = {0} and DriveModelNFlagCode = {1}", usDriveModelFlagCode, usDriveModelNFlagCode);
                DataRow[] rowsP = AppSettings.DrivePartnumberConvertRuleTable.Select(expressionP);
                if (rowsP != null && rowsP.Length == 1)
                {
                    usDriveModelFlagCode = Convert.ToInt32(rowsP[0]["RealDriveModelFlagCode"]);
                    usDriveModelNFlagCode = Convert.ToInt32(rowsP[0]["RealDriveModelNFlagCode"]);
                }
                this.txt_FirmwareRev.Text = strArm;
                // When SetDriveModelNo returns false, the drive counts as unidentified and takes
                // the same disconnect path as a bad reply.
                if (SetDriveModelNo(usDriveModelFlagCode, usDriveModelNFlagCode, refreshDriveModel) == false)
                {
                    AppState.DriveIsConnected = false;
                    AppSettings.CurrentConnectedDriveModelInfo = null;
                    NullConfigForm();
                    isCheckingDrive = false;
                    return;
                }
                AppSettings.CurrentConnectedDriveModelInfo = AppSettings.CurrentSelectedDriveModelInfo;
                // For a non-R drive with no RS485 address entered and fewer than two axes, both
                // the stored and the active address are cleared, so later commands use an empty
                // address.
                if (!AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN && uc_CommunicationSettingsMSeries.RS485Address.Length == 0)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR < 2)
                    {
                        AppSettings.DriveRS485Address = string.Empty;
                        AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                    }
                }

                // The motor check is skipped during a download or upload, so it sends no commands
                // in the middle of that transfer.
                if (!ELLATRO.SSQuickTuner.BLL.AppState.IsDownloading && !AppState.IsUploading)
                {
                    CheckMotorBetweenNV0AndNV1(refreshMotorModel);
                }
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    // AC drives get four flags set outright and only two taken from the firmware
                    // string. IsLaterThan107A is not assigned on this path.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                    {
                        AppSettings.IsLaterThan102O = true;
                        AppSettings.IsLaterThan102R = true;
                        AppSettings.IsLaterThan102U = true;
                        AppSettings.IsLaterThan103AForSSMOr102XForSS = true;
                        // Feature flags rely on ordinal-style string comparison of the dotted
                        // revision, so "0.90D" counts as later than "0.90B"; this holds only
                        // while revisions keep the same "d.ddX" width, the form strArm is built in.
                        AppSettings.IsLaterThan105A = strArm.ToUpper().CompareTo("0.90B") >= 0;
                        AppSettings.IsLaterThan106A = strArm.ToUpper().CompareTo("0.90D") >= 0;
                    }
                    else
                    {
                        // With strArm "0.90D", the comparison with "0.90F" is negative, so
                        // IsLaterThan102U is false. The comparison with "0.90D" is zero, so
                        // IsLaterThan106A is true.
                        AppSettings.IsLaterThan102O = strArm.ToUpper().CompareTo("0.79Y") >= 0;
                        AppSettings.IsLaterThan102R = strArm.ToUpper().CompareTo("0.90C") >= 0;
                        AppSettings.IsLaterThan102U = strArm.ToUpper().CompareTo("0.90F") >= 0;
                        AppSettings.IsLaterThan105A = strArm.ToUpper().CompareTo("0.90B") >= 0;
                        AppSettings.IsLaterThan106A = strArm.ToUpper().CompareTo("0.90D") >= 0;
                        AppSettings.IsLaterThan107A = strArm.ToUpper().CompareTo("0.90K") >= 0;
                        if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                        {
                            AppSettings.IsLaterThan103AForSSMOr102XForSS = strArm.ToUpper().CompareTo("0.92J") >= 0;
                        }
                        else
                        {
                            AppSettings.IsLaterThan103AForSSMOr102XForSS = strArm.ToUpper().CompareTo("0.92M") >= 0;
                        }
                        AppSettings.Is_SSDC_EC_Than_110J = strArm.ToUpper().CompareTo("0.92K") >= 0;
                        AppSettings.Is_SSDC_EC_H_Than_120H = strArm.ToUpper().CompareTo("0.93C") >= 0;
                        // Unlike the flags above, this is an exact, case-sensitive match on a
                        // single revision.
                        AppSettings.Is_SSDC_CAN_Equal_110v = strArm.Equals("0.92J");
                    }
                }
                else
                {
                    // Step drives get only these three flags from the firmware string.
                    AppSettings.IsSTFLaterThan100H = strArm.ToUpper().CompareTo("0.75J") >= 0;
                    AppSettings.IsSTF_USB2SerialPort = strArm.ToUpper().CompareTo("0.76P") >= 0;
                    AppSettings.Is_STF_DSP83789_QNeedTestMode = strArm.ToUpper().CompareTo("0.91B") >= 0;
                }
                AppState.DriveIsConnected = true;
                this.XndWyE38Sa.Enabled = false;
                // Baud-rate and sampling-edge choices are adjusted only when DataSyn is off, the
                // link is not Ethernet and the drive is not a step drive.
                if (!AppSettings.DataSyn)
                {
                    if (!(this.uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet))
                    {
                        if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            // DriveIsConnected was set to true just above, so the
                            // !DriveIsConnected term is false here. Visibility then depends on
                            // PowerUpBaudRateConfigurable_YN and IsLaterThan102O.
                            this.qVUWfjF3s4.BaudRateVisible = AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN && ((AppSettings.IsLaterThan102O | !AppState.DriveIsConnected));

                            // Firmware before the 102O threshold gets the list ending in 115200
                            // and the SamplingEdge enum. Later firmware gets 57600 or 115200
                            // depending on IsLaterThan105A, with SamplingEdgeO.
                            if (!AppSettings.IsLaterThan102O)
                            {
                                AppSettings.CurrentAixsDownloadData.BAUDRATE.SCLCommand = "BAUDRATE (9600,19200,38400,115200)";
                                AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = "BAUDRATE (9600,19200,38400,115200)";
                                AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand = "BAUDRATE (9600,19200,38400,115200)";
                                // When the enum type changes, the current value's name and number
                                // are read under the old type. If the name exists in the new type,
                                // the old number is cast to the new type; otherwise RisingEdge is
                                // chosen.
                                if (this.mXYW2gR97i.EnumSampleEdge != typeof(AppEnum.SamplingEdge))
                                {
                                    string enumName = this.mXYW2gR97i.SampleEdge.ToString();
                                    int eNum = Convert.ToInt32(Enum.Parse(this.mXYW2gR97i.EnumSampleEdge, enumName));
                                    this.mXYW2gR97i.EnumSampleEdge = typeof(AppEnum.SamplingEdge);
                                    if (Enum.IsDefined(typeof(AppEnum.SamplingEdge), enumName))
                                    {
                                        this.mXYW2gR97i.SampleEdge = ((AppEnum.SamplingEdge)(eNum));
                                    }
                                    else
                                    {
                                        this.mXYW2gR97i.SampleEdge = AppEnum.SamplingEdge.RisingEdge;
                                    }
                                }
                            }
                            else
                            {
                                if (!AppSettings.IsLaterThan105A)
                                {
                                    AppSettings.CurrentAixsDownloadData.BAUDRATE.SCLCommand = "BAUDRATE (9600,19200,38400,57600)";
                                    AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = "BAUDRATE (9600,19200,38400,57600)";
                                    AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand = "BAUDRATE (9600,19200,38400,57600)";
                                }
                                else
                                {
                                    AppSettings.CurrentAixsDownloadData.BAUDRATE.SCLCommand = "BAUDRATE (9600,19200,38400,115200)";
                                    AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = "BAUDRATE (9600,19200,38400,115200)";
                                    AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand = "BAUDRATE (9600,19200,38400,115200)";
                                }
                                if (this.mXYW2gR97i.EnumSampleEdge != typeof(AppEnum.SamplingEdgeO))
                                {
                                    string enumName = this.mXYW2gR97i.SampleEdge.ToString();
                                    int eNum = Convert.ToInt32(Enum.Parse(this.mXYW2gR97i.EnumSampleEdge, enumName));
                                    this.mXYW2gR97i.EnumSampleEdge = typeof(AppEnum.SamplingEdgeO);
                                    if (Enum.IsDefined(typeof(AppEnum.SamplingEdgeO), enumName))
                                    {
                                        this.mXYW2gR97i.SampleEdge = ((AppEnum.SamplingEdgeO)(eNum));
                                    }
                                    else
                                    {
                                        this.mXYW2gR97i.SampleEdge = AppEnum.SamplingEdgeO.RisingEdge;
                                    }
                                }
                            }
                        }
                    }
                }

                isCheckingDrive = false;
            }
            catch (Exception ex)
            {
                isCheckingDrive = false;
                // Any exception, including one from slicing a reply that is too short, ends here
                // with the flag cleared and an "Error 300" box showing the message and stack
                // trace.
                MessageBox.Show("Error 300 : " + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Does nothing unless the firmware flag calls for test mode, and sends its commands only
        /// while DriveIsInTestMode is false. The three EE commands go in this order, with pauses of
        /// 250, 100 and 250 ms after them.
        /// </summary>
        public void SetDrive2TestMode()
        {
            if (!AppSettings.Is_STF_DSP83789_QNeedTestMode)
            {
                return;
            }
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            if (!AppSettings.DriveIsInTestMode)
            {
                CommunicationHelper.ExecuteSCLCommand(SCL.EE_TROUBLESHOOT, 50);//EE打开  
                Thread.Sleep(250);
                CommunicationHelper.ExecuteSCLCommand(SCL.EE_ENABLE, 50);//EE打开
                Thread.Sleep(100);
                CommunicationHelper.ExecuteSCLCommand(SCL.EE_UNLOCKPARAMS_STF83789, 50);//EE打开  
                Thread.Sleep(250);
                AppSettings.DriveIsInTestMode = true;
            }
        }

        /// <summary>
        /// 其他STF与SSTa保持通讯
        ///  when STF != SYN, The current control software and Drive Communication, 
        ///  If time interval > 15S seconds later Drive in system menu will appear in the Drive of the leading LED LED group 4 light, 
        ///  indicating that communication is lost, need to restart the Drive。
        /// </summary>
        private void KeepDriveCommunicationAlive()
        {
            // The EE command is resent once if the reply is not exactly four characters long. The
            // upload-config poll follows only when the final reply starts with "EE".
            string ERes = CommunicationHelper.ExecuteSCLCommandWithData("EE", "(0,39303009,39328153,1,UNLOCKPARAMS)", 50); ;
            if (ERes.Length != 4)
            {
                ERes = CommunicationHelper.ExecuteSCLCommandWithData("EE", "(0,39303009,39328153,1,UNLOCKPARAMS)", 50); ;
            }
            if (ERes.StartsWith("EE"))
            {
                CommunicationHelper.ExecuteSCLCommand(SCL.POLLING_A1_UPLOAD_CONFIG, 50);
            }
            Thread.Sleep(1);
        }
    }
}
