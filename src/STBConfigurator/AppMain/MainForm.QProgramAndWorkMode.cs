/*
 * These MainForm handlers drive the Q-program editor's twelve segments, the work-mode combo box
 * and the analog setting controls. Whole-program and single-segment transfers share one pattern:
 * stop tmr_Main, set AppSettings.HeartBeatOff, disable the segment buttons, talk to the drive
 * through CommunicationHelper or DataTransferHelper, then restore everything in a finally block.
 * Executing and ending a program switch AppState.IsExecutingQProgram, which
 * SetParameterEnableWhileExecutingProgram and the tab-selection guard both read. The work-mode
 * handler shows or hides panels for the chosen mode and derives a motion-mode string. That string
 * is compared with the drive's setting to colour the combo box, and the analog handlers colour
 * their controls the same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.QProgramPlatform;
using ELLATRO.QProgramPlatform.Enums;
using ELLATRO.Globalization;
using ELLATRO.Comm.Core;
using ELLATRO.STBConfigurator.BLL;
using static ELLATRO.STBConfigurator.Common.AppEnum;
using ELLATRO.ControlHelper;
using ELLATRO.STBConfigurator.Model;
using System.Threading;
using ELLATRO.WinControl;


namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Main form of the configurator.
    /// </summary>
    public partial class MainForm : Form
    {
        #region event methods
        /// <summary>
        /// Checks every segment, then sends all twelve segments to the drive line by line and saves
        /// each non-empty one. A failed check only warns, so the user can still choose to upload.
        /// </summary>
        private void btn_QProgram_Upload_Click(object sender, EventArgs e)
        {
            String strMessage = string.Empty;

            ProgramLineValidation check = ProgramLineValidation.OK;
            //
            // Check whether the program is valid for all 12 segments.
            // 
            bool IsValidate = true;
            // Both values are filled only when a segment fails; errorLineNumber is set by
            // CheckProgram through its ref argument.
            int errorSegmentNumber = 1;
            int errorLineNumber = 0;
            for (int i = 1; i <= 12; i++)
            {
                check = uc_QProgramEditor.CheckProgram(i, ref errorLineNumber);

                //
                // If the program has errors, stop checking and notify to user.
                //
                if (check != ProgramLineValidation.OK)
                {
                    errorSegmentNumber = i;
                    IsValidate = false;
                    break;
                }
            }

            if (!IsValidate)//program has error
            {
                strMessage = string.Format(LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_UPLOAD_SEGMENT_ERROR, errorSegmentNumber, errorLineNumber, strMessage);
                // Answering No leaves the timer, buttons and heartbeat untouched, because nothing
                // has been changed yet.
                if (MessageBox.Show(strMessage + LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_QUESTION_CONTINUE, LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_TITLE_QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                {
                    return;
                }
            }
            // The timer stops and every upload, download and execute button is disabled, so no
            // other drive traffic or click can break into the line-by-line transfer. The finally
            // block below turns all of them back on.
            tmr_Main.Stop();
            btn_QProgram_Upload.Enabled = false;
            btn_QProgram_Download.Enabled = false;
            btn_QProgram_Execute.Enabled = false;
            for (int index = 1; index <= 12; index++)
            {
                uc_QProgramEditor.SetUploadButtonEnable(index, false);
                uc_QProgramEditor.SetDownloadButtonEnable(index, false);
                uc_QProgramEditor.SetExecuteButtonEnable(index, false);
            }
            ProgressBarHelper.Zero(this);
            int totalCMDcount = 0;
            List<List<string>> commandLines = new List<List<string>>();
            // Collects every segment's lines before sending so their total can size the progress
            // bar; commandLines[i - 1] holds segment i.
            for (int i = 1; i <= 12; i++)
            {
                List<string> cmds = uc_QProgramEditor.GetCommandList(i, ref strMessage);
                totalCMDcount += cmds.Count;
                commandLines.Add(cmds);
            }
            // Each sent line adds one step, and each saved segment adds 10 × 10 = 100 in the wait
            // loop, so 1200 covers twelve saves. For example, 3 + 0 + 5 lines in the first three
            // segments and none later give a maximum of 8 + 1200 = 1208.
            pb_ProgressBar.PositionMax = totalCMDcount + 1200;
            // The heartbeat is switched off and stale input is thrown away before the first
            // command, so that any reply read next belongs to that command.
            AppSettings.HeartBeatOff = true;
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            CommunicationHelper.ExecuteSCLCommand("TRIGGER 0");
            Thread.Sleep(1); //delay a little bit so that drive boots up properly, in case user was working on other screens before entering Q-Program stream
            string strError = String.Empty, strSegment = String.Empty;
            int nCommentIndex = -1;
            try
            {
                // Compile drive
                for (int i = 1; i <= 12; i++)
                {
                    // A segment with no lines is neither sent nor saved and adds nothing to the
                    // progress bar.
                    if (commandLines[i - 1].Count == 0)
                    {
                        continue;
                    }

                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    // The drive is disabled while a segment is written. Every path out, whether
                    // error return or finally, sends DRIVE ENABLE again.
                    CommunicationHelper.ExecuteSCLCommand(LanguageConst.SCLCOMMAND_DRIVE_DISABLE);
                    for (int j = 0; j < commandLines[i - 1].Count; j++)
                    {
                        //remove comment part, the ";" beginning part in line
                        nCommentIndex = commandLines[i - 1][j].IndexOf(';');
                        // Text from the first ';' onward is dropped. For example, "ABC ;note" is
                        // sent as "ABC ".
                        if (nCommentIndex >= 0)
                        {
                            strSegment = commandLines[i - 1][j].Substring(0, nCommentIndex);
                        }
                        else
                        {
                            strSegment = commandLines[i - 1][j];
                        }
                        // An empty or comment-only line ends this segment: its later lines are not
                        // sent, and the segment is saved with what was sent so far.
                        if (strSegment.Length == 0)
                        {
                            break;
                        }
                        string strResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(strSegment);
                        // The last character of the reply decides the outcome. An empty reply, '%'
                        // and '?' each stop the upload with their own message, while '*' or any
                        // other final character lets the loop go on.
                        if (strResponse.Length == 0)
                        {
                            AppSettings.HeartBeatOff = false;
                            // j is zero-based, so the message shows a one-based line number; the
                            // first line is reported as 1.
                            strError = String.Format(LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_UPLOAD_SEGMENT_CMDLINERROR, j + 1);
                            MessageBox.Show(strError, LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_TITLE_QUESTION, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            CommunicationHelper.ExecuteSCLCommand("DRIVE ENABLE");
                            // Returning here still runs the finally block, which restores the
                            // buttons, heartbeat and timer and sends DRIVE ENABLE once more.
                            return;
                        }
                        else if (strResponse[strResponse.Length - 1] != '*')
                        {
                            AppSettings.HeartBeatOff = false;
                            if (strResponse[strResponse.Length - 1] == '%')
                            {
                                strError = String.Format(LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_UPLOAD_SEGMENT_CMDLINERROR2, j + 1);
                                MessageBox.Show(strError, LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_TITLE_QUESTION, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommunicationHelper.ExecuteSCLCommand("DRIVE ENABLE");
                                return;
                            }
                            else if (strResponse[strResponse.Length - 1] == '?')
                            {
                                strError = String.Format(LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_UPLOAD_SEGMENT_CMDLINERROR3, j + 1);
                                MessageBox.Show(strError, LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_TITLE_QUESTION, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                CommunicationHelper.ExecuteSCLCommand("DRIVE ENABLE");
                                return;
                            }
                        }
                        ProgressBarHelper.Increase(this);
                    }

                    AppSettings.HeartBeatOff = true;

                    // The queue is saved only after all of its lines were accepted. A
                    // password-protected reply ends the whole upload, and later segments are not
                    // sent.
                    QueryUploadResponse result = CommunicationHelper.ExecuteQueueSave(i);
                    //sometimes drive will delay when saving queue, if this is the last queue, just wait and perform a check to make that all queue have been saved to EEPROM
                    if (result == QueryUploadResponse.PasswordProtected)
                    {
                        String passwordRevokedMessage = Language.GetMessage(DefinedMessage.PasswordProtected.ToString());
                        String errorTitle = Language.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(passwordRevokedMessage, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Waits 10 × 50 ms, about half a second, after each save and moves the bar 100
                    // steps, matching the 100 per segment counted in PositionMax.
                    for (int delayProgress = 0; delayProgress < 10; delayProgress++)
                    {
                        System.Threading.Thread.Sleep(50);
                        pb_ProgressBar.Position += 10;
                        RefreshProgressBar(this);
                    }
                    // Clears any late reply from the save so it is not read as the answer to the
                    // next segment's first line.
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                }
            }
            finally
            {
                // Runs on normal completion, every early return and any exception, so the form
                // never stays locked with the timer stopped.
                ProgressBarHelper.End(this);
                btn_QProgram_Upload.Enabled = true;
                btn_QProgram_Download.Enabled = true;
                btn_QProgram_Execute.Enabled = true;
                for (int index = 1; index <= 12; index++)
                {
                    uc_QProgramEditor.SetUploadButtonEnable(index, true);
                    uc_QProgramEditor.SetDownloadButtonEnable(index, true);
                    uc_QProgramEditor.SetExecuteButtonEnable(index, true);
                }
                AppSettings.HeartBeatOff = false;
                tmr_Main.Start();
                CommunicationHelper.ExecuteSCLCommand("DRIVE ENABLE");
            }
        }

        private void btn_QProgram_Execute_Click(object sender, EventArgs e)
        {
            // The flag is set and the parameter controls are updated before the execute command is
            // sent.
            AppState.IsExecutingQProgram = true;
            SetParameterEnableWhileExecutingProgram();
            //always execute the first segment
            CommunicationHelper.ExecuteSCLCommand(String.Format(LanguageConst.SCLCOMMAND_QUEUE_EXECUTE_WITH_SEGMENT_NUM, 1));
        }
        
        private void btn_QProgram_End_Click(object sender, EventArgs e)
        {
            // Re-enables the drive and clears the executing flag, so the tab guard in
            // DriveMainTabControl_Selecting lets the user leave again.
            CommunicationHelper.ExecuteSCLCommand("DRIVE ENABLE");
            AppState.IsExecutingQProgram = false;
            SetParameterEnableWhileExecutingProgram();
            //When progrm has been executed, segment will jump back to 1.
            uc_QProgramEditor.SetCurrentQueueNumber(1,0);
        }
        /// <summary>
        /// when user pressed download button for a queue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void uc_QProgramEditor_DownloadButtonClick(object sender, ButtonEventArgs args)
        {
            String strMessage = String.Empty;
            int errorLineIndex = 0;
            // Only the segment the editor currently shows is checked and sent, not args. The line
            // index comes back through the ref argument.
            ProgramLineValidation check = uc_QProgramEditor.CheckProgram(uc_QProgramEditor.CurrentSegment, ref errorLineIndex);

            if (check != ProgramLineValidation.OK)//program has error
            {
                // The same message format as the full upload is used, here with the current
                // segment number and the failing line.
                strMessage = String.Format(LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_UPLOAD_SEGMENT_ERROR, uc_QProgramEditor.CurrentSegment, errorLineIndex, strMessage);
                if (MessageBox.Show(strMessage + LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_QUESTION_CONTINUE, LanguageConst.QCONFIGURATOR_SYSTEM_MESSAGEBOX_TITLE_QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                {
                    return;
                }
            }
            // All twelve segments' buttons are disabled, so no second transfer can start while
            // this one runs.
            for (int index = 1; index <= 12; index++)
            {
                uc_QProgramEditor.SetUploadButtonEnable(index, false);
                uc_QProgramEditor.SetDownloadButtonEnable(index, false);
                uc_QProgramEditor.SetExecuteButtonEnable(index, false);
            }
            uc_QProgramEditor.SetDownloadButtonEnable(uc_QProgramEditor.CurrentSegment, false);
            // The heartbeat is off until the segment is sent, so its query does not land in the
            // program buffer between the lines.
            AppSettings.HeartBeatOff = true;
            tmr_Main.Stop();
            // Stopping the timer and waiting 100 ms before the transfer gives any tick traffic
            // already in progress time to finish.
            System.Threading.Thread.Sleep(100);
            ProgressBarHelper.Zero(this);
            try
            {
                // Any exception from the transfer is only shown in a message box. The finally
                // block still re-enables the buttons, sends DRIVE ENABLE, turns the heartbeat back
                // on and restarts the timer.
                DataTransferHelper.DownloadQSegment(this, uc_QProgramEditor.CurrentSegment);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Language.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                ProgressBarHelper.End(this);
                for (int index = 1; index <= 12; index++)
                {
                    uc_QProgramEditor.SetUploadButtonEnable(index, true);
                    uc_QProgramEditor.SetDownloadButtonEnable(index, true);
                    uc_QProgramEditor.SetExecuteButtonEnable(index, true);
                }
                CommunicationHelper.ExecuteSCLCommand("DRIVE ENABLE");
                AppSettings.HeartBeatOff = false;
                tmr_Main.Start();
            }
        }
        /// <summary>
        /// when user press upload button for a segment.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void uc_QProgramEditor_UploadButtonClick(object sender, ButtonEventArgs args)
        {
            // Uses args.Index, the segment whose button was pressed, unlike the download handler,
            // which uses CurrentSegment. m_bStoppingTimer is set here and is not reset in this
            // handler.
            tmr_Main.Stop();
            m_bStoppingTimer = true;
            System.Threading.Thread.Sleep(100);
            ProgressBarHelper.Zero(this);
            try
            {
                DataTransferHelper.UploadQSegment(this, args.Index);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Language.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Re-enables every segment's buttons and restarts the timer whether or not the
                // transfer threw.
                ProgressBarHelper.End(this);
                for (int index = 1; index <= 12; index++)
                {
                    uc_QProgramEditor.SetUploadButtonEnable(index, true);
                    uc_QProgramEditor.SetDownloadButtonEnable(index, true);
                    uc_QProgramEditor.SetExecuteButtonEnable(index, true);
                }
                tmr_Main.Start();
            }
        }
        /// <summary>
        /// when user executes a single segment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void uc_QProgramEditor_ExecuteButtonClick(object sender, ButtonEventArgs args)
        {
            // Here the command is sent first and the flag is set afterwards, the reverse of
            // btn_QProgram_Execute_Click. The segment number comes from the clicked row.
            CommunicationHelper.ExecuteSCLCommand(String.Format(LanguageConst.SCLCOMMAND_QUEUE_EXECUTE_WITH_SEGMENT_NUM, args.Index));
            AppState.IsExecutingQProgram = true;
            SetParameterEnableWhileExecutingProgram();
            
        }

        /// <summary>
        /// Clearing asks twice. A Yes to the first question alone empties only the editor's copy of
        /// the segment. A Yes to both also sends a restore command to the drive first.
        /// </summary>
        private void uc_QProgramEditor_ClearButtonClick(object sender, ButtonEventArgs args)
        {
            String strMessage = Language.GetMessage(DefinedMessage.ClearSegmentConfirm.ToString());
            String strQuestion = Language.GetMessage(DefinedMessage.Confirm.ToString());
            String strInfo = Language.GetMessage(DefinedMessage.Info.ToString());
            if (MessageBox.Show(strMessage, strQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                strMessage = Language.GetMessage(DefinedMessage.ClearNVMemorySegmentConfirm.ToString());
                if (MessageBox.Show(strMessage, strQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The 150 passed alongside the command is forwarded unchanged to
                    // ExecuteSCLCommandWithResponse.
                    String strResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(String.Format(LanguageConst.SCLCOMMAND_QPROGRAM_RESTORE_SEGMENT, args.Index),150);
                    // If the reply ends with SCLCOMMAND_QUEUE_EXECUTE_WITH_SEGMENT_LIST, the
                    // handler returns before the editor is emptied, so the segment's lines stay on
                    // screen.
                    if (strResponse.EndsWith(LanguageConst.SCLCOMMAND_QUEUE_EXECUTE_WITH_SEGMENT_LIST))
                    {
                        //queue is running, can't clear this queue
                        strMessage = Language.GetMessage(DefinedMessage.CannotClearSegmentWhenRunning.ToString());
                        MessageBox.Show(strMessage, strInfo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                }
                // Replacing the segment with an empty list is how the editor is cleared; it runs
                // for both the one-Yes and the two-Yes paths.
                List<String> data = new List<string>();
                this.uc_QProgramEditor.SetCommandList(args.Index, data);
            }
        }

        private void DriveMainTabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // While a Q program is executing, switching to tab c2y7Cagol1 is cancelled.
            // btn_QProgram_End_Click clears the flag that allows it again.
            if (e.TabPage == c2y7Cagol1)
            {
                if (AppState.IsExecutingQProgram)
                {
                    MessageBox.Show(Language.GetMessage(DefinedMessage.NeedToStopQProgram.ToString()), Language.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                    return;
                }
            }
        }
        #endregion

        #region EventHandlers

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // OpenProjectAs is cleared before btnNew_Click runs. These menu handlers all pass null
            // sender and args to the button handlers they delegate to.
            AppSettings.OpenProjectAs = false;
            btnNew_Click(null,null);
        }
 
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            btnSave_Click(null,null);
        }

        private void btnSaveFileAs_Click(object sender, EventArgs e)
        {
            btnSaveAs_Click(null,null);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnLanguage_Click(object sender, EventArgs e)
        {
            btnChangeLanguage_Click(null,null);
        }
        private void btnAbout_Click(object sender, EventArgs e)
        {
            btnHelpAbout_Click(null, null);
        }

        /// <summary>
        /// When <see cref="cmb_MainControlMode"/> selectd value changed, update screen that need to meet Control Mode's setting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddlv_WorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens until a drive model is selected, because the code below reads that
            // model's flags directly.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            // IJvhkqWcyV keeps its previous value when the selected item is not a ComboBoxItem,
            // and the rest of the method then uses that older mode.
            ComboBoxItem selectedItem = cmb_MainControlMode.SelectedItem as ComboBoxItem;
            if (selectedItem != null)
            {
                IJvhkqWcyV = (WorkModeForAll)(Convert.ToInt32(selectedItem.Value));
            }
            // SCL and EthernetIP take the check state of WA6UbIhnsW from c3AqnlmUy0, and Modbus
            // takes it from WVjqhZStFe. Every other mode unchecks and disables it.
            if (IJvhkqWcyV == WorkModeForAll.SCL)
            {
                WA6UbIhnsW.Enabled = true;
                WA6UbIhnsW.Checked = c3AqnlmUy0.AutoExecuteQProgram;
            }
            else if (IJvhkqWcyV == WorkModeForAll.Modbus)
            {
                WA6UbIhnsW.Enabled = true;
                WA6UbIhnsW.Checked = WVjqhZStFe.AutoExecuteQProgram;
                // Re-runs the auto-save address handler so the controls it manages match the newly
                // chosen mode.
                cbxAutoSaveModbusAddress_CheckedChanged(null, null);
            }
            else if (IJvhkqWcyV == WorkModeForAll.EthernetIP)
            {
                WA6UbIhnsW.Enabled = true;
                WA6UbIhnsW.Checked = c3AqnlmUy0.AutoExecuteQProgram;
                cbxAutoSaveModbusAddress_CheckedChanged(null, null);
            }
            else
            {
                WA6UbIhnsW.Checked = false;
                WA6UbIhnsW.Enabled =false;
            }
            xIF7QkYYIU.Visible = true;

            // The two layout panels follow their own flags independently; both may be visible at
            // once.
            c5a7z8jDhx.Visible = is4X3YLayout;
            y5AUygSZid.Visible = is8X4YLayout;
            // Only one I/O layout is rebuilt. The is4X3YLayout layout wins when both flags are true.
            if (is4X3YLayout)
            {
                // A fresh OtherConfigDataInfo is built from the current I/O controls. The option
                // lists are then rebound before that snapshot is displayed again, so the choices
                // survive the rebinding.
                OtherConfigDataInfo ioConfig4X3Y = new OtherConfigDataInfo();
                Build4X3YIOConfigurationToOtherConfigDataInfo(ref ioConfig4X3Y);
                BindInputOption4X3Y_12();
                BindInputOption4X3Y_34();
                BindOutputOption4X3Y();
                DisplayInputOption4X3Y(ioConfig4X3Y);
                DisplayOutputOption4X3Y(ioConfig4X3Y);
            }
            else if (is8X4YLayout)
            {
                OtherConfigDataInfo ioConfig8X4Y = new OtherConfigDataInfo();
                Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref ioConfig8X4Y);
                BindInputOption8X4Y_SS_12();
                BindInputOption8X4Y_SS_345678();
                BindOutputOption8X4Y_SS();
                DisplayInputOption8X4Y_SS(ioConfig8X4Y);
                DisplayOutputOption8X4Y_SS(ioConfig8X4Y);
            }

            // SCL, Modbus, EtherCat and EthernetIP each show their own panel and enable
            // LGB7tLiUfY. CANopen hides those panels and shows mHmq7ELlg7 only when the model is a
            // CANopen drive. For any other mode this block changes no visibility.
            if (IJvhkqWcyV == WorkModeForAll.SCL || IJvhkqWcyV == WorkModeForAll.Modbus || IJvhkqWcyV == WorkModeForAll.EtherCat ||IJvhkqWcyV == WorkModeForAll.EthernetIP)
            {
                if (IJvhkqWcyV == WorkModeForAll.SCL ||IJvhkqWcyV == WorkModeForAll.EthernetIP)
                {
                    this.c3AqnlmUy0.Visible = true;
                    this.WVjqhZStFe.Visible = false;
                    this.mHmq7ELlg7.Visible = false;
                    CmKqpfNyJ3.Visible = false;
                    kFWqoRxhpM.Visible = false;

                }
                else if (IJvhkqWcyV == WorkModeForAll.Modbus)
                {
                    this.c3AqnlmUy0.Visible = false;
                    this.WVjqhZStFe.Visible = true;
                    this.mHmq7ELlg7.Visible = false;
                    CmKqpfNyJ3.Visible = false;
                    kFWqoRxhpM.Visible = false;
                }
                else if (IJvhkqWcyV == WorkModeForAll.EtherCat)
                {
                    this.c3AqnlmUy0.Visible = false;
                    this.WVjqhZStFe.Visible = false;
                    this.mHmq7ELlg7.Visible = false;
                    CmKqpfNyJ3.Visible = true;
                    kFWqoRxhpM.Visible = true;
                }
                LGB7tLiUfY.Enabled = true;
                IPIU89K3Be.Visible = true;
            }
            else if (IJvhkqWcyV == WorkModeForAll.CANopen)
            {
                this.c3AqnlmUy0.Visible = false;
                this.WVjqhZStFe.Visible = false;
                LGB7tLiUfY.Enabled = true;
                this.CmKqpfNyJ3.Visible = false;
                this.kFWqoRxhpM.Visible = false;
                this.mHmq7ELlg7.Visible = AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN;
            }
            Language.SetLanguage(PVm7qUyHD5);

            string strMotionMode = string.Empty;
            //work out which is the intended motion mode of the current drive setting
            if (AppSettings.CurrentOtherConfigDataInfo.CONTROL_MODE.Value == 25)
            {
                strMotionMode = Convert.ToString(0x04);
            }
            else
            {
                //get motion mode index from drive's control mode setting
                if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                {
                    strMotionMode = Convert.ToString(0x07);
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == 7)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEthernetIPDrive_YN)
                    {
                        strMotionMode = Convert.ToString(0x09);//EthenetIP JOG
                    }
                    else
                    {
                        strMotionMode = Convert.ToString(0x03);//MODBUS JOG
                    }                    
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == 8 ||
                            AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == 9 ||
                                AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == 0xA)
                {
                    //EtherCAT
                    strMotionMode = Convert.ToString(0x06);
                }
                else
                {
                    // CONTROL_MODE ranges are 1 to 4, 7 or 22, 11 to 20, and 21, with 21 split
                    // again by EtherCat or EthernetIP model. Any value outside these falls through
                    // to "3"; for example, 5 gives "3".
                    if (AppSettings.CurrentOtherConfigDataInfo.CONTROL_MODE.Value >= 1 && AppSettings.CurrentOtherConfigDataInfo.CONTROL_MODE.Value <= 4)
                    {
                        strMotionMode = Convert.ToString(0x00); //Pr mode
                    }
                    else if (AppSettings.CurrentOtherConfigDataInfo.CONTROL_MODE.Value == 7 || AppSettings.CurrentOtherConfigDataInfo.CONTROL_MODE.Value == 22)
                    {
                        strMotionMode = Convert.ToString(0x02); //JOG mode
                    }
                    else if (AppSettings.CurrentOtherConfigDataInfo.CONTROL_MODE.Value >= 11 && AppSettings.CurrentOtherConfigDataInfo.CONTROL_MODE.Value < 21)
                    {
                        strMotionMode = Convert.ToString(0x01);//S,T or P mode
                    }
                    else if (AppSettings.CurrentOtherConfigDataInfo.CONTROL_MODE.Value == 21)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            strMotionMode = Convert.ToString(0x08);
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.IsEthernetIPDrive_YN)
                        {
                            strMotionMode = Convert.ToString(0x09);
                        }
                        else
                        {
                            strMotionMode = Convert.ToString(0x03);
                        }
                    }
                    else if (AppSettings.CurrentOtherConfigDataInfo.CONTROL_MODE.Value == 25)//Position Mode
                    {
                        strMotionMode = Convert.ToString(0x04);
                    }
                    else
                    {
                        strMotionMode = Convert.ToString(0x03);
                    }
                }
            }

            // EtherCat models compare 1 with 1, so strMotionMode is not used for them. Other
            // models compare the form's WorkMode, converted to its integer text, with
            // strMotionMode; WorkMode 1 against "1" is a match.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                DataSyncHelper.SetControlDataSyncColor(this.cmb_MainControlMode, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);                //set data syn effect
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(this.cmb_MainControlMode, ((int)WorkMode).ToString(), strMotionMode, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);                //set data syn effect
            }


        }
        /// <summary>
        /// Lets the data-sync refresh re-run the whole work-mode update through a standard event
        /// signature.
        /// </summary>
        private void dataSyncHandler27(object sender, EventArgs e) { ddlv_WorkMode_SelectedIndexChanged(sender, e); }

        private void ToolStripMenuItem16_Click(object sender, EventArgs e)
        {
            ScriptForm sf;
            // Only one ScriptForm is kept open. An open one is focused and returned, and a new one
            // is created only when none is found among the application's open forms.
            foreach (Form form in System.Windows.Forms.Application.OpenForms)
            {
                if (form is ScriptForm)
                {
                    form.Focus();
                    return;
                }
            }

            sf = new ScriptForm(this);
            sf.Show();
        }
        private void cmb_AnalogRange_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// when <see cref="cmb_AnalogRange"/> index changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_AnalogRange_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // When AnalogEnumRange is the AnalogRange type, the combo box is coloured by comparing
            // 1 with 1. Only the other enum type is compared against the drive value.
            if (this.AnalogEnumRange == typeof(AnalogRange))
            {
                DataSyncHelper.SetControlDataSyncColor(cmb_AnalogRange, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);                //set data syn effect
                return;
            }
            int binValue = 0;
            int drivebinValue = AppSettings.CurrentOtherConfigDataInfo.AnalogSignalRange;
            // The selected range is cast through AnalogRangeForSS to its integer value. It is then
            // compared with the drive's AnalogSignalRange integer.
            binValue = (int)(AnalogRangeForSS)AnalogRange;
            DataSyncHelper.SetControlDataSyncColor(cmb_AnalogRange, binValue, drivebinValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

        }
        private void dataSyncHandler28(object sender, EventArgs e) { cmb_AnalogRange_SelectedIndexChanged_1(sender, e); }
        #endregion

        #region event methods for updating analog data sync effect
        
        /// <summary>
        /// when the analog offset value changed, check against current drive setting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numudi_Analog_Offset_ValueChanged(object sender, EventArgs e)
        {
            // The value held by the drive is compared with siBU1AnN0X's current value, and the
            // control is coloured to show whether they match.
            double drivevalue = AppSettings.CurrentOtherConfigDataInfo.ANALOG_OFFSET.Value;
            double uivalue = siBU1AnN0X.Value;
            DataSyncHelper.SetControlDataSyncColor(this.siBU1AnN0X, uivalue, drivevalue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,Color.White);

        }
        private void dataSyncHandler29(object sender, EventArgs e) { numudi_Analog_Offset_ValueChanged(sender, e); }
        /// <summary>
        /// when the analog dead band value changed, check against current drive setting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numudi_Analog_DeadBand_ValueChanged(object sender, EventArgs e)
        {
            // Works the same way as the offset handler, using ANALOG_DEADBAND and amEUoodVl3.
            double drivevalue = AppSettings.CurrentOtherConfigDataInfo.ANALOG_DEADBAND.Value;
            double uivalue = amEUoodVl3.Value;
            DataSyncHelper.SetControlDataSyncColor(this.amEUoodVl3, uivalue, drivevalue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,Color.White);

        }
        private void dataSyncHandler30(object sender, EventArgs e) { numudi_Analog_DeadBand_ValueChanged(sender, e); }
        #endregion
    }
}
