/*
 * A progress window for the drive search. The caller sets HeadLine and the bar's range through
 * ProgressMaximum and ProgressValue, then polls Cancelled to learn whether the button was pressed.
 * The window has no control box, so its button is the only way out it shows.
 */
using System;
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Shows the progress of the drive search; its button cancels the search, or closes the
    /// window once the search is over.
    /// </summary>
    public class DriveDiscoveryForm : Form
    {
        private Label lblHeadLine;
        private ProgressBar pbProgress;
        private Button btnCancel;

        public DriveDiscoveryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text above the progress bar.
        /// </summary>
        public string HeadLine
        {
            get { return this.lblHeadLine.Text; }
            set { this.lblHeadLine.Text = value; }
        }

        /// <summary>
        /// The number of addresses to search.
        /// </summary>
        public int ProgressMaximum
        {
            get { return this.pbProgress.Maximum; }
            set { this.pbProgress.Maximum = value; }
        }

        /// <summary>
        /// The number of addresses searched.
        /// </summary>
        public int ProgressValue
        {
            get { return this.pbProgress.Value; }
            // ProgressBar throws when the value lies outside its Minimum to Maximum range, so set
            // ProgressMaximum before raising this.
            set { this.pbProgress.Value = value; }
        }

        /// <summary>
        /// True once the button was pressed.
        /// </summary>
        public bool Cancelled { get; private set; }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Cancelled = true;
            // Hides rather than closes, so the form object and its Cancelled flag stay readable
            // after the click.
            this.Hide();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblHeadLine = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeadLine
            // 
            this.lblHeadLine.Location = new System.Drawing.Point(12, 12);
            this.lblHeadLine.Name = "lblHeadLine";
            this.lblHeadLine.Size = new System.Drawing.Size(320, 40);
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 58);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(320, 20);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(257, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DriveDiscoveryForm
            // 
            this.ClientSize = new System.Drawing.Size(344, 125);
            this.ControlBox = false;
            this.Controls.Add(this.lblHeadLine);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DriveDiscoveryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drive Discovery";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
