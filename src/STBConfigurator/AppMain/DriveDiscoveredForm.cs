/*
 * A fixed dialog that shows one found drive's details through DriveInformation; the caller reads
 * the user's choice from the dialog result it closes with.
 */
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Shows a drive the search found: Yes takes it and ends the search, No lists it and goes
    /// on, Cancel skips it and goes on.
    /// </summary>
    public class DriveDiscoveredForm : Form
    {
        private Label lblDriveInformation;
        private Button btnYes;
        private Button btnNo;
        private Button btnCancel;

        public DriveDiscoveredForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The drive's address, MAC and mask.
        /// </summary>
        public string DriveInformation
        {
            get { return this.lblDriveInformation.Text; }
            set { this.lblDriveInformation.Text = value; }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Each button's DialogResult closes the modal dialog with Yes, No or Cancel; Enter acts as
        /// Yes and Esc as Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDriveInformation = new System.Windows.Forms.Label();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDriveInformation
            // 
            this.lblDriveInformation.Location = new System.Drawing.Point(12, 12);
            this.lblDriveInformation.Name = "lblDriveInformation";
            this.lblDriveInformation.Size = new System.Drawing.Size(320, 55);
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(12, 75);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(100, 25);
            this.btnYes.Text = "Use this drive";
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(122, 75);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(100, 25);
            this.btnNo.Text = "List, go on";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(232, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.Text = "Skip";
            // 
            // DriveDiscoveredForm
            // 
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 112);
            this.Controls.Add(this.lblDriveInformation);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriveDiscoveredForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drive Found";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
