// Stand-in for the download screen of the outside ELLATRO.UnifiedFirmwareDownloader library:
// the user picks the link, the drive's address and the firmware file, and the download runs on
// its own connection while the bar shows the parts sent.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// Firmware download screen with its own connection to the drive.
    /// </summary>
    public class FirmwareDownloaderForm : Form
    {
        private readonly ComboBox cmbLink = new ComboBox();
        private readonly TextBox txtAddress = new TextBox();
        private readonly TextBox txtFile = new TextBox();
        private readonly TextBox txtVersion = new TextBox();
        private readonly Button btnOpenFile = new Button();
        private readonly Button btnDownload = new Button();
        private readonly Button btnClose = new Button();
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Label lblStatus = new Label();
        private List<FirmwareInfo> firmwareList;

        /// <summary>
        /// Builds the screen.
        /// </summary>
        public FirmwareDownloaderForm()
        {
            this.Text = "Firmware Downloader";
            this.ClientSize = new Size(520, 200);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            this.AddLabel("Link:", 12, 15);
            this.cmbLink.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLink.DataSource = Enum.GetValues(typeof(AppEnum.CommunicationType));
            this.cmbLink.SetBounds(80, 12, 120, 22);
            this.AddLabel("Address:", 215, 15);
            this.txtAddress.SetBounds(280, 12, 228, 22);
            this.AddLabel("File:", 12, 47);
            this.txtFile.ReadOnly = true;
            this.txtFile.SetBounds(80, 44, 240, 22);
            this.btnOpenFile.Text = "Open";
            this.btnOpenFile.SetBounds(326, 43, 70, 24);
            this.btnOpenFile.Click += this.btnOpenFile_Click;
            this.AddLabel("Ver:", 405, 47);
            this.txtVersion.ReadOnly = true;
            this.txtVersion.SetBounds(440, 44, 68, 22);
            this.lblStatus.BorderStyle = BorderStyle.FixedSingle;
            this.lblStatus.Text = AppEnum.EnumDownloadStage.Ready.ToString();
            this.lblStatus.SetBounds(12, 80, 496, 22);
            this.progressBar.SetBounds(12, 112, 496, 22);
            this.btnDownload.Text = "Download";
            this.btnDownload.Enabled = false;
            this.btnDownload.SetBounds(332, 160, 85, 28);
            this.btnDownload.Click += this.btnDownload_Click;
            this.btnClose.Text = "Close";
            this.btnClose.SetBounds(423, 160, 85, 28);
            this.btnClose.Click += (sender, e) => this.Close();
            this.Controls.AddRange(new Control[] { this.cmbLink, this.txtAddress, this.txtFile, this.btnOpenFile, this.txtVersion, this.lblStatus, this.progressBar, this.btnDownload, this.btnClose });
        }

        private void AddLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(x, y);
            this.Controls.Add(label);
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "(BIN,VVC)|*.bin;*.vvc|All files(*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                List<FirmwareInfo> list = new List<FirmwareInfo>();
                string message = string.Empty;
                if (!DownloadUtility.LoadFirmwareFile(dialog.FileName, ref list, ref message))
                {
                    MessageBox.Show(this, message);
                    return;
                }
                AppSettings.LastFirmwareFilePath = this.txtFile.Text = dialog.FileName;
                this.txtVersion.Text = list[0].DSPRev;
                this.firmwareList = list;
                this.btnDownload.Enabled = true;
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            AppEnum.CommunicationType link = (AppEnum.CommunicationType)this.cmbLink.SelectedItem;
            IFirmwareDownloader downloader = DownloaderFactory.GetInstance().CreateCommunication(link);
            downloader.m_Address = this.txtAddress.Text.Trim();
            downloader.m_BaudRate = 9600;
            downloader.m_AutoDisconnect = true;
            downloader.m_FirmwareInfoList = this.firmwareList;
            downloader.ProgressMaximumChanged += (s, args) => this.BeginInvoke(new Action(() => this.progressBar.Maximum = Math.Max(1, args.Progress)));
            downloader.CurrentProgressChanged += (s, args) => this.BeginInvoke(new Action(() => this.progressBar.Value = Math.Min(args.Progress, this.progressBar.Maximum)));
            downloader.StageChanged += (s, args) => this.BeginInvoke(new Action(() => this.ShowStage(args.Stage)));
            try
            {
                downloader.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
                return;
            }
            this.SetIdle(false);
            downloader.StartDownload(true);
        }

        private void ShowStage(AppEnum.EnumDownloadStage stage)
        {
            this.lblStatus.Text = stage.ToString();
            if (stage == AppEnum.EnumDownloadStage.Complete || stage == AppEnum.EnumDownloadStage.Failed)
            {
                this.SetIdle(true);
            }
        }

        private void SetIdle(bool idle)
        {
            this.cmbLink.Enabled = idle;
            this.txtAddress.Enabled = idle;
            this.btnOpenFile.Enabled = idle;
            this.btnDownload.Enabled = idle;
            this.btnClose.Enabled = idle;
        }
    }
}
