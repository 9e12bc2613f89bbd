/*
 * Checks, sends, reads back, runs, stops and clears the drive's twelve Q program segments from the
 * main form, and also guards tab switching and forwards the numbered menu items. Sending and
 * reading back share one pattern: stop the main timer, disable the per-segment buttons, reset the
 * progress bar, transfer, then re-enable everything and restart the timer in a finally block. The
 * send-all path sends each segment line by line, checks the last character of each reply, saves
 * the queue, and skips segments the drive already holds by comparing them with an upload of that
 * queue. The run and stop handlers set AppState.IsExecutingQProgram, which the tab guard reads to
 * refuse one tab while a program runs, just as AppState.IsSampling refuses another.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Threading;
using ELLATRO.Comm;
using ELLATRO.Comm.Core;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

using ZedGraph;
using ELLATRO.QProgramPlatform;
using ELLATRO.QProgramPlatform.Enums;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {

        #region 事件

        /// <summary>
        /// Validates all twelve segments, and the user may go on past a failure. It then sends each
        /// non-empty segment that differs from the drive's copy and saves it to the queue with the
        /// same number.
        /// </summary>
        private void QProgramDownloadAll_Click(object sender, System.EventArgs e)
        {
            string message = string.Empty;
            int errorSegment = 1;
            int errorLine = 0;
            bool programValid = true;

            // Only the first failing segment and its line are reported, because checking stops at
            // the first failure.
            for (int segment = 1; segment <= 12; segment++)
            {
                if (uc_QProgramEditor.CheckProgram(segment, ref errorLine) != ProgramLineValidation.OK)
                {
                    errorSegment = segment;
                    programValid = false;
                    break;
                }
            }

            if (!programValid)
            {
                message = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(62082), errorSegment, errorLine, message);
                // No ends the handler before anything is disabled or sent. Yes carries on with the
                // invalid program as it is.
                if (MessageBox.Show(message + OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2392), OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2460),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    return;
                }
            }

            // The finally block below restarts the timer and re-enables these buttons on every
            // exit, including each early return and any exception.
            tmr_Main.Stop();
            btn_QProgram_Upload.Enabled = false;
            btn_QProgram_Download.Enabled = false;
            btn_QProgram_Execute.Enabled = false;
            for (int segment = 1; segment <= 12; segment++)
            {
                uc_QProgramEditor.SetUploadButtonEnable(segment, false);
                uc_QProgramEditor.SetDownloadButtonEnable(segment, false);
                uc_QProgramEditor.SetExecuteButtonEnable(segment, false);
            }
            ProgressBarHelper.Zero(this);

            int totalCommands = 0;
            List<List<string>> segmentCommands = new List<List<string>>();
            // A null list is stored as an empty list, so an index in this list always matches the
            // segment number minus one. The later loop uses that index plus one as the queue
            // number.
            for (int segment = 1; segment <= 12; segment++)
            {
                List<string> commands = uc_QProgramEditor.GetCommandList(segment, ref message) ?? new List<string>();
                if (commands != null)
                {
                    totalCommands += commands.Count;
                    segmentCommands.Add(commands);
                }
            }

            // The 1200 extra steps match twelve queues times the 100 added by the pauses after
            // each save. A segment that is empty or already on the drive adds no pause, so those
            // steps are never added.
            pb_ProgressBar.PositionMax = totalCommands + 1200;
            // Heartbeat stays off for the transfer. It is turned back on before each error box and
            // again in the finally block.
            AppSettings.HeartBeatOff = true;
            Thread.Sleep(1);

            string errorMessage = string.Empty;
            string command = string.Empty;
            int commentIndex = -1;
            try
            {
                // The queue number starts at 1 and indexes segmentCommands at queue - 1, so each
                // queue number equals its segment number.
                for (int queue = 1; queue <= segmentCommands.Count; queue++)
                {
                    List<string> commands = segmentCommands[queue - 1];
                    // An empty segment gets no compare, send or save, so the drive's copy of that
                    // queue is left as it is.
                    if (commands.Count == 0)
                    {
                        continue;
                    }

                    // Unread input is dropped before the upload compare, so earlier bytes are not
                    // read ahead of its reply.
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    // A match skips both the send and the save. A failed upload counts as a
                    // difference, so the segment is sent.
                    if (IsQueueAlreadyOnDrive(queue, commands))
                    {
                        continue;
                    }

                    // A fixed command goes out before the segment's lines, and unlike those lines
                    // its reply is not checked.
                    CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(1982), 50u);
                    for (int line = 0; line < commands.Count; line++)
                    {
                        // Text from the marker onward is dropped, and the part kept is sent
                        // without trimming.
                        commentIndex = commands[line].IndexOf(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2484));
                        if (commentIndex >= 0)
                        {
                            command = commands[line].Substring(0, commentIndex);
                        }
                        else
                        {
                            command = commands[line];
                        }
                        // An empty line, or one that starts with the marker, ends the segment, and
                        // the lines after it are not sent.
                        if (command.Length == 0)
                        {
                            break;
                        }

                        // An empty reply stops the whole download at that line, which the message
                        // shows one-based, and sends the same fixed command that the stop button
                        // sends.
                        string response = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 50u);
                        if (response.Length == 0)
                        {
                            AppSettings.HeartBeatOff = false;
                            errorMessage = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(51522), line + 1);
                            MessageBox.Show(errorMessage, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2460), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(1974), 50u);
                            return;
                        }

                        // The reply's last character decides the outcome: '*' passes, '%' and '?'
                        // each stop the download with their own message, and any other character
                        // also falls through to the progress step.
                        char lastChar = response[response.Length - 1];
                        if (lastChar != '*')
                        {
                            AppSettings.HeartBeatOff = false;
                            if (lastChar == '%')
                            {
                                errorMessage = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(51640), line + 1);
                                MessageBox.Show(errorMessage, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2460), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(1974), 50u);
                                return;
                            }
                            if (lastChar == '?')
                            {
                                errorMessage = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(51742), line + 1);
                                MessageBox.Show(errorMessage, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2460), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(1974), 50u);
                                return;
                            }
                        }
                        ProgressBarHelper.Increase(this);
                    }

                    AppSettings.HeartBeatOff = true;
                    // A password-protected reply shows a message and ends the whole handler, so
                    // later segments are neither sent nor saved, though the finally block still
                    // restores the form.
                    QueryUploadResponse saveResponse = CommunicationHelper.ExecuteQueueSave(queue);
                    if (saveResponse == QueryUploadResponse.PasswordProtected)
                    {
                        string text = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.PasswordProtected.ToString());
                        string caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Ten 50 ms pauses add 100 to the bar, about half a second for each saved
                    // queue.
                    for (int step = 0; step < 10; step++)
                    {
                        Thread.Sleep(50);
                        pb_ProgressBar.Position += 10;
                        RefreshProgressBar(this);
                    }
                }
            }
            finally
            {
                ProgressBarHelper.End(this);
                btn_QProgram_Upload.Enabled = true;
                btn_QProgram_Download.Enabled = true;
                btn_QProgram_Execute.Enabled = true;
                for (int segment = 1; segment <= 12; segment++)
                {
                    uc_QProgramEditor.SetUploadButtonEnable(segment, true);
                    uc_QProgramEditor.SetDownloadButtonEnable(segment, true);
                    uc_QProgramEditor.SetExecuteButtonEnable(segment, true);
                }
                AppSettings.HeartBeatOff = false;
                tmr_Main.Start();
            }
        }

        /// <summary>
        /// Sets the executing flag, refreshes which buttons are enabled, then sends the run command
        /// formatted with segment 1.
        /// </summary>
        private void QProgramExecute_Click(object sender, System.EventArgs e)
        {
            AppState.IsExecutingQProgram = true;
            eCLrJ8p2wu();
            CommunicationHelper.ExecuteSCLCommand(string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(62144), 1), 50u);
        }

        /// <summary>
        /// Sends the same fixed command used after download errors, then clears the executing flag,
        /// which lets the guarded tab open again. It also refreshes the buttons and calls
        /// SetCurrentQueueNumber(1, 0) on the editor.
        /// </summary>
        private void QProgramStop_Click(object sender, System.EventArgs e)
        {
            CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(1974), 50u);
            AppState.IsExecutingQProgram = false;
            eCLrJ8p2wu();
            uc_QProgramEditor.SetCurrentQueueNumber(1, 0);
        }

        /// <summary>
        /// Validates and sends the editor's CurrentSegment rather than any index in the event
        /// arguments. A failed check can still be overridden with Yes.
        /// </summary>
        private void QProgramEditor_DownloadClick(object sender, ButtonEventArgs e)
        {
            string message = string.Empty;
            int errorLine = 0;
            ProgramLineValidation validation = uc_QProgramEditor.CheckProgram(uc_QProgramEditor.CurrentSegment, ref errorLine);
            if (validation != ProgramLineValidation.OK)
            {
                message = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(62082), uc_QProgramEditor.CurrentSegment, errorLine, message);
                if (MessageBox.Show(message + OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2392), OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2460),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    return;
                }
            }

            // The buttons of every segment are disabled, not only those of the current one.
            for (int segment = 1; segment <= 12; segment++)
            {
                uc_QProgramEditor.SetUploadButtonEnable(segment, false);
                uc_QProgramEditor.SetDownloadButtonEnable(segment, false);
                uc_QProgramEditor.SetExecuteButtonEnable(segment, false);
            }
            uc_QProgramEditor.SetDownloadButtonEnable(uc_QProgramEditor.CurrentSegment, false);
            tmr_Main.Stop();
            // This 100 ms sleep runs on the UI thread, so the form does not respond during it.
            Thread.Sleep(100);
            ProgressBarHelper.Zero(this);
            try
            {
                try
                {
                    // A transfer exception is shown and logged, and the finally block re-enables
                    // everything.
                    DataTransferHelper.DownloadQSegment(this, uc_QProgramEditor.CurrentSegment);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    AppSettings.log.ErrorFormat("{0} | {1} | {2} | {3}", new object[] { DateTime.Now, ex.Source, ex.TargetSite, ex.Message });
                }
            }
            finally
            {
                ProgressBarHelper.End(this);
                for (int segment = 1; segment <= 12; segment++)
                {
                    uc_QProgramEditor.SetUploadButtonEnable(segment, true);
                    uc_QProgramEditor.SetDownloadButtonEnable(segment, true);
                    uc_QProgramEditor.SetExecuteButtonEnable(segment, true);
                }
                tmr_Main.Start();
            }
        }

        /// <summary>
        /// Reads segment e.Index back from the drive through DataTransferHelper, with the timer
        /// stopped. Afterwards it re-enables every segment's buttons, as the download handler does.
        /// </summary>
        private void QProgramEditor_UploadClick(object sender, ButtonEventArgs e)
        {
            tmr_Main.Stop();
            m_bStoppingTimer = true;
            Thread.Sleep(100);
            ProgressBarHelper.Zero(this);
            try
            {
                try
                {
                    DataTransferHelper.UploadQSegment(this, e.Index);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    AppSettings.log.ErrorFormat("{0} | {1} | {2} | {3}", new object[] { DateTime.Now, ex.Source, ex.TargetSite, ex.Message });
                }
            }
            finally
            {
                ProgressBarHelper.End(this);
                for (int segment = 1; segment <= 12; segment++)
                {
                    uc_QProgramEditor.SetUploadButtonEnable(segment, true);
                    uc_QProgramEditor.SetDownloadButtonEnable(segment, true);
                    uc_QProgramEditor.SetExecuteButtonEnable(segment, true);
                }
                tmr_Main.Start();
            }
        }

        /// <summary>
        /// Sends the run command for segment e.Index before setting the executing flag, the reverse
        /// of the order in the main run button.
        /// </summary>
        private void QProgramEditor_ExecuteClick(object sender, ButtonEventArgs e)
        {
            CommunicationHelper.ExecuteSCLCommand(string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(62144), e.Index), 50u);
            AppState.IsExecutingQProgram = true;
            eCLrJ8p2wu();
        }

        /// <summary>
        /// Asks for two confirmations. No on the first leaves everything unchanged. No on the
        /// second skips the drive and clears only the editor's list, while Yes on the second also
        /// asks the drive to clear that segment first.
        /// </summary>
        private void QProgramEditor_ClearClick(object sender, ButtonEventArgs e)
        {
            string message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.ClearSegmentConfirm.ToString());
            string confirmCaption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Confirm.ToString());
            string infoCaption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString());
            if (MessageBox.Show(message, confirmCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.ClearNVMemorySegmentConfirm.ToString());
            if (MessageBox.Show(message, confirmCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Asks the drive to clear segment e.Index, passing 150. If the reply ends with the
                // looked-up text, the user is told the segment cannot be cleared while running,
                // and the editor's list is kept.
                string response = CommunicationHelper.ExecuteSCLCommandWithResponse(string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(60068), e.Index), 150u);
                if (response.EndsWith(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(49820)))
                {
                    message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.CannotClearSegmentWhenRunning.ToString());
                    MessageBox.Show(message, infoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Reached after the second No, or after a drive reply without that ending. The
            // editor's segment becomes an empty list.
            uc_QProgramEditor.SetCommandList(e.Index, new List<string>());
        }

        /// <summary>
        /// Cancels the switch to tab d0lquVFLF8 while sampling is on, and to tab AGxWCP6MS8 while a
        /// Q program is executing. Selecting any other tab is never blocked here.
        /// </summary>
        private void TabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage == d0lquVFLF8)
            {
                if (AppState.IsSampling)
                {
                    MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopTuning.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()),
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                    e.Cancel = true;
                }
            }

            else if (e.TabPage == AGxWCP6MS8)
            {
                if (AppState.IsExecutingQProgram)
                {
                    MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopQProgram.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()),
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
            
        }


        /// <summary>
        /// Menu items 1 to 4 forward to the config load, config save, print preview and drive check
        /// handlers through the wrappers below, with a null sender and null arguments.
        /// </summary>
        private void MenuItem1_Click(object sender, System.EventArgs e)
        {
            GoZeKTNgE8(null, null);
        }

        private void MenuItem2_Click(object sender, System.EventArgs e)
        {
            esYegw7jNP(null, null);
        }

        private void MenuItem3_Click(object sender, System.EventArgs e)
        {
            bqQeoGFw8g(null, null);
        }

        private void MenuItemExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void MenuItem4_Click(object sender, System.EventArgs e)
        {
            DBGeDUZsJo(null, null);
        }

        private void MenuItem5_Click(object sender, System.EventArgs e)
        {
            Keae3mhRgK(null, null);
        }

        #endregion



        /// <summary>
        /// Tells whether the drive already holds these program lines, without their comments, in
        /// the given queue, so that the segment need not be sent again.
        /// </summary>
        private bool IsQueueAlreadyOnDrive(int queue, List<string> commands)
        {
            // Reads the drive's lines for this queue, passing 300. Any result other than OK
            // returns false, so the caller sends the segment again.
            List<string> driveLines = new List<string>();
            if (AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(queue, ref driveLines, 300) != QueryUploadResponse.OK)
            {
                return false;
            }

            List<string> programLines = new List<string>();
            foreach (string line in commands)
            {
                int commentIndex = line.IndexOf(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2484));
                // Unlike the send loop, this one trims each line, so a line of only spaces also
                // ends the list here.
                string command = (commentIndex >= 0 ? line.Substring(0, commentIndex) : line).Trim();
                if (command.Length == 0)
                {
                    break;
                }
                programLines.Add(command);
            }

            // Example: editor lines "A", "B", "" and drive lines " A", "B " give two program
            // lines, equal counts and trimmed matches, so the result is true. A segment whose
            // first line is blank returns false.
            if (programLines.Count == 0 || programLines.Count != driveLines.Count)
            {
                return false;
            }
            for (int i = 0; i < programLines.Count; i++)
            {
                if (programLines[i] != driveLines[i].Trim())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Enables the buttons for the current connection and transfer state.
        /// </summary>
        private void eCLrJ8p2wu() => OtherControlUIenable();

        // The menu items call their handlers by these names.
        private void GoZeKTNgE8(object sender, EventArgs e) => loadConfigToolStripMenuItem_Click(sender, e);
        private void esYegw7jNP(object sender, EventArgs e) => saveConfigToolStripMenuItem_Click(sender, e);
        private void bqQeoGFw8g(object sender, EventArgs e) => printConfigPreviewToolStripMenuItem_Click(sender, e);
        private void DBGeDUZsJo(object sender, EventArgs e) => btn_CheckDrive_Click(sender, e);

        /// <summary>
        /// The handler MenuItem5 calls; no readable method stands at its place.
        /// </summary>
        private void Keae3mhRgK(object sender, EventArgs e)
        {
        }
    }
}
