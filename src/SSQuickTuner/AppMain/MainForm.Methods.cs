/*
 * Runs the drive download started by the firmware upgrade button. The handler refuses to start
 * while sampling or a script runs, and for absolute-encoder drives it compares the drive's gear
 * numerator and motor direction flag with the screen, clearing the soft limits on consent. It then
 * checks that the connected drive matches the loaded configuration and sends the two data sets.
 * Each axis is told to save, checked for a ",0" reply, and has its cached copies refreshed.
 * Protocol and Q-program steps follow, and a finally block restores the heartbeat, timer, buttons
 * and flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.Comm.SCL;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using System.Text.RegularExpressions;
using System.Reflection;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        /// <summary>
        /// Every exit before the try block leaves the heartbeat, timer and buttons untouched,
        /// because none has been changed yet. Exits inside the try still reach the finally block.
        /// </summary>
        private void btnDrive_FirmwareUpgrade_Click(object sender, EventArgs e)
        {
            // Both guards come before any drive traffic, so a running sample or script is never
            // interrupted by the download.
            if (AppState.IsSampling)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NeedToStopTuning.ToString()),
                    AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (AppState.IsRunningScript)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NeedToStopScript.ToString()),
                    AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region 下载数据前二次检查电子齿轮和电机零位是否被修改

            // Only absolute-encoder drives get this pre-check. Either mismatch below can cancel
            // the download before anything is written.
            if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
            {
                int egNumer = 0;
                int userFlag = 0;
                // An empty reply gets exactly one resend; a second empty reply is left to the
                // parse test below.
                string rlt = CommunicationHelper.ExecuteSCLCommandWithData("IP2518", "VR_ELECTRONIC_GEAR_RATIO", 50);
                if (rlt.Length == 0)
                {
                    rlt = CommunicationHelper.ExecuteSCLCommandWithData("IP2518", "VR_ELECTRONIC_GEAR_RATIO", 50);
                }

                // If the reply stays empty or is not an integer, egNumer keeps 0. In that case any
                // nonzero numerator on screen counts as a change and triggers the prompt.
                if (rlt.Length == 0 || !int.TryParse(rlt, out egNumer))
                {
                }

                rlt = CommunicationHelper.ExecuteSCLCommandWithData("IP2482", "VR_USER_FLAG_REG", 50);
                if (rlt.Length == 0)
                {
                    rlt = CommunicationHelper.ExecuteSCLCommandWithData("IP2482", "VR_USER_FLAG_REG", 50);
                }

                // A failed parse leaves userFlag at 0, which reads as "not turned back".
                int.TryParse(rlt, out userFlag);

                // Only bit 15 of the flag register is tested; for example, a userFlag of 0x8005
                // gives true and 0x0005 gives false.
                bool isTurnBackNow = ((userFlag & 0x8000) == 0x8000);
                bool isTurnBackOnUi = chk_MotorTurnBack.Checked;

                // Answering Yes clears the limits and carries on; No returns at once without
                // sending anything.
                if (egNumer != Convert.ToInt32(num_ElectronicGearNumerator.Value))
                {
                    string message = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.EgChangedWillClearSoftwareLimit.ToString());
                    if (MessageBox.Show(message, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        ClearUnitTransferAndForwardAndReverseSoftwareLimit();
                    }
                    else
                    {
                        return;
                    }
                }

                // This is checked separately from the gear ratio, so when both differ the user is
                // asked twice and the limits are cleared on each Yes.
                if (isTurnBackNow != isTurnBackOnUi)
                {
                    string message = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.MotorTurnBackChangedWillClearSoftwareLimit.ToString());
                    if (MessageBox.Show(message, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        ClearUnitTransferAndForwardAndReverseSoftwareLimit();
                    }
                    else
                    {
                        return;
                    }
                }
            }

            #endregion

            // Turned back off in the finally block on every path from here.
            AppSettings.HeartBeatOff = true;
            string errMsg = string.Empty;
            bool downloadSucceeded = false;
            try
            {
                // The buttons, terminal and timer are restored in the finally block by
                // ButtonsForOpenSave and tmr_Main.Start.
                btn_Upgrade.Enabled = false;
                btnDrive_FirmwareUpgrade.Enabled = false;
                uc_SCLTerminal.Enabled = false;
                tmr_Main.Stop();

                // These are read before CheckDrive, so the checks below compare the earlier values
                // with what AppState holds after the check.
                int oriDriveModelNo = AppState.DriveModelNo;
                int oriDriveSubModelNo = AppState.DriveSubModelNo;
                AppState.IsDownloading = true;

                CheckDrive(false, false);

                // When the settings came from a saved file, a model mismatch is allowed only if
                // the rule table has exactly one row for that saved/connected pair.
                if (AppState.DriveIsConnected && AppState.OpenConfigFromSavedFile)
                {
                    //如果从保存的配置文件里面读出来的驱动器型号与连接的驱动器的型号不匹配时，给出提示。
                    if (oriDriveModelNo != AppState.DriveModelNoFromSavedFile || oriDriveSubModelNo != AppState.DriveSubModelNoFromSavedFile)
                    {
                        if (AppSettings.DriveConfigCanDownloadRuleTable.Rows.Count > 0)
                        {
                            // For example, saved 3/1 against connected 5/0 gives
                            // "DriveModelNoFromSavedFile=3 and DriveSubModelNoFromSavedFile=1 and
                            // DriveModelNo=5 and DriveSubModelNo=0".
                            string strWhere = string.Format("DriveModelNoFromSavedFile={0} and DriveSubModelNoFromSavedFile={1} and DriveModelNo={2} and DriveSubModelNo={3}",
                            AppState.DriveModelNoFromSavedFile, AppState.DriveSubModelNoFromSavedFile, oriDriveModelNo, oriDriveSubModelNo);
                            DataRow[] rows = AppSettings.DriveConfigCanDownloadRuleTable.Select(strWhere);
                            //如果有符合条件的结果，表明当前是允许的
                            if (rows != null && rows.Length == 1)
                            {
                            }
                            else
                            {
                                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.SavedDriveMismatchTheConnectedDrive.ToString()),
                                AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.SavedDriveMismatchTheConnectedDrive.ToString()),
                            AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }

                //没有任何驱动器连接的情况下
                else
                {
                    // This branch is taken when no drive is connected, and also when one is
                    // connected but the settings were not opened from a file. A model number of 0
                    // is treated as no drive.
                    if (AppState.DriveModelNo == 0)
                    {
                        MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NoDriveConnected.ToString()),
                            AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The bar is zeroed here, and the finally block then also calls End on it.
                        ProgressBarHelper.Zero(this);
                        return;
                    }
                    else if (AppState.DriveModelNo != 0 && (oriDriveModelNo != AppState.LastDriveModelNo || oriDriveSubModelNo != AppState.DriveSubModelNo))
                    {
                        MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.DirveNotMatch.ToString()),
                            AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ProgressBarHelper.Zero(this);
                        return;
                    }
                }

                // Drives that are not integrated need a motor model before download; the empty
                // field is re-enabled so it can be filled in.
                if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    if (txt_MotorModel.Text.Length == 0)
                    {
                        MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.EmptyMotor.ToString()),
                           AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_MotorModel.Enabled = true;
                        ProgressBarHelper.Zero(this);
                        return;
                    }
                }

                RefreshProgressBarForUpgrade();
                // Clears stale bytes from earlier traffic so the first reply read belongs to this
                // download.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                System.Threading.Thread.Sleep(10);

                //获取进度条最大值
                int promaxValue = typeof(OtherDataInfo).GetProperties().Length + typeof(TunerDataInfo).GetProperties().Length;
                // The maximum is the public property count of both data types, plus 768 for Q
                // drives, times the axis count. If the types had 100 and 50 properties, a two-axis
                // Q drive would give (150 + 768) × 2 = 1836.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                {
                    promaxValue += 12 * 16 * 4;
                }
                promaxValue *= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR;

                // Captured once, so both position-table blocks below use the same mode even if
                // WorkMode changes during the download.
                AppEnum.WorkModeForAll positionTableWorkMode = WorkMode;

                // The limit values and the position table are built into the axis data before
                // either send reads it.
                BuildDefineLimitToOtherConfigDataInfo(ref AppSettings.CurrentAxisUIData);
                BuildPositionTableDataInfo();

                #region 下载位置表数据

                List<int> positionTableDpRow = new List<int>();
                List<List<string>> positionTableCommand = new List<List<string>>();
                AppEnum.MotionMode motionMode = AppEnum.MotionMode.Linear;
                AppEnum.PositionType positionType = AppEnum.PositionType.AbsolutePosition;
                AppEnum.HomeMethod homeMethod = AppEnum.HomeMethod.HomeMethod01;

                // Set before the sends so their progress steps count against the right total.
                pb_ProgressBar.PositionMax = promaxValue;

                #endregion

                // Cleared before each send so each message carries only that step's error.
                errMsg = string.Empty;

                // The tuner data is sent first and the other data second; each failure names its
                // own part.
                if (!SetOtherDataForDownload(false, ref errMsg))
                {
                    // The prefix is the enum name, not localized text; an error "x" becomes
                    // "DownloadDataFailed1:x".
                    errMsg = AppEnum.DefinedMessage.DownloadDataFailed.ToString() + "1:" + errMsg;
                    MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.TunerDownloadFailed.ToString()) +
                            "\n" + errMsg, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBarHelper.Zero(this);
                    return;
                }

                errMsg = string.Empty;

                if (!SetTunerDataForDownload(ref errMsg))
                {
                    MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.OtherDownloadFailed.ToString()) +
                                    "\n" + errMsg, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBarHelper.Zero(this);
                    return;
                }

                // From here on, the screen and the drive are treated as holding the same settings.
                isAsynchronous = false;
                AppSettings.DataSyn = true;

                // Axes are numbered from 1, so the list index is CurrentSelectAxis - 1.
                AppSettings.CurrentAixsDownloadData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData;
                if (positionTableWorkMode == AppEnum.WorkModeForAll.PositionTable)
                {
                    // The position-table settings are written while the feature is switched off
                    // (=0), and it is switched back on (=1) after a 250 ms pause.
                    CommunicationHelper.ExecuteSCLCommand("VR_XRMAC_ON=0", 50);
                    CommunicationHelper.ExecuteSCLCommand(string.Format("VR_XRMAC_PAME={0}", (int)motionMode), 50);
                    CommunicationHelper.ExecuteSCLCommand("VAR_HMMODE=" + (int)homeMethod, 50);
                    Thread.Sleep(250);
                    CommunicationHelper.ExecuteSCLCommand("VR_XRMAC_ON=1", 50);
                }

                if (uc_PT.IOSettings8X4Y_PTVisible || uc_PT.IOSettings8X4Y_SS_PTVisible)
                {
                }
                
                if (positionTableWorkMode == AppEnum.WorkModeForAll.PositionTable)
                {
                    string rlt = string.Empty;
                    for (int i = 0; i < positionTableCommand.Count; i++)
                    {
                        if (positionTableCommand[i].Count > 0)
                        {
                            foreach (string item in positionTableCommand[i])
                            {
                                // Each command starts with an empty input buffer, so a late reply
                                // to one command is not read as the answer to the next.
                                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                                rlt = CommunicationHelper.ExecuteSCLCommandWithResponse(item, 50);
                                ProgressBarHelper.Increase(this);
                                Thread.Sleep(1);
                            }
                        }
                        RefreshProgressBar(this);
                        Thread.Sleep(30);

                        // The loop runs on the UI thread; DoEvents lets the progress bar repaint
                        // between rows.
                        Application.DoEvents();
                    }

                    CommunicationHelper.ExecuteSCLCommand("VR_XRMAC_SMP_E=" + AppSettings.CurrentAxisUIData.XMAC_POINT.MapPointAmount, 50);
                    // The target address goes out one lower than on screen, so 1 is sent as 0.
                    CommunicationHelper.ExecuteSCLCommand("VR_XRMAC_TA_INW=" + (AppSettings.CurrentAxisUIData.XMAC_POINT.XMacTargetAddress - 1), 50);
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                {
                    CommunicationHelper.ExecuteSCLCommand("VR_ESNA", 50);
                    // The CAN ID is taken from the download data of the current axis set above.
                    CommunicationHelper.ExecuteSCLCommand("VR_DVCN=" + AppSettings.CurrentAixsDownloadData.CANID.Value.ToString(), 50);
                }

                // The UI data is rebuilt from what was just downloaded. For servo drives, the
                // baud-rate command is then copied back from the temporary download data.
                AppSettings.CurrentAxisUIData = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(AppSettings.CurrentAixsDownloadData, AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand;
                }

                string sclCmd = "dat__r";
                string retStr = string.Empty;
                // Each axis in turn is told to save with "dat__r". On multi-axis drives the RS-485
                // address is switched to that axis first.
                for (int i = 0; i < AppSettings.AxisInfoList.Count; i++)
                {
                    sclCmd = "dat__r";
                    retStr = string.Empty;

                    //修改485地址
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                    {
                        AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[i].AxisAddress;
                    }

                    retStr = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 150);
                    // Ten 60 ms pauses give the drive about 600 ms to save, and each pause steps
                    // the progress bar once.
                    for (int k = 0; k < 10; k++)
                    {
                        Thread.Sleep(60);
                        ProgressBarHelper.Increase(this);
                    }

                    // A reply matching "CF" plus two digits gets one resend; a second such reply
                    // ends the download with an error.
                    if (Regex.IsMatch(retStr, @"CF\d{2}"))
                    {
                        retStr = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 150);

                        if (Regex.IsMatch(retStr, @"CF\d{2}"))
                        {
                            string msg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString()) +
                            AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.IncorrectResponseFromDrive.ToString())
                                                       .Replace("{0}", sclCmd).Replace("{1}", retStr);
                            string title = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    // Drives with both Ethernet and USB also get "as____r". Its reply replaces
                    // retStr, so the ",0" check below tests that reply rather than the "dat__r"
                    // one.
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN && AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        sclCmd = "as____r";
                        retStr = string.Empty;

                        retStr = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 150);
                        for (int k = 0; k < 10; k++)
                        {
                            Thread.Sleep(60);
                            ProgressBarHelper.Increase(this);
                        }

                        if (Regex.IsMatch(retStr, @"CF\d{2}"))
                        {
                            retStr = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 150);

                            if (Regex.IsMatch(retStr, @"CF\d{2}"))
                            {
                                string msg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString()) +
                                AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.IncorrectResponseFromDrive.ToString())
                                                           .Replace("{0}", sclCmd).Replace("{1}", retStr);
                                string title = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }

                    // A save counts only if the reply ends in ",0"; for example, "xx,0" passes and
                    // "xx,1" fails.
                    if (!retStr.EndsWith(",0"))
                    {
                        string msg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString()) +
                        AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.IncorrectResponseFromDrive.ToString())
                                                   .Replace("{0}", sclCmd).Replace("{1}", retStr);
                        string title = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // After a 200 ms pause, multi-axis drives are readdressed to the selected
                    // axis, given as its 1-based number.
                    Thread.Sleep(200);
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                    {
                        AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.CurrentSelectAxis.ToString();
                    }
                    //驱动器数据读出来后更新缓存对象
                    AppSettings.AxisInfoListOriginal[i].OneAxisUIData =
                        AppSettings.AxisInfoList[i].OneAxisUIData.Clone() as OtherConfigDataInfo;
                    // Step drives have no tuner data, so only the UI data is copied into the
                    // original list for them.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        AppSettings.AxisInfoListOriginal[i].OneAxisTunerData =
                            AppSettings.AxisInfoList[i].OneAxisTunerData.Clone() as TunerDataInfo;
                    }
                }

                // The rebuilt UI data is shown for the current axis.
                DisplayOtherData(AppSettings.CurrentAxisUIData, true);

                // DisplayTunerData would overwrite the move time box, so its value is saved first
                // and put back afterwards.
                oldMoveTime = dfb_MoveTime.MoveTime;
                DisplayTunerData(AppSettings.CurrentAxisTunerDataInfo);
                dfb_MoveTime.MoveTime = oldMoveTime;

                #region 获取数据保护相关的SCL指令 VR_USER_FLAG_REG 的值

                // Only servo drives on firmware no later than 105A go through this save and
                // protocol step.
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    if (!AppSettings.IsLaterThan105A)
                    {
                        // This block saves again with a 50 ms timeout and one retry on a reply
                        // that does not end in ",0".
                        sclCmd = "dat__r";
                        string strRmcReback = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 50);
                        if (!strRmcReback.EndsWith(",0"))
                        {
                            strRmcReback = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 50);
                            if (!strRmcReback.EndsWith(",0"))
                            {
                                string msg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString()) +
                                AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.IncorrectResponseFromDrive.ToString())
                                                           .Replace("{0}", sclCmd).Replace("{1}", strRmcReback);
                                string title = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }

                        //格式化16进制
                        AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
                        // The checksum format is switched to hex before "dat__f" and stays hex
                        // after this method.
                        sclCmd = "dat__f";
                        strRmcReback = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 50);
                        Thread.Sleep(50);
                        if (!strRmcReback.EndsWith(",0"))
                        {
                            strRmcReback = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 50);
                            if (!strRmcReback.EndsWith(",0"))
                            {
                                string msg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString()) +
                                AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.IncorrectResponseFromDrive.ToString())
                                                           .Replace("{0}", sclCmd).Replace("{1}", strRmcReback);
                                string title = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        // The same result and intResult variables are reused by all three protocol
                        // branches below.
                        string result = string.Empty;
                        int intResult = 0;
                        

                        //强制修改当前协议
                        if (uc_CommunicationSettingsMSeries.CommunicationType == UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                        {
                            //都置1
                            AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                            // The RS-485 address is cleared first, so the flag write and its
                            // read-back go out without one.
                            CommunicationHelper.ExecuteSCLCommand("VR_USER_FLAG_REG.bit1=1", 50);
                            // Checksums are turned on right after the flag write, before the
                            // read-back.
                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;

                            #region 回读后检查变量状态

                            result = CommunicationHelper.ExecuteSCLCommandWithData("IP2482", "VR_USER_FLAG_REG", 50);
                            // PROTOCOL is updated only if the read-back parses to exactly 13. Any
                            // other reply leaves the stored value as it was.
                            if (result.Length > 0 && int.TryParse(result, out intResult) && intResult == 13)
                            {
                                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].
                                    OneAxisDownloadData_NV0.PROTOCOL.Value = 13;
                            }

                            #endregion
                        }
                        else
                        {
                            // R drives set bit 2 instead of bit 1 and expect 15 on read-back.
                            // Their RS-485 address is left as it is.
                            if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                            {
                                CommunicationHelper.ExecuteSCLCommand("VR_USER_FLAG_REG.bit2=1", 50);
                                AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;

                                #region 回读后检查变量状态

                                result = CommunicationHelper.ExecuteSCLCommandWithData("IP2482", "VR_USER_FLAG_REG", 50);
                                if (result.Length > 0 && int.TryParse(result, out intResult) && intResult == 15)
                                {
                                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].
                                        OneAxisDownloadData_NV0.PROTOCOL.Value = 15;
                                }

                                #endregion
                            }
                            else
                            {
                                // Other serial drives follow the same steps as the Ethernet
                                // branch.
                                AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                                CommunicationHelper.ExecuteSCLCommand("VR_USER_FLAG_REG.bit1=1", 50);
                                AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;

                                #region 回读后检查变量状态

                                result = CommunicationHelper.ExecuteSCLCommandWithData("IP2482", "VR_USER_FLAG_REG", 50);
                                if (result.Length > 0 && int.TryParse(result, out intResult) && intResult == 13)
                                {
                                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].
                                        OneAxisDownloadData_NV0.PROTOCOL.Value = 13;
                                }

                                #endregion
                            }
                        }
                    }
                }

                #endregion

                #region QProgram下载相关
                // Each of the 12 data types is sent once, with one resend on a "CF" reply and one
                // progress step. The Q-program is downloaded after all twelve.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        sclCmd = string.Format("VAR_DTYPE={0}", i);
                        string rebackString = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 150);
                        Thread.Sleep(15);
                        if (Regex.IsMatch(rebackString, @"CF\d{2}"))
                        {
                            rebackString = CommunicationHelper.ExecuteSCLCommandWithResponse(sclCmd, 150);
                            Thread.Sleep(30);
                        }
                        ProgressBarHelper.Increase(this);
                    }
                    //下载Q-program
                    DataTransferHelper.DownloadQProgram(this);


                }
                #endregion
                // downloadSucceeded is set only here, so any return or exception above keeps the
                // change flags set.
                RefreshProgressBar(this);
                Thread.Sleep(1);
                downloadSucceeded = true;
            }
            catch (Exception excepiton)
            {
                // The exception text is shown as is, and the finally block still runs after it.
                MessageBox.Show(excepiton.Message, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Every exit path, including early returns and exceptions, ends the progress bar,
                // turns the heartbeat back on and restarts the timer; the change flags are cleared
                // only after a successful download.
                ProgressBarHelper.End(this);

                // IsUploading is cleared here, while IsDownloading is cleared further down.
                AppState.IsUploading = false;
                if (downloadSucceeded)
                {
                    AppSettings.TunerDataChanged = false;
                    AppSettings.OtherDataChanged = false;
                }
                AppSettings.HeartBeatOff = false;
                // For servo drives with OM3 support, a running mode that differs from the last
                // value read from the drive is reported once. The new value is then stored, so the
                // same change is not reported again.
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN && AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN)
                {
                    if( AppSettings.OmValueFromDrive != AppSettings.CurrentAxisUIData.RUNNING_MODE.Value)
                    {
                        string msg =
                            AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.OmChanged.ToString());
                        string title =
                            AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString());
                        MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        AppSettings.OmValueFromDrive = AppSettings.CurrentAxisUIData.RUNNING_MODE.Value;
                    }
                   
                }
                // Cleared even after a failed download.
                isAsynchronous = false;
                AppState.IsDownloading = false;
                // The buttons follow the connection state read at this point, and the terminal is
                // always re-enabled.
                ButtonsForOpenSave(AppState.DriveIsConnected);
                
                RefreshProgressBarForUpgrade();
                // Restarted last, after all the state above is restored.
                tmr_Main.Start();
            }
        }

        /// <summary>
        /// Set while the settings on screen may differ from the drive's; cleared after an upload
        /// or a download.
        /// </summary>
        private bool isAsynchronous { get => settingsNotSyncedWithDrive; set => settingsNotSyncedWithDrive = value; }

        /// <summary>
        /// The move time kept while the tuner data is shown again.
        /// </summary>
        private int oldMoveTime { get => savedMoveTime; set => savedMoveTime = value; }

        /// <summary>
        /// Tells which input and output panels the drive model uses.
        /// </summary>
        private InputOutputControlHelper uc_PT => ioLayoutHelper;

        /// <summary>
        /// Sends the tuner data of every axis; false with errorMessage set on failure.
        /// </summary>
        private bool SetOtherDataForDownload(bool changedOnly, ref string errorMessage) => DownloadTunerData(changedOnly, ref errorMessage);

        /// <summary>
        /// Sends the other settings of every axis; false with errorMessage set on failure.
        /// </summary>
        private bool SetTunerDataForDownload(ref string errorMessage) => DownloadToDrive(ref errorMessage);

        /// <summary>
        /// Repaints the progress bar around a download.
        /// </summary>
        private void RefreshProgressBarForUpgrade() => RefreshProgressBar(this, 1);

        /// <summary>
        /// Enables the download buttons again while a drive is connected, and the terminal.
        /// </summary>
        private void ButtonsForOpenSave(bool isConnected)
        {
            // Both download buttons are usable only while a drive is connected.
            btn_Upgrade.Enabled = isConnected;
            btnDrive_FirmwareUpgrade.Enabled = isConnected;
            // The terminal is enabled whatever the connection state.
            uc_SCLTerminal.Enabled = true;
        }

        /// <summary>
        /// Clears the software limits of the current axis, which a changed gear ratio or motor
        /// direction makes invalid.
        /// </summary>
        private void ClearUnitTransferAndForwardAndReverseSoftwareLimit()
        {
            // The limits are zeroed in the axis UI data, in AppState and in the limit control, so
            // all three agree after a clear.
            AppSettings.CurrentAxisUIData.POSITIVE_SOFTLIMIT.Value = 0;
            AppSettings.CurrentAxisUIData.NEGATIVE_SOFTLIMIT.Value = 0;
            AppState.PlusLimit = 0;
            AppState.MinusLimit = 0;
            // The motion limits are cleared along with the plain plus and minus limits.
            AppState.MotionPlusLimit = 0;
            AppState.MotionMinusLimit = 0;
            uc_LimitSetting.PlusLimit = 0d;
            uc_LimitSetting.MinusLimit = 0d;
            // "--" is shown in place of 0 in the limit control after a clear.
            uc_LimitSetting.PlusLimitString = "--";
            uc_LimitSetting.MinusLimitString = "--";
        }
    }
}
