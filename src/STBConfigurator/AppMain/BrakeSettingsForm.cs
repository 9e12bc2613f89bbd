using System;
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Edits the brake release and engage delays.
    /// </summary>
    public class BrakeSettingsForm : Form
    {
        private Label lblBrakeDelay;
        private NumericUpDown nudBrakeDelay;
        private Label lblBrakeEngage;
        private NumericUpDown nudBrakeEngage;
        private Button btnOK;
        private Button btnCancel;

        public BrakeSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Delay after the brake is released before motion starts (ms).
        /// </summary>
        public int BrakeDelay
        {
            get { return Convert.ToInt32(this.nudBrakeDelay.Value); }
            set { this.nudBrakeDelay.Value = value; }
        }

        /// <summary>
        /// Delay after the brake engages before the motor is disabled (ms).
        /// </summary>
        public int BrakeEngage
        {
            get { return Convert.ToInt32(this.nudBrakeEngage.Value); }
            set { this.nudBrakeEngage.Value = value; }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblBrakeDelay = new System.Windows.Forms.Label();
            this.nudBrakeDelay = new System.Windows.Forms.NumericUpDown();
            this.lblBrakeEngage = new System.Windows.Forms.Label();
            this.nudBrakeEngage = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrakeDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrakeEngage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBrakeDelay
            // 
            this.lblBrakeDelay.AutoSize = true;
            this.lblBrakeDelay.Location = new System.Drawing.Point(15, 20);
            this.lblBrakeDelay.Name = "lblBrakeDelay";
            this.lblBrakeDelay.Text = "Brake release delay (ms):";
            // 
            // nudBrakeDelay
            // 
            this.nudBrakeDelay.Location = new System.Drawing.Point(175, 17);
            this.nudBrakeDelay.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.nudBrakeDelay.Name = "nudBrakeDelay";
            this.nudBrakeDelay.Size = new System.Drawing.Size(90, 21);
            // 
            // lblBrakeEngage
            // 
            this.lblBrakeEngage.AutoSize = true;
            this.lblBrakeEngage.Location = new System.Drawing.Point(15, 50);
            this.lblBrakeEngage.Name = "lblBrakeEngage";
            this.lblBrakeEngage.Text = "Brake engage delay (ms):";
            // 
            // nudBrakeEngage
            // 
            this.nudBrakeEngage.Location = new System.Drawing.Point(175, 47);
            this.nudBrakeEngage.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.nudBrakeEngage.Name = "nudBrakeEngage";
            this.nudBrakeEngage.Size = new System.Drawing.Size(90, 21);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(109, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(190, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // BrakeSettingsForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(285, 125);
            this.Controls.Add(this.lblBrakeDelay);
            this.Controls.Add(this.nudBrakeDelay);
            this.Controls.Add(this.lblBrakeEngage);
            this.Controls.Add(this.nudBrakeEngage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BrakeSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Brake Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nudBrakeDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrakeEngage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
