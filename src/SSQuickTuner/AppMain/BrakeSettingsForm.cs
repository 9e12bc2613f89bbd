using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ELLATRO.WinControlForMServo;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// The brake settings dialog
    /// </summary>
    public class BrakeSettingsForm : BaseForm
    {
        private IContainer components = null;
        private GroupBox grpBrake;
        private MyNumericUpDown nudBrakeEngage;
        private MyNumericUpDown nudBrakeDelay;
        private Label lblBrakeEngage;
        private Label lblBrakeDelay;
        private Label lblBrakeEngagePrefix;
        private Label lblBrakeDelayPrefix;
        private Button btnCancel;
        private Button btnOK;

        public Int32 BrakeDelay
        {
            get
            {
                return Convert.ToInt32(nudBrakeDelay.Value);
            }
            set
            {
                nudBrakeDelay.Value = value;
            }
        }

        public Int32 BrakeEngage
        {
            get
            {
                return Convert.ToInt32(nudBrakeEngage.Value);
            }
            set
            {
                nudBrakeEngage.Value = value;
            }
        }

        /// <summary>
        /// Brake settings dialog constructor
        /// </summary>
        public BrakeSettingsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Refreshes both spinners' highlight colours before the form shows, then applies the
        /// current language, which fills the label and button texts left empty in
        /// InitializeComponent. Passing a null sender makes each handler recolour only, without
        /// writing into the axis list.
        /// </summary>
        private void BrakeSettings_Load(object sender, EventArgs e)
        {
            nudBrakeDelay_ValueChanged(null, null);
            nudBrakeEngage_ValueChanged(null, null);
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        /// <summary>
        /// Recolours the delay spinner by comparing its value with the originally loaded value for
        /// the selected axis. When raised by a real value change, it also stores the new value in
        /// the working axis list.
        /// </summary>
        private void nudBrakeDelay_ValueChanged(object sender, EventArgs e)
        {
            // CurrentSelectAxis is used as a one-based index, so axis 1 reads element 0.
            int originalValue = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_DELAY.Value;
            int currentValue = Convert.ToInt32(nudBrakeDelay.Value);
            DataSyncHelper.SetControlDataSyncColor(nudBrakeDelay, currentValue, originalValue,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            // A null sender marks the call from the Load handler, so the working data is left
            // untouched.
            if (sender != null)
            {
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_DELAY.Value = currentValue;
            }
        }

        /// <summary>
        /// Same flow as the delay handler, applied to the BRAKE_ENGAGE value of the selected axis.
        /// </summary>
        private void nudBrakeEngage_ValueChanged(object sender, EventArgs e)
        {
            int originalValue = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_ENGAGE.Value;
            int currentValue = Convert.ToInt32(nudBrakeEngage.Value);
            DataSyncHelper.SetControlDataSyncColor(nudBrakeEngage, currentValue, originalValue,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            if (sender != null)
            {
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_ENGAGE.Value = currentValue;
            }
        }

        private void BrakeSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both spinners start at 200, with a range from 0 to 32767. The OK and Cancel buttons
        /// close the dialog through their DialogResult values. The caller then reads the BrakeDelay
        /// and BrakeEngage properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBrake = new GroupBox();
            this.nudBrakeEngage = new MyNumericUpDown();
            this.nudBrakeDelay = new MyNumericUpDown();
            this.lblBrakeEngage = new Label();
            this.lblBrakeDelay = new Label();
            this.lblBrakeEngagePrefix = new Label();
            this.lblBrakeDelayPrefix = new Label();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.grpBrake.SuspendLayout();
            ((ISupportInitialize)this.nudBrakeEngage).BeginInit();
            ((ISupportInitialize)this.nudBrakeDelay).BeginInit();
            this.SuspendLayout();
            // 
            // grpBrake
            // 
            this.grpBrake.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpBrake.Controls.Add(this.nudBrakeEngage);
            this.grpBrake.Controls.Add(this.nudBrakeDelay);
            this.grpBrake.Controls.Add(this.lblBrakeEngage);
            this.grpBrake.Controls.Add(this.lblBrakeDelay);
            this.grpBrake.Controls.Add(this.lblBrakeEngagePrefix);
            this.grpBrake.Controls.Add(this.lblBrakeDelayPrefix);
            this.grpBrake.Location = new Point(12, 12);
            this.grpBrake.Name = "grpBrake";
            this.grpBrake.Size = new Size(405, 80);
            this.grpBrake.TabIndex = 0;
            this.grpBrake.TabStop = false;
            // 
            // nudBrakeEngage
            // 
            this.nudBrakeEngage.DefaultValue = 0d;
            this.nudBrakeEngage.Increment = 1d;
            this.nudBrakeEngage.Location = new Point(40, 48);
            this.nudBrakeEngage.Maximum = 32767d;
            this.nudBrakeEngage.Minimum = 0d;
            this.nudBrakeEngage.Name = "nudBrakeEngage";
            this.nudBrakeEngage.Size = new Size(56, 22);
            this.nudBrakeEngage.TabIndex = 28;
            this.nudBrakeEngage.Value = 200d;
            this.nudBrakeEngage.ValueChanged += new EventHandler(this.nudBrakeEngage_ValueChanged);
            // 
            // nudBrakeDelay
            // 
            this.nudBrakeDelay.DefaultValue = 0d;
            this.nudBrakeDelay.Increment = 1d;
            this.nudBrakeDelay.Location = new Point(40, 21);
            this.nudBrakeDelay.Maximum = 32767d;
            this.nudBrakeDelay.Minimum = 0d;
            this.nudBrakeDelay.Name = "nudBrakeDelay";
            this.nudBrakeDelay.Size = new Size(56, 22);
            this.nudBrakeDelay.TabIndex = 27;
            this.nudBrakeDelay.Value = 200d;
            this.nudBrakeDelay.ValueChanged += new EventHandler(this.nudBrakeDelay_ValueChanged);
            // 
            // lblBrakeEngage
            // 
            this.lblBrakeEngage.AutoSize = true;
            this.lblBrakeEngage.Location = new Point(97, 49);
            this.lblBrakeEngage.Name = "lblBrakeEngage";
            this.lblBrakeEngage.Size = new Size(256, 19);
            this.lblBrakeEngage.TabIndex = 32;
            this.lblBrakeEngage.Text = "";
            this.lblBrakeEngage.UseCompatibleTextRendering = true;
            // 
            // lblBrakeDelay
            // 
            this.lblBrakeDelay.AutoSize = true;
            this.lblBrakeDelay.Location = new Point(97, 23);
            this.lblBrakeDelay.Name = "lblBrakeDelay";
            this.lblBrakeDelay.Size = new Size(213, 19);
            this.lblBrakeDelay.TabIndex = 31;
            this.lblBrakeDelay.Text = "";
            this.lblBrakeDelay.UseCompatibleTextRendering = true;
            // 
            // lblBrakeEngagePrefix
            // 
            this.lblBrakeEngagePrefix.AutoSize = true;
            this.lblBrakeEngagePrefix.Location = new Point(9, 50);
            this.lblBrakeEngagePrefix.Name = "lblBrakeEngagePrefix";
            this.lblBrakeEngagePrefix.Size = new Size(29, 19);
            this.lblBrakeEngagePrefix.TabIndex = 30;
            this.lblBrakeEngagePrefix.Text = "";
            this.lblBrakeEngagePrefix.UseCompatibleTextRendering = true;
            // 
            // lblBrakeDelayPrefix
            // 
            this.lblBrakeDelayPrefix.AutoSize = true;
            this.lblBrakeDelayPrefix.Location = new Point(9, 24);
            this.lblBrakeDelayPrefix.Name = "lblBrakeDelayPrefix";
            this.lblBrakeDelayPrefix.Size = new Size(29, 19);
            this.lblBrakeDelayPrefix.TabIndex = 29;
            this.lblBrakeDelayPrefix.Text = "";
            this.lblBrakeDelayPrefix.UseCompatibleTextRendering = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(342, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(261, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // BrakeSettingsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(429, 135);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpBrake);
            this.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.Name = "BrakeSettingsForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.BrakeSettings_Load);
            this.grpBrake.ResumeLayout(false);
            this.grpBrake.PerformLayout();
            ((ISupportInitialize)this.nudBrakeEngage).EndInit();
            ((ISupportInitialize)this.nudBrakeDelay).EndInit();
            this.ResumeLayout(false);
        }
    }
}
