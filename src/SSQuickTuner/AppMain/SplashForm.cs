/*
 * Shows a borderless splash window whose background image and contact logos and labels depend on
 * AppSettings.Company. InitializeComponent first builds every control visible, with the Splash
 * image and default web text, and hooks FormLoad to the Load event. FormLoad then swaps the image,
 * hides or shows the contact controls, fills in the product version and centers the window on the
 * primary screen.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    #region

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;

    #endregion

    public class SplashForm : BaseForm
    {
        #region Fields

        private IContainer components;

        private Label lblVersion;

        private PictureBox pbAmpLogo;

        private PictureBox pbPhoneLogo;

        private Label lblOEMWeb;

        private Label lblOEMPhone;

        #endregion

        #region Constructors and Destructors

        public SplashForm()
        {
            this.components = null;

            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// A company flag matched by no branch keeps whatever InitializeComponent set. For example,
        /// Default keeps the Splash background but still takes the second chain's visible-contacts
        /// branch.
        /// </summary>
        private void FormLoad(object sender, EventArgs e)
        {
            if (AppSettings.Company == AppEnum.CompanyFlag.AMA)
            {
                this.BackgroundImage = Properties.Resources.Splash_AMA;
            }
            else if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
            {
                // Within AMP, ReleaseForSTFProduct alone picks between the two AMP splash images.
                if (AppSettings.ReleaseForSTFProduct)
                {
                    this.BackgroundImage = AppMain.Properties.Resources.STF_Splash_AMP;
                }
                else
                {
                    this.BackgroundImage = Properties.Resources.Splash_AMP1;
                }

            }
            else if (AppSettings.Company == AppEnum.CompanyFlag.ELLATRO)
            {
                this.BackgroundImage = Properties.Resources.Splash;
            }
            else if (AppSettings.Company == AppEnum.CompanyFlag.DT)
            {
                this.BackgroundImage = AppMain.Properties.Resources.Splash_DT;
            }
            
            // Visibility is decided separately from the image. DT hides all four contact controls,
            // leaving only the version label over its background.
            if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
            {
                this.lblOEMPhone.Visible = false;
                this.pbPhoneLogo.Visible = false;
                this.pbAmpLogo.Visible = true;
                this.lblOEMWeb.Visible = true;
                lblOEMWeb.Text = "www.oem-partner.example";
            }
            else if (AppSettings.Company == AppEnum.CompanyFlag.ELLATRO || AppSettings.Company == AppEnum.CompanyFlag.Default)
            {
                this.lblOEMPhone.Visible = true;
                this.pbPhoneLogo.Visible = true;
                this.pbAmpLogo.Visible = true;
                this.lblOEMWeb.Visible = true;
                lblOEMWeb.Text = "www.vendor.example";
            }
            else if (AppSettings.Company == AppEnum.CompanyFlag.DT)
            {
                this.lblOEMPhone.Visible = false;
                this.pbPhoneLogo.Visible = false;
                this.pbAmpLogo.Visible = false;
                this.lblOEMWeb.Visible = false;
            }

            this.lblVersion.Text = Application.ProductVersion;
            // FormBorderStyle is None, so Width equals the 480-pixel client width. On a 1920-wide
            // screen, (1920 - 480) / 2 gives Left = 720. This always uses the primary screen,
            // whatever StartPosition says.
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
            // Repaints right away instead of waiting for queued paint messages.
            this.Refresh();
        }

        /// <summary>
        /// Frees the component container only on an explicit Dispose, and only if it was ever
        /// assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property settings, so the
        /// picture boxes and layout apply them all in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVersion = new Label();
            this.pbAmpLogo = new PictureBox();
            this.pbPhoneLogo = new PictureBox();
            this.lblOEMPhone = new Label();
            this.lblOEMWeb = new Label();
            ((ISupportInitialize)this.pbAmpLogo).BeginInit();
            ((ISupportInitialize)this.pbPhoneLogo).BeginInit();
            this.SuspendLayout();

            // lblVersion
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = Color.Transparent;
            this.lblVersion.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblVersion.ForeColor = Color.White;
            this.lblVersion.Location = new Point(26, 140);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(76, 14);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "lblVersion";

            // pbAmpLogo
            this.pbAmpLogo.BackColor = Color.Transparent;
            this.pbAmpLogo.BackgroundImage = Properties.Resources.Home;
            this.pbAmpLogo.Location = new Point(25, 232);
            this.pbAmpLogo.Name = "pbAmpLogo";
            this.pbAmpLogo.Size = new Size(32, 32);
            this.pbAmpLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbAmpLogo.TabIndex = 11;
            this.pbAmpLogo.TabStop = false;

            // pbPhoneLogo
            this.pbPhoneLogo.BackColor = Color.Transparent;
            this.pbPhoneLogo.BackgroundImage = Properties.Resources.Phone;
            this.pbPhoneLogo.Location = new Point(25, 194);
            this.pbPhoneLogo.Name = "pbPhoneLogo";
            this.pbPhoneLogo.Size = new Size(32, 32);
            this.pbPhoneLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbPhoneLogo.TabIndex = 10;
            this.pbPhoneLogo.TabStop = false;

            // lblOEMPhone
            this.lblOEMPhone.AutoSize = true;
            this.lblOEMPhone.BackColor = Color.Transparent;
            this.lblOEMPhone.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOEMPhone.ForeColor = Color.White;
            this.lblOEMPhone.Location = new Point(59, 202);
            this.lblOEMPhone.Name = "lblOEMPhone";
            this.lblOEMPhone.Size = new Size(163, 19);
            this.lblOEMPhone.TabIndex = 9;
            this.lblOEMPhone.Text = "+00 000 0000 0000";

            // lblOEMWeb
            this.lblOEMWeb.AutoSize = true;
            this.lblOEMWeb.BackColor = Color.Transparent;
            this.lblOEMWeb.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblOEMWeb.ForeColor = Color.White;
            this.lblOEMWeb.Location = new Point(59, 238);
            this.lblOEMWeb.Name = "lblOEMWeb";
            this.lblOEMWeb.Size = new Size(170, 19);
            this.lblOEMWeb.TabIndex = 8;
            this.lblOEMWeb.Text = "www.vendor.example";

            // SplashForm
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.Splash;
            this.ClientSize = new Size(480, 280);
            this.Controls.Add(this.pbAmpLogo);
            this.Controls.Add(this.pbPhoneLogo);
            this.Controls.Add(this.lblOEMPhone);
            this.Controls.Add(this.lblOEMWeb);
            this.Controls.Add(this.lblVersion);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "SplashForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SplashForm";
            this.Load += new EventHandler(this.FormLoad);
            ((ISupportInitialize)this.pbAmpLogo).EndInit();
            ((ISupportInitialize)this.pbPhoneLogo).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
