/*
 * Polls the drive on each tick of tmr_Main and refreshes the monitoring controls of MainForm from
 * its replies. While no drive is connected, a tick either reconnects (asked for through
 * m_bClickReconnectButton, or through m_isAutoReconnect once a drive has been found), re-reads its
 * settings and may upload its configuration, or just slows the timer and waits. While connected, a
 * tick reads the alarm words, the status word, the Q program position, the position values and the
 * data for the monitor tab on show, in that order. m_bStoppingTimer is checked between these
 * stages so that another part of the form can cut a tick short. The timer is stopped before any
 * work starts and restarted before each later return, so ticks never overlap, even while a dialog
 * or an upload is running.
 */
using System;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.Comm.SCL;
using System.Text.RegularExpressions;
using System.Threading;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl;
using System.Globalization;
using MathNet.Numerics;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Handles one tick of tmr_Main. Between the stages it calls Application.DoEvents, so user
        /// input is still handled during a tick. Because the timer is stopped while the tick runs,
        /// no second tick can start during that input handling.
        /// </summary>
        private void tmr_Main_Tick(object sender, EventArgs e)
        {
            // With monitoring off the tick returns before it stops the timer, so the timer keeps
            // firing at its current interval and keeps checking this flag.
            if (!m_bStartMonitoring)
            {
                return;
            }
           
            // An interval of 1000 ms or more, such as the 2500 ms set below while no drive is
            // connected, goes back to 400 ms here. While the tick stays in the idle branch, this
            // line and the 2500 assignment take turns, so the period stays 2500 ms. It drops to
            // 400 ms only once a tick gets past the disconnected block.
            if (tmr_Main.Interval >= 1000)
            {
                tmr_Main.Interval = 400;
            }

            // Marks a tick as running. The m_bStoppingTimer exits clear it again, as does the
            // finally block at the end.
            m_bTimerIsOn = true;
            tmr_Main.Stop();
            string strValue = String.Empty;
            String recvData = String.Empty;
            string strCheckSumData = String.Empty;

            // A lost drive is handled in one of three ways: a reconnect that was asked for, a
            // drive found by the reconnect thread, or an idle wait at a slower poll.
            if (!AppState.DriveIsConnected)
            {
                if (m_bClickReconnectButton)
                {
                    // The request is cleared first, so a failed attempt is not retried on the next
                    // tick unless a reconnect is asked for again.
                    m_bClickReconnectButton = false;
                    //wait for 1 second when trying to reconnect
                    Delay(1000);
                    // Stops the drive-check thread before probing, so the two do not share the
                    // port. The loop calls Abort until the thread stops reporting IsAlive, and it
                    // ignores any exception Abort throws.
                    if (m_tCheckDriveTimer != null)
                    {
                        while (m_tCheckDriveTimer.IsAlive)
                        {
                            try
                            {
                                m_tCheckDriveTimer.Abort();
                            }
                            catch
                            {
                                 
                            }
                        }
                    }
                   
                    // Clears the address and checksum use and drops any stale bytes in the input
                    // buffer, so the version probe below starts from a plain exchange.
                    AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                    // Probes with the current TransmitDelay and, if no version comes back, once
                    // more at 500 ms. TransmitDelay stays at 500 after that retry, whether or not
                    // the retry succeeds.
                    bool bConnectSuccess = CheckSCLVersion();
                    if (!bConnectSuccess)
                    {
                        AppSettings.TransmitDelay = 500;
                        bConnectSuccess = CheckSCLVersion();
                    }
                    // Both probes failed. The drive is marked lost, its model info is cleared and
                    // the controls are refreshed, then the tick ends. The next tick takes the idle
                    // branch unless a new reconnect is asked for.
                    if (!bConnectSuccess)
                    {
                        AppState.DriveIsConnected = false;
                        AppSettings.CurrentConnectedDriveModelInfo = null;
                        UpdateConnectButton();

                        m_reconnectPassSafetyCheck = false;

                        m_bTimerIsOn = false;
                        tmr_Main.Start(); 
                        return;
                    }
                    // CheckDrive is trusted to update AppState.DriveIsConnected. If the flag is
                    // false afterwards, the tick ends here with the timer running again.
                    CheckDrive(true, true);

                    if (!AppState.DriveIsConnected)
                    {
                        tmr_Main.Start(); 
                        return;
                    }
                    SwitchToQuickTunerMode();
                    GetDriveStatusRelatedSettings();
                    // The command delay follows the transmit delay as 50 plus 80 percent of it,
                    // rounded by Convert.ToInt32. For example, 500 gives 50 + 400 = 450, and 100
                    // gives 50 + 80 = 130.
                    AppSettings.CommandDelay = 50 + (Convert.ToInt32(AppSettings.TransmitDelay * 0.8));
                    //至少需要等待一個milliseconds,重讀減速比才不會出錯.
                    Thread.Sleep(1);
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                   
                    // Switching modes or reading the status word can leave the drive marked lost.
                    // It gets one more CheckDrive after a 100 ms pause before the tick gives up.
                    if (!AppState.DriveIsConnected)
                    {
                        Thread.Sleep(100);
                        CheckDrive(true, true);
                        if (!AppState.DriveIsConnected)
                        {
                            m_bTimerIsOn = false;
                            tmr_Main.Start(); 
                            return;
                        }
                    }
                    
                    // From here on the drive is taken as connected. The firmware box is filled,
                    // the group address is copied and the buttons are enabled before any upload is
                    // offered.
                    DisplayFirmwareRev();
                    GetDriveGroupAddress();
                    UpdateConnectButton();
                    // increase the period to get parameter for the slow PC
                    Thread.Sleep(10);
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    
                    // A manual reconnect blanks every soft limit, both in the limit panel and in
                    // AppState, and reads none from the drive. The auto reconnect path below reads
                    // them back instead.
                    uc_LimitSetting.PlusLimit = 0d;
                    uc_LimitSetting.MinusLimit = 0d;
                    uc_LimitSetting.CurrentPosition = 0;
                    uc_LimitSetting.PlusLimitString = "--";
                    uc_LimitSetting.MinusLimitString = "--";
                    uc_LimitSetting.PlusLimitCWJogButtonEnable = true;
                    uc_LimitSetting.PlusLimitCCWJogButtonEnable = true;
                    uc_LimitSetting.ApplyPlusLimitButtonEnable = true;
                    uc_LimitSetting.MinusLimitCWJogButtonEnable = true;
                    uc_LimitSetting.MinusLimitCCWJogButtonEnable = true;
                    uc_LimitSetting.ApplyMinusLimitButtonEnable = true;
                    uc_TuningSetting.TuningBetweenCWCCWLimitChecked = false;
                    lblCWLimitValue.Text = "--";
                    lblCCWLimitValue.Text = "--";
                    UpdateToLimitPulseTextBox(null, null);
                    AppState.PlusLimit = 0;
                    AppState.MinusLimit = 0;
                    AppState.MotionPlusLimit = 0;
                    AppState.MotionMinusLimit = 0;

                    //wait for the initialization of launching
                    Thread.Sleep(10);

                    //ask user whether upload the config from drive to the software or not
                    string message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.UploadConfirmWhenConnected.ToString());
                    string caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Confirm.ToString());


                    // A silent upload needs m_bMenuFlag and a configuration that was not opened
                    // from a saved file. When a saved file is open, this path falls through to the
                    // dialog or the stored preference, while the auto reconnect path skips
                    // uploading altogether.
                    if (m_bMenuFlag && !AppState.OpenConfigFromSavedFile)
                    {
                        // No return follows the silent upload, so the same tick goes straight on
                        // to polling the drive below.
                        AutoUploadDrivesetting(null, null);     
                    }   
                    else
                    {
                        // The dialog starts from the stored preferences. Its three choices are
                        // saved back whether or not the user picks Yes, so "don't ask again" takes
                        // effect even when the upload is declined.
                        if (AppSettings.ShowDialogWhenReconnect)
                        {
                            AskUploadWhenReconnectForm form = new AskUploadWhenReconnectForm();
                            form.Owner = this;
                            form.Caption = caption;
                            form.Message = message;
                            form.ShowDialogNextTime = AppSettings.ShowDialogWhenReconnect;
                            form.AutomaticalUpload = AppSettings.AutomaticalUploadWhenReconnect;
                            form.UploadQProgramChecked = AppSettings.UploadQProgramWhenReconnect;
                            
                            // The Q program choice is shown only for Q drives. The Yes branch also
                            // checks IsQDrive_YN, so a ticked box on another drive still uploads
                            // only the parameters.
                            if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                            {
                                form.UploadQProgramVisible = true;
                            }
                            else
                            {
                                form.UploadQProgramVisible = false;
                            }

                            // On Yes a Q drive with the Q program box ticked uploads its Q
                            // program; any other case uploads the parameters. The tick then
                            // re-reads the status word and ends, and polling resumes on the next
                            // tick.
                            if (form.ShowDialog() == DialogResult.Yes)
                            {

                                // Lets pending window messages, such as repainting the area the
                                // dialog covered, run before the upload takes over the UI thread.
                                Application.DoEvents();

                                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN && form.UploadQProgramChecked)
                                {
                                    QProgramToolStripMenuItem_Click(null, null);
                                }
                                else
                                {
                                    btn_Upload_Click(null, null);
                                }
                                AppSettings.ShowDialogWhenReconnect = form.ShowDialogNextTime;
                                AppSettings.AutomaticalUploadWhenReconnect = form.AutomaticalUpload;
                                AppSettings.UploadQProgramWhenReconnect = form.UploadQProgramChecked;

                                GetDriveStatusRelatedSettings();
                                tmr_Main.Start(); 
                                return;
                            }
                            else
                            {
                                AppSettings.ShowDialogWhenReconnect = form.ShowDialogNextTime;
                                AppSettings.AutomaticalUploadWhenReconnect = form.AutomaticalUpload;
                                AppSettings.UploadQProgramWhenReconnect = form.UploadQProgramChecked;
                            }
                        }
                        else
                        {
                            // With the dialog turned off, the stored automatic-upload choice
                            // decides. When that choice is off, nothing is uploaded and the tick
                            // falls through to polling.
                            if (AppSettings.AutomaticalUploadWhenReconnect)
                            {
                                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN && AppSettings.UploadQProgramWhenReconnect)
                                {
                                    QProgramToolStripMenuItem_Click(null, null);
                                }
                                else
                                {
                                    btn_Upload_Click(null, null);
                                }
                                GetDriveStatusRelatedSettings();
                                tmr_Main.Start();

                                return;
                            }
                        }
                    }
                    
                }
                else if (m_isAutoReconnect)
                {
                    // Both flags are cleared at once, so this branch runs once for each drive the
                    // reconnect thread reports.
                    m_isAutoReconnect = false;
                    m_reconnectPassSafetyCheck = false;
                    
                    //check all settings
                    CheckDrive(true, true);
                    if(!AppState.DriveIsConnected)
                    {
                        tmr_Main.Start();
                        return;
                    }
                    SwitchToQuickTunerMode();
                    GetDriveStatusRelatedSettings();
                    
                    // The same settle-and-discard step as in the manual path, before the command
                    // delay is recomputed from TransmitDelay.
                    Thread.Sleep(1);
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    AppSettings.CommandDelay = 50 + (Convert.ToInt32(AppSettings.TransmitDelay * 0.8));

                    // Same retry as in the manual path: a 100 ms pause, one more CheckDrive, then
                    // the tick gives up until the next one.
                    if (!AppState.DriveIsConnected)
                    {
                        Thread.Sleep(100);
                        CheckDrive(true, true);
                        if (!AppState.DriveIsConnected)
                        {
                            m_bTimerIsOn = false;
                            tmr_Main.Start();
                            return;
                        }
                    }

                    DisplayFirmwareRev();
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                    // STF Plus Limit
                    if (!AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
                    {
                        // Soft limits are read back only for drives without an absolute encoder.
                        // On other drives the limit panel and the AppState limits keep whatever
                        // values they already had.
                        string plusLimit = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.EP, SCLHex.Axis, 50);
                        int plus_limit = 0;
                        if (plusLimit.Length >= 1)
                        {
                            // The reply is parsed as decimal. An empty or non-numeric reply leaves
                            // the limit at 0, because TryParse writes 0 to its out value on
                            // failure.
                            int.TryParse(plusLimit, out plus_limit);
                        }
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        // STF Minus Limit
                        string minusLimit = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.EM, SCLHex.Axis, 50);
                        int minus_limit = 0;
                        if (minusLimit.Length >= 1)
                        {
                            int.TryParse(minusLimit, out minus_limit);
                        }
                        // Two zero limits mean none are set, so the panel shows "--" and tuning
                        // between limits is unticked. Any nonzero limit shows both numbers, with
                        // the CW label taking the minus limit and the CCW label the plus limit.
                        if ((plus_limit == 0) && (minus_limit == 0))
                        {
                            uc_LimitSetting.PlusLimit = 0d;
                            uc_LimitSetting.MinusLimit = 0d;
                            uc_LimitSetting.PlusLimitString = "--";
                            uc_LimitSetting.MinusLimitString = "--";
                            uc_TuningSetting.TuningBetweenCWCCWLimitChecked = false;
                            lblCWLimitValue.Text = "--";
                            lblCCWLimitValue.Text = "--";
                        }
                        else
                        {
                            uc_LimitSetting.PlusLimit = plus_limit;
                            uc_LimitSetting.MinusLimit = minus_limit;
                            uc_LimitSetting.PlusLimitString = plus_limit.ToString();
                            uc_LimitSetting.MinusLimitString = minus_limit.ToString();
                            uc_TuningSetting.TuningBetweenCWCCWLimitChecked = true;
                            lblCWLimitValue.Text = string.Format("({0})", uc_LimitSetting.MinusLimit);
                            lblCCWLimitValue.Text = string.Format("({0})", uc_LimitSetting.PlusLimit);
                        }
                        UpdateToLimitPulseTextBox(null, null);
                        AppState.PlusLimit = plus_limit;
                        AppState.MinusLimit = minus_limit;

                        // The motion limits sit 10 percent of the span inside each soft limit. For
                        // example, plus 10000 and minus -10000 give a span of 20000 and an inset
                        // of 2000, so the motion limits are 8000 and -8000. Two zero limits give 0
                        // and 0.
                        AppState.MotionPlusLimit = AppState.PlusLimit - Convert.ToInt32((AppState.PlusLimit - AppState.MinusLimit) * 0.1);
                        AppState.MotionMinusLimit = AppState.MinusLimit + Convert.ToInt32((AppState.PlusLimit - AppState.MinusLimit) * 0.1);
                    }

                    GetDriveGroupAddress();
                    UpdateConnectButton();
                   
                    // increase the period to get parameter for the slow PC
                    Thread.Sleep(10);
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                    //ask user whether upload the config from drive to the software or not
                    string message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.UploadConfirmWhenConnected.ToString());
                    string caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Confirm.ToString());

                    // Here the status word is read before any upload decision. In the manual path
                    // it is read afterwards, and only when an upload ran.
                    GetDriveStatusRelatedSettings();
                    
                    // A configuration opened from a saved file suppresses both the silent upload
                    // and the dialog in this path, so the loaded file is left alone.
                    if (!AppState.OpenConfigFromSavedFile)
                    {
                        if (m_bMenuFlag)
                        {
                            AutoUploadDrivesetting(null, null);
                        }
                        else
                        {
                            if (AppSettings.ShowDialogWhenReconnect)
                            {
                                AskUploadWhenReconnectForm form = new AskUploadWhenReconnectForm();
                                form.Owner = this;
                                form.Caption = caption;
                                form.Message = message;
                                form.ShowDialogNextTime = AppSettings.ShowDialogWhenReconnect;
                                form.AutomaticalUpload = AppSettings.AutomaticalUploadWhenReconnect;
                                form.UploadQProgramChecked = AppSettings.UploadQProgramWhenReconnect;

                                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                                {
                                    form.UploadQProgramVisible = true;
                                }
                                else
                                {
                                    form.UploadQProgramVisible = false;
                                }

                                if (form.ShowDialog() == DialogResult.Yes)
                                {

                                    Application.DoEvents();                                  
                                    if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN && form.UploadQProgramChecked)
                                    {
                                        QProgramToolStripMenuItem_Click(null, null);
                                    }
                                    else
                                    {
                                        btn_Upload_Click(null, null);
                                    }

                                    AppSettings.ShowDialogWhenReconnect = form.ShowDialogNextTime;
                                    AppSettings.AutomaticalUploadWhenReconnect = form.AutomaticalUpload;
                                    AppSettings.UploadQProgramWhenReconnect = form.UploadQProgramChecked;

                                    GetDriveStatusRelatedSettings();
                                    tmr_Main.Start(); 
                                    return;
                                }
                                else
                                {
                                    AppSettings.ShowDialogWhenReconnect = form.ShowDialogNextTime;
                                    AppSettings.AutomaticalUploadWhenReconnect = form.AutomaticalUpload;
                                    AppSettings.UploadQProgramWhenReconnect = form.UploadQProgramChecked;
                                }
                            }
                            else
                            {
                                if (AppSettings.AutomaticalUploadWhenReconnect)
                                {
                                    if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN && AppSettings.UploadQProgramWhenReconnect)
                                    {
                                        QProgramToolStripMenuItem_Click(null, null);
                                    }
                                    else
                                    {
                                        btn_Upload_Click(null, null);
                                    }
                                    GetDriveStatusRelatedSettings();
                                    tmr_Main.Start(); 
                                    return;
                                }
                            }                          
                        }
                    }
                }
                else
                { 
                    // Idle while disconnected: the slower 2500 ms poll keeps the UI thread mostly
                    // free until a reconnect is asked for or a drive is found.
                    tmr_Main.Interval = 2500; 
                    m_bTimerIsOn = false;
                    tmr_Main.Start(); 
                    return;
                }
            }
           
            #region get drive data
            // An empty firmware box means the version was never read. The tick rechecks the drive
            // after a 200 ms pause and tries again each tick until DisplayFirmwareRev gets a reply
            // that matches the version pattern.
            if (txt_FirmwareRev.Text.Length == 0)
            {
                Thread.Sleep(200);
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CheckDrive(true, true);
                if (AppState.DriveIsConnected)
                {
                    DisplayFirmwareRev();
                }
                GetDriveStatusRelatedSettings();
                UpdateConnectButton();
            }

            // A stop request skips the rest of this tick only. The flag is cleared as it is used,
            // and the timer is started again, so the next tick polls as usual.
            if (m_bStoppingTimer)
            {
                m_bTimerIsOn = false;
                m_bStoppingTimer = false;
                tmr_Main.Start();
                return;
            }

            

            #region get alarm bits data
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            
            try
            {
                // Messages handled here may change m_bStoppingTimer, so the flag is checked again
                // straight after.
                Application.DoEvents();

                if (m_bStoppingTimer)
                {
                    m_bTimerIsOn = false;
                    m_bStoppingTimer = false;
                    tmr_Main.Start();
                    return;
                }
                Application.DoEvents();
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                // A reply that matches the checksum pattern switches the wrapper to hex checksums,
                // and the command is sent again. The reply parsed below is then the one from the
                // second exchange.
                recvData = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(SCLCommand.AL, SCLHex.Axis);
                if (Regex.IsMatch(recvData, AppConst.CheckSumRegex))
                {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
                    recvData = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(SCLCommand.AL, SCLHex.Axis);
                }

                // Only the first four hex digits of this reply are kept; they become the upper 16
                // bits of the alarm code. A short or non-hex reply leaves them at 0.
                string amp_code_temp = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(SCLCommand.AX, SCLHex.Axis);
                int ampCodeHighByte = 0;
                if (amp_code_temp.Length >= 4)
                {
                    int.TryParse(amp_code_temp.Substring(0, 4), System.Globalization.NumberStyles.HexNumber, null, out ampCodeHighByte);                
                }

                // A high word of exactly 1024 (0x0400, bit 26 of the combined code) makes the tick
                // send the W command before it goes on.
                if (ampCodeHighByte == 1024)
                {
                    CommunicationHelper.ExecuteSCLCommand(SCLCommand.W, 50);
                    Thread.Sleep(1);
                }
                // A reply shorter than four characters is taken as lost contact. The tick retries
                // after 200 ms; on a multi-axis drive with no address it then sets the address
                // from the selected axis and tries once more. A third failure disconnects and ends
                // the tick.
                if ((recvData.Length < 4))
                {
                    Thread.Sleep(200);
                    //retry after 200ms
                    recvData = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.AL, SCLHex.Axis, 50);
                    if (recvData.Length < 4)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                        {
                            if (string.IsNullOrEmpty(AppSettings.CurrentCommunicationWrapper.RS485Address))
                            {
                                AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.CurrentSelectAxis.ToString();
                            }
                        }
                        recvData = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.AL, SCLHex.Axis, 50);

                        if (recvData.Length < 4)
                        {
                            DisconnectTheCommunication();
                            m_bTimerIsOn = false;
                            tmr_Main.Start();
                            return;
                        }
                    }
                }
                int nAlarmCode = 0;
                if (recvData.Length >= 4)
                {
                    int.TryParse(recvData, System.Globalization.NumberStyles.HexNumber, null, out nAlarmCode);
                    // The AL reply gives the low 16 bits and the AX word the high 16. For example,
                    // AL "0004" with AX "0001" gives 4 + 65536 = 65540, which is bits 2 and 16.
                    nAlarmCode = nAlarmCode + ampCodeHighByte * 65536;
                    
                    AppSettings.AlarmCode = nAlarmCode;
                    // Only the low 16 bits are written out, so with PadLeft the string is always
                    // 16 characters long.
                    string alarmBits = Convert.ToString(nAlarmCode & 0xFFFF, 2).PadLeft(16, '0');
                    //faults
                    if (uc_Faults.EnumStatusList == typeof(AppEnum.Faults))
                    {
                        // Each branch matches the enum the fault panel was built with and walks
                        // the bit positions up to its bound of 16, 17 or 32. Only positions
                        // defined in that enum are painted, red if the bit is set and silver if
                        // not. With 65540, bit 16 is seen by the 17- and 32-bit loops but not by
                        // this one. A panel built on any other enum gets no update.
                        for (int i = 0; i < 16; i++)
                        {
                            if (System.Enum.IsDefined(typeof(Faults), i))
                            {
                                int mask = Euclid.PowerOfTwo(i);
                                if ((nAlarmCode & mask) == mask)
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Red);
                                }
                                else
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Silver);
                                }
                            }
                        }
                    }
                    else if (uc_Faults.EnumStatusList == typeof(AppEnum.FaultsForSS))
                    {
                        for (int i = 0; i < 17; i++)
                        {
                            if (System.Enum.IsDefined(typeof(FaultsForSS), i))
                            {
                                int mask = Euclid.PowerOfTwo(i);
                                if ((nAlarmCode & mask) == mask)
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Red);
                                }
                                else
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Silver);
                                }
                            }
                        }
                    }
                    else if (uc_Faults.EnumStatusList == typeof(AppEnum.Faults_STF))
                    {
                        for (int i = 0; i < 17; i++)
                        {
                            if (System.Enum.IsDefined(typeof(Faults_STF), i))
                            {
                                int mask = Euclid.PowerOfTwo(i);
                                if ((nAlarmCode & mask) == mask)
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Red);
                                }
                                else
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Silver);
                                }
                            }
                        }
                    }
                    else if (uc_Faults.EnumStatusList == typeof(AppEnum.Faults_STF_WithEmgStop))
                    {
                        for (int i = 0; i < 32; i++)
                        {
                            if (System.Enum.IsDefined(typeof(Faults_STF_WithEmgStop), i))
                            {
                                int mask = Euclid.PowerOfTwo(i);
                                if ((nAlarmCode & mask) == mask)
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Red);
                                }
                                else
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Silver);
                                }
                            }
                        }
                    }
                    else if (uc_Faults.EnumStatusList == typeof(AppEnum.FaultsForSSDC))
                    {
                        for (int i = 0; i < 17; i++)
                        {
                            if (System.Enum.IsDefined(typeof(FaultsForSSDC), i))
                            {
                                int mask = Euclid.PowerOfTwo(i);
                                if ((nAlarmCode & mask) == mask)
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Red);
                                }
                                else
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Silver);
                                }
                            }
                        }
                    }
                    else if (uc_Faults.EnumStatusList == typeof(AppEnum.FaultsForSSDC_WithEmgStop))
                    {
                        for (int i = 0; i < 32; i++)
                        {
                            if (System.Enum.IsDefined(typeof(FaultsForSSDC_WithEmgStop), i))
                            {
                                int mask = Euclid.PowerOfTwo(i);
                                if ((nAlarmCode & mask) == mask)
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Red);
                                }
                                else
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Silver);
                                }
                            }
                        }
                    }
                    else if (uc_Faults.EnumStatusList == typeof(AppEnum.FaultsForSSEtherCAT))
                    {
                        for (int i = 0; i < 32; i++)
                        {
                            if (System.Enum.IsDefined(typeof(FaultsForSSEtherCAT), i))
                            {
                                int mask = Euclid.PowerOfTwo(i);
                                if ((nAlarmCode & mask) == mask)
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Red);
                                }
                                else
                                {
                                    uc_Faults.SetStatusByValue(i, StatusList.StatusColor.Silver);
                                }
                            }
                        }
                    }
                    // The full-closed-loop panel tests the same combined code against its own
                    // enum. A bit defined in both enums therefore lights both panels.
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportFullColsedLoop_YN)
                    {
                        if (uc_FCFault.EnumStatusList == typeof(AppEnum.FC_Faults))
                        {
                            for (int i = 0; i < 32; i++)
                            {
                                if (System.Enum.IsDefined(typeof(FC_Faults), i))
                                {
                                    int mask = Euclid.PowerOfTwo(i);
                                    if ((nAlarmCode & mask) == mask)
                                    {
                                        uc_FCFault.SetStatusByValue(i, StatusList.StatusColor.Red);
                                    }
                                    else
                                    {
                                        uc_FCFault.SetStatusByValue(i, StatusList.StatusColor.Silver);
                                    }
                                }
                            }
                        }
                    }						

					// The STO panel follows the same rule, and only on models that report STO
					// support.
					if (AppSettings.CurrentSelectedDriveModelInfo.HasSTO_YN)
                    {
                        if (uc_FaultSTO.EnumStatusList == typeof(AppEnum.Faults_STO))
                        {
                            for (int i = 0; i < 32; i++)
                            {
                                if (System.Enum.IsDefined(typeof(Faults_STO), i))
                                {
                                    int mask = Euclid.PowerOfTwo(i);
                                    if ((nAlarmCode & mask) == mask)
                                    {
                                        uc_FaultSTO.SetStatusByValue(i, StatusList.StatusColor.Red);
                                    }
                                    else
                                    {
                                        uc_FaultSTO.SetStatusByValue(i, StatusList.StatusColor.Silver);
                                    }
                                }
                            }
                        }
                    }
					
                    //warning
                    for (int i = 0; i < 17; i++)
                    {
                        // Warnings are read from the same code as the faults, bits 0 to 16, in
                        // yellow when set. Warnings_STF is consulted only for positions Warnings
                        // does not define, so a position both enums define is painted once, by the
                        // first branch.
                        if (System.Enum.IsDefined(typeof(Warnings), i))
                        {
                            int mask = Euclid.PowerOfTwo(i);
                            if ((nAlarmCode & mask) == mask)
                            {
                                uc_Warnings.SetStatusByValue(i, StatusList.StatusColor.Yellow);
                            }
                            else
                            {
                                uc_Warnings.SetStatusByValue(i, StatusList.StatusColor.Silver);
                            }
                        }
                        else if (System.Enum.IsDefined(typeof(Warnings_STF), i))
                        {
                            int mask = Euclid.PowerOfTwo(i);
                            if ((nAlarmCode & mask) == mask)
                            {
                                uc_Warnings.SetStatusByValue(i, StatusList.StatusColor.Yellow);
                            }
                            else
                            {
                                uc_Warnings.SetStatusByValue(i, StatusList.StatusColor.Silver);
                            }
                        }

                    }

                    // A zero code gives a steady off colour and enables clearing. A nonzero code
                    // disables clearing and makes the label blink: m_bAlarmOn flips on every tick,
                    // so the colour alternates with each tick.
                    if (nAlarmCode == 0)
                    {
                        lblAlarmCode.BackColor = AppConst.AlarmOffBackColor;
                        btnClearFaults.Enabled = true;
                    }
                    else
                    {
                        btnClearFaults.Enabled = false;

                        // Characters are indexed from the most significant digit. While the string
                        // is 16 characters long, index 15 is bit 0, 12 is bit 3, 11 is bit 4, 10
                        // is bit 5, 8 is bit 7, 7 is bit 8 and 6 is bit 9. The string holds only
                        // the low 16 bits, so bits at 16 or above never move an index.
                        if ((alarmBits[15]=='1') || (alarmBits[12]=='1') || (alarmBits[11]=='1') || (alarmBits[10]=='1') || (alarmBits[8]=='1') || (alarmBits[7]=='1') || (alarmBits[6]=='1'))
                        {
                            if (!m_bAlarmOn)
                            {
                                lblAlarmCode.BackColor = AppConst.AlarmOnFaultBackColor;
                                m_bAlarmOn = true;
                            }
                            else
                            {
                                lblAlarmCode.BackColor = AppConst.AlarmOffBackColor;
                                m_bAlarmOn = false;
                            } 
                        }
                        else
                        {
                            if (!m_bAlarmOn)
                            {
                                lblAlarmCode.BackColor = AppConst.AlarmOnWarningBackColor;
                                m_bAlarmOn = true;
                            }
                            else
                            {
                                m_bAlarmOn = false;
                                lblAlarmCode.BackColor = AppConst.AlarmOffBackColor;
                            }  
                        }

                        // Each tick with a nonzero code refreshes the first open alarm history
                        // window only.
                        foreach (Form frm in Application.OpenForms)
                        {
                            if (frm is AlarmHistoryForm)
                            {
                                ((AlarmHistoryForm)frm).GetAlarmHistory();
                                break;
                            }
                        }                        
                    }
                }
                #endregion

                #region get drive status bits data
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                // The status word is parsed as decimal, unlike the hex alarm words. If the reply
                // fails the pattern, nDriveStatusCode stays -1, this block is skipped, and the
                // AppState flags keep the values from the last good read.
                recvData = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(SCLCommand.AS, SCLHex.Axis);
                int nDriveStatusCode = -1;
                if (Regex.IsMatch(recvData, AppConst.ASRegex))
                {
                    int.TryParse(recvData, out nDriveStatusCode);
                    // Bit 4 (16) means moving, bit 14 (16384) means a Q program is running, and
                    // bit 17 (0x20000) means EtherCAT is connected.
                    AppState.IsMoving = ((nDriveStatusCode & 16) == 16) ? true : false;
                    AppState.IsExecutingQProgram = ((nDriveStatusCode & 16384) == 16384) ? true : false;
                    AppState.EtherCat_Connected = ((nDriveStatusCode & 0x20000) == 0x20000) ? true : false;
                    UpdateConnectButton();
                    // Only bits 0 to 15 are walked. Item 17 is set from the EtherCAT flag each
                    // time an EtherCAT-variant position matches, not from this loop's own bit. A
                    // position in DriveStatus and in an EtherCAT enum is painted twice, both times
                    // from the same bit.
                    for (int i = 0; i < 16; i++)
                    {
                        if (System.Enum.IsDefined(typeof(DriveStatus), i))
                        {
                            int mask = Euclid.PowerOfTwo(i);
                            if ((nDriveStatusCode & mask) == mask)
                            {
                                uc_DriveStatusList.SetStatusByValue(i, StatusList.StatusColor.Green);
                            }
                            else
                            {
                                uc_DriveStatusList.SetStatusByValue(i, StatusList.StatusColor.Silver);
                            }
                        }
                        if (System.Enum.IsDefined(typeof(DriveStatusWithEtherCatConnected), i))
                        {
                            int mask = Euclid.PowerOfTwo(i);
                            if ((nDriveStatusCode & mask) == mask)
                            {
                                uc_DriveStatusList.SetStatusByValue(i, StatusList.StatusColor.Green);
                            }
                            else
                            {
                                uc_DriveStatusList.SetStatusByValue(i, StatusList.StatusColor.Silver);
                            }
                            if (AppState.EtherCat_Connected)
                            {
                                uc_DriveStatusList.SetStatusByValue(17, StatusList.StatusColor.Green);
                            }
                            else
                            {
                                uc_DriveStatusList.SetStatusByValue(17, StatusList.StatusColor.Silver);
                            }
                        }
                        else if (System.Enum.IsDefined(typeof(DriveStatus_STF), i))
                        {
                            int mask = Euclid.PowerOfTwo(i);
                            if ((nDriveStatusCode & mask) == mask)
                            {
                                uc_DriveStatusList.SetStatusByValue(i, StatusList.StatusColor.Green);
                            }
                            else
                            {
                                uc_DriveStatusList.SetStatusByValue(i, StatusList.StatusColor.Silver);
                            }
                        }
                        else if (System.Enum.IsDefined(typeof(DriveStatus_STF_EtherCatConnected), i))
                        {
                            int mask = Euclid.PowerOfTwo(i);
                            if ((nDriveStatusCode & mask) == mask)
                            {
                                uc_DriveStatusList.SetStatusByValue(i, StatusList.StatusColor.Green);
                            }
                            else
                            {
                                uc_DriveStatusList.SetStatusByValue(i, StatusList.StatusColor.Silver);
                            }
                            if (AppState.EtherCat_Connected)
                            {
                                uc_DriveStatusList.SetStatusByValue(17, StatusList.StatusColor.Green);
                            }
                            else
                            {
                                uc_DriveStatusList.SetStatusByValue(17, StatusList.StatusColor.Silver);
                            }
                        }
                    }

                    // Once bit 4 is clear after a move, jog or homing, the direction item gets its
                    // name back (index 3 on step drives, 4 otherwise) and the motion buttons are
                    // enabled. The flag is then cleared, so this runs once per motion.
                    if (((nDriveStatusCode & 16) == 16) == false)
                    {
                        if (m_bJoggingOrFindingHome == true)
                        {
                            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                            {
                                uc_DriveStatusList.SetItemName(3, DriveStatus_STF.MoveInCWDirection.ToString());
                            }
                            else
                            {
                                uc_DriveStatusList.SetItemName(4, DriveStatus.MoveInCWDirection.ToString());
                            }
                            AppSettings.GlobalLanguageHelper.SetLanguage(uc_DriveStatusList);
                            
                            uc_MotionSetting.AbsoluteMoveButtonEnable = true;
                            uc_MotionSetting.RelativeCWMoveButtonEnable = true;

                            uc_MotionSetting.MovetoSensorButtonEnable = true;
                            uc_MotionSetting.StartHomeButtonEnable = true;

                            uc_MotionSetting.SensorEnable = true;
                            uc_MotionSetting.StopWhenEnable = true;

                            uc_MotionSetting.DirectionEnable = true;

                            uc_MotionSetting.StartHomeButtonEnable = true;
                            uc_MotionSetting.StopHomeButtonEnable = true;

                            uc_MotionSetting.CWJogButtonEnable = true;
                            uc_MotionSetting.CCWJogButtonEnable = true;

                            m_bJoggingOrFindingHome = false;
                        }
                    }

                    // Bit 0 is the servo state, and ReportServoOnOff runs on every tick that reads
                    // a valid status word.
                    int servoStatus = (nDriveStatusCode & 1);

                    if (servoStatus != -1)
                    {
                        if ((servoStatus & 1) == 1)
                        {
                            AppState.ServoIsOn = true;
                            ReportServoOnOff();
                        }
                        else
                        {
                            AppState.ServoIsOn = false;
                            ReportServoOnOff();
                        }
                    }
                    else
                    {
                        AppState.ServoIsOn = false;
                        ReportServoOnOff();
                    }
                    // While sampling, the capture is fetched on the first tick where bit 1 (value
                    // 2) is clear, and the sampling flag is cleared first so it is fetched only
                    // once.
                    int inPositionStatus = (nDriveStatusCode & 2);
                    if (m_isSamplingStart)
                    {
                        if (inPositionStatus != 2)
                        {
                            m_isSamplingStart = false;
                            StopToGetScopeData();
                        }
                    }
                }

                string isExecutingResult = "";
                // This uses the Q program flag from the status word above; after a bad read that
                // is the previous tick's value. The segment and queue replies get the same
                // checksum retry as the alarm read, and a reply that does not parse leaves the
                // editor unchanged.
                if (AppState.IsExecutingQProgram)
                {
                    // get the segment number for the Q program editor
                    isExecutingResult = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.S, SCLCommand.N, 50);
                    if (Regex.IsMatch(isExecutingResult, AppConst.CheckSumRegex))
                    {
                        AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
                        isExecutingResult = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.S, SCLCommand.N, 50);
                    }

                    if (isExecutingResult.Length > 0)
                    {
                        int executingSegment = 0;
                        if (int.TryParse(isExecutingResult, out executingSegment))
                        {
                            uc_QProgramEditor.CurrentSegment = executingSegment;
                        }
                    }

                    string executingQueueIndex = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.S, SCLCommand.H, 50);
                    if (executingQueueIndex.Length > 0)
                    {
                        int queueIndex = 0;
                        if (int.TryParse(executingQueueIndex, out queueIndex))
                        {
                            uc_QProgramEditor.SetCurrentQueueNumber(uc_QProgramEditor.CurrentSegment, queueIndex);
                        }
                    }
                }
                else
                {
                    // With no Q program running, the queue marker of the current segment goes back
                    // to 0.
                    uc_QProgramEditor.SetCurrentQueueNumber(uc_QProgramEditor.CurrentSegment, 0);
                }

                #endregion

                if (m_bStoppingTimer)
                {
                    m_bTimerIsOn = false;
                    m_bStoppingTimer = false;
                    tmr_Main.Start();
                    return;
                }

                Application.DoEvents();
                if (m_bStoppingTimer)
                {
                    m_bTimerIsOn = false;
                    m_bStoppingTimer = false;
                    tmr_Main.Start();
                    return;
                }
                Application.DoEvents();
                #region get position
                // The monitor cache is rebuilt on each tick: cleared here, then filled with the
                // position error, command position and encoder position as each one is read.
                MonitorHelper.ClearCache();
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                // 電子齒輪設定比module還有再除2
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    // The gearing is stored at twice the reply; for example, "4000" gives 8000. An
                    // empty or non-numeric reply leaves the stored value unchanged.
                    recvData = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.EG, SCLHex.Axis, 50);
                    int eg = 0;
                    if (recvData.Length >= 1)
                    {
                        if (int.TryParse(recvData, out eg))
                        {
                            AppSettings.ElectronicGearing = eg * 2;
                        }
                    }
                    
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    // The position error needs at least four characters. All three values are
                    // parsed as hex with no sign step, unlike the direction value read further
                    // down.
                    recvData = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.ER, SCLHex.Axis, 50);
                    int recvPostiveValue = 0;
                    if (recvData.Length >= 4)
                    {
                        int.TryParse(recvData, System.Globalization.NumberStyles.HexNumber, null, out recvPostiveValue);
                        MonitorHelper.MonitorCache.Add(AppEnum.MonitorParameters.PositionError, recvPostiveValue);
                    }
                    int cmd_pos_value = 0;
                    
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    recvData = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.AE, SCLHex.Axis, 50);
                    if (recvData.Length > 0)
                    {
                        int.TryParse(recvData, System.Globalization.NumberStyles.HexNumber, null, out cmd_pos_value);
                        MonitorHelper.MonitorCache.Add(AppEnum.MonitorParameters.CommandPosition, cmd_pos_value);
                    }
                    int actual_pos_value = 0;
                    
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    recvData = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.ENA, SCLHex.Axis, 50);
                    if (recvData.Length > 0)
                    {
                        int.TryParse(recvData, System.Globalization.NumberStyles.HexNumber, null, out actual_pos_value);
                        MonitorHelper.MonitorCache.Add(AppEnum.MonitorParameters.EncoderPosition, actual_pos_value);
                    }

                    // The limit panel's current position follows the command position, not the
                    // encoder position.
                    if (uc_LimitSetting.CurrentPosition != cmd_pos_value)
                    {
                        uc_LimitSetting.CurrentPosition = cmd_pos_value;
                    }
                    // A jog started to set a limit is captured once the drive stops. When the
                    // status read failed, nDriveStatusCode is -1 with every bit set, so bit 4
                    // reads as moving and the capture waits for a good read.
                    if (AppState.RefreshCWLimitAfterJogging || AppState.RefreshCCWLimitAfterJogging)
                    {
                        if ((nDriveStatusCode & 16) != 16)
                        {
                            if (AppState.RefreshCWLimitAfterJogging)
                            {
                                uc_LimitSetting.TempPlusLimit = cmd_pos_value;
                                AppState.RefreshCWLimitAfterJogging = false;
                            }
                            if (AppState.RefreshCCWLimitAfterJogging)
                            {
                                uc_LimitSetting.TempMinusLimit = cmd_pos_value;
                                AppState.RefreshCCWLimitAfterJogging = false;
                            }
                        }
                    }
                }

                #endregion

                #region get status for input,output and driveStatus
                
                #region status for IO driveStatus
                // Only the tab on show is read, so each tick sends only the commands whose results
                // are displayed.
                if (this.tc_Monitor.SelectedTab == this.tp_IOStatus)
                {
                    GetIOStatusFromDrive();
                    if (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0)
                    {
                        GetAnalogValueFromDrive();
                    }
                }
                else if (this.tc_Monitor.SelectedTab == this.tp_DriveStatus)
                {
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    recvData = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.RD, SCLHex.Axis, 50);
                    int oriMotionDir = 0;
                    if (recvData.Length > 0)
                    {
                        int.TryParse(recvData, System.Globalization.NumberStyles.HexNumber, null, out oriMotionDir);
                        // The reply is a 16-bit two's-complement value. For example, "FFFE" is
                        // 65534, becomes -2 and shows CCW; "0005" shows CW; and 0 shows not
                        // moving.
                        if (oriMotionDir > 32767)
                        {
                            oriMotionDir = oriMotionDir - 65536;
                        }
                        
                        int directionItemIndex = -1;
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            directionItemIndex = 3;
                        }
                        else
                        {
                            directionItemIndex = 4;
                        }
                        if (oriMotionDir > 0)
                        {
                            // The DriveStatus names are used here on step drives as well; only the
                            // item index depends on the model.
                            uc_DriveStatusList.SetItemName(directionItemIndex, DriveStatus.MoveInCWDirection.ToString());
                        }
                        else if (oriMotionDir < 0)
                        {
                            uc_DriveStatusList.SetItemName(directionItemIndex, DriveStatus.MoveInCCWDirection.ToString());
                        }
                        else
                        {
                            uc_DriveStatusList.SetItemName(directionItemIndex, DriveStatus.NotMove.ToString());
                        }
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_DriveStatusList);
                    }
                }
                else if (this.tc_Monitor.SelectedTab == this.tp_IOControl)
                {
                    // Step drives have two monitor boxes and other drives eight. Each box's chosen
                    // parameter is cast to MonitorParameters and its value fetched separately.
                    if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        AppEnum.MonitorParameters monitor1 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor1.MonitorParameter;
                        AppEnum.MonitorParameters monitor2 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor2.MonitorParameter;

                        this.uc_SCLTestMonitor1.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor1);
                        this.uc_SCLTestMonitor2.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor2);

                    }
                    else
                    {
                        AppEnum.MonitorParameters monitor1 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor1.MonitorParameter;
                        AppEnum.MonitorParameters monitor2 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor2.MonitorParameter;
                        AppEnum.MonitorParameters monitor3 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor3.MonitorParameter;
                        AppEnum.MonitorParameters monitor4 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor4.MonitorParameter;
                        AppEnum.MonitorParameters monitor5 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor5.MonitorParameter;
                        AppEnum.MonitorParameters monitor6 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor6.MonitorParameter;
                        AppEnum.MonitorParameters monitor7 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor7.MonitorParameter;
                        AppEnum.MonitorParameters monitor8 = (AppEnum.MonitorParameters)this.uc_SCLTestMonitor8.MonitorParameter;

                        this.uc_SCLTestMonitor1.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor1);
                        this.uc_SCLTestMonitor2.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor2);
                        this.uc_SCLTestMonitor3.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor3);
                        this.uc_SCLTestMonitor4.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor4);
                        this.uc_SCLTestMonitor5.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor5);
                        this.uc_SCLTestMonitor6.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor6);
                        this.uc_SCLTestMonitor7.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor7);
                        this.uc_SCLTestMonitor8.MonitorValue = MonitorHelper.MonitorMotionParameter(monitor8);
                    }
                } 
                #endregion

                //get status of scope logic
                else if (this.tc_Monitor.SelectedTab == this.tp_Scope)
                {
                    // The scope capture is fetched from here only while the scope tab is on show.
                    GetStatusOfScopeModeFromDrive();
                }
                #endregion
            }
            catch (Exception error)
            {
                // Any exception in the polling stages is logged and dropped, and the next tick
                // starts again from the top. Exceptions raised in the reconnect stage, which lies
                // outside this try, leave the handler instead.
                AppSettings.log.ErrorFormat("{0}: Exception Source:{1}, TargetSite:{2}, Error Message:{3}",
                    DateTime.Now, error.Source, error.TargetSite, error.Message);
            }
            finally
            {
                
                // This block also runs for each return inside the try, so every exit from the
                // polling stages clears the stop request and the running flag and restarts the
                // timer.
                if (m_bStoppingTimer)
                {
                    m_bStoppingTimer = false;
                }
                m_bTimerIsOn = false;
                tmr_Main.Start();
            }
            #endregion
        }

        #region Monitoring state and helpers

        /// <summary>
        /// Lets the main timer poll the drive; every tick returns at once while it is clear.
        /// </summary>
        private bool m_bStartMonitoring = true;

        /// <summary>
        /// Set when a reconnect was asked for; the next tick reconnects and clears it.
        /// </summary>
        private bool m_bClickReconnectButton;

        /// <summary>
        /// Set to upload the drive settings after a reconnect without asking.
        /// </summary>
        private bool m_bMenuFlag;

        /// <summary>
        /// The blink state of the alarm code label.
        /// </summary>
        private bool m_bAlarmOn;

        /// <summary>
        /// The thread that checks the drive, stopped before a reconnect.
        /// </summary>
        private Thread m_tCheckDriveTimer;

        /// <summary>
        /// Set by the reconnect thread once it has found the drive.
        /// </summary>
        private bool m_isAutoReconnect { get => driveFoundByReconnect; set => driveFoundByReconnect = value; }

        /// <summary>
        /// Cleared whenever a reconnect is handled.
        /// </summary>
        private bool m_reconnectPassSafetyCheck { get => powerUpPacketHandled; set => powerUpPacketHandled = value; }

        /// <summary>
        /// Set when a move, jog or homing starts; cleared once the drive stops moving.
        /// </summary>
        private bool m_bJoggingOrFindingHome { get => motionInProgress; set => motionInProgress = value; }

        /// <summary>
        /// Waits the given time while the window keeps handling its messages.
        /// </summary>
        private void Delay(int milliseconds)
        {
            // Stopwatch measures elapsed time while the loop pumps messages and sleeps 1 ms per
            // pass. The method returns once at least the requested time has passed, and at once
            // for zero or a negative value.
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Asks the drive for its firmware version; true when the reply is a version.
        /// </summary>
        private bool CheckSCLVersion()
        {
            // The result is true only when the IFD reply matches the firmware version pattern, so
            // an empty reply or a timeout counts as no drive.
            string version = CommunicationHelper.ExecuteSCLCommandWithResponse("IFD", 50);
            return Regex.IsMatch(version, AppConst.RegexForFirmwareVersionNumber);
        }

        /// <summary>
        /// Shows the firmware version the drive reports.
        /// </summary>
        private void DisplayFirmwareRev()
        {
            // The reply is trimmed before it is matched. A reply that fails the pattern leaves the
            // box as it was, which keeps an empty box triggering the recheck at the top of
            // polling.
            string version = CommunicationHelper.ExecuteSCLCommandWithResponse("IFD", 50).Trim();
            if (Regex.IsMatch(version, AppConst.RegexForFirmwareVersionNumber))
            {
                txt_FirmwareRev.Text = version;
            }
        }

        /// <summary>
        /// On a single-axis drive the address the drive answers on becomes the drive address and
        /// the address of its axis.
        /// </summary>
        private void GetDriveGroupAddress()
        {
            // This applies only to a single-axis model with at least one axis entry. The address
            // the wrapper currently holds becomes both the drive address and the first axis
            // address.
            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR == 1 && AppSettings.AxisInfoList.Count > 0)
            {
                AppSettings.DriveRS485Address = AppSettings.CurrentCommunicationWrapper.RS485Address;
                AppSettings.AxisInfoList[0].AxisAddress = AppSettings.DriveRS485Address;
            }
        }

        /// <summary>
        /// Reads the drive status word and keeps the moving, Q program, EtherCAT and servo states.
        /// </summary>
        private void GetDriveStatusRelatedSettings()
        {
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            string status = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.AS, SCLHex.Axis, 50);
            int statusCode;
            // The same bits are read as in the tick, but the servo state is stored without calling
            // ReportServoOnOff. If the reply fails the pattern or the parse, the AppState flags
            // are left unchanged.
            if (Regex.IsMatch(status, AppConst.ASRegex) && int.TryParse(status, out statusCode))
            {
                AppState.IsMoving = (statusCode & 16) == 16;
                AppState.IsExecutingQProgram = (statusCode & 16384) == 16384;
                AppState.EtherCat_Connected = (statusCode & 0x20000) == 0x20000;
                AppState.ServoIsOn = (statusCode & 1) == 1;
            }
        }

        /// <summary>
        /// Enables the connect button and the drive controls as the connection state requires.
        /// </summary>
        private void UpdateConnectButton() => OtherControlUIenable();

        /// <summary>
        /// Marks the drive as lost and shows the form as disconnected.
        /// </summary>
        private void DisconnectTheCommunication()
        {
            // The drive is marked lost before the display calls, so they run with the lost state
            // already set.
            AppState.DriveIsConnected = false;
            AppSettings.CurrentConnectedDriveModelInfo = null;
            SetDisconnectedDisplay(false);
            UpdateConnectButton();
        }

        /// <summary>
        /// Copies the soft limits of the limit panel into its limit pulse boxes.
        /// </summary>
        private void UpdateToLimitPulseTextBox(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds to the nearest integer, taking the even one on a tie. For
            // example, 2.5 gives 2 and 3.5 gives 4; the integer limits read from the drive pass
            // through unchanged.
            uc_LimitSetting.TempPlusLimit = Convert.ToInt32(uc_LimitSetting.PlusLimit);
            uc_LimitSetting.TempMinusLimit = Convert.ToInt32(uc_LimitSetting.MinusLimit);
        }

        /// <summary>
        /// Uploads the drive settings without asking.
        /// </summary>
        private void AutoUploadDrivesetting(object sender, EventArgs e)
        {
            // Runs the same upload as the upload button, with no dialog.
            btn_Upload_Click(sender, e);
        }

        /// <summary>
        /// Uploads all parameters from the drive.
        /// </summary>
        private void btn_Upload_Click(object sender, EventArgs e) => UploadFromDrive_Click(sender, e);

        /// <summary>
        /// Uploads the stored Q program from the drive.
        /// </summary>
        private void QProgramToolStripMenuItem_Click(object sender, EventArgs e) => UploadQProgram_Click(sender, e);

        /// <summary>
        /// Reads the input and output states.
        /// </summary>
        private void GetIOStatusFromDrive() => RefreshIOStatus();

        /// <summary>
        /// Reads the analog input voltages.
        /// </summary>
        private void GetAnalogValueFromDrive() => RefreshAnalogInputVoltage();

        /// <summary>
        /// Fetches and plots the data of the finished scope capture.
        /// </summary>
        private void StopToGetScopeData() => RMS_SampleDataProcess();

        /// <summary>
        /// While the scope page is shown, fetches the capture once the drive has stopped moving.
        /// </summary>
        private void GetStatusOfScopeModeFromDrive()
        {
            // Sampling is cleared before the fetch, so each capture is fetched once, on the first
            // tick where the drive is not moving.
            if (m_isSamplingStart && !AppState.IsMoving)
            {
                m_isSamplingStart = false;
                StopToGetScopeData();
            }
        }

        #endregion
    }
}
