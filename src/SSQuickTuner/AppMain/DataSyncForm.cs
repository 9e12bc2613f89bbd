using System;
using System.Drawing;
using System.Windows.Forms;

using ELLATRO.SSQuickTuner.BLL;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Picks the axis whose settings are copied to the other axes of the drive; OK closes it with
    /// DialogResult.OK.
    /// </summary>
    public class DataSyncForm : BaseForm
    {
        private Label lblCopyFrom;
        private ComboBox cboAxis;
        private CheckBox chkRemember;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Lists the axes of the selected drive model.
        /// </summary>
        public DataSyncForm()
        {
            InitializeComponent();

            for (int axis = 1; axis <= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; axis++)
            {
                this.cboAxis.Items.Add(axis);
            }

            this.cboAxis.SelectedIndex = this.cboAxis.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// The axis copied from, counted from 1; a number the drive does not have picks axis 1.
        /// </summary>
        public int CopyFromAxisNumber
        {
            get
            {
                return this.cboAxis.SelectedIndex + 1;
            }
            set
            {
                this.cboAxis.SelectedIndex = value >= 1 && value <= this.cboAxis.Items.Count ? value - 1 : Math.Min(0, this.cboAxis.Items.Count - 1);
            }
        }

        /// <summary>
        /// Whether the chosen axis is remembered.
        /// </summary>
        public bool RemberSetting
        {
            get { return this.chkRemember.Checked; }
            set { this.chkRemember.Checked = value; }
        }

        private void DataSyncForm_Load(object sender, EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        private void InitializeComponent()
        {
            this.lblCopyFrom = new Label();
            this.cboAxis = new ComboBox();
            this.chkRemember = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblCopyFrom
            //
            this.lblCopyFrom.AutoSize = true;
            this.lblCopyFrom.Location = new Point(12, 15);
            this.lblCopyFrom.Name = "lblCopyFrom";
            this.lblCopyFrom.TabIndex = 0;
            this.lblCopyFrom.Text = "Copy the settings of axis";
            //
            // cboAxis
            //
            this.cboAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAxis.Location = new Point(170, 12);
            this.cboAxis.Name = "cboAxis";
            this.cboAxis.Size = new Size(60, 21);
            this.cboAxis.TabIndex = 1;
            //
            // chkRemember
            //
            this.chkRemember.AutoSize = true;
            this.chkRemember.Location = new Point(12, 45);
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.TabIndex = 2;
            this.chkRemember.Text = "Remember this axis";
            this.chkRemember.UseVisualStyleBackColor = true;
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(74, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(155, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // DataSyncForm
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(244, 111);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkRemember);
            this.Controls.Add(this.cboAxis);
            this.Controls.Add(this.lblCopyFrom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataSyncForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Copy axis settings";
            this.Load += new EventHandler(this.DataSyncForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
