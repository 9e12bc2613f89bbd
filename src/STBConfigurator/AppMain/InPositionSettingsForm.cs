using System;
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Edits when a move counts as in position.
    /// </summary>
    public class InPositionSettingsForm : Form
    {
        private Label lblPosErrorRange;
        private NumericUpDown nudPosErrorRange;
        private Label lblInPositionCount;
        private NumericUpDown nudInPositionCount;
        private Button btnOK;
        private Button btnCancel;

        public InPositionSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Largest position error (counts) that counts as in position.
        /// </summary>
        public int PosErrorRange
        {
            get { return Convert.ToInt32(this.nudPosErrorRange.Value); }
            set { this.nudPosErrorRange.Value = value; }
        }

        /// <summary>
        /// Time the error must stay in range before the move is in position, in counts of 0.2 ms.
        /// </summary>
        public int InPositionCount
        {
            get { return Convert.ToInt32(this.nudInPositionCount.Value); }
            set { this.nudInPositionCount.Value = value; }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblPosErrorRange = new System.Windows.Forms.Label();
            this.nudPosErrorRange = new System.Windows.Forms.NumericUpDown();
            this.lblInPositionCount = new System.Windows.Forms.Label();
            this.nudInPositionCount = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosErrorRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInPositionCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPosErrorRange
            // 
            this.lblPosErrorRange.AutoSize = true;
            this.lblPosErrorRange.Location = new System.Drawing.Point(15, 20);
            this.lblPosErrorRange.Name = "lblPosErrorRange";
            this.lblPosErrorRange.Text = "Position error range (counts):";
            // 
            // nudPosErrorRange
            // 
            this.nudPosErrorRange.Location = new System.Drawing.Point(175, 17);
            this.nudPosErrorRange.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.nudPosErrorRange.Name = "nudPosErrorRange";
            this.nudPosErrorRange.Size = new System.Drawing.Size(90, 21);
            // 
            // lblInPositionCount
            // 
            this.lblInPositionCount.AutoSize = true;
            this.lblInPositionCount.Location = new System.Drawing.Point(15, 50);
            this.lblInPositionCount.Name = "lblInPositionCount";
            this.lblInPositionCount.Text = "In-position time (x 0.2 ms):";
            // 
            // nudInPositionCount
            // 
            this.nudInPositionCount.Location = new System.Drawing.Point(175, 47);
            this.nudInPositionCount.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.nudInPositionCount.Name = "nudInPositionCount";
            this.nudInPositionCount.Size = new System.Drawing.Size(90, 21);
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
            // InPositionSettingsForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(285, 125);
            this.Controls.Add(this.lblPosErrorRange);
            this.Controls.Add(this.nudPosErrorRange);
            this.Controls.Add(this.lblInPositionCount);
            this.Controls.Add(this.nudInPositionCount);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InPositionSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "In-Position Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nudPosErrorRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInPositionCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
