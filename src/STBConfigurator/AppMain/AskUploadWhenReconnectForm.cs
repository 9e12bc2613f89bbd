/*
 * A yes/no dialog shown when a drive connects. The caller sets the caption, the message and the
 * three check boxes through the properties, shows the form, and then reads back the button result
 * and the boxes. Each property passes straight through to its control, so it can be set before the
 * form is shown and read after it closes.
 */
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Asks, when a drive connects, whether to upload its settings (Yes) or not (No), and
    /// whether to ask again next time.
    /// </summary>
    public class AskUploadWhenReconnectForm : Form
    {
        private Label lblMessage;
        private CheckBox chkUploadQProgram;
        private CheckBox chkShowDialogNextTime;
        private CheckBox chkAutomaticalUpload;
        /// <summary>
        /// Enter answers Yes and Escape answers No, because these are the form's accept and cancel
        /// buttons. Closing with the title-bar button gives Cancel, which is neither Yes nor No.
        /// </summary>
        private Button btnYes;
        private Button btnNo;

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
        /// The question.
        /// </summary>
        public string Message
        {
            get { return this.lblMessage.Text; }
            set { this.lblMessage.Text = value; }
        }

        /// <summary>
        /// Whether to ask again at the next connection.
        /// </summary>
        public bool ShowDialogNextTime
        {
            get { return this.chkShowDialogNextTime.Checked; }
            set { this.chkShowDialogNextTime.Checked = value; }
        }

        /// <summary>
        /// Whether to upload without asking when this window is not shown.
        /// </summary>
        public bool AutomaticalUpload
        {
            get { return this.chkAutomaticalUpload.Checked; }
            set { this.chkAutomaticalUpload.Checked = value; }
        }

        /// <summary>
        /// Whether the upload takes the Q program too.
        /// </summary>
        public bool UploadQProgramChecked
        {
            get { return this.chkUploadQProgram.Checked; }
            set { this.chkUploadQProgram.Checked = value; }
        }

        /// <summary>
        /// Whether the Q program choice is shown.
        /// </summary>
        public bool UploadQProgramVisible
        {
            // Hiding the box does not change its Checked state, so UploadQProgramChecked still
            // returns the last value set while the box is hidden.
            get { return this.chkUploadQProgram.Visible; }
            set { this.chkUploadQProgram.Visible = value; }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.chkUploadQProgram = new System.Windows.Forms.CheckBox();
            this.chkShowDialogNextTime = new System.Windows.Forms.CheckBox();
            this.chkAutomaticalUpload = new System.Windows.Forms.CheckBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(15, 15);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(330, 45);
            // 
            // chkUploadQProgram
            // 
            this.chkUploadQProgram.AutoSize = true;
            this.chkUploadQProgram.Location = new System.Drawing.Point(18, 65);
            this.chkUploadQProgram.Name = "chkUploadQProgram";
            this.chkUploadQProgram.Text = "Upload the Q program too";
            // 
            // chkShowDialogNextTime
            // 
            this.chkShowDialogNextTime.AutoSize = true;
            this.chkShowDialogNextTime.Location = new System.Drawing.Point(18, 90);
            this.chkShowDialogNextTime.Name = "chkShowDialogNextTime";
            this.chkShowDialogNextTime.Text = "Ask me next time";
            // 
            // chkAutomaticalUpload
            // 
            this.chkAutomaticalUpload.AutoSize = true;
            this.chkAutomaticalUpload.Location = new System.Drawing.Point(18, 115);
            this.chkAutomaticalUpload.Name = "chkAutomaticalUpload";
            this.chkAutomaticalUpload.Text = "Upload without asking when not asked";
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(189, 145);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 25);
            this.btnYes.Text = "Yes";
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(270, 145);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 25);
            this.btnNo.Text = "No";
            // 
            // AskUploadWhenReconnectForm
            // 
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(360, 185);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.chkUploadQProgram);
            this.Controls.Add(this.chkShowDialogNextTime);
            this.Controls.Add(this.chkAutomaticalUpload);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskUploadWhenReconnectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
