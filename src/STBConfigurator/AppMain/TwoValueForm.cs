/*
 * Base dialog for two whole numbers: the constructor builds the controls, then sets the title and
 * both labels, and First and Second read and write the two spin boxes. OK and Cancel close the
 * dialog with their DialogResult, which callers check before reading the values.
 */
using System;
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// A dialog editing two whole numbers (0 to 32000), each beside its label: the base of the
    /// brake and in-position settings dialogs.
    /// </summary>
    public class TwoValueForm : Form
    {
        private Label lblFirst;
        private NumericUpDown nudFirst;
        private Label lblSecond;
        private NumericUpDown nudSecond;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Creates the dialog with its title and the labels of its two values.
        /// </summary>
        protected TwoValueForm(string title, string firstLabel, string secondLabel)
        {
            // Must run before the labels are set, since it creates them.
            InitializeComponent();
            this.Text = title;
            this.lblFirst.Text = firstLabel;
            this.lblSecond.Text = secondLabel;
        }

        /// <summary>
        /// The first value.
        /// </summary>
        protected int First
        {
            get { return Convert.ToInt32(this.nudFirst.Value); }
            // A value outside 0 to 32000 makes NumericUpDown throw ArgumentOutOfRangeException.
            set { this.nudFirst.Value = value; }
        }

        /// <summary>
        /// The second value.
        /// </summary>
        protected int Second
        {
            get { return Convert.ToInt32(this.nudSecond.Value); }
            set { this.nudSecond.Value = value; }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Enter and Esc press OK and Cancel through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFirst = new System.Windows.Forms.Label();
            this.nudFirst = new System.Windows.Forms.NumericUpDown();
            this.lblSecond = new System.Windows.Forms.Label();
            this.nudSecond = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecond)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new System.Drawing.Point(15, 20);
            this.lblFirst.Name = "lblFirst";
            // 
            // nudFirst
            // 
            this.nudFirst.Location = new System.Drawing.Point(175, 17);
            this.nudFirst.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.nudFirst.Name = "nudFirst";
            this.nudFirst.Size = new System.Drawing.Size(90, 21);
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(15, 50);
            this.lblSecond.Name = "lblSecond";
            // 
            // nudSecond
            // 
            this.nudSecond.Location = new System.Drawing.Point(175, 47);
            this.nudSecond.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.nudSecond.Name = "nudSecond";
            this.nudSecond.Size = new System.Drawing.Size(90, 21);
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
            // TwoValueForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(285, 125);
            this.Controls.Add(this.lblFirst);
            this.Controls.Add(this.nudFirst);
            this.Controls.Add(this.lblSecond);
            this.Controls.Add(this.nudSecond);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TwoValueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.nudFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecond)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
