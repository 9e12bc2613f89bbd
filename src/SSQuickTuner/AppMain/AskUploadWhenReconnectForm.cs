using System;
using System.Drawing;
using System.Windows.Forms;

using ELLATRO.SSQuickTuner.BLL;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Asks, when the drive is reconnected, whether to upload its settings; Yes and No close it
    /// with DialogResult.Yes or DialogResult.No, and the answer is kept in AutomaticalUpload.
    /// </summary>
    public class AskUploadWhenReconnectForm : BaseForm
    {
        private Label lblMessage;
        private CheckBox chkUploadQProgram;
        private CheckBox chkShowDialogNextTime;
        private Button btnYes;
        private Button btnNo;

        /// <summary>
        /// Creates the dialog with the Q program box shown.
        /// </summary>
        public AskUploadWhenReconnectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The window title.
        /// </summary>
        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// The question shown.
        /// </summary>
        public string Message
        {
            get { return this.lblMessage.Text; }
            set { this.lblMessage.Text = value; }
        }

        /// <summary>
        /// Whether the dialog is shown again on the next reconnect.
        /// </summary>
        public bool ShowDialogNextTime
        {
            get { return this.chkShowDialogNextTime.Checked; }
            set { this.chkShowDialogNextTime.Checked = value; }
        }

        /// <summary>
        /// The answer given: true after Yes, false after No.
        /// </summary>
        public bool AutomaticalUpload { get; set; }

        /// <summary>
        /// Whether the Q program is uploaded too.
        /// </summary>
        public bool UploadQProgramChecked
        {
            get { return this.chkUploadQProgram.Checked; }
            set { this.chkUploadQProgram.Checked = value; }
        }

        /// <summary>
        /// Whether the Q program box shows (for Q drives).
        /// </summary>
        public bool UploadQProgramVisible
        {
            get { return this.chkUploadQProgram.Visible; }
            set { this.chkUploadQProgram.Visible = value; }
        }

        private void AskUploadWhenReconnectForm_Load(object sender, EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.AutomaticalUpload = true;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.AutomaticalUpload = false;
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.chkUploadQProgram = new CheckBox();
            this.chkShowDialogNextTime = new CheckBox();
            this.btnYes = new Button();
            this.btnNo = new Button();
            this.SuspendLayout();
            //
            // lblMessage
            //
            this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.Location = new Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(410, 51);
            this.lblMessage.TabIndex = 0;
            //
            // chkUploadQProgram
            //
            this.chkUploadQProgram.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkUploadQProgram.AutoSize = true;
            this.chkUploadQProgram.Location = new Point(12, 66);
            this.chkUploadQProgram.Name = "chkUploadQProgram";
            this.chkUploadQProgram.TabIndex = 1;
            this.chkUploadQProgram.Text = "Upload the Q program too";
            this.chkUploadQProgram.UseVisualStyleBackColor = true;
            //
            // chkShowDialogNextTime
            //
            this.chkShowDialogNextTime.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkShowDialogNextTime.AutoSize = true;
            this.chkShowDialogNextTime.Location = new Point(12, 93);
            this.chkShowDialogNextTime.Name = "chkShowDialogNextTime";
            this.chkShowDialogNextTime.TabIndex = 2;
            this.chkShowDialogNextTime.Text = "Ask again next time";
            this.chkShowDialogNextTime.UseVisualStyleBackColor = true;
            //
            // btnYes
            //
            this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnYes.DialogResult = DialogResult.Yes;
            this.btnYes.Location = new Point(266, 89);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 23);
            this.btnYes.TabIndex = 3;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            //
            // btnNo
            //
            this.btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNo.DialogResult = DialogResult.No;
            this.btnNo.Location = new Point(347, 89);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(75, 23);
            this.btnNo.TabIndex = 4;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            //
            // AskUploadWhenReconnectForm
            //
            this.AcceptButton = this.btnYes;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnNo;
            this.ClientSize = new Size(434, 124);
            this.ControlBox = false;
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.chkShowDialogNextTime);
            this.Controls.Add(this.chkUploadQProgram);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskUploadWhenReconnectForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.AskUploadWhenReconnectForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
