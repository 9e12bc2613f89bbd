/*
 * A modal dialog for choosing the motor. It lists the rows of AppSettings.SupportMotorList by part
 * number, adds a final "Custom" entry, preselects the entry matching the given name, and fills
 * current, acceleration and direction from AppSettings. Picking a standard motor reloads the
 * running current from its row. OK writes the choice back to AppSettings, and Cancel closes
 * without writing anything. IntegratedMotor_YN and ExistsEncoder must be set before the form
 * loads, because Load and the selection handler read them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.DAL;
using ELLATRO.STBConfigurator.Model;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Picks the motor (a standard motor of the drive, or a custom one by name) with its running
    /// current, maximum acceleration and direction; OK stores them in AppSettings.
    /// </summary>
    public class MotorEditorForm : Form
    {
        private Label lblMotor;
        private ComboBox cmbMotor;
        private Label lblCustomName;
        private TextBox txtCustomName;
        private Label lblEncoder;
        private Label lblRunningCurrent;
        private NumericUpDown nudRunningCurrent;
        private Label lblMaxAccel;
        private NumericUpDown nudMaxAccel;
        private CheckBox chkMotorTurnBack;
        private Button btnOK;
        private Button btnCancel;
        private readonly string motorName;

        /// <summary>
        /// Opens on the motor named <paramref name="motorName"/>: a standard motor's part number,
        /// else a custom motor's name.
        /// </summary>
        public MotorEditorForm(string motorName)
        {
            InitializeComponent();
            this.motorName = motorName ?? string.Empty;
        }

        /// <summary>
        /// True when the drive has its motor built in: only the current and acceleration can be
        /// edited.
        /// </summary>
        public bool IntegratedMotor_YN { get; set; }

        /// <summary>
        /// True when the drive reads an encoder: the motor's encoder resolution is shown.
        /// </summary>
        public bool ExistsEncoder { get; set; }

        private DataTable Motors
        {
            // A null motor list becomes an empty table, so the combo then holds only "Custom".
            get { return AppSettings.SupportMotorList ?? new DataTable(); }
        }

        private bool CustomSelected
        {
            // "Custom" is added after all motor rows, so its index equals the row count; with 3
            // motors, Custom sits at index 3.
            get { return this.cmbMotor.SelectedIndex == this.Motors.Rows.Count; }
        }

        private void MotorEditorForm_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in this.Motors.Rows)
            {
                this.cmbMotor.Items.Add(row["PartNumber_TX"].ToString());
            }
            this.cmbMotor.Items.Add("Custom");
            // A name that is empty, not found (-1), or literally "Custom" fails the range test
            // below, so Custom is selected.
            int index = this.cmbMotor.Items.IndexOf(this.motorName.Trim());
            this.cmbMotor.SelectedIndex = index >= 0 && index < this.Motors.Rows.Count ? index : this.Motors.Rows.Count;
            if (this.CustomSelected)
            {
                this.txtCustomName.Text = this.motorName.Trim();
            }
            // This runs after the selection above, whose handler has already loaded a standard
            // motor's default current, so the current stored in AppSettings wins.
            this.nudRunningCurrent.Value = Clamp(this.nudRunningCurrent, AppSettings.RunningCurrent);
            this.nudMaxAccel.Value = Clamp(this.nudMaxAccel, AppSettings.MaxAccel);
            this.chkMotorTurnBack.Checked = AppSettings.CurrentMotorInfo != null && AppSettings.CurrentMotorInfo.MotorTurnBack_YN;
            this.cmbMotor.Enabled = !this.IntegratedMotor_YN;
            this.txtCustomName.Enabled = !this.IntegratedMotor_YN && this.CustomSelected;
            this.chkMotorTurnBack.Enabled = !this.IntegratedMotor_YN;
        }

        private static decimal Clamp(NumericUpDown box, double value)
        {
            // Assigning an out-of-range Value to a NumericUpDown throws, so values are pinned to
            // the box's range; for example, 25 A against a maximum of 20 becomes 20.
            return Math.Max(box.Minimum, Math.Min(box.Maximum, (decimal)value));
        }

        private void cmbMotor_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtCustomName.Enabled = !this.IntegratedMotor_YN && this.CustomSelected;
            // Cleared first so that Custom, or a drive without an encoder, shows no stale
            // resolution.
            this.lblEncoder.Text = string.Empty;
            if (!this.CustomSelected)
            {
                // Combo indexes below the row count map one to one onto table rows.
                MotorInfo motor = DataFile.ToObject<MotorInfo>(this.Motors.Rows[this.cmbMotor.SelectedIndex]);
                this.nudRunningCurrent.Value = Clamp(this.nudRunningCurrent, motor.Current_NR);
                if (this.ExistsEncoder)
                {
                    this.lblEncoder.Text = string.Format("Encoder: {0} counts/rev", motor.EncoderResolution_NR);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // For an integrated motor, CurrentMotorInfo is left unchanged and only current and
            // acceleration are saved.
            if (!this.IntegratedMotor_YN)
            {
                MotorInfo motor;
                if (this.CustomSelected)
                {
                    motor = new MotorInfo();
                    motor.CusPartNumber_TX = this.txtCustomName.Text.Trim();
                    // A custom motor takes the dialog's running current as its maximum current.
                    motor.CusMaxCurrent_NR = (double)this.nudRunningCurrent.Value;
                }
                else
                {
                    motor = DataFile.ToObject<MotorInfo>(this.Motors.Rows[this.cmbMotor.SelectedIndex]);
                }
                motor.MotorTurnBack_YN = this.chkMotorTurnBack.Checked;
                AppSettings.CurrentMotorInfo = motor;
            }
            AppSettings.RunningCurrent = (double)this.nudRunningCurrent.Value;
            AppSettings.MaxAccel = (double)this.nudMaxAccel.Value;
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblMotor = new System.Windows.Forms.Label();
            this.cmbMotor = new System.Windows.Forms.ComboBox();
            this.lblCustomName = new System.Windows.Forms.Label();
            this.txtCustomName = new System.Windows.Forms.TextBox();
            this.lblEncoder = new System.Windows.Forms.Label();
            this.lblRunningCurrent = new System.Windows.Forms.Label();
            this.nudRunningCurrent = new System.Windows.Forms.NumericUpDown();
            this.lblMaxAccel = new System.Windows.Forms.Label();
            this.nudMaxAccel = new System.Windows.Forms.NumericUpDown();
            this.chkMotorTurnBack = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudRunningCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxAccel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMotor
            // 
            this.lblMotor.AutoSize = true;
            this.lblMotor.Location = new System.Drawing.Point(15, 18);
            this.lblMotor.Name = "lblMotor";
            this.lblMotor.Text = "Motor:";
            // 
            // cmbMotor
            // 
            this.cmbMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotor.Location = new System.Drawing.Point(140, 15);
            this.cmbMotor.Name = "cmbMotor";
            this.cmbMotor.Size = new System.Drawing.Size(150, 21);
            this.cmbMotor.SelectedIndexChanged += new System.EventHandler(this.cmbMotor_SelectedIndexChanged);
            // 
            // lblCustomName
            // 
            this.lblCustomName.AutoSize = true;
            this.lblCustomName.Location = new System.Drawing.Point(15, 48);
            this.lblCustomName.Name = "lblCustomName";
            this.lblCustomName.Text = "Custom motor name:";
            // 
            // txtCustomName
            // 
            this.txtCustomName.Location = new System.Drawing.Point(140, 45);
            this.txtCustomName.Name = "txtCustomName";
            this.txtCustomName.Size = new System.Drawing.Size(150, 21);
            // 
            // lblEncoder
            // 
            this.lblEncoder.AutoSize = true;
            this.lblEncoder.Location = new System.Drawing.Point(15, 75);
            this.lblEncoder.Name = "lblEncoder";
            // 
            // lblRunningCurrent
            // 
            this.lblRunningCurrent.AutoSize = true;
            this.lblRunningCurrent.Location = new System.Drawing.Point(15, 102);
            this.lblRunningCurrent.Name = "lblRunningCurrent";
            this.lblRunningCurrent.Text = "Running current (A):";
            // 
            // nudRunningCurrent
            // 
            this.nudRunningCurrent.DecimalPlaces = 2;
            this.nudRunningCurrent.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudRunningCurrent.Location = new System.Drawing.Point(140, 99);
            this.nudRunningCurrent.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudRunningCurrent.Name = "nudRunningCurrent";
            this.nudRunningCurrent.Size = new System.Drawing.Size(90, 21);
            // 
            // lblMaxAccel
            // 
            this.lblMaxAccel.AutoSize = true;
            this.lblMaxAccel.Location = new System.Drawing.Point(15, 132);
            this.lblMaxAccel.Name = "lblMaxAccel";
            this.lblMaxAccel.Text = "Max accel (rps/s):";
            // 
            // nudMaxAccel
            // 
            this.nudMaxAccel.DecimalPlaces = 3;
            this.nudMaxAccel.Location = new System.Drawing.Point(140, 129);
            this.nudMaxAccel.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nudMaxAccel.Name = "nudMaxAccel";
            this.nudMaxAccel.Size = new System.Drawing.Size(90, 21);
            // 
            // chkMotorTurnBack
            // 
            this.chkMotorTurnBack.AutoSize = true;
            this.chkMotorTurnBack.Location = new System.Drawing.Point(18, 160);
            this.chkMotorTurnBack.Name = "chkMotorTurnBack";
            this.chkMotorTurnBack.Text = "Motor turns the other way";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(134, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(215, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // MotorEditorForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(305, 230);
            this.Controls.Add(this.lblMotor);
            this.Controls.Add(this.cmbMotor);
            this.Controls.Add(this.lblCustomName);
            this.Controls.Add(this.txtCustomName);
            this.Controls.Add(this.lblEncoder);
            this.Controls.Add(this.lblRunningCurrent);
            this.Controls.Add(this.nudRunningCurrent);
            this.Controls.Add(this.lblMaxAccel);
            this.Controls.Add(this.nudMaxAccel);
            this.Controls.Add(this.chkMotorTurnBack);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotorEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Motor";
            this.Load += new System.EventHandler(this.MotorEditorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudRunningCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxAccel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
