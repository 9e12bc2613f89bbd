/*
 * Runs the script on a background thread, so the window stays responsive while each command waits
 * for its answer. The static AppState.IsRunningScript flag links the parts: Run sets it, and the
 * worker checks it before each line and clears it at the end. Pause and closing the form clear it
 * to stop the loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Sends a script of SCL commands to the drive, one line after the other, and shows each
    /// answer. Text after ';' on a line is a comment.
    /// </summary>
    public class ScriptForm : Form
    {
        private TextBox txtScript;
        private TextBox txtOutput;
        private Button btnRun;
        private Button btnPause;
        private Thread scriptThread;

        public ScriptForm(MainForm mainForm)
        {
            InitializeComponent();
            this.Owner = mainForm;
        }

        /// <summary>
        /// Stops the script after the line being sent.
        /// </summary>
        public void PauseScriptCommandThread()
        {
            AppState.IsRunningScript = false;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            if (AppState.IsRunningScript)
            {
                // While a script is running, a further Run press does nothing.
                return;
            }
            AppState.IsRunningScript = true;
            this.scriptThread = new Thread(this.RunScript);
            this.scriptThread.IsBackground = true;
            // The lines are read on the UI thread and passed in, so the worker never touches
            // txtScript.
            this.scriptThread.Start(this.txtScript.Lines);
        }

        private void RunScript(object lines)
        {
            foreach (string line in (string[])lines)
            {
                if (!AppState.IsRunningScript)
                {
                    break;
                }
                // Keeps the text before the first ';', so "FL ; start" sends FL, and a blank or
                // comment-only line sends nothing.
                string command = line.Split(';')[0].Trim();
                if (command.Length > 0)
                {
                    string answer = CommunicationHelper.ExecuteSCLCommandWithResponse(command);
                    // BeginInvoke puts the append on the UI thread, which owns txtOutput, without
                    // waiting for it.
                    this.BeginInvoke(new Action<string>(this.txtOutput.AppendText), string.Format("{0} -> {1}\r\n", command, answer));
                }
            }
            AppState.IsRunningScript = false;
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            this.PauseScriptCommandThread();
        }

        private void ScriptForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.PauseScriptCommandThread();
            if (this.scriptThread != null)
            {
                // Waits for the worker to finish its current command before the form closes.
                this.scriptThread.Join();
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.txtScript = new System.Windows.Forms.TextBox();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtScript
            // 
            this.txtScript.Location = new System.Drawing.Point(12, 12);
            this.txtScript.Multiline = true;
            this.txtScript.Name = "txtScript";
            this.txtScript.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtScript.Size = new System.Drawing.Size(220, 300);
            // 
            // txtOutput
            // 
            this.txtOutput.Location = new System.Drawing.Point(242, 12);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOutput.Size = new System.Drawing.Size(260, 300);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(346, 322);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 25);
            this.btnRun.Text = "Run";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(427, 322);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(75, 25);
            this.btnPause.Text = "Pause";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // ScriptForm
            // 
            this.ClientSize = new System.Drawing.Size(514, 359);
            this.Controls.Add(this.txtScript);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnPause);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ScriptForm";
            this.Text = "Script";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScriptForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
