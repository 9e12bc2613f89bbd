using System.ComponentModel;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Drive search progress: the address being probed, a progress bar and a Cancel button.
    /// </summary>
    public class DriveDiscoveryForm : BaseForm
    {
        private bool cancelled = false;

        /// <summary>
        /// The progress value of a finished search.
        /// </summary>
        public int ProgressMaximum
        {
            get { return progressBarSearch.Maximum; }
            set { progressBarSearch.Maximum = value; }
        }

        /// <summary>
        /// The progress of the search.
        /// </summary>
        public int ProgressValue
        {
            get { return progressBarSearch.Value; }
            set { progressBarSearch.Value = value; }
        }

        /// <summary>
        /// The line above the progress bar, e.g. the address being probed.
        /// </summary>
        public string HeadLine
        {
            get { return lblHeadLine.Text; }
            set { lblHeadLine.Text = value; }
        }

        /// <summary>
        /// True once the user has cancelled the search.
        /// </summary>
        public bool Cancelled
        {
            get { return cancelled; }
        }

        /// <summary>
        /// Drive search progress.
        /// </summary>
        public DriveDiscoveryForm()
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

        /// <summary>
        /// Handle the "ON_CLICK" event, which cancels the search and closes the window.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void OnButtonCancel_Click(object sender, System.EventArgs e)
        {
            cancelled = true;
            this.Close();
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
            this.lblHeadLine = new System.Windows.Forms.Label();
            this.progressBarSearch = new System.Windows.Forms.ProgressBar();
            this.btnCANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeadLine
            // 
            this.lblHeadLine.Location = new System.Drawing.Point(12, 12);
            this.lblHeadLine.Name = "lblHeadLine";
            this.lblHeadLine.Size = new System.Drawing.Size(390, 40);
            this.lblHeadLine.TabIndex = 0;
            this.lblHeadLine.Text = "Searching for drives...";
            // 
            // progressBarSearch
            // 
            this.progressBarSearch.Location = new System.Drawing.Point(15, 58);
            this.progressBarSearch.Name = "progressBarSearch";
            this.progressBarSearch.Size = new System.Drawing.Size(387, 20);
            this.progressBarSearch.TabIndex = 1;
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.Location = new System.Drawing.Point(327, 90);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(75, 23);
            this.btnCANCEL.TabIndex = 2;
            this.btnCANCEL.Text = "Cancel";
            this.btnCANCEL.UseVisualStyleBackColor = true;
            this.btnCANCEL.Click += new System.EventHandler(this.OnButtonCancel_Click);
            // 
            // DriveDiscoveryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(414, 125);
            this.ControlBox = false;
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.progressBarSearch);
            this.Controls.Add(this.lblHeadLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriveDiscoveryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drive Search";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);

        }
        #endregion

        #region controls
        private IContainer components = null;
        private Label lblHeadLine;
        private ProgressBar progressBarSearch;
        private Button btnCANCEL;
        #endregion
    }
}
