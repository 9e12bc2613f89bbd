/*
 * Polls a connected motion drive on each tick of tmr_Main and keeps the form's status displays in
 * step with it. While no drive is connected, it either runs a full reconnect (when
 * powerUpFrameReceived is set), finishes a reconnect to a drive already found (when
 * reconnectDriveFound is set), or lengthens the interval and waits. Once connected, it sends SCL
 * queries for the fault word, the drive status word and Q program progress, then queries only what
 * the selected monitor tab needs. The timer is stopped while a tick runs and restarted on the way
 * out. m_bTimerIsOn is raised for the tick, and m_bStoppingTimer lets other code cut a tick short
 * between queries.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.Comm.SCL;
using ELLATRO.WinControl;
using ELLATRO.Globalization;
using MathNet.Numerics;
using System.Text.RegularExpressions;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.STBConfigurator.AppMain
{
    partial class MainForm
    {
        #region Timer

        /// <summary>
        /// NoInlining keeps this handler as its own method frame rather than letting the runtime
        /// fold it into a caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshDriveConnectedStatus(object sender, EventArgs e)
        {
            // While connectionMonitorEnabled is false the handler does nothing, and it leaves the
            // timer running so later ticks arrive and return at once.
            if (connectionMonitorEnabled)
            {
                // The idle branch below sets the interval to 2500. Any tick that starts at 1000 or
                // more drops it back to 400, so a connected drive is polled every 400 ms. If the
                // drive is still absent, that same tick raises the interval to 2500 again.
                if (tmr_Main.Interval >= 1000) { tmr_Main.Interval = 400; }
                MainForm.m_bTimerIsOn = true;
                // The timer is stopped so that no second tick can start and nest a poll while this
                // one blocks on serial replies, sleeps or Application.DoEvents. The returns below
                // call Start again.
                tmr_Main.Stop();
                // These buffers are reused by the queries below. In the reconnectDriveFound
                // branch, iValue also holds the positive travel limit.
                string recvString = string.Empty;
                string sendString = string.Empty;
                string sqHexToCheck = string.Empty;
                string strCommand = string.Empty;
                int iValue = 0;

                // A disconnected state has three cases: a power-up frame triggers a full
                // reconnect, a found drive triggers a lighter reconnect, and otherwise the tick
                // just waits.
                if (!AppState.DriveIsConnected)
                {                    
                    if (powerUpFrameReceived)
                    {
                        // The flag is cleared before anything can fail, so a failed reconnect is
                        // not retried on the next tick unless the flag is set again.
                        powerUpFrameReceived = false;

                        Delay(1000);

                        // The code does not move on to OptConnect until reconnectThread reports
                        // IsAlive as false. Any exception thrown by Abort is swallowed and the
                        // loop calls it again.
                        if (reconnectThread != null)
                        {
                            while (reconnectThread.IsAlive)
                            {
                                try
                                {
                                    reconnectThread.Abort();
                                }
                                catch
                                {

                                }
                            }
                        }


                        // Bytes left over from before the reconnect are dropped so that OptConnect
                        // reads only replies to its own traffic.
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();


                        bool bConnectSuccess = OptConnect();

                        // The second attempt runs with TransmitDelay forced to 500 after the first
                        // attempt fails at the current setting.
                        if (!bConnectSuccess)
                        {
                            AppSettings.TransmitDelay = 500; //the default;
                            bConnectSuccess = OptConnect();

                        }

                        // When both attempts fail, the model numbers, connected-model info and
                        // connected flag are cleared before SetButtonEnableState, so the buttons
                        // reflect that no drive is present. The timer then resumes the idle wait.
                        if (!bConnectSuccess) //after scanning, the connection is failed.
                        {
                            AppState.DriveModelNo = 0;
                            AppState.DriveSubModelNo = 0;
                            AppState.DriveIsConnected = false;
                            AppSettings.CurrentConnectedDriveModelInfo = null;

                            SetButtonEnableState();

                            isIdentifyingDrive = false;
                            MainForm.m_bTimerIsOn = false;
                            this.tmr_Main.Start();
                            return;
                        }

                        // ConnectSuccessAct decides whether the drive counts as connected. If it
                        // leaves DriveIsConnected false, the tick ends here.
                        ConnectSuccessAct(true, true);

                        if (!AppState.DriveIsConnected)
                        {
                            this.tmr_Main.Start();
                            return;
                        }


                        SwitchToQuickTunerMode();

                        CheckBasicQDriveSupport();



                        // CommandDelay is derived from TransmitDelay as 50 plus 80 percent,
                        // rounded by Convert.ToInt32. For example, a TransmitDelay of 500 gives 50
                        // + 400 = 450.
                        AppSettings.CommandDelay = 50 + Convert.ToInt32(AppSettings.TransmitDelay * 0.8);

                        // The reply to SCLWriteExecute, if any, is dropped by the short sleep and
                        // the DiscardInBuffer that follow, so it is not read as the answer to a
                        // later query.
                        CommunicationHelper.ExecuteSCLCommand(SCL.SCLWriteExecute);

                        System.Threading.Thread.Sleep(1);

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        // One more ConnectSuccessAct pass runs after 100 ms. If the drive is still
                        // not connected, the tick gives up and re-arms the timer.
                        if (!AppState.DriveIsConnected)
                        {
                            System.Threading.Thread.Sleep(100);
                            ConnectSuccessAct(true, true);
                            if (!AppState.DriveIsConnected)
                            {
                                MainForm.m_bTimerIsOn = false;
                                this.tmr_Main.Start();
                                return;
                            }
                        }


                        // The variable and alarm caches are rebuilt before SetButtonEnableState so
                        // that the button states are computed from the new drive.
                        InitializeVariablesCache();

                        ShowToolTip();

                        InitializeAlarmStatusCache();

                        SetButtonEnableState();

                        System.Threading.Thread.Sleep(10);
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();


                        //在此处增加，如果是MF等特性开关机情况下，重置相关参数;
                        CnUUh2Q2IJ.Text = SCL.SCLQuery;
                        ro4UFFIejT.Text = SCL.SCLQuery;
                        // This branch zeroes the travel and motion limits instead of reading them
                        // from the drive, unlike the reconnectDriveFound branch below. CnUUh2Q2IJ
                        // and ro4UFFIejT are also reset to the bare query text.
                        AppState.PlusLimit = 0;
                        AppState.MinusLimit = 0;
                        AppState.MotionPlusLimit = 0;
                        AppState.MotionMinusLimit = 0;

                        System.Threading.Thread.Sleep(10);


                        // Both texts are looked up through Language using the enum names as keys,
                        // so they follow the current UI language.
                        string msg = Language.GetMessage(AppEnum.DefinedMessage.UploadConfirmWhenConnected.ToString());
                        string caption = Language.GetMessage(AppEnum.DefinedMessage.Confirm.ToString());

                        // With ShowDialogWhenReconnect set, the user picks whether to upload.
                        // Without it, AutomaticalUploadWhenReconnect alone decides.
                        if (AppSettings.ShowDialogWhenReconnect)
                        {
                            AskUploadWhenReconnectForm auhForm = new AskUploadWhenReconnectForm();
                            auhForm.Owner = this;
                            auhForm.Caption = caption;
                            auhForm.Message = msg;
                            auhForm.ShowDialogNextTime = AppSettings.ShowDialogWhenReconnect;
                            auhForm.AutomaticalUpload = AppSettings.AutomaticalUploadWhenReconnect;
                            auhForm.UploadQProgramChecked = AppSettings.UploadQProgramWhenReconnect;
                            // The Q program checkbox is shown only when the selected drive model
                            // is a Q drive. The check uses CurrentSelectedDriveModelInfo, not the
                            // connected model.
                            if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                            {
                                auhForm.UploadQProgramVisible = true;
                            }
                            else
                            {
                                auhForm.UploadQProgramVisible = false;
                            }


                            // On Yes, pending messages are processed before the upload starts. The
                            // upload then runs inside this tick while the timer is still stopped.
                            if (auhForm.ShowDialog() == DialogResult.Yes)
                            {
                                Application.DoEvents();

                                // A Q program upload happens only if the model is a Q drive and
                                // the box is ticked. Every other Yes sends the configuration
                                // upload.
                                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN && auhForm.UploadQProgramChecked)
                                {
                                    tsb_UploadQProgram_Click(null, null);
                                }
                                else
                                {
                                    tsb_Upload_Click(null, null);
                                }

                                // The dialog choices become the stored preferences only after the
                                // upload has run.
                                AppSettings.ShowDialogWhenReconnect = auhForm.ShowDialogNextTime;
                                AppSettings.AutomaticalUploadWhenReconnect = auhForm.AutomaticalUpload;
                                AppSettings.UploadQProgramWhenReconnect = auhForm.UploadQProgramChecked;

                                CheckBasicQDriveSupport();
                                tmr_Main.Start();
                                // Returning here skips this tick's status polling. The next tick,
                                // at 400 ms, picks it up.
                                return;
                            }
                            else
                            {
                                //No, not to upload the current configuration to the connected drive.
                                AppSettings.ShowDialogWhenReconnect = auhForm.ShowDialogNextTime;
                                // A No answer saves the choices and then falls through, so the
                                // same tick goes on to the connected polling below.
                                AppSettings.AutomaticalUploadWhenReconnect = auhForm.AutomaticalUpload;
                                AppSettings.UploadQProgramWhenReconnect = auhForm.UploadQProgramChecked;
                            }

                        }
                        else
                        {
                            //No query;
                            if (AppSettings.AutomaticalUploadWhenReconnect)
                            {
                                // The automatic upload follows the same Q drive rule as the dialog
                                // path. When AutomaticalUploadWhenReconnect is off, nothing is
                                // uploaded and the tick falls through to polling.
                                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN && AppSettings.UploadQProgramWhenReconnect)
                                {
                                    tsb_UploadQProgram_Click(null, null);
                                }
                                else
                                {
                                    tsb_Upload_Click(null, null);
                                }

                                CheckBasicQDriveSupport();
                                tmr_Main.Start();
                                return;
                            }
                        }

                    }
                    else if (reconnectDriveFound)
                    {
                        // In this case the connection is already found, so there is no OptConnect
                        // or thread abort, only the ConnectSuccessAct pass. The flag is cleared
                        // first so the branch runs once per find.
                        reconnectDriveFound = false;

                        ConnectSuccessAct(true, true);

                        if (!AppState.DriveIsConnected)
                        {
                            this.tmr_Main.Start();
                            return;
                        }


                        SwitchToQuickTunerMode();
                        CheckBasicQDriveSupport();


                        System.Threading.Thread.Sleep(1);

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        // CommandDelay uses the same 50 plus 80 percent rule as the power-up
                        // branch. For example, a TransmitDelay of 300 gives 290.
                        AppSettings.CommandDelay = 50 + Convert.ToInt32(AppSettings.TransmitDelay * 0.8);


                        if (!AppState.DriveIsConnected)
                        {
                            System.Threading.Thread.Sleep(100);
                            ConnectSuccessAct(true, true);
                            if (!AppState.DriveIsConnected)
                            {
                                MainForm.m_bTimerIsOn = false;
                                this.tmr_Main.Start();
                                return;
                            }
                        }



                        InitializeVariablesCache();

                        ShowToolTip();

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();


                        // The travel limit query text is SCLQuery followed by the enum name. An
                        // empty or non-numeric reply leaves the limit at 0, because int.TryParse
                        // writes 0 when it fails.
                        sendString = SCL.SCLQuery + SCLCommandType.SCLPositiveTravelDistanceLimit.ToString();
                        strCommand = CommunicationHelper.ExecuteSCLCommandWithData(sendString, SCL.SCLQuery, 50);
                        iValue = 0;
                        if (strCommand.Length >= 1)
                        {
                            int.TryParse(strCommand, out iValue);
                        }

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                        sendString = SCL.SCLQuery + SCLCommandType.SCLNegativeTravelDistanceLimit.ToString();
                        strCommand = CommunicationHelper.ExecuteSCLCommandWithData(sendString, SCL.SCLQuery, 50);
                        int iValue2 = 0;
                        if (strCommand.Length >= 1)
                        {
                            int.TryParse(strCommand, out iValue2);
                        }

                        AppState.PlusLimit = iValue;
                        AppState.MinusLimit = iValue2;
                        // The motion limits are pulled 10 percent of the span inside the travel
                        // limits. For example, limits of 10000 and -10000 give a span of 20000 and
                        // an offset of 2000, so the motion limits become 8000 and -8000. With both
                        // limits at 0, all four values stay 0.
                        AppState.MotionPlusLimit = AppState.PlusLimit - Convert.ToInt32((AppState.PlusLimit - AppState.MinusLimit) * 0.1);
                        AppState.MotionMinusLimit = AppState.MinusLimit + Convert.ToInt32((AppState.PlusLimit - AppState.MinusLimit) * 0.1);


                        InitializeAlarmStatusCache();
                        SetButtonEnableState();

                        System.Threading.Thread.Sleep(10);
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        string msg = Language.GetMessage(AppEnum.DefinedMessage.UploadConfirmWhenConnected.ToString());
                        string caption = Language.GetMessage(AppEnum.DefinedMessage.Confirm.ToString());
                        CheckBasicQDriveSupport();

                        // When the configuration came from a saved file, no upload is offered or
                        // performed, and the tick falls through to polling.
                        if (!AppState.OpenConfigFromSavedFile)
                        {
                            if (AppSettings.ShowDialogWhenReconnect)
                            {
                                AskUploadWhenReconnectForm auhForm = new AskUploadWhenReconnectForm();
                                auhForm.Owner = this;
                                auhForm.Caption = caption;
                                auhForm.Message = msg;
                                auhForm.ShowDialogNextTime = AppSettings.ShowDialogWhenReconnect;
                                auhForm.AutomaticalUpload = AppSettings.AutomaticalUploadWhenReconnect;
                                auhForm.UploadQProgramChecked = AppSettings.UploadQProgramWhenReconnect;
                                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                                {
                                    auhForm.UploadQProgramVisible = true;
                                }
                                else
                                {
                                    auhForm.UploadQProgramVisible = false;
                                }


                                if (auhForm.ShowDialog() == DialogResult.Yes)
                                {
                                    Application.DoEvents();
                                    //Yes, to upload the current configuration to the connected drive.
                                    if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN && auhForm.UploadQProgramChecked)
                                    {
                                        tsb_UploadQProgram_Click(null, null);
                                    }
                                    else
                                    {
                                        tsb_Upload_Click(null, null);
                                    }

                                    AppSettings.ShowDialogWhenReconnect = auhForm.ShowDialogNextTime;
                                    AppSettings.AutomaticalUploadWhenReconnect = auhForm.AutomaticalUpload;
                                    AppSettings.UploadQProgramWhenReconnect = auhForm.UploadQProgramChecked;

                                    CheckBasicQDriveSupport();
                                    tmr_Main.Start();
                                    return;
                                }
                                else
                                {
                                    //No, not to upload the current configuration to the connected drive.
                                    AppSettings.ShowDialogWhenReconnect = auhForm.ShowDialogNextTime;
                                    AppSettings.AutomaticalUploadWhenReconnect = auhForm.AutomaticalUpload;
                                    AppSettings.UploadQProgramWhenReconnect = auhForm.UploadQProgramChecked;
                                }

                            }
                            else
                            {
                                //No query;
                                if (AppSettings.AutomaticalUploadWhenReconnect)
                                {
                                    if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN && AppSettings.UploadQProgramWhenReconnect)
                                    {
                                        tsb_UploadQProgram_Click(null, null);
                                    }
                                    else
                                    {
                                        tsb_Upload_Click(null, null);
                                    }
                                    CheckBasicQDriveSupport();
                                    tmr_Main.Start();
                                    return;
                                }
                            }

                        }
                    }
                    else
                    {
                        // With no reconnect flag set, the tick only lengthens the wait to 2500 ms.
                        // The next tick resets the interval to 400 at its start and comes straight
                        // back here while the drive stays absent.
                        tmr_Main.Interval = 2500;
                        MainForm.m_bTimerIsOn = false;
                        this.tmr_Main.Start();
                        return;
                    }
                }

                // An empty firmware revision box causes another ConnectSuccessAct pass after 200
                // ms. The caches are rebuilt only if the drive still counts as connected.
                if (txt_FirmwareRev.Text.Length == 0)
                {
                    System.Threading.Thread.Sleep(200);
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    ConnectSuccessAct(true, true);
                    if (AppState.DriveIsConnected)
                    {
                        InitializeVariablesCache();
                        ShowToolTip();
                    }
                    CheckBasicQDriveSupport();
                    SetButtonEnableState();
                }



                // A pending stop request ends the tick before any status query. Both flags are
                // cleared and the timer is re-armed.
                if (MainForm.m_bStoppingTimer)
                {
                    MainForm.m_bTimerIsOn = false;
                    MainForm.m_bStoppingTimer = false;
                    this.tmr_Main.Start();
                    return;
                }

                if (MainForm.m_bStoppingTimer)
                {
                    MainForm.m_bTimerIsOn = false;
                    MainForm.m_bStoppingTimer = false;
                    this.tmr_Main.Start();
                    return;
                }
                // Stale input is dropped so the fault query reads only its own reply.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                try
                {
                    // Application.DoEvents lets pending UI messages run. Handlers that run during
                    // it can set m_bStoppingTimer, which the check right after picks up.
                    Application.DoEvents();

                    if (MainForm.m_bStoppingTimer)
                    {
                        MainForm.m_bTimerIsOn = false;
                        MainForm.m_bStoppingTimer = false;
                        this.tmr_Main.Start();
                        return;
                    }
                    Application.DoEvents();


                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                    // This query asks for the fault word as hex text. Every query in this method
                    // is SCLQuery followed by an enum name.
                    sendString = SCL.SCLQuery + SCLCommandType.ValidFaultsHex.ToString();


                    recvString = CommunicationHelper.ExecuteSCLCommandWithData (sendString, SCL.SCLQuery, 50);
                    // A reply matching V1 followed by whitespace switches the wrapper's checksum
                    // format to Hex, and the same query is sent once more under that format.
                    if (Regex.IsMatch(recvString, @"V1\s"))
                    {
                        AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;

                        recvString = CommunicationHelper.ExecuteSCLCommandWithData (sendString, SCL.SCLQuery, 50);
                    }
                    int iFaultCode = 0;
                    // A reply shorter than four characters is retried twice, with a 200 ms pause
                    // before the first retry only. If the third reply is still short,
                    // OffConnectedAct runs and the tick ends.
                    if (recvString.Length < 4)
                    {
                        System.Threading.Thread.Sleep(200);

                        recvString = CommunicationHelper.ExecuteSCLCommandWithData (sendString, SCL.SCLQuery, 50);

                        if (recvString.Length < 4)
                        {
                            recvString = CommunicationHelper.ExecuteSCLCommandWithData (sendString, SCL.SCLQuery, 50);
                            if (recvString.Length < 4)
                            {
                                OffConnectedAct();

                                m_bTimerIsOn = false;
                                this.tmr_Main.Start();
                                return;
                            }
                        }
                    }

                    if (recvString.Length >= 4)
                    {

                        // The reply is read as hex. For example, "0408" becomes 1032. If parsing
                        // fails, the fault code is 0, and the word then reads as no fault or
                        // warning.
                        int.TryParse(recvString, System.Globalization.NumberStyles.HexNumber, null, out  iFaultCode);

                        // The ClearFaults command is sent only when the whole word equals 1024. A
                        // word with any other bit set as well does not trigger it.
                        if (iFaultCode == 1024)
                        {
                            CommunicationHelper.ExecuteSCLCommand(SCL.SCLQueryCommand + hTool.EnumToString(SCLCommandType.ClearFaults));
                            System.Threading.Thread.Sleep(1);
                        }

                        // AlarmCode keeps the raw word from this tick for use elsewhere.
                        AppSettings.AlarmCode = iFaultCode;

                        //解析faults状态;

                        string sBinValueFaults = Convert.ToString(iFaultCode & 0xFFFF, 2).PadLeft(16, '0');
                        // The enum that uc_Faults was set up with decides how many bits are
                        // scanned: 16, 17 or 32. Each defined enum value is treated as a bit
                        // index, shown red when that bit is set and silver when clear. Undefined
                        // indexes are left as they are.
                        if (uc_Faults.EnumStatusList == typeof(AppEnum.Faults))
                        {
                            for (int ifFault = 0; ifFault < 16; ifFault++)
                            {
                                if (System.Enum.IsDefined(typeof(AppEnum.Faults), ifFault))
                                {
                                    int v = Euclid.PowerOfTwo(ifFault);
                                    if ((iFaultCode & v) == v)
                                    {
                                        uc_Faults.SetStatusByValue(ifFault, StatusList.StatusColor.Red);
                                    }
                                    else
                                    {
                                        uc_Faults.SetStatusByValue(ifFault, StatusList.StatusColor.Silver);
                                    }
                                }
                            }
                        }
                        else if (uc_Faults.EnumStatusList == typeof(AppEnum.FaultsForSS))
                        {
                            for (int ifFaultForSS = 0; ifFaultForSS < 17; ifFaultForSS++)
                            {
                                if (System.Enum.IsDefined(typeof(AppEnum.FaultsForSS), ifFaultForSS))
                                {
                                    int v = Euclid.PowerOfTwo(ifFaultForSS);
                                    if ((iFaultCode & v) == v)
                                    {
                                        uc_Faults.SetStatusByValue(ifFaultForSS, StatusList.StatusColor.Red);
                                    }
                                    else
                                    {
                                        uc_Faults.SetStatusByValue(ifFaultForSS, StatusList.StatusColor.Silver);
                                    }
                                }
                            }
                        }
                        else if (uc_Faults.EnumStatusList == typeof(AppEnum.FaultsForSSEtherCAT))
                        {
                            for (int ifFaultForSSEtherCAT = 0; ifFaultForSSEtherCAT < 32; ifFaultForSSEtherCAT++)
                            {
                                if (System.Enum.IsDefined(typeof(AppEnum.FaultsForSSEtherCAT), ifFaultForSSEtherCAT))
                                {
                                    int v = Euclid.PowerOfTwo(ifFaultForSSEtherCAT);
                                    if ((iFaultCode & v) == v)
                                    {
                                        uc_Faults.SetStatusByValue(ifFaultForSSEtherCAT, StatusList.StatusColor.Red);
                                    }
                                    else
                                    {
                                        uc_Faults.SetStatusByValue(ifFaultForSSEtherCAT, StatusList.StatusColor.Silver);
                                    }
                                }
                            }
                        }

                        // Warnings are read from the same word as faults. Defined Warnings bits 0
                        // to 16 are shown yellow when set.
                        for (int iwFault = 0; iwFault < 17; iwFault++)
                        {
                            if (System.Enum.IsDefined(typeof(AppEnum.Warnings), iwFault))
                            {
                                int v = Euclid.PowerOfTwo(iwFault);
                                if ((iFaultCode & v) == v)
                                {
                                    uc_Warnings.SetStatusByValue(iwFault, StatusList.StatusColor.Yellow);
                                }
                                else
                                {
                                    uc_Warnings.SetStatusByValue(iwFault, StatusList.StatusColor.Silver);
                                }
                            }
                        }
                        // k4j7SHAwtP is enabled only while the fault word is zero.
                        if (iFaultCode == 0x0000)
                        {
                            uw37K2MUpZ.BackColor = AppConst.AlarmOffBackColor;
                            k4j7SHAwtP.Enabled = true;
                        }
                        else
                        {
                            k4j7SHAwtP.Enabled = false;

                            // sBinValueFaults holds the low 16 bits with bit 0 at index 15, so
                            // indexes 15, 12, 11, 10, 8, 7 and 6 are bits 0, 3, 4, 5, 7, 8 and 9.
                            // If any of these bits is set, the fault color is used. For example,
                            // 0x0008 sets index 12 and counts as a fault, while 0x0004 sets only
                            // index 13 and falls to the warning color.
                            if (!((sBinValueFaults[15] != '1') && (sBinValueFaults[12] != '1') && (sBinValueFaults[11] != '1') && (sBinValueFaults[10] != '1') && (sBinValueFaults[8] != '1') && (sBinValueFaults[7] != '1')) || (sBinValueFaults[6] == '1')) //Fault
                            {
                                // alarmBlinkOn flips on each tick, so uw37K2MUpZ alternates
                                // between the alarm color and the off color from one poll to the
                                // next.
                                if (!alarmBlinkOn)
                                {
                                    uw37K2MUpZ.BackColor = AppConst.AlarmOnFaultBackColor;
                                    alarmBlinkOn = true;

                                }
                                else
                                {
                                    uw37K2MUpZ.BackColor = AppConst.AlarmOffBackColor;
                                    alarmBlinkOn = false;
                                }
                            }
                            else //Warning
                            {
                                if (!alarmBlinkOn)
                                {
                                    uw37K2MUpZ.BackColor = AppConst.AlarmOnWarningBackColor;
                                    alarmBlinkOn = true;
                                }
                                else
                                {
                                    alarmBlinkOn = false;
                                    uw37K2MUpZ.BackColor = AppConst.AlarmOffBackColor;
                                }
                            }

                            // Only the first open AlarmHistoryForm found is refreshed, and this
                            // happens on each tick while the fault word is nonzero.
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

                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    // The drive status word drives the status list, the moving and Q program
                    // flags, the end of homing and the servo state.
                    sendString = SCL.SCLQuery + SCLCommandType.DriveStatus.ToString();
                    recvString = CommunicationHelper.ExecuteSCLCommandWithData (sendString, SCL.SCLQuery, 50);

                    int binValue = -1;
                    // binValue stays -1 only if the reply contains no digit, and then this whole
                    // block is skipped. Otherwise the text is read as hex, so "00A5" gives 165. A
                    // failed parse gives 0.
                    if (Regex.IsMatch(recvString, @"\d{1,4}"))
                    {
                        int.TryParse(recvString, System.Globalization.NumberStyles.HexNumber, null, out binValue);

                        // Each flag is true when the bit at its DriveStatus enum position is set
                        // in the word. SetButtonEnableState then applies the new flags.
                        AppState.IsMoving = (binValue & (int)(1 << (int)AppEnum.DriveStatus.MoveInProgress)) == (int)(1 << (int)AppEnum.DriveStatus.MoveInProgress);
                        AppState.IsExecutingQProgram = (binValue & (int)(1 << (int)AppEnum.DriveStatus.ExecutingQProgram)) == (int)(1 << (int)AppEnum.DriveStatus.ExecutingQProgram);
                        SetButtonEnableState();
                            
                        // Each defined DriveStatus value from 0 to 15 is treated as a bit index,
                        // shown green when set and silver when clear.
                        for (int iBit = 0; iBit < 16; iBit++)
                        {
                            if (System.Enum.IsDefined(typeof(AppEnum.DriveStatus), iBit))
                            {
                                int v = Euclid.PowerOfTwo(iBit);
                                if ((binValue & v) == v)
                                {
                                    uc_DriveStatusList.SetStatusByValue(iBit, StatusList.StatusColor.Green);
                                }
                                else
                                {
                                    uc_DriveStatusList.SetStatusByValue(iBit, StatusList.StatusColor.Silver);
                                }
                            }
                        }

                        // Homing counts as finished on the first tick that reads MoveInProgress as
                        // clear while homingInProgress is set. The qWgUjDyfww controls are then
                        // enabled again, item 3 is renamed and relabelled through Language, and
                        // the flag is cleared so this runs once.
                        if ((binValue & (int)(1 << (int)AppEnum.DriveStatus.MoveInProgress)) != (int)(1 << (int)AppEnum.DriveStatus.MoveInProgress) && homingInProgress)
                        {
                            uc_DriveStatusList.SetItemName(3, "Positive");
                            Language.SetLanguage(uc_DriveStatusList);

                            qWgUjDyfww.AbsoluteMoveButtonEnable = true;
                            qWgUjDyfww.RelativeCWMoveButtonEnable = true;
                            qWgUjDyfww.MovetoSensorButtonEnable = true;
                            qWgUjDyfww.StartHomeButtonEnable = true;
                            qWgUjDyfww.SensorEnable = true;
                            qWgUjDyfww.StopWhenEnable = true;
                            qWgUjDyfww.DirectionEnable = true;
                            qWgUjDyfww.StartHomeButtonEnable = true;
                            qWgUjDyfww.StopHomeButtonEnable = true;
                            qWgUjDyfww.CWJogButtonEnable = true;
                            qWgUjDyfww.CCWJogButtonEnable = true;

                            homingInProgress = false;
                        }

                        // Bit 0 of the status word sets ServoIsOn, and ReportServoOnOff is called
                        // on every status read, not only when the state changes.
                        int iSeverOnBit = binValue & 1;
                        if (iSeverOnBit != -1)
                        {
                            if ((iSeverOnBit & 1) == 1)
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
                    }


                    // When the status reply had no digits, IsExecutingQProgram keeps the value
                    // from an earlier tick.
                    if (AppState.IsExecutingQProgram)
                    {
                        sendString = SCL.SCLQuery + SCLCommandType.Q_CurrentSegment.ToString();
                        recvString = CommunicationHelper.ExecuteSCLCommandWithData ( sendString, SCL.SCLQuery, 50 );
                        // The same V1 reply check as the fault query switches the checksum format
                        // to Hex and resends once.
                        if (Regex.IsMatch(recvString, @"V1\s"))
                        {
                            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;

                            recvString = CommunicationHelper.ExecuteSCLCommandWithData (sendString, SCL.SCLQuery, 50);
                        }
                        if (recvString.Length > 0)
                        {
                            int value = 0;
                            // A non-numeric segment reply leaves CurrentSegment unchanged, and the
                            // queue number below is then set for that earlier segment.
                            if (int.TryParse(recvString, out value))
                            {
                                uc_QProgramEditor.CurrentSegment = value;
                            }
                        }

                        string strQMsg = CommunicationHelper.ExecuteSCLCommandWithData (SCL.SCLQuery + SCLCommandType.Q_CurrentMessage.ToString(), SCL.SCLQuery, 50);
                        if (strQMsg.Length > 0)
                        {
                            int value = 0;
                            if (int.TryParse(strQMsg, out value))
                            {
                                // The message reply is shown as the queue number of the segment
                                // just read.
                                uc_QProgramEditor.SetCurrentQueueNumber(uc_QProgramEditor.CurrentSegment, value);
                            }
                        }
                    }
                    else
                    {
                        // When no Q program is running, the queue number of the current segment is
                        // reset to 0 on every tick.
                        uc_QProgramEditor.SetCurrentQueueNumber(uc_QProgramEditor.CurrentSegment, 0);
                    }

                    if (MainForm.m_bStoppingTimer)
                    {
                        MainForm.m_bTimerIsOn = false;
                        MainForm.m_bStoppingTimer = false;
                        this.tmr_Main.Start();
                        return;
                    }
                    Application.DoEvents();


                    if (MainForm.m_bStoppingTimer)
                    {
                        MainForm.m_bTimerIsOn = false;
                        MainForm.m_bStoppingTimer = false;
                        this.tmr_Main.Start();
                        return;
                    }
                    Application.DoEvents();

                    // The monitor cache is cleared before each page read. Only the selected tab's
                    // data is queried, which keeps each tick's serial traffic to the page in view.
                    MonitorHelper.ClearCache();
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    if (tc_Monitor.SelectedIndex == (int)AppEnum.MonitorPage.BasicMonitor)
                    {
                        MonitorAlarmStatus();
                        MonitorPosition();
                    }
                    else if(tc_Monitor.SelectedIndex == (int)AppEnum.MonitorPage.Gauge)
                    {
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                        // The fault status reply is read as hex and treated as a signed 16-bit
                        // value. For example, "FFFE" is 65534, which becomes 65534 - 65536 = -2
                        // and gives "Negative".
                        sendString = SCL.SCLQuery + SCLCommandType.FaultStatus.ToString();
                        recvString = CommunicationHelper.ExecuteSCLCommandWithData (sendString, SCL.SCLQuery, 50);
                        int fs = 0;
                        if (recvString.Length > 0)
                        {
                            int.TryParse(recvString, System.Globalization.NumberStyles.HexNumber, null, out fs);
                            if (fs > 32767)
                            {
                                fs = fs - 65536;
                            }

                            // Item 3 of uc_DriveStatusList is the same entry that the
                            // end-of-homing code renames to "Positive".
                            int index = 3;

                            if (fs > 0)
                            {
                                uc_DriveStatusList.SetItemName(index, "Positive");
                            }
                            else if (fs < 0)
                            {
                                uc_DriveStatusList.SetItemName(index, "Negative");
                            }
                            else 
                            {
                                uc_DriveStatusList.SetItemName(index, "Stop");
                            }

                            Language.SetLanguage(uc_DriveStatusList);
                        }
                    }
                    else if (tc_Monitor.SelectedIndex == (int)AppEnum.MonitorPage.MotionMonitor)
                    {
                        // Each monitor control's stored parameter number is cast to
                        // MonitorParameters, and MonitorHelper reads the value for it.
                        AppEnum.MonitorParameters para1 = (AppEnum.MonitorParameters)uc_SCLTestMonitor1.MonitorParameter;
                        AppEnum.MonitorParameters para2 = (AppEnum.MonitorParameters)uc_SCLTestMonitor2.MonitorParameter;
                        uc_SCLTestMonitor1.MonitorValue = MonitorHelper.MonitorMotionParameter(para1);
                        uc_SCLTestMonitor2.MonitorValue = MonitorHelper.MonitorMotionParameter(para2);
                    }
                    else if (tc_Monitor.SelectedIndex == (int)AppEnum.MonitorPage.OscilloScope)
                    {
                        RefreshOscilloscopeStatus();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception inside the polling block is only logged, with its source,
                    // target site and message. It does not stop the polling.
                    AppSettings.log.ErrorFormat("Date:{0}\r\n,Source:{1}\r\n,TargetSite:{2}\r\n,Message{3}\r\n;", DateTime.Now , ex.Source , ex.TargetSite , ex.Message );
                }
                finally
                {
                    // The finally block runs for the returns inside the try and for exceptions. It
                    // clears both flags and re-arms tmr_Main, so a failed query does not end
                    // monitoring.
                    if (MainForm.m_bStoppingTimer)
                        MainForm.m_bStoppingTimer = false;
                    MainForm.m_bTimerIsOn = false;
                    this.tmr_Main.Start();
                }
            }
        }
        #endregion
        
    }
}
