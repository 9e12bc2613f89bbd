/*
 * Handles the main form's transfer and file commands: reading configuration and Q programs from
 * the drive, writing Q programs and configuration data to it, clearing, printing, opening and
 * saving Q programs, saving and loading XML configuration files, the firmware dialog, and the SCL
 * terminal's new-line and data-format controls. The transfer handlers share one pattern. They
 * refuse to start while sampling or a script is running, raise an AppState flag and stop tmr_Main,
 * clear the input buffer and send "i0", and do the work. A finally block then restores the flags,
 * buttons, progress bar and timer. The AppSettings change flags are cleared once form and drive
 * are taken to match.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using IPAddressEditor;
using ELLATRO.Comm.SCL;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.BLL;
using FirmwareDownloaderForm = ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader.FirmwareDownloaderForm;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using C1.Win.C1FlexGrid;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.QProgramPlatform.Enums;
using ELLATRO.Comm;
using ELLATRO.WinControlForMServo;
using Array = System.Array;

// ReSharper disable LocalizableElement

#endregion

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        #region  ---EventHandler---

        /// <summary>
        /// Reads the drive's configuration into the form, but only when the drive can be
        /// identified; a failure at any step is shown and logged instead of being rethrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UploadFromDrive_Click(object sender, EventArgs e)
        {
            var msg = string.Empty;
            var caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
            // Both guards return before any state is changed, so nothing has to be undone on these
            // paths.
            if (AppState.IsSampling)
            {
                msg = Language.GetMessage(AppEnum.DefinedMessage.NeedToStopTuning.ToString());
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (AppState.IsRunningScript)
            {
                msg = Language.GetMessage(AppEnum.DefinedMessage.NeedToStopScript.ToString());
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The buttons are refreshed and the timer stopped before anything is sent, so the user
            // cannot start a second transfer and the timer's tick handler cannot run between the
            // commands below.
            AppState.IsUploading = true;
            RefreshButtonsEnabledState();
            tmr_Main.Stop();
            // Clearing the input buffer before "i0" keeps bytes left from earlier traffic out of
            // the replies read during identification.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            CommunicationHelper.ExecuteSCLCommand("i0");
            Thread.Sleep(30);

            try
            {
                // The connection state is checked only after this call, which sets
                // AppState.DriveIsConnected.
                IdentifyConnectedDrive(true, true);
                // This return is inside the try, so the finally block still ends the progress bar,
                // clears IsUploading, refreshes the buttons and restarts the timer.
                if (!AppState.DriveIsConnected)
                {
                    ProgressBarHelper.Zero(this);
                    tmr_Main.Start();
                    AppState.IsUploading = false;
                    msg = Language.GetMessage(AppEnum.DefinedMessage.NoDriveConnected.ToString());
                    caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tmr_Main.Start();
                    return;
                }
                // UploadConfigurationFromDrive runs only after ubhOqw7xm1 and RefreshAfterConnect
                // have finished.
                ubhOqw7xm1();
                RefreshAfterConnect();
                UploadConfigurationFromDrive(false);
                // Reached only when the upload did not throw; the change flags are cleared because
                // the form now holds the values just read from the drive.
                pb_ProgressBar.Position = pb_ProgressBar.PositionMax;
                RefreshProgressBar(this);
                AppSettings.TunerDataChanged = false;
                AppSettings.OtherDataChanged = false;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Its time, source, target site and message go to
                // the log after the user has seen the message.
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat(@"
[{0}]Exception:
  [source]{1}
  [target]{2}
  [msg]{3}", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
            finally
            {
                // Runs on success, on the no-drive return and after any exception, so IsUploading
                // can never stay set.
                ProgressBarHelper.End(this);
                asoh2g1Bad = false;
                AppState.IsUploading = false;
                RefreshButtonsEnabledState();
                tmr_Main.Start();
            }
        }
        /// <summary>
        /// Toolbar button path to the same upload handler.
        /// </summary>
        private void tsb_Upload_Click(object sender, EventArgs e) { UploadFromDrive_Click(sender, e); }

        /// <summary>
        /// Reads the Q programs from the drive. It uses the same guards and cleanup as the
        /// configuration upload but does no drive identification first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UploadQProgram_Click(object sender, EventArgs e)
        {
            var msg = string.Empty;
            var caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
            if (AppState.IsSampling)
            {
                msg = Language.GetMessage(AppEnum.DefinedMessage.NeedToStopTuning.ToString());
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (AppState.IsRunningScript)
            {
                msg = Language.GetMessage(AppEnum.DefinedMessage.NeedToStopScript.ToString());
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AppState.IsUploading = true;
            RefreshButtonsEnabledState();
            tmr_Main.Stop();
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            CommunicationHelper.ExecuteSCLCommand("i0");
            // A pause of 100 ms after "i0" before the upload starts.
            Thread.Sleep(100);
            ProgressBarHelper.Zero(this);
            // Twelve progress steps, one for each of the twelve Q-program segments the form works
            // with.
            pb_ProgressBar.PositionMax = 12;
            try
            {
                // Any exception from the upload is shown and logged. The finally block still
                // resets the state and restarts the timer.
                DataTransferHelper.UploadQProgram(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat(@"
[{0}]Exception:
  [source]{1}
  [target]{2}
  [msg]{3}", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
            finally
            {
                ProgressBarHelper.End(this);
                AppState.IsUploading = false;
                RefreshButtonsEnabledState();
                tmr_Main.Start();
            }
        }
        /// <summary>
        /// Toolbar button path to the Q-program upload handler.
        /// </summary>
        private void tsb_UploadQProgram_Click(object sender, EventArgs e) { UploadQProgram_Click(sender, e); }

        /// <summary>
        /// Writes all twelve Q-program segments to the drive. It checks them first, lets the user
        /// stop on an error, then clears each segment on the drive before DownloadQProgram sends
        /// the editor's lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadQProgram_Click(object sender, EventArgs e)
        {
            //检查QProgram的编译情况
            var checkMessage = string.Empty;
            ProgramLineValidation checkRstCode = ProgramLineValidation.OK;
            bool checkRst = true;
            int errIndex = 1;
            int errID = 0;
            // The check stops at the first segment that fails, so errIndex and errID describe only
            // that one segment.
            for (var sg = 1; sg <= 12; sg++)
            {
                checkRstCode = uc_QProgramEditor.CheckProgram(sg, ref errID);
                if (checkRstCode != ProgramLineValidation.OK)
                {
                    errIndex = sg;
                    checkRst = false;
                    break;
                }
            }
            if (!checkRst)
            {
                // errID is filled through the ref argument of CheckProgram. For example, if
                // segment 3 fails with class 7, the message begins "Detect Q-Program 3 error.
                // Class:7".
                checkMessage = string.Format(@"Detect Q-Program {0} error. Class:{1}. Do you want to continue download?{2}", errIndex, errID, checkMessage);
                if (MessageBox.Show(checkMessage, @"Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    return;
                }
            }

            // The timer stays stopped and all segment buttons stay disabled until the download and
            // the closing "i0" have been sent; the heartbeat is off until then, so its query does
            // not land in the program buffer between the lines.
            AppSettings.HeartBeatOff = true;
            tmr_Main.Stop();
            //禁用所有Q程序下载按钮
            for (var sg = 1; sg <= 12; sg++)
            {
                //禁用上传下载等按钮
                uc_QProgramEditor.SetUploadButtonEnable(sg, false);
                uc_QProgramEditor.SetDownloadButtonEnable(sg, false);
                uc_QProgramEditor.SetExecuteButtonEnable(sg, false);
            }
            // There is no catch, so an exception leaves this handler, but only after the finally
            // block has re-enabled the buttons and restarted the timer.
            try
            {
                int idx = 0;
                int heightestLine = 0;
                //获取QProgram各个段的列表
                for (var i = 1; i <= 12; i++)
                {
                    // checkMessage is reused here as the ref argument of GetCommandList.
                    List<string> sl = uc_QProgramEditor.GetCommandList(i, ref checkMessage);
                    idx = 0;
                    // Only leading lines longer than two characters are counted, and counting
                    // stops at the first shorter one. For ["a 1", "ab", "xyz"] the count is 1.
                    for (int j = 0; j < sl.Count; j++)
                    {
                        if (sl[j].Length > 2)
                        {
                            idx++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // The counts are summed, and the sum plus 24 becomes the progress maximum.
                    // Segments of 5 and 3 lines plus ten empty ones give 8 + 24 = 32, and the
                    // twelve clears below use 12 of those steps.
                    if (idx > 0)
                    {
                        heightestLine += idx;
                    }
                }
                //设置进度条
                pb_ProgressBar.PositionMax = heightestLine + 24;
                //更新进度条
                ProgressBarHelper.Zero(this);
                //停止q程序
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand("i0");
                Thread.Sleep(1);
                //先清零各段q程序
                for (var i = 1; i <= 12; i++)
                {
                    // Each segment 1 to 12 gets "n" plus its number and a wait for the reply, with
                    // one progress step each. Unlike ClearQProgram_Click, the reply is not
                    // inspected here.
                    CommunicationHelper.ExecuteSCLCommandWithResponse(string.Format(@"n{0}", i), 150);
                    ProgressBarHelper.Increase(this);
                }
                //下载q程序
                DataTransferHelper.DownloadQProgram(this);
                // This closing "i0" is sent only when DownloadQProgram returns without throwing.
                CommunicationHelper.ExecuteSCLCommand("i0");
            }
            finally
            {
                // Every segment's upload, download and execute buttons are enabled again, whether
                // the download finished or threw.
                ProgressBarHelper.End(this);
                //启用所有Q程序下载按钮
                for (var sg = 1; sg <= 12; sg++)
                {
                    //启用上传下载等按钮
                    uc_QProgramEditor.SetUploadButtonEnable(sg, true);
                    uc_QProgramEditor.SetDownloadButtonEnable(sg, true);
                    uc_QProgramEditor.SetExecuteButtonEnable(sg, true);
                }
                AppSettings.HeartBeatOff = false;
                tmr_Main.Start();
            }
        }

        /// <summary>
        /// Empties the editor's twelve segments after a confirmation. A second confirmation decides
        /// whether each segment on the drive is also cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearQProgram_Click(object sender, EventArgs e)
        {
            var msg = Language.GetMessage(AppEnum.DefinedMessage.ClearProgramConfirm.ToString());
            var caption = Language.GetMessage(AppEnum.DefinedMessage.Confirm.ToString());
            var info = Language.GetMessage(AppEnum.DefinedMessage.Info.ToString());
            if (MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                msg = Language.GetMessage(AppEnum.DefinedMessage.ClearNVMemoryProgramConfirm.ToString());
                // If the second question is answered No, nothing is sent to the drive, but the
                // editor's segments below are still emptied.
                if (MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        // The drive is cleared one segment at a time, with a 100 ms pause after
                        // each reply.
                        string rcount = CommunicationHelper.ExecuteSCLCommandWithResponse(string.Format("n{0}", i), 150);
                        // A reply ending in this text stops the whole method. Segments already
                        // sent stay cleared on the drive, the rest are not sent, and the editor is
                        // left untouched.
                        if (rcount.EndsWith(@"-1""AZ"))
                        {
                            msg = Language.GetMessage(AppEnum.DefinedMessage.CannotClearProgramWhenRunning.ToString());
                            MessageBox.Show(msg, info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        Thread.Sleep(100);
                    }
                }
                // Each segment's command list is replaced with a new empty list.
                for (int i = 1; i <= 12; i++)
                {
                    List<string> sl = new List<string>();
                    uc_QProgramEditor.SetCommandList(i, sl);
                }
            }
        }

        /// <summary>
        /// Printing, opening and saving of the whole Q program are handled entirely by the editor
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintQProgram_Click(object sender, EventArgs e)
        {
            uc_QProgramEditor.PrintQProgram();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenQProgramFile_Click(object sender, EventArgs e)
        {
            uc_QProgramEditor.OpenQProgamFile();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveQProgramFile_Click(object sender, EventArgs e)
        {
            uc_QProgramEditor.SaveQProgramFile();
        }

        /// <summary>
        /// The segment file commands act only on the segment currently selected in the editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenQSegmentFile_Click(object sender, EventArgs e)
        {
            uc_QProgramEditor.OpenQSegmentFile(uc_QProgramEditor.CurrentSegment);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveQSegmentFile_Click(object sender, EventArgs e)
        {
            uc_QProgramEditor.SaveQSegmentFile(uc_QProgramEditor.CurrentSegment);
        }

        /// <summary>
        /// Writes the form's configuration to an XML file the user picks. Cancelling the dialog
        /// leaves everything as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveConfigurationFile_Click(object sender, EventArgs e)
        {
            var dlg = new SaveFileDialog { Filter = "XML files(*.xml)|*.xml" };
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                // The whole document is built before Save is called, so a failure while building
                // leaves any existing file at that path unchanged.
                var doc = BuildConfigurationDocument(false);
                doc.Save(dlg.FileName);
                // The window title becomes the file name, the product name, and "v" followed by
                // the product version.
                Text = string.Format("{0} - {1} v{2}", Path.GetFileName(dlg.FileName), Application.ProductName,
                                     Application.ProductVersion);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This return skips the flag reset below, so the data stays marked as changed when
                // the save fails.
                return;
            }
            AppSettings.TunerDataChanged = false;
            AppSettings.OtherDataChanged = false;
        }
        /// <summary>
        /// Both buttons lead to the same save handler.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e) { SaveConfigurationFile_Click(sender, e); }
        private void ExportTunerData_Click(object sender, EventArgs e) { SaveConfigurationFile_Click(sender, e); }

        /// <summary>
        /// Loads a configuration from an XML file into the form, then puts the form in the
        /// disconnected state and reopens the port.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenConfigurationFile_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog { Filter = "XML files(*.xml)|*.xml" };
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // hd5OQgrYln runs as soon as a file is chosen, before the file is read, so it has run
            // even if loading fails.
            hd5OQgrYln();

            Text = string.Format("{0} - {1} v{2}", Path.GetFileName(dlg.FileName), Application.ProductName,
                                 Application.ProductVersion);
            AppState.OpenConfigFromSavedFile = true;
            var doc = new XmlDocument();
            try
            {
                doc.Load(dlg.FileName);
            }
            catch (Exception ex)
            {
                // When the file cannot be read or parsed, the method returns here with the new
                // title and OpenConfigFromSavedFile already set.
                MessageBox.Show(ex.Message, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Parsing is reached only when the XML loaded without error.
            ParseConfigurationDocument(doc, false, false);
            //All other data are always true  
            AppState.IsSampling = false;     
            // Each public instance property of OtherDataInfo must hold a non-null object with a
            // writable boolean property "B". Otherwise these reflection calls throw, and nothing
            // here catches the exception.
            foreach (PropertyInfo pi in AppSettings.OtherDataInfo.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var obj = pi.GetValue(AppSettings.OtherDataInfo, null);
                var bPi = obj.GetType().GetProperty("B");
                bPi.SetValue(obj, true, null);
            }
            //Other data forcebly
            AppSettings.DataSyn = false;
            // After a file is loaded, the form is treated as offline: data is not in sync, the
            // drive is shown as disconnected, and checksums are off.
            ShowDisconnectStatus(true);
            AppState.DriveIsConnected = false;
            AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
            // Clearing isUpdatingControls lets handlers such as DataFormatSCL_Changed react again,
            // since they return early while it is set.
            isUpdatingControls = false;
            OpenPort();
            tmr_Main.Start();
            
        }
        /// <summary>
        /// Importing tuner data uses the same path as opening a configuration file.
        /// </summary>
        private void ImportTunerData_Click(object sender, EventArgs e) { OpenConfigurationFile_Click(sender, e); }

        /// <summary>
        /// Writes the form's configuration data to the drive. It first checks that the connected
        /// drive matches the model the settings were made for, then sends the bus settings and
        /// verifies the result with an "e" query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadToDrive_Click(object sender, EventArgs e)
        {
            var msg = string.Empty;
            // A sampling conflict is reported as information, while a running script is reported
            // as an error.
            if (AppState.IsSampling)
            {
                msg = Language.GetMessage(AppEnum.DefinedMessage.NeedToStopTuning.ToString());
                MessageBox.Show(msg, Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
            }
            if (AppState.IsRunningScript)
            {
                msg = Language.GetMessage(AppEnum.DefinedMessage.NeedToStopScript.ToString());
                MessageBox.Show(msg, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //关闭心跳机制
            AppSettings.HeartBeatOff = true;
            msg = string.Empty;
            try
            {
                tmr_Main.Stop();
                AppState.IsDownloading = true;
                RefreshButtonsEnabledState();
                // The model numbers are captured before IdentifyConnectedDrive runs. The check below then
                // compares the drive now found with the model the current settings were made for.
                int modelNoBeforeDownload = AppState.DriveModelNo;
                int subModelNoBeforeDownload = AppState.DriveSubModelNo;
                IdentifyConnectedDrive(false, false);
                // A model number of zero after identification means no drive answered. The return
                // still passes through the finally block.
                if (driveModelNumber == 0)
                {
                    MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.NoDriveConnected.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBarHelper.Zero(this);
                    return;
                }

                // Settings made for model 5, submodel 1 are refused for a drive that reports model
                // 5, submodel 2, as is any change of the main model number.
                if (driveModelNumber != 0 && (modelNoBeforeDownload != driveModelNumber || driveSubModelNumber != subModelNoBeforeDownload))
                {
                    MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.DirveNotMatch.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ProgressBarHelper.Zero(this);
                    return;
                }

                // For non-integrated models the NZb7aMbOWt field must not be empty. The control is
                // enabled so the user can fill it in before trying again.
                if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    if (NZb7aMbOWt.Text.Length == 0)
                    {
                        MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.EmptyMotor.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        NZb7aMbOWt.Enabled = true;
                        ProgressBarHelper.Zero(this);
                        return;
                    }
                }
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand("i0");
                // A pause of 500 ms after "i0" before any data is written.
                Thread.Sleep(500);

                //下载数据
                int OtherDataForPD42InfoFieldCount = typeof(OtherDataInfo).GetProperties().Length;
                // The work mode is read once and used below for both the segment clearing and the
                // baud-rate source.
                AppEnum.WorkModeForAll workMode = WorkMode;
                //替换最终边界值(ABL_NEW_LIMIT_PER_TUNER_INT32被替换)
                BuildDefineLimitToOtherConfigDataInfo(ref AppSettings.CurrentOtherConfigDataInfo);
                //按照数据大小更新进度条
                pb_ProgressBar.PositionMax = OtherDataForPD42InfoFieldCount;
                msg = string.Empty;
                // On failure, the text shown is the localized failure message followed by the
                // fixed tag; whatever DownloadOtherDataToDrive wrote into msg is replaced.
                if (!DownloadOtherDataToDrive(ref msg))
                {
                    msg = "[Fail in OtherData Download]";
                    MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.OtherDownloadFailed.ToString()) + "\r\n" + msg, Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBarHelper.Zero(this);
                    return;
                }
                // DataSyn is set only after the other data has been written without failure.
                asoh2g1Bad = false;
                AppSettings.DataSyn = true;
                //妙动PVT模式下需清除用户单位转换以外的所有的Q程序
                if (workMode == AppEnum.WorkModeForAll.PositionTable)
                {
                    // In PositionTable mode, segments 2 to 5 are cleared, with a 250 ms pause
                    // before "n5". Segment 1 is not cleared.
                    CommunicationHelper.ExecuteSCLCommand("n2");
                    CommunicationHelper.ExecuteSCLCommand("n3");
                    CommunicationHelper.ExecuteSCLCommand("n4");
                    Thread.Sleep(250);
                    CommunicationHelper.ExecuteSCLCommand("n5");
                }
                //设置Node ID和波特率
                if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                {
                    // CANopen drives get the fixed "b500000" command followed by "d" plus the CAN
                    // ID; for example, CANID 3 sends "d3".
                    CommunicationHelper.ExecuteSCLCommand("b500000");
                    CommunicationHelper.ExecuteSCLCommand("d" + AppSettings.OtherDataInfo.CANID.ToString());
                }
                else
                {
                    // Non-CANopen AC drives get no baud command. All other drives get "u" plus the
                    // integer value of the AppEnum.BaudRate, taken from WVjqhZStFe in Modbus mode
                    // and from c3AqnlmUy0 otherwise.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                    {
                        var command = string.Empty;
                        if (workMode == AppEnum.WorkModeForAll.Modbus)
                        {
                            command = "u" + ((int) (AppEnum.BaudRate) WVjqhZStFe.BaudRate).ToString();
                        }
                        else
                        {
                            command = "u" + ((int) (AppEnum.BaudRate) c3AqnlmUy0.BaudRate).ToString();
                        }
                        CommunicationHelper.ExecuteSCLCommand(command);
                    }
                }
                //改变进度条limit值
                pb_ProgressBar.PositionMax = OtherDataForPD42InfoFieldCount;
                //将参数转置一份给全局变量,用于读写一致性比较
                AppSettings.CurrentOtherConfigDataInfo = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(AppSettings.OtherDataInfo);
                // The converted snapshot kept in CurrentOtherConfigDataInfo is the reference that
                // later sync checks compare against; DataFormatSCL_Changed, for example, reads
                // DATA_FORMAT from it.
                DisplayOtherData(AppSettings.CurrentOtherConfigDataInfo, true);

                //更新坐标
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                // A reply ending in CHECKSUM" switches the checksum format to Hex and asks again.
                // Any other reply that does not end in E,0"AZ gets one more try after CommandDelay
                // before the download is reported as failed.
                var r = CommunicationHelper.ExecuteSCLCommandWithResponse("e", 150);
                if (r.EndsWith(@"CHECKSUM"""))
                {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
                    r = CommunicationHelper.ExecuteSCLCommandWithResponse("e", 150);
                }
                if (!r.EndsWith(@"E,0""AZ"))
                {
                    Thread.Sleep(AppSettings.CommandDelay);
                    r = CommunicationHelper.ExecuteSCLCommandWithResponse("e", 150);
                }
                if (!r.EndsWith(@"E,0""AZ"))
                {
                    var msg1 = Language.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString());
                    var caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(msg1, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // This return is inside the try, so the finally block still clears the flags
                    // and restarts the timer.
                    return;
                }
                Thread.Sleep(500);
                pb_ProgressBar.Position = pb_ProgressBar.PositionMax;
                RefreshProgressBar(this);
                Thread.Sleep(10);
                return;
            }
            catch (Exception ex)
            {
                // Unlike the upload handlers, this exception is only shown, not logged.
                MessageBox.Show(ex.Message, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The change flags are cleared on every path, including the early returns and
                // failures above.
                ProgressBarHelper.End(this);
                AppSettings.TunerDataChanged = false;
                AppSettings.OtherDataChanged = false;
                asoh2g1Bad = false;
                AppSettings.HeartBeatOff = false;
                AppState.IsDownloading = false;
                RefreshButtonsEnabledState();
                tmr_Main.Start();
            }
        }

        /// <summary>
        /// Opens the firmware downloader with the timer and heartbeat off, then reopens the port
        /// once the dialog is closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FirmwareDownloader_Click(object sender, EventArgs e)
        {
            //关闭自动读取
            tmr_Main.Stop();
            //关闭心跳机制
            AppSettings.HeartBeatOff = true;

            hd5OQgrYln();

            var frm = new FirmwareDownloaderForm();
            // ShowDialog blocks until the form closes, so the heartbeat and port are restored only
            // after the firmware work ends.
            frm.ShowDialog();

            AppSettings.HeartBeatOff = false;
            isUpdatingControls = false;
            OpenPort();
        }

        /// <summary>
        /// Adds a line break to the SCL terminal history and empties the command entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NewLineSCL_Click(object sender, EventArgs e)
        {
            //添加换行符
            uc_SCLTerminal.AppendHistory("\r\n");

            SetSCLTerminalCommand("");
        }

        /// <summary>
        /// Recomputes the sync colour of the data-format control when the user changes the format.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataFormatSCL_Changed(object sender, EventArgs e)
        {
            // While isUpdatingControls is set, format changes are ignored and no sync colour is updated.
            if (isUpdatingControls)
            {
                return;
            }
            var originValueStr = string.Empty;
            // Any format other than HEXadecimal is treated as "DEC".
            if (c3AqnlmUy0.DataFormat == ControlModeSCL.EnumDataFormat.HEXadecimal)
            {
                originValueStr = "HEX";
            }
            else
            {
                originValueStr = "DEC";
            }

            // The control's choice is compared as text with the snapshot's DATA_FORMAT; for
            // example, choosing HEX when the snapshot holds "HEX" passes matching strings,
            // together with the three sync flags.
            DataSyncHelper.SetControlDataSyncColor(c3AqnlmUy0.IDataFormatBackColor, originValueStr, AppSettings.CurrentOtherConfigDataInfo.DATA_FORMAT.Value.ToString(), AppSettings.DataSyn, AppSettings.DataSynOK,
                                                   AppSettings.DataChanged, Color.Transparent);
        }
        /// <summary>
        /// Another event source for the same data-format handler.
        /// </summary>
        private void dataSyncHandler31(object sender, EventArgs e) { DataFormatSCL_Changed(sender, e); }

        #endregion
    }
}
