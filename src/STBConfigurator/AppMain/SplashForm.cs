/*
 * Shows a borderless 480x280 splash window whose background image, product labels and icons depend
 * on Global.Company, and which also sets Global.DefaultDriveModelByCompany as a side effect.
 * InitializeComponent builds the controls with ELLATRO defaults. SplashForm_Load, wired to the
 * Load event, then overrides them per company, shows the application version and centres the form
 * on the primary screen.
 */
using System;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.Common;
using Global = ELLATRO.STBConfigurator.BLL.AppSettings;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
	/// Summary description for SplashForm.
	/// </summary>
	public class SplashForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Its designer text is replaced at load by Application.ProductVersion, so the text set in
        /// InitializeComponent never stays on screen.
        /// </summary>
        private System.Windows.Forms.Label lblAppSettingVersion;
        private PictureBox picPro_Ellatro;
        private PictureBox picPro_AMP;
        private Label lblProduct_Ellatro;
        private Label lblProduct_AMP;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public SplashForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Event

        private void SplashForm_Load(object sender, EventArgs e)
        {
            // Only these four editions change the image; any other Company value keeps the
            // ELLATRO splash image set in the designer.
            if (Global.Company == AppEnum.CompanyFlag.AMA)
            {
                this.BackgroundImage = ELLATRO.STBConfigurator.AppMain.Properties.Resources.AMASplashImage;
            }
            else if (Global.Company == AppEnum.CompanyFlag.AMP)
            {
                this.BackgroundImage = ELLATRO.STBConfigurator.AppMain.Properties.Resources.AMPSplashImage;
            }
            else if (Global.Company == AppEnum.CompanyFlag.ELLATRO)
            {
                this.BackgroundImage = ELLATRO.STBConfigurator.AppMain.Properties.Resources.ELLATROSplashImage;
            }
            else if (Global.Company == AppEnum.CompanyFlag.DT)
            {
                this.BackgroundImage = ELLATRO.STBConfigurator.AppMain.Properties.Resources.DTSplashImage;
            }

            // Icons pair with labels by position, not by name: picPro_AMP (y 194) sits beside
            // lblProduct_Ellatro (y 202), and picPro_Ellatro (y 232) beside lblProduct_AMP (y
            // 238). So AMP shows only the lower pair.
            if (Global.Company == AppEnum.CompanyFlag.AMP)
            {
                this.lblProduct_Ellatro.Visible = false;
                this.picPro_AMP.Visible = false;
                this.picPro_Ellatro.Visible = true;
                this.lblProduct_AMP.Visible = true;
                // This overrides the designer text, so for AMP the lower label reads differently
                // than for AMA or ELLATRO.
                this.lblProduct_AMP.Text = "MSP 1.1.34";
                // This shared setting is only written when this form loads. A Company value
                // outside the three branches leaves whatever value it already held.
                Global.DefaultDriveModelByCompany = 179;
            }
            else if (Global.Company == AppEnum.CompanyFlag.AMA || Global.Company == AppEnum.CompanyFlag.ELLATRO)
            {
                this.lblProduct_Ellatro.Visible = true;
                this.picPro_AMP.Visible = true;
                this.picPro_Ellatro.Visible = true;
                this.lblProduct_AMP.Visible = true;
                // AMA and ELLATRO show both icon and label pairs, with the same default value set
                // below.
                this.lblProduct_AMP.Text = "QCONFIG V5.1.50.1APB1";
                Global.DefaultDriveModelByCompany = 176;
            }
            else if (Global.Company == AppEnum.CompanyFlag.DT)
            {
                // DT hides all four product controls, leaving only the background image and the
                // version label.
                this.lblProduct_AMP.Visible = false;
                this.lblProduct_Ellatro.Visible = false;
                this.picPro_AMP.Visible = false;
                this.picPro_Ellatro.Visible = false;
                Global.DefaultDriveModelByCompany = 176;
            }
            
            lblAppSettingVersion.Text = Application.ProductVersion;
            // Centring is computed here rather than left to StartPosition. For example, a screen
            // 1920 wide gives Left = (1920 - 480) / 2 = 720.
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
            // Refresh repaints at once, so the new image and label changes are drawn before the
            // handler returns.
            this.Refresh();
        }           

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not when called from the
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAppSettingVersion = new System.Windows.Forms.Label();
            this.picPro_Ellatro = new System.Windows.Forms.PictureBox();
            this.picPro_AMP = new System.Windows.Forms.PictureBox();
            this.lblProduct_Ellatro = new System.Windows.Forms.Label();
            this.lblProduct_AMP = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picPro_Ellatro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPro_AMP)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAppSettingVersion
            // 
            this.lblAppSettingVersion.AutoSize = true;
            this.lblAppSettingVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblAppSettingVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppSettingVersion.ForeColor = System.Drawing.Color.White;
            this.lblAppSettingVersion.Location = new System.Drawing.Point(26, 140);
            this.lblAppSettingVersion.Name = "lblAppSettingVersion";
            this.lblAppSettingVersion.Size = new System.Drawing.Size(76, 14);
            this.lblAppSettingVersion.TabIndex = 0;
            this.lblAppSettingVersion.Text = "MSP 1.1.34";
            // 
            // picPro_Ellatro
            // 
            this.picPro_Ellatro.BackColor = System.Drawing.Color.Transparent;
            this.picPro_Ellatro.BackgroundImage =ELLATRO.STBConfigurator.AppMain.Properties.Resources.RedSelect;
            this.picPro_Ellatro.Location = new System.Drawing.Point(25, 232);
            this.picPro_Ellatro.Name = "picPro_Ellatro";
            this.picPro_Ellatro.Size = new System.Drawing.Size(32, 32);
            this.picPro_Ellatro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPro_Ellatro.TabIndex = 11;
            this.picPro_Ellatro.TabStop = false;
            // 
            // picPro_AMP
            // 
            this.picPro_AMP.BackColor = System.Drawing.Color.Transparent;
            this.picPro_AMP.BackgroundImage = ELLATRO.STBConfigurator.AppMain.Properties.Resources.BlueSelect;
            this.picPro_AMP.Location = new System.Drawing.Point(25, 194);
            this.picPro_AMP.Name = "picPro_AMP";
            this.picPro_AMP.Size = new System.Drawing.Size(32, 32);
            this.picPro_AMP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPro_AMP.TabIndex = 10;
            this.picPro_AMP.TabStop = false;
            // 
            // lblProduct_Ellatro
            // 
            this.lblProduct_Ellatro.AutoSize = true;
            this.lblProduct_Ellatro.BackColor = System.Drawing.Color.Transparent;
            this.lblProduct_Ellatro.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct_Ellatro.ForeColor = System.Drawing.Color.White;
            this.lblProduct_Ellatro.Location = new System.Drawing.Point(59, 202);
            this.lblProduct_Ellatro.Name = "lblProduct_Ellatro";
            this.lblProduct_Ellatro.Size = new System.Drawing.Size(163, 19);
            this.lblProduct_Ellatro.TabIndex = 9;
            this.lblProduct_Ellatro.Text = "QCONFIG V5.1.50.1APB1";
            // 
            // lblProduct_AMP
            // 
            this.lblProduct_AMP.AutoSize = true;
            this.lblProduct_AMP.BackColor = System.Drawing.Color.Transparent;
            this.lblProduct_AMP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblProduct_AMP.ForeColor = System.Drawing.Color.White;
            this.lblProduct_AMP.Location = new System.Drawing.Point(59, 238);
            this.lblProduct_AMP.Name = "lblProduct_AMP";
            this.lblProduct_AMP.Size = new System.Drawing.Size(170, 19);
            this.lblProduct_AMP.TabIndex = 8;
            this.lblProduct_AMP.Text = "QCONFIG V5.1.50.1APB1";
            // 
            // SplashForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage =ELLATRO.STBConfigurator.AppMain.Properties.Resources.ELLATROSplashImage;
            this.ClientSize = new System.Drawing.Size(480, 280);
            this.Controls.Add(this.picPro_Ellatro);
            this.Controls.Add(this.picPro_AMP);
            this.Controls.Add(this.lblProduct_Ellatro);
            this.Controls.Add(this.lblProduct_AMP);
            this.Controls.Add(this.lblAppSettingVersion);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "SplashForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SplashForm";
            this.Load += new System.EventHandler(this.SplashForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picPro_Ellatro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPro_AMP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
