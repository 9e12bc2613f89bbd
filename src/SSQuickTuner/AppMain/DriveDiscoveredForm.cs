using System.ComponentModel;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Drive Found Dialog: Yes uses the drive now, No keeps it for the list shown after the
    /// search, Cancel skips it.
    /// </summary>
    public class DriveDiscoveredForm : BaseForm
    {
        /// <summary>
        /// The found drive as shown: its address, MAC and identity.
        /// </summary>
        public string DriveInformation
        {
            get { return lblDriveInformation.Text; }
            set { lblDriveInformation.Text = value; }
        }

        /// <summary>
        /// Drive Found Dialog.
        /// </summary>
        public DriveDiscoveredForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        private void OnLoad(object sender, System.EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblConfirmation = new System.Windows.Forms.Label();
            this.lblDriveInformation = new System.Windows.Forms.Label();
            this.btnYES = new System.Windows.Forms.Button();
            this.btnNO = new System.Windows.Forms.Button();
            this.btnCANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblConfirmation
            // 
            this.lblConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfirmation.Location = new System.Drawing.Point(12, 9);
            this.lblConfirmation.Name = "lblConfirmation";
            this.lblConfirmation.Size = new System.Drawing.Size(430, 24);
            this.lblConfirmation.TabIndex = 0;
            this.lblConfirmation.Text = "A drive was found. Use this drive?";
            // 
            // lblDriveInformation
            // 
            this.lblDriveInformation.Location = new System.Drawing.Point(12, 40);
            this.lblDriveInformation.Name = "lblDriveInformation";
            this.lblDriveInformation.Size = new System.Drawing.Size(430, 56);
            this.lblDriveInformation.TabIndex = 1;
            // 
            // btnYES
            // 
            this.btnYES.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYES.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYES.Location = new System.Drawing.Point(137, 105);
            this.btnYES.Name = "btnYES";
            this.btnYES.Size = new System.Drawing.Size(95, 23);
            this.btnYES.TabIndex = 2;
            this.btnYES.Text = "Use it";
            this.btnYES.UseVisualStyleBackColor = true;
            // 
            // btnNO
            // 
            this.btnNO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNO.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNO.Location = new System.Drawing.Point(242, 105);
            this.btnNO.Name = "btnNO";
            this.btnNO.Size = new System.Drawing.Size(95, 23);
            this.btnNO.TabIndex = 3;
            this.btnNO.Text = "Add to list";
            this.btnNO.UseVisualStyleBackColor = true;
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Location = new System.Drawing.Point(347, 105);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(95, 23);
            this.btnCANCEL.TabIndex = 4;
            this.btnCANCEL.Text = "Skip";
            this.btnCANCEL.UseVisualStyleBackColor = true;
            // 
            // DriveDiscoveredForm
            // 
            this.AcceptButton = this.btnYES;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCANCEL;
            this.ClientSize = new System.Drawing.Size(454, 140);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.btnNO);
            this.Controls.Add(this.btnYES);
            this.Controls.Add(this.lblDriveInformation);
            this.Controls.Add(this.lblConfirmation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriveDiscoveredForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drive Found";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);

        }
        #endregion

        #region controls
        private IContainer components = null;
        private Label lblConfirmation;
        private Label lblDriveInformation;
        private Button btnYES;
        private Button btnNO;
        private Button btnCANCEL;
        #endregion
    }
}
