/*
 * A window showing a revision-history page in an embedded WebBrowser. On Load it picks an htm file
 * beside the executable: for the AMP company flag, the STF or plain AMP page by
 * ReleaseForSTFProduct; otherwise the English or default page by the current language. That path
 * replaces the Url set in InitializeComponent before the form shows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class RevHisForm : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private WebBrowser wb;

        public RevHisForm()
        {
            this.components = null;

            InitializeComponent();
        }

        private void RevHisForm_Load(object sender, EventArgs e)
        {
            string uriPath = string.Empty;

            if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
            {
                if (AppSettings.ReleaseForSTFProduct)
                {
                    uriPath = Path.Combine(Application.StartupPath, "RevHis_STF_amp.htm");
                }
                else
                {
                    uriPath = Path.Combine(Application.StartupPath, "RevHis_amp.htm");
                }
            }
            else
            {
                // The comparison is exact and case-sensitive, so "en-us" gets the default page.
                if (AppSettings.CurrentLanguage == "en-US")
                {
                    uriPath = Path.Combine(Application.StartupPath, "RevHis_en.htm");
                }
                else
                {
                    uriPath = Path.Combine(Application.StartupPath, "RevHis.htm");
                }
            }

            // Combining with StartupPath yields an absolute path, which UriKind.Absolute requires;
            // a relative one would throw UriFormatException.
            this.wb.Url = new Uri(uriPath, UriKind.Absolute);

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

        private void InitializeComponent()
        {

            this.wb = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(784, 562);
            this.wb.TabIndex = 0;
            this.wb.Url = new System.Uri("http://localhost.:8080/oder_info_server.asp?ORDER_NO=", System.UriKind.Absolute);
            //
            // RevHisForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.wb);
            this.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = Properties.Resources.Icon;
            this.Name = "RevHisForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修订记录";
            this.Load += new System.EventHandler(RevHisForm_Load);
            this.ResumeLayout(false);
        }
    }
}
