/*
 * Dialog for two options. The form itself reads the speed unit mode from AppSettings and writes it
 * back. The caller sets the protocol value before showing the dialog and reads it after OK.
 */
using System;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Edits the drive's protocol setting and the speed unit of the program.
    /// </summary>
    public class OptionForm : Form
    {
        private CheckBox chkSyncResponse;
        private CheckBox chkRPSUnitMode;
        private Button btnOK;
        private Button btnCancel;
        private int protocol;

        public OptionForm()
        {
            InitializeComponent();
            this.chkRPSUnitMode.Checked = AppSettings.RPSUnitMode;
        }

        /// <summary>
        /// The protocol bits; the synchronous response bit follows its check box.
        /// </summary>
        public int Protocol
        {
            // Only the synchronous response bit changes; every other bit comes back exactly as it
            // was set.
            get { return this.chkSyncResponse.Checked ? this.protocol | ELLATRO.Comm.SCL.Protocol.SyncResponse : this.protocol & ~ELLATRO.Comm.SCL.Protocol.SyncResponse; }
            set
            {
                this.protocol = value;
                this.chkSyncResponse.Checked = (value & ELLATRO.Comm.SCL.Protocol.SyncResponse) == ELLATRO.Comm.SCL.Protocol.SyncResponse;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK has no preset DialogResult, so the unit mode is saved here and setting
            // DialogResult closes the form. Cancel leaves AppSettings untouched.
            AppSettings.RPSUnitMode = this.chkRPSUnitMode.Checked;
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.chkSyncResponse = new System.Windows.Forms.CheckBox();
            this.chkRPSUnitMode = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkSyncResponse
            // 
            this.chkSyncResponse.AutoSize = true;
            this.chkSyncResponse.Location = new System.Drawing.Point(18, 18);
            this.chkSyncResponse.Name = "chkSyncResponse";
            this.chkSyncResponse.Text = "Synchronous response (no transmit delay)";
            // 
            // chkRPSUnitMode
            // 
            this.chkRPSUnitMode.AutoSize = true;
            this.chkRPSUnitMode.Location = new System.Drawing.Point(18, 45);
            this.chkRPSUnitMode.Name = "chkRPSUnitMode";
            this.chkRPSUnitMode.Text = "Speeds in rps and rps/s";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(154, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // OptionForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(325, 120);
            this.Controls.Add(this.chkSyncResponse);
            this.Controls.Add(this.chkRPSUnitMode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
