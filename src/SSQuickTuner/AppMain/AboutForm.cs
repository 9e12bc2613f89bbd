/*
 * Shows a borderless splash-style about window. At load time it picks the background image and the
 * contact labels and icons from the company setting in AppSettings, and writes the running product
 * version into a label. InitializeComponent wires every control and the form itself to one click
 * handler, so a click anywhere closes the window. The Escape key also closes it, through
 * form-level key preview. The load handler also centres the form on the primary screen.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using ELLATRO.SSQuickTuner.BLL;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class AboutForm : Form
    {
        /// <summary>
        /// Dispose releases this only when it is set; nothing in this class assigns it.
        /// </summary>
        private IContainer components = null;
        private Label lblVersion;
        private Label lblWebSite;
        private Label lblTel;
        private PictureBox picTel;
        private PictureBox picWeb;

        public AboutForm()
        {
            this.InitializeComponent();
        }

        private void AboutForm_Load(object e, EventArgs i)
        {
            // A flag matching none of these branches keeps the default Splash background set in
            // InitializeComponent.
            if (AppSettings.Company == CompanyFlag.AMA)
            {
                this.BackgroundImage = ELLATRO.SSQuickTuner.AppMain.Properties.Resources.Splash_AMA;
            }
            else if (AppSettings.Company == CompanyFlag.AMP)
            {
                // Under this flag a second setting chooses between two different splash images.
                if (AppSettings.ReleaseForSTFProduct)
                {
                    this.BackgroundImage = ELLATRO.SSQuickTuner.AppMain.Properties.Resources.STF_Splash_AMP;
                }
                else
                {
                    this.BackgroundImage = ELLATRO.SSQuickTuner.AppMain.Properties.Resources.Splash_AMP1;
                }
            }
            else if (AppSettings.Company == CompanyFlag.ELLATRO)
            {
                this.BackgroundImage = ELLATRO.SSQuickTuner.AppMain.Properties.Resources.Splash;
            }
            else if (AppSettings.Company == CompanyFlag.DT)
            {
                this.BackgroundImage = ELLATRO.SSQuickTuner.AppMain.Properties.Resources.Splash_DT;
            }

            // Visibility is set only for the flags below; any other flag keeps the designer
            // defaults, where all four contact controls are visible.
            if (AppSettings.Company == CompanyFlag.AMP)
            {
                this.lblTel.Visible = false;
                this.picTel.Visible = false;

                this.picWeb.Visible = true;
                this.lblWebSite.Visible = true;
                
                this.lblWebSite.Text = "sales@distributor.example";
            }
            else if (AppSettings.Company == CompanyFlag.ELLATRO || AppSettings.Company == CompanyFlag.CommDesign)
            {
                this.lblTel.Visible = true;
                this.picTel.Visible = true;

                this.picWeb.Visible = true;
                this.lblWebSite.Visible = true;

                this.lblWebSite.Text = "http://www.maker.example";
            }
            else if (AppSettings.Company == CompanyFlag.DT)
            {
                this.lblTel.Visible = false;
                this.picTel.Visible = false;

                this.picWeb.Visible = false;
                this.lblWebSite.Visible = false;
            }

            this.lblVersion.Text = Application.ProductVersion;

            // Centres on the primary screen: a 1920-pixel-wide screen and the 480-pixel borderless
            // form give Left = (1920 - 480) / 2 = 720.
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
        }

        private void Control_Click(object e, EventArgs i)
        {
            this.Close();
        }

        private void AboutForm_KeyPress(object e, KeyPressEventArgs i)
        {
            // '\x001b' is Escape; KeyPreview lets the form receive it even when a child control
            // has focus.
            if (i.KeyChar == '\x001b')
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblVersion = new Label();
            this.lblWebSite = new Label();
            this.lblTel = new Label();
            this.picTel = new PictureBox();
            this.picWeb = new PictureBox();
            ((ISupportInitialize)this.picTel).BeginInit();
            ((ISupportInitialize)this.picWeb).BeginInit();
            base.SuspendLayout();
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = Color.Transparent;
            this.lblVersion.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblVersion.ForeColor = Color.White;
            this.lblVersion.Location = new Point(0x1a, 140);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(0x4c, 14);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "xx.xx.xx";
            this.lblVersion.Click += new EventHandler(this.Control_Click);
            this.lblWebSite.AutoSize = true;
            this.lblWebSite.BackColor = Color.Transparent;
            this.lblWebSite.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.lblWebSite.ForeColor = Color.White;
            this.lblWebSite.Location = new Point(0x3b, 0xee);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new Size(170, 0x13);
            this.lblWebSite.TabIndex = 3;
            this.lblWebSite.Text = "http://www.maker.example";
            this.lblWebSite.Click += new EventHandler(this.Control_Click);
            this.lblTel.AutoSize = true;
            this.lblTel.BackColor = Color.Transparent;
            this.lblTel.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTel.ForeColor = Color.White;
            this.lblTel.Location = new Point(0x3b, 0xca);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new Size(0xa3, 0x13);
            this.lblTel.TabIndex = 5;
            this.lblTel.Text = "0000-00000000-0000";
            this.lblTel.Click += new EventHandler(this.Control_Click);
            this.picTel.BackColor = Color.Transparent;
            this.picTel.BackgroundImage = Properties.Resources.Phone;
            this.picTel.Location = new Point(0x19, 0xc2);
            this.picTel.Name = "picTel";
            this.picTel.Size = new Size(0x20, 0x20);
            this.picTel.SizeMode = PictureBoxSizeMode.Zoom;
            this.picTel.TabIndex = 6;
            this.picTel.TabStop = false;
            this.picTel.Click += new EventHandler(this.Control_Click);
            this.picWeb.BackColor = Color.Transparent;
            this.picWeb.BackgroundImage = Properties.Resources.Home;
            this.picWeb.Location = new Point(0x19, 0xe8);
            this.picWeb.Name = "picWeb";
            this.picWeb.Size = new Size(0x20, 0x20);
            this.picWeb.SizeMode = PictureBoxSizeMode.Zoom;
            this.picWeb.TabIndex = 7;
            this.picWeb.TabStop = false;
            this.picWeb.Click += new EventHandler(this.Control_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.Splash;
            base.ClientSize = new Size(480, 280);
            base.Controls.Add(this.picWeb);
            base.Controls.Add(this.picTel);
            base.Controls.Add(this.lblTel);
            base.Controls.Add(this.lblWebSite);
            base.Controls.Add(this.lblVersion);
            this.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.None;
            base.KeyPreview = true;
            base.Name = "AboutForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "About";
            base.Load += new EventHandler(this.AboutForm_Load);
            base.Click += new EventHandler(this.Control_Click);
            base.KeyPress += new KeyPressEventHandler(this.AboutForm_KeyPress);
            ((ISupportInitialize)this.picTel).EndInit();
            ((ISupportInitialize)this.picWeb).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
