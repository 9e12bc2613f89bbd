/*
 * Sends text command lines to the connected drive in two ways: a whole editor script, run by a
 * worker thread, and single lines typed in the command box, sent on Enter from the form's thread.
 * Both log each command and its reply or status text in the Results box. Load starts the worker,
 * which polls AppState.IsRunningScript, isStopCommand and isPause: Run sets them, Pause ends the
 * pass but leaves the worker polling, and Stop, called on closing, ends the worker. Worker updates
 * to controls and to the heartbeat timer go through Invoke. The RS485 address seen on Load is
 * written back on closing if it was not empty.
 */
#region

using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain {
    public partial class ScriptForm : BaseForm {
        /// <summary>
        /// Worker thread started on Load; it runs MonitorScriptCommand until isPause becomes true.
        /// </summary>
        private Thread mythread;

        private ThreadStart myThreadDelegate;

        /// <summary>
        /// Main window whose SetTimerEnable switches the heartbeat timer; it is reached only
        /// through ControlHeartBeat's Invoke on this form's thread.
        /// </summary>
        private MainForm mainform;

        /// <summary>
        /// Snapshot of the editor lines taken when Run is clicked; every pass, repeats included,
        /// reads this same array.
        /// </summary>
        private string[] lines;

        /// <summary>
        /// Set by Stop and Pause so the worker idles and a '%' delay ends early; cleared again by
        /// Run.
        /// </summary>
        private bool isStopCommand;

        /// <summary>
        /// When true, the worker loop in MonitorScriptCommand exits for good; only Stop sets it, so
        /// Pause leaves the worker alive and idling.
        /// </summary>
        private bool isPause;

        /// <summary>
        /// RS485 address in use when the form loaded, written back on closing unless it is null or
        /// empty.
        /// </summary>
        private string _AddressBackup;

        #region Script Command

        /// <summary>
        /// Runs one pass over lines on the worker thread: it switches the heartbeat off, then for
        /// each line either waits (a '%' line) or sends the line and logs the exchange, stopping
        /// early once AppState.IsRunningScript is cleared.
        /// </summary>
        private void CommandThread() {
            AppSettings.HeartBeatOff = true;
            ControlHeartBeat(false);
            Thread.Sleep(10);
            foreach (var cmd in lines) {
                #region isRunning

                // Checked before every line, so Stop or Pause takes effect between lines, not in
                // the middle of a send.
                if (!AppState.IsRunningScript) {
                    break;
                }

                #endregion

                // Blank lines send nothing.
                if (cmd.Length > 0) {
                    if (cmd[0] == '%') {
                        #region Delay

                        // Strips the leading '%': for "%250" the text "250" becomes a 250 ms wait.
                        var chars = cmd.ToCharArray();
                        var result = new string(chars, 1, cmd.Length - 1);
                        int ms;

                        try {
                            ms = Convert.ToInt32(result);

                            #region Set Delay Time

                            var sw = new Stopwatch();
                            sw.Start();

                            // Busy-waits on the stopwatch rather than sleeping, so the wait ends
                            // as soon as isStopCommand or isPause is set.
                            while (sw.ElapsedMilliseconds < ms) {
                                if (isStopCommand ||
                                    isPause) {
                                    break;
                                }
                            }

                            sw.Stop();

                            #endregion
                        }
                        catch {
                            // A delay that is not a whole number, as "%abc" or a lone "%", skips
                            // to the next line; continue also bypasses the heartbeat flag reset
                            // and DoEvents at the end of the loop.
                            continue;
                        }

                        #endregion
                    }
                    else {
                        #region Command


                        string send = string.Empty;
                        string recv = string.Empty;
                        string result = string.Empty;

                        // Drops stale input so that the reply read next belongs to this line.
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        try {
                            // For drives reporting more than one axis the address is blanked
                            // before each send, followed by a 10 ms pause.
                            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1) {
                                AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                                Thread.Sleep(10);
                            }
                            // Any exception leaves result empty, so the line is logged as not
                            // responded instead of ending the pass.
                            result = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(cmd, ref send, ref recv);
                        }
                        catch {
                        }
                        finally {
                            // With "Stop Heartbeat" unchecked the heartbeat, turned off at the start
                            // of the run, is switched back on after each command. With it checked
                            // the heartbeat stays off until the run ends (Stop, Pause or the end of
                            // a single run turn it back on).
                            if (!checkBoxHeartBeat.Checked) {
                                AppSettings.HeartBeatOff = false;
                                ControlHeartBeat(true);
                            }
                        }

                        #region Send Command

                        // An empty reply, including one left by an exception, is logged with
                        // AppConst.NotResponed.
                        if (result.Length == 0) {
                            recv = AppConst.NotResponed;
                            AppendScriptCommand(send, recv);
                        }
                        else {
                            #region Response

                            // A reply ending in CR and an optional status code, as "xx\r3".
                            bool recvcontain = Regex.IsMatch(result, TerminalChar.CR + @"\d*\z");
                            if (recvcontain) {
                                #region recv with Execution Result

                                //recv with Execution Result
                                int pos = result.LastIndexOf(Convert.ToChar(TerminalChar.CR.GetHashCode()));
                                // Keeps only the characters after the last terminator, the status
                                // digits; for a reply "xx\r3" this is "3".
                                result = result.Substring(pos + 1);
                                // No digits after the terminator maps to code 0.
                                if (result == string.Empty) {
                                    recv = AppConst.CommandErrorCode[0] + AppConst.ReadErrorInfo;
                                }
                                else if (Regex.IsMatch(result, AppConst.IsSigned)) {
                                    // The digits index AppConst.CommandErrorCode; for "3" recv
                                    // becomes entry 3 followed by AppConst.ReadErrorInfo.
                                    int ErrorCodeValue = Convert.ToInt32(result);
                                    // A code outside CommandErrorCode keeps the raw reply, as the
                                    // console command does.
                                    if (ErrorCodeValue >= 0 && ErrorCodeValue < AppConst.CommandErrorCode.Length) {
                                        recv = AppConst.CommandErrorCode[ErrorCodeValue] + AppConst.ReadErrorInfo;
                                    }
                                }
                                else {
                                    // A status that fails the AppConst.IsSigned pattern also maps
                                    // to code 0.
                                    recv = AppConst.CommandErrorCode[0] + AppConst.ReadErrorInfo;
                                }
                                AppendScriptCommand(send, recv);

                                #endregion
                            }
                            else if (result == TerminalChar.CR.ToString()) {
                                #region only Execution Result

                                recv = AppConst.CommandErrorCode[0] + AppConst.ReadErrorInfo;

                                #endregion
                            }
                            // Writes send and then recv, each followed by the terminator, to the
                            // Results box, going through Invoke when called off the form's thread.
                            AppendScriptCommand(send, recv);

                            #endregion
                        }

                        #endregion

                        #endregion
                    }
                }

                // Cleared after every line, empty or delay lines included, unless "Stop Heartbeat"
                // keeps the heartbeat off for the whole run.
                if (!checkBoxHeartBeat.Checked) { AppSettings.HeartBeatOff = false; }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Ends the run and the worker: clearing AppState.IsRunningScript stops the current pass at
        /// its next line, and isPause true then makes MonitorScriptCommand return. It also
        /// re-enables the editor controls and the heartbeat.
        /// </summary>
        public void StopScriptCommandThread() {
            isStopCommand = true;
            isPause = true;
            AppState.IsRunningScript = false;
            AppSettings.HeartBeatOff = false;
            SetStatus(true);
            ControlHeartBeat(true);
        }

        /// <summary>
        /// Stops the current pass like Stop but keeps isPause false, so the worker keeps polling
        /// and a later Run starts a new pass from the first line.
        /// </summary>
        public void PauseScriptCommandThread() {
            isStopCommand = true;
            isPause = false;
            AppState.IsRunningScript = false;
            AppSettings.HeartBeatOff = false;
            SetStatus(true);
            ControlHeartBeat(true);
        }

        /// <summary>
        /// Worker loop: while a run is requested it calls CommandThread back to back, otherwise it
        /// polls every 200 ms. With checkBoxOneTime unchecked the run ends after one pass; with it
        /// checked, passes repeat until Stop or Pause.
        /// </summary>
        private void MonitorScriptCommand() {
            while (!isPause) {
                if (AppState.IsRunningScript && !isStopCommand) {
                    CommandThread();

                    #region Stop Command

                    // Ending here restores the controls; the heartbeat is switched back on here
                    // only when "Stop Heartbeat" kept it off for the whole pass.
                    if (checkBoxOneTime.Checked == false) {
                        AppState.IsRunningScript = false;
                        SetStatus(true);
                        if (checkBoxHeartBeat.Checked) {
                            AppSettings.HeartBeatOff = false;
                            ControlHeartBeat(true);
                        }
                    }

                    #endregion

                    Application.DoEvents();
                }
                else {
                    Thread.Sleep(200);
                }
            }
        }

        private void AppendScriptCommand(string strSend, string strRecv) {
            AppendOneTimeCommand(strSend + TerminalChar.CR);
            AppendOneTimeCommand(strRecv + TerminalChar.CR);
        }

        #region AppendOneTimeCommand

        private delegate void AppendScriptCommandCallback(string text);


        /// <summary>
        /// Appends text to the Results box from any thread. From the worker it goes through Invoke,
        /// which blocks until the form's thread has appended it; once the form is disposed the text
        /// is dropped.
        /// </summary>
        private void AppendOneTimeCommand(string text) {
            if (IsDisposed)
                return;
            if (richTextBoxOneTimeCmd.InvokeRequired) {
                AppendScriptCommandCallback d = SetAppendOneTimeCommand;
                richTextBoxOneTimeCmd.Invoke(d, new object[] {text});
            }
            else {
                richTextBoxOneTimeCmd.AppendText(text);
            }
        }

        private void SetAppendOneTimeCommand(string text) {
            richTextBoxOneTimeCmd.AppendText(text);
        }

        #endregion

        #region ControlISRunning

        /// <summary>
        /// Marshals RunIsRunning onto the form's thread; exceptions, as from invoking on a closed
        /// form, are swallowed so the worker keeps going.
        /// </summary>
        private void SetStatus(bool enabled) {
            try {
                var d = new FormEnableHanlder(RunIsRunning);
                Invoke(d, enabled);
            }
            catch {
            }
        }

        /// <summary>
        /// Same pattern for the main form's heartbeat timer.
        /// </summary>
        private void ControlHeartBeat(bool enabled) {
            try {
                var d = new FormEnableHanlder(RunHeartBeat);
                Invoke(d, enabled);
            }
            catch {
            }
        }

        private void RunHeartBeat(bool enable) {
            mainform.SetTimerEnable(enable);
        }

        private delegate void FormEnableHanlder(bool enabled);

        /// <summary>
        /// false locks the editor, file buttons, command box and check boxes while a script runs;
        /// true unlocks them after it.
        /// </summary>
        private void RunIsRunning(bool enabled) {
            buttonOpen.Enabled = enabled;
            buttonSaveAs.Enabled = enabled;
            buttonClearCmd.Enabled = enabled;
            buttonCancel.Enabled = enabled;
            richTextBoxCommand.Enabled = enabled;
            txt_Command.Enabled = enabled;
            checkBoxOneTime.Enabled = enabled;
            checkBoxHeartBeat.Enabled = enabled;

            // Run and Pause sit at the same position in the designer layout, so exactly one of
            // them is visible: Run when idle, Pause while running.
            if (enabled) {
                buttonRun.Visible = true;
                buttonPause.Visible = false;
            }
            else {
                buttonRun.Visible = false;
                buttonPause.Visible = true;
            }
        }

        #endregion

        #endregion

        #region Form Action

        /// <summary>
        /// Flags are reset before InitializeComponent, and the main form is kept for heartbeat
        /// control; the worker thread is not started until Load.
        /// </summary>
        public ScriptForm(MainForm mainForm) {
            mainform = null;
            isStopCommand = false;
            isPause = false;
            _AddressBackup = string.Empty;
            InitializeComponent();

            mainform = mainForm;
        }

        /// <summary>
        /// Applies translated texts, saves the RS485 address and blanks it for drives with more
        /// than one axis, then starts the worker thread, which waits for Run.
        /// </summary>
        private void ScriptForm_Load(object sender, EventArgs e) {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
            _AddressBackup = AppSettings.CurrentCommunicationWrapper.RS485Address;
            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1) AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
            myThreadDelegate = new ThreadStart(MonitorScriptCommand);
            mythread = new Thread(myThreadDelegate);
            mythread.Start();
        }

        /// <summary>
        /// Writes the saved address back first, then Stop ends the worker loop; a pass still
        /// running ends at its next line check.
        /// </summary>
        private void ScriptForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (!string.IsNullOrEmpty(_AddressBackup)) {
                AppSettings.CurrentCommunicationWrapper.RS485Address = _AddressBackup;
            }
            StopScriptCommandThread();
        }

        private void ScriptForm_Deactivate(object sender, EventArgs e) {
        }

        private void ScriptForm_Activated(object sender, EventArgs e) {
        }

        #endregion

        #region Button

        private void buttonCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Loads a .txt file into the editor, replacing its text, with the bytes decoded by
        /// Encoding.Default; cancelling the dialog leaves the editor unchanged.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e) {
            var f = new OpenFileDialog();
            f.Title = "Data";
            f.Filter = "TXT Files(*.txt)|*.txt";
            f.FilterIndex = 0;

            if (f.ShowDialog() != DialogResult.OK) {
                return;
            }
            string filename = f.FileName;

            var fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            byte[] bytes = new byte[fs.Length];
            fs.Read(bytes, 0, bytes.Length);
            string sText = Encoding.Default.GetString(bytes, 0, bytes.Length);

            richTextBoxCommand.Text = string.Empty;
            richTextBoxCommand.Text = sText;
            fs.Close();
        }

        /// <summary>
        /// Requests a run: it snapshots the editor lines, then, only when the port is open and the
        /// script is not empty, sets the flags the worker polls and locks the UI. The worker picks
        /// the run up within its 200 ms poll.
        /// </summary>
        private void buttonRun_Click(object sender, EventArgs e) {
            lines = richTextBoxCommand.Lines;
            // With "Stop Heartbeat" checked the timer is switched off at once, even if the run is
            // then refused.
            if (checkBoxHeartBeat.Checked) { ControlHeartBeat(false); }
            if (AppSettings.CurrentCommunicationWrapper.IsOpen) {
                if (richTextBoxCommand.TextLength > 0) {
                    AppState.IsRunningScript = true;
                    isPause = false;
                    isStopCommand = false;
                    SetStatus(false);
                }
                else {
                    MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.EmptyScriptCommand.ToString()),
                                    AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()),
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    AppState.IsRunningScript = false;
                }
            }
            else {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NoDriveConnected.ToString()),
                                AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()),
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AppState.IsRunningScript = false;
            }
        }

        private void buttonPause_Click(object sender, EventArgs e) {
            PauseScriptCommandThread();
        }

        /// <summary>
        /// Writes the editor text to the chosen file; an empty editor shows the empty-script error
        /// instead of the dialog.
        /// </summary>
        private void buttonSaveAs_Click(object sender, EventArgs e) {
            if (richTextBoxCommand.TextLength > 0) {
                var f = new SaveFileDialog();
                f.Title = "Save";
                f.Filter = "TXT Files(*.txt)|*.txt";
                f.FilterIndex = 0;

                if (f.ShowDialog() != DialogResult.OK) {
                    return;
                }
                var sw = new StreamWriter(f.FileName);
                sw.Write(richTextBoxCommand.Text);
                sw.Close();
            }
            else {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.EmptyScriptCommand.ToString()),
                                AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()),
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void buttonClearCmd_Click(object sender, EventArgs e) {
            richTextBoxCommand.Text = string.Empty;
        }

        private void button2_Click(object sender, EventArgs e) {
            try {
                richTextBoxOneTimeCmd.Clear();
            }
            catch {
            }
        }

        #endregion

        #region Send Command

        /// <summary>
        /// Sends one console command on the form's thread and writes the exchange to the Results
        /// box. Returns true only for a non-empty reply that neither ends in the terminator plus
        /// status digits nor is a bare terminator; status, no-reply and exception cases return
        /// false.
        /// </summary>
        private bool ExecuteCommand(string cmd) {
            try {
                string send = string.Empty;
                string recv = string.Empty;
                string result = string.Empty;

                // Waits in 1 ms steps until the wrapper is no longer receiving, so this command
                // does not overlap a reply in progress.
                while (AppSettings.CurrentCommunicationWrapper.Receiving) {
                    Thread.Sleep(1);
                }
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                // Any command containing "EM2timeout" gets 2000 instead of
                // AppSettings.CommandDelay as the last argument.
                if (cmd.Contains("EM2timeout"))
                    result = CommunicationHelper.ExecuteSCLCommandWithResponse(cmd, ref send, ref recv, 2000);
                else if (cmd.Contains("DN") || cmd.Contains("ETT") ||
                         cmd.Contains("EFT")) {
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                    result = CommunicationHelper.ExecuteSCLCommandWithResponse(cmd, ref send, ref recv, (uint)AppSettings.CommandDelay);
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                }
                else {
                    result = CommunicationHelper.ExecuteSCLCommandWithResponse(cmd, ref send, ref recv, (uint)AppSettings.CommandDelay);
                }


                #region Send Command

                // When the checksum is off, as after the MA branch, the typed command and the raw
                // reply are shown in place of send and recv.
                if (!AppSettings.CurrentCommunicationWrapper.UseCheckSum) {
                    send = cmd;
                    recv = result;
                }
                richTextBoxOneTimeCmd.AppendText(AppConst.Cmd + ":" + send + TerminalChar.CR);

                // No reply: logs AppConst.NotResponed and scrolls to the end.
                if (result.Length == 0) {
                    recv = AppConst.NotResponed;
                    richTextBoxOneTimeCmd.AppendText(recv);
                    richTextBoxOneTimeCmd.SelectionStart = richTextBoxOneTimeCmd.TextLength;
                    richTextBoxOneTimeCmd.ScrollToCaret();
                    return false;
                }
                else {
                    #region Response

                    richTextBoxOneTimeCmd.AppendText(recv + TerminalChar.CR);

                    bool recvcontain = Regex.IsMatch(result, TerminalChar.CR + @"\d*\z");
                    if (recvcontain) {
                        #region recv with Execution Result

                        //recv with Execution Result
                        int pos = result.LastIndexOf(Convert.ToChar(TerminalChar.CR.GetHashCode()));
                        // Keeps the status digits after the last terminator and maps them to an
                        // AppConst.CommandErrorCode text as CommandThread does, without
                        // ReadErrorInfo.
                        result = result.Substring(pos + 1);
                        if (result == string.Empty) {
                            richTextBoxOneTimeCmd.AppendText(AppConst.CommandErrorCode[0] + TerminalChar.CR);
                        }
                        else if (Regex.IsMatch(result, AppConst.IsSigned)) {
                            int resultVal = Convert.ToInt32(result);
                            // Out-of-range codes print nothing more, as in the script loop.
                            if (resultVal >= 0 && resultVal < AppConst.CommandErrorCode.Length) {
                                richTextBoxOneTimeCmd.AppendText(AppConst.CommandErrorCode[resultVal] + TerminalChar.CR);
                            }
                        }
                        else {
                            richTextBoxOneTimeCmd.AppendText(AppConst.CommandErrorCode[0] + TerminalChar.CR);
                        }
                        richTextBoxOneTimeCmd.SelectionStart = richTextBoxOneTimeCmd.TextLength;
                        richTextBoxOneTimeCmd.ScrollToCaret();
                        return false;

                        #endregion
                    }
                    else if (result == TerminalChar.CR.ToString()) {
                        #region only Execution Result

                        // A bare terminator counts as code 0.
                        richTextBoxOneTimeCmd.AppendText(AppConst.CommandErrorCode[0] + TerminalChar.CR);
                        return false;

                        #endregion
                    }
                    else {
                        return true;
                    }

                    #endregion
                }

                #endregion
            }
            catch (Exception ex) {
                // Exceptions are written to the Results box instead of reaching the key handler.
                richTextBoxOneTimeCmd.AppendText(ex.Message + TerminalChar.CR);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Console input on Enter. The RS485 address is saved first and written back in finally on
        /// every path, refusals and exceptions included; for drives with more than one axis it is
        /// blanked for the send.
        /// </summary>
        private void txt_Command_KeyDown(object sender, KeyEventArgs e) {
            var tempAddress = AppSettings.CurrentCommunicationWrapper.RS485Address;
            try {
                // Other keys and an empty box do nothing.
                if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(txt_Command.Text)) {
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1) AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                    string cmd = txt_Command.Text.Trim();
                    txt_Command.Text = string.Empty;
                    txt_Command.Focus();

                    // Commands starting with MA, or with MA at positions 1 and 2, take the
                    // baud-rate branch: "MA", "MA1" and "1MA" do, "AMB" does not. The length check
                    // stops Substring from throwing on one- or two-character commands.
                    if (!cmd.StartsWith("MA") &&
                        (cmd.Length < 3 ||
                         !cmd.Substring(1, 2).Equals("MA"))) {
                        #region Send Command

                        // Typing AppConst.SupperPassword toggles AppSettings.SupperMode and is
                        // never sent to the drive.
                        if (cmd == AppConst.SupperPassword) {
                            AppSettings.SupperMode = !AppSettings.SupperMode;
                            if (AppSettings.SupperMode) {
                                richTextBoxOneTimeCmd.AppendText(AppConst.Cmd + ":" + cmd + TerminalChar.CR);
                                richTextBoxOneTimeCmd.AppendText(AppConst.SupperMode + TerminalChar.CR);
                            }
                            else {
                                richTextBoxOneTimeCmd.AppendText(AppConst.Cmd + ":" + cmd + TerminalChar.CR);
                                richTextBoxOneTimeCmd.AppendText(AppConst.NormalMode + TerminalChar.CR);
                            }
                        }
                        else {
                            // Outside that mode, any command that IsValidSCLCommand flags as a
                            // read or write command is refused with AppConst.NeedSupperMode; only
                            // other commands are sent.
                            if (!AppSettings.SupperMode) {
                                bool isWriteCommand = false;
                                bool isReadCommand = false;

                                bool result = CommandHelper.IsValidSCLCommand(cmd, ref isWriteCommand, ref isReadCommand);
                                if (isWriteCommand || isReadCommand) {
                                    richTextBoxOneTimeCmd.AppendText(AppConst.Cmd + ":" + cmd + TerminalChar.CR);
                                    richTextBoxOneTimeCmd.AppendText(AppConst.NeedSupperMode + TerminalChar.CR);
                                    // A refusal also sets the checksum on again; the MA branch
                                    // leaves it off.
                                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                                    return;
                                }
                            }
                            ExecuteCommand(cmd);
                        }

                        #endregion
                    }
                    else {
                        #region to avoid rs485 confilct

                        // Sends plain "MA" whatever was typed, so "1MA" also sends "MA". After a
                        // 100 ms pause the local port switches to 9600, its input is discarded and
                        // the checksum is turned off for later commands.
                        CommunicationHelper.ExecuteSCLCommand("MA", 50);
                        richTextBoxOneTimeCmd.AppendText(AppConst.Cmd + ":" + "MA Baudrate:9600" +
                                                         TerminalChar.CR);
                        Thread.Sleep(100);
                        AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                        AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;

                        #endregion
                    }
                }
            }
            catch {
            }
            finally {
                AppSettings.CurrentCommunicationWrapper.RS485Address = tempAddress;
            }
        }
    }
}
