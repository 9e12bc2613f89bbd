using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class MotorEditorForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupControlInfo = new System.Windows.Forms.GroupBox();
            this.labConfirmShortTimeUnit = new System.Windows.Forms.Label();
            this.labBrakeCurrentUnit = new System.Windows.Forms.Label();
            this.numConfirmShortTime = new ELLATRO.WinControl.MyNumericUpDown();
            this.numBrakeCurrent = new ELLATRO.WinControl.MyNumericUpDown();
            this.ckbShortAlert = new ELLATRO.WinControl.MyCheckBox();
            this.ckbHaveToBrake = new ELLATRO.WinControl.MyCheckBox();
            this.groupControlExternalEncoderMode = new System.Windows.Forms.GroupBox();
            this.ckbHaveToForce = new ELLATRO.WinControl.MyCheckBox();
            this.gbxMotor = new System.Windows.Forms.GroupBox();
            this.chkMotorOptionList = new ELLATRO.WinControl.MyCheckedListBox();
            this.cmbMotorType = new ELLATRO.WinControl.RadioButtonList();
            this.txtCutomName = new ELLATRO.WinControl.MyTextBox();
            this.gbxWaveformSmoothing = new System.Windows.Forms.GroupBox();
            this.btnAutoWaveCalc = new System.Windows.Forms.Button();
            this.labHarmonicPhase = new System.Windows.Forms.Label();
            this.numHarmonicPhase = new ELLATRO.WinControl.MyNumericUpDown();
            this.labHarmonicGain = new System.Windows.Forms.Label();
            this.numHarmonicGain = new ELLATRO.WinControl.MyNumericUpDown();
            this.gbxMotorParameter = new System.Windows.Forms.GroupBox();
            this.groupBoxAdditional = new System.Windows.Forms.GroupBox();
            this.labReverseDetectVelocityUnit = new System.Windows.Forms.Label();
            this.numReverseDectectVelocityLimit = new ELLATRO.WinControl.MyNumericUpDown();
            this.chkOpenWindingOnPowerON = new ELLATRO.WinControl.MyCheckBox();
            this.chkReverseDetect = new ELLATRO.WinControl.MyCheckBox();
            this.labReverseDetectVelocity = new System.Windows.Forms.Label();
            this.inertiaMotorJ = new ELLATRO.WinControl.InertiaEditor();
            this.labRotorInertia = new System.Windows.Forms.Label();
            this.torMotorQ = new ELLATRO.WinControl.TorqueEditor();
            this.labHoldingTorque = new System.Windows.Forms.Label();
            this.labRatedCurrent = new System.Windows.Forms.Label();
            this.labRatedCurrentUnit = new System.Windows.Forms.Label();
            this.numMaxCurrent_Citomer = new ELLATRO.WinControl.MyNumericUpDown();
            this.panelPwmLeadAngle = new System.Windows.Forms.Panel();
            this.AllowCurrentVal = new ELLATRO.WinControl.NumericTrackBar();
            this.gbxLeadAngle = new System.Windows.Forms.GroupBox();
            this.labLeadVelocityUnit = new System.Windows.Forms.Label();
            this.numLeadVelocity = new ELLATRO.WinControl.MyNumericUpDown();
            this.labLeadVelocity = new System.Windows.Forms.Label();
            this.numAngle = new ELLATRO.WinControl.MyNumericUpDown();
            this.labPwmUnit = new System.Windows.Forms.Label();
            this.labPwmMax = new System.Windows.Forms.Label();
            this.cmbMotor = new ELLATRO.WinControl.MyComboBox();
            this.gbxLoadInertia = new System.Windows.Forms.GroupBox();
            this.panelByInertiaValue = new System.Windows.Forms.Panel();
            this.cobCurrentSelectInertiaType = new ELLATRO.WinControl.RadioButtonList();
            this.inertiaLoadInertia = new ELLATRO.WinControl.InertiaEditor();
            this.labInertiaRatio = new System.Windows.Forms.Label();
            this.numTotalLoadInertiaMotorInertiaRatio = new ELLATRO.WinControl.MyNumericUpDown();
            this.panelByLoadAndRatio = new System.Windows.Forms.Panel();
            this.radLeadHarmonicRatio = new ELLATRO.WinControl.RadioButtonList();
            this.gbxAligning = new System.Windows.Forms.GroupBox();
            this.labEncoderCounts = new System.Windows.Forms.Label();
            this.numEncoderLines = new ELLATRO.WinControl.MyNumericUpDown();
            this.panelEncoder = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radioEncoder = new ELLATRO.WinControl.RadioButtonList();
            this.label7 = new System.Windows.Forms.Label();
            this.chkAtomPulesCounter = new ELLATRO.WinControl.MyCheckBox();
            this.labEncoderLinePerRev = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.gbxCurrent = new System.Windows.Forms.GroupBox();
            this.numMaxAccel = new ELLATRO.WinControl.AccelerationEditor();
            this.numAccelCurrent = new ELLATRO.WinControl.MyNumericUpDown();
            this.labAccelCurrentUnit = new System.Windows.Forms.Label();
            this.numIdleCurrentDelay = new ELLATRO.WinControl.MyNumericUpDown();
            this.labIdleCurrentDelayUnit = new System.Windows.Forms.Label();
            this.numIdleCurrentPercent = new ELLATRO.WinControl.MyNumericUpDown();
            this.labIdleCurrentValue = new System.Windows.Forms.Label();
            this.numMaxCurrent = new ELLATRO.WinControl.MyNumericUpDown();
            this.labMaxAccel = new System.Windows.Forms.Label();
            this.labAccelCurrent = new System.Windows.Forms.Label();
            this.labIdleCurrentDelay = new System.Windows.Forms.Label();
            this.labIdleCurrent = new System.Windows.Forms.Label();
            this.labRunningCurrent = new System.Windows.Forms.Label();
            this.labRunningCurrentUnit = new System.Windows.Forms.Label();
            this.groupControlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numConfirmShortTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBrakeCurrent)).BeginInit();
            this.groupControlExternalEncoderMode.SuspendLayout();
            this.gbxMotor.SuspendLayout();
            this.gbxWaveformSmoothing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHarmonicPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHarmonicGain)).BeginInit();
            this.gbxMotorParameter.SuspendLayout();
            this.groupBoxAdditional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numReverseDectectVelocityLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxCurrent_Citomer)).BeginInit();
            this.panelPwmLeadAngle.SuspendLayout();
            this.gbxLeadAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLeadVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngle)).BeginInit();
            this.gbxLoadInertia.SuspendLayout();
            this.panelByInertiaValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalLoadInertiaMotorInertiaRatio)).BeginInit();
            this.panelByLoadAndRatio.SuspendLayout();
            this.gbxAligning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEncoderLines)).BeginInit();
            this.panelEncoder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbxCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAccelCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleCurrentDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleCurrentPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlInfo
            // 
            this.groupControlInfo.Controls.Add(this.labConfirmShortTimeUnit);
            this.groupControlInfo.Controls.Add(this.labBrakeCurrentUnit);
            this.groupControlInfo.Controls.Add(this.numConfirmShortTime);
            this.groupControlInfo.Controls.Add(this.numBrakeCurrent);
            this.groupControlInfo.Controls.Add(this.ckbShortAlert);
            this.groupControlInfo.Controls.Add(this.ckbHaveToBrake);
            this.groupControlInfo.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControlInfo.Location = new System.Drawing.Point(12, 584);
            this.groupControlInfo.Name = "groupControlInfo";
            this.groupControlInfo.Size = new System.Drawing.Size(620, 64);
            this.groupControlInfo.TabIndex = 122;
            this.groupControlInfo.TabStop = false;
            this.groupControlInfo.Text = "";
            // 
            // labConfirmShortTimeUnit
            // 
            this.labConfirmShortTimeUnit.AutoSize = true;
            this.labConfirmShortTimeUnit.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labConfirmShortTimeUnit.Location = new System.Drawing.Point(491, 43);
            this.labConfirmShortTimeUnit.Name = "labConfirmShortTimeUnit";
            this.labConfirmShortTimeUnit.Size = new System.Drawing.Size(35, 14);
            this.labConfirmShortTimeUnit.TabIndex = 22;
            this.labConfirmShortTimeUnit.Text = "";
            // 
            // labBrakeCurrentUnit
            // 
            this.labBrakeCurrentUnit.AutoSize = true;
            this.labBrakeCurrentUnit.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labBrakeCurrentUnit.Location = new System.Drawing.Point(491, 21);
            this.labBrakeCurrentUnit.Name = "labBrakeCurrentUnit";
            this.labBrakeCurrentUnit.Size = new System.Drawing.Size(45, 14);
            this.labBrakeCurrentUnit.TabIndex = 21;
            this.labBrakeCurrentUnit.Text = "";
            // 
            // numConfirmShortTime
            // 
            this.numConfirmShortTime.DefaultValue = 0D;
            this.numConfirmShortTime.Enabled = false;
            this.numConfirmShortTime.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numConfirmShortTime.Increment = 1D;
            this.numConfirmShortTime.IsEmpty = false;
            this.numConfirmShortTime.Location = new System.Drawing.Point(420, 38);
            this.numConfirmShortTime.Maximum = 32000D;
            this.numConfirmShortTime.Minimum = 1D;
            this.numConfirmShortTime.Name = "numConfirmShortTime";
            this.numConfirmShortTime.Size = new System.Drawing.Size(65, 22);
            this.numConfirmShortTime.TabIndex = 38;
            this.numConfirmShortTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numConfirmShortTime.Value = 2D;
            // 
            // numBrakeCurrent
            // 
            this.numBrakeCurrent.DefaultValue = 0D;
            this.numBrakeCurrent.Enabled = false;
            this.numBrakeCurrent.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numBrakeCurrent.Increment = 1D;
            this.numBrakeCurrent.IsEmpty = false;
            this.numBrakeCurrent.Location = new System.Drawing.Point(420, 15);
            this.numBrakeCurrent.Maximum = 100D;
            this.numBrakeCurrent.Minimum = 10D;
            this.numBrakeCurrent.Name = "numBrakeCurrent";
            this.numBrakeCurrent.Size = new System.Drawing.Size(65, 22);
            this.numBrakeCurrent.TabIndex = 36;
            this.numBrakeCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBrakeCurrent.Value = 100D;
            // 
            // ckbShortAlert
            // 
            this.ckbShortAlert.AutoSize = true;
            this.ckbShortAlert.Enabled = false;
            this.ckbShortAlert.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.ckbShortAlert.Location = new System.Drawing.Point(6, 42);
            this.ckbShortAlert.Name = "ckbShortAlert";
            this.ckbShortAlert.Size = new System.Drawing.Size(297, 18);
            this.ckbShortAlert.TabIndex = 37;
            this.ckbShortAlert.Text = "";
            this.ckbShortAlert.UseVisualStyleBackColor = true;
            this.ckbShortAlert.CheckedChanged += new System.EventHandler(this.ckbShortAlert_CheckedChanged);
            // 
            // ckbHaveToBrake
            // 
            this.ckbHaveToBrake.AutoSize = true;
            this.ckbHaveToBrake.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.ckbHaveToBrake.Location = new System.Drawing.Point(6, 20);
            this.ckbHaveToBrake.Name = "ckbHaveToBrake";
            this.ckbHaveToBrake.Size = new System.Drawing.Size(361, 18);
            this.ckbHaveToBrake.TabIndex = 35;
            this.ckbHaveToBrake.Text = "";
            this.ckbHaveToBrake.UseVisualStyleBackColor = true;
            this.ckbHaveToBrake.CheckedChanged += new System.EventHandler(this.ckbHaveToBrake_CheckedChanged);
            // 
            // groupControlExternalEncoderMode
            // 
            this.groupControlExternalEncoderMode.Controls.Add(this.ckbHaveToForce);
            this.groupControlExternalEncoderMode.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControlExternalEncoderMode.Location = new System.Drawing.Point(12, 538);
            this.groupControlExternalEncoderMode.Name = "groupControlExternalEncoderMode";
            this.groupControlExternalEncoderMode.Size = new System.Drawing.Size(620, 42);
            this.groupControlExternalEncoderMode.TabIndex = 121;
            this.groupControlExternalEncoderMode.TabStop = false;
            this.groupControlExternalEncoderMode.Text = "";
            // 
            // ckbHaveToForce
            // 
            this.ckbHaveToForce.AutoSize = true;
            this.ckbHaveToForce.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.ckbHaveToForce.Location = new System.Drawing.Point(6, 20);
            this.ckbHaveToForce.Name = "ckbHaveToForce";
            this.ckbHaveToForce.Size = new System.Drawing.Size(317, 18);
            this.ckbHaveToForce.TabIndex = 34;
            this.ckbHaveToForce.Text = "";
            this.ckbHaveToForce.UseVisualStyleBackColor = true;
            this.ckbHaveToForce.CheckedChanged += new System.EventHandler(this.ckbHaveToForce_CheckedChanged);
            // 
            // gbxMotor
            // 
            this.gbxMotor.BackColor = System.Drawing.Color.Transparent;
            this.gbxMotor.Controls.Add(this.chkMotorOptionList);
            this.gbxMotor.Controls.Add(this.cmbMotorType);
            this.gbxMotor.Controls.Add(this.txtCutomName);
            this.gbxMotor.Controls.Add(this.gbxWaveformSmoothing);
            this.gbxMotor.Controls.Add(this.gbxMotorParameter);
            this.gbxMotor.Controls.Add(this.cmbMotor);
            this.gbxMotor.Controls.Add(this.gbxLoadInertia);
            this.gbxMotor.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxMotor.Location = new System.Drawing.Point(12, 6);
            this.gbxMotor.Name = "gbxMotor";
            this.gbxMotor.Size = new System.Drawing.Size(620, 288);
            this.gbxMotor.TabIndex = 120;
            this.gbxMotor.TabStop = false;
            this.gbxMotor.Text = "";
            // 
            // chkMotorOptionList
            // 
            this.chkMotorOptionList.BackColor = System.Drawing.SystemColors.Window;
            this.chkMotorOptionList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkMotorOptionList.CheckOnClick = true;
            this.chkMotorOptionList.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.chkMotorOptionList.FormattingEnabled = true;
            this.chkMotorOptionList.Location = new System.Drawing.Point(303, 15);
            this.chkMotorOptionList.Name = "chkMotorOptionList";
            this.chkMotorOptionList.Size = new System.Drawing.Size(311, 51);
            this.chkMotorOptionList.TabIndex = 124;
            this.chkMotorOptionList.SelectedIndexChanged += new System.EventHandler(this.chkMotorOptionList_SelectedIndexChanged);
            // 
            // cmbMotorType
            // 
            this.cmbMotorType.Direction = ELLATRO.WinControl.Enums.RadioButtonDirection.Vertical;
            this.cmbMotorType.DisplayMember = AppDBConst.DataBase.DisplayMember;
            this.cmbMotorType.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.cmbMotorType.Location = new System.Drawing.Point(10, 17);
            this.cmbMotorType.Name = "cmbMotorType";
            this.cmbMotorType.SelectedIndex = -1;
            this.cmbMotorType.SelectedItemColor = System.Drawing.Color.Transparent;
            this.cmbMotorType.SelectedText = "";
            this.cmbMotorType.SelectedValue = "";
            this.cmbMotorType.Size = new System.Drawing.Size(95, 42);
            this.cmbMotorType.TabIndex = 121;
            this.cmbMotorType.ValueMember = AppDBConst.DataBase.ValueMember;
            this.cmbMotorType.SelectedIndexChanged += new System.EventHandler(this.cmbMotorType_SelectedIndexChanged);
            // 
            // txtCutomName
            // 
            this.txtCutomName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCutomName.BackColor = System.Drawing.SystemColors.Window;
            this.txtCutomName.Enabled = false;
            this.txtCutomName.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.txtCutomName.Location = new System.Drawing.Point(135, 40);
            this.txtCutomName.MaxLength = 14;
            this.txtCutomName.Name = "txtCutomName";
            this.txtCutomName.Size = new System.Drawing.Size(156, 22);
            this.txtCutomName.TabIndex = 20;
            this.txtCutomName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCutomName.TextChanged += new System.EventHandler(this.txtCustomName_Changed);
            // 
            // gbxWaveformSmoothing
            // 
            this.gbxWaveformSmoothing.Controls.Add(this.btnAutoWaveCalc);
            this.gbxWaveformSmoothing.Controls.Add(this.labHarmonicPhase);
            this.gbxWaveformSmoothing.Controls.Add(this.numHarmonicPhase);
            this.gbxWaveformSmoothing.Controls.Add(this.labHarmonicGain);
            this.gbxWaveformSmoothing.Controls.Add(this.numHarmonicGain);
            this.gbxWaveformSmoothing.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxWaveformSmoothing.Location = new System.Drawing.Point(304, 153);
            this.gbxWaveformSmoothing.Name = "gbxWaveformSmoothing";
            this.gbxWaveformSmoothing.Size = new System.Drawing.Size(311, 131);
            this.gbxWaveformSmoothing.TabIndex = 112;
            this.gbxWaveformSmoothing.TabStop = false;
            this.gbxWaveformSmoothing.Text = "";
            // 
            // btnAutoWaveCalc
            // 
            this.btnAutoWaveCalc.BackColor = System.Drawing.Color.Transparent;
            this.btnAutoWaveCalc.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAutoWaveCalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoWaveCalc.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.btnAutoWaveCalc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAutoWaveCalc.Location = new System.Drawing.Point(188, 42);
            this.btnAutoWaveCalc.Name = "btnAutoWaveCalc";
            this.btnAutoWaveCalc.Size = new System.Drawing.Size(64, 24);
            this.btnAutoWaveCalc.TabIndex = 27;
            this.btnAutoWaveCalc.Text = "";
            this.btnAutoWaveCalc.UseVisualStyleBackColor = false;
            this.btnAutoWaveCalc.Click += new System.EventHandler(this.btnAutoWaveCalc_Click);
            // 
            // labHarmonicPhase
            // 
            this.labHarmonicPhase.AutoSize = true;
            this.labHarmonicPhase.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labHarmonicPhase.Location = new System.Drawing.Point(6, 50);
            this.labHarmonicPhase.Name = "labHarmonicPhase";
            this.labHarmonicPhase.Size = new System.Drawing.Size(93, 14);
            this.labHarmonicPhase.TabIndex = 115;
            this.labHarmonicPhase.Text = "";
            this.labHarmonicPhase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numHarmonicPhase
            // 
            this.numHarmonicPhase.DefaultValue = 0D;
            this.numHarmonicPhase.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numHarmonicPhase.Increment = 1D;
            this.numHarmonicPhase.IsEmpty = false;
            this.numHarmonicPhase.Location = new System.Drawing.Point(102, 45);
            this.numHarmonicPhase.Maximum = 255D;
            this.numHarmonicPhase.Minimum = -255D;
            this.numHarmonicPhase.Name = "numHarmonicPhase";
            this.numHarmonicPhase.Size = new System.Drawing.Size(80, 22);
            this.numHarmonicPhase.TabIndex = 26;
            this.numHarmonicPhase.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numHarmonicPhase.Value = 0D;
            this.numHarmonicPhase.ValueChanged += new System.EventHandler(this.numStdHarmonicPhase_Validated);
            // 
            // labHarmonicGain
            // 
            this.labHarmonicGain.AutoSize = true;
            this.labHarmonicGain.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labHarmonicGain.Location = new System.Drawing.Point(6, 24);
            this.labHarmonicGain.Name = "labHarmonicGain";
            this.labHarmonicGain.Size = new System.Drawing.Size(84, 14);
            this.labHarmonicGain.TabIndex = 113;
            this.labHarmonicGain.Text = "";
            this.labHarmonicGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numHarmonicGain
            // 
            this.numHarmonicGain.DefaultValue = 0D;
            this.numHarmonicGain.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numHarmonicGain.Increment = 1D;
            this.numHarmonicGain.IsEmpty = false;
            this.numHarmonicGain.Location = new System.Drawing.Point(102, 20);
            this.numHarmonicGain.Maximum = 32767D;
            this.numHarmonicGain.Minimum = 0D;
            this.numHarmonicGain.Name = "numHarmonicGain";
            this.numHarmonicGain.Size = new System.Drawing.Size(80, 22);
            this.numHarmonicGain.TabIndex = 25;
            this.numHarmonicGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numHarmonicGain.Value = 0D;
            this.numHarmonicGain.ValueChanged += new System.EventHandler(this.numStdHarmonicGain_ValueChanged);
            // 
            // gbxMotorParameter
            // 
            this.gbxMotorParameter.Controls.Add(this.groupBoxAdditional);
            this.gbxMotorParameter.Controls.Add(this.inertiaMotorJ);
            this.gbxMotorParameter.Controls.Add(this.labRotorInertia);
            this.gbxMotorParameter.Controls.Add(this.torMotorQ);
            this.gbxMotorParameter.Controls.Add(this.labHoldingTorque);
            this.gbxMotorParameter.Controls.Add(this.labRatedCurrent);
            this.gbxMotorParameter.Controls.Add(this.labRatedCurrentUnit);
            this.gbxMotorParameter.Controls.Add(this.numMaxCurrent_Citomer);
            this.gbxMotorParameter.Controls.Add(this.panelPwmLeadAngle);
            this.gbxMotorParameter.Location = new System.Drawing.Point(7, 62);
            this.gbxMotorParameter.Name = "gbxMotorParameter";
            this.gbxMotorParameter.Size = new System.Drawing.Size(608, 90);
            this.gbxMotorParameter.TabIndex = 108;
            this.gbxMotorParameter.TabStop = false;
            this.gbxMotorParameter.Text = "";
            // 
            // groupBoxAdditional
            // 
            this.groupBoxAdditional.Controls.Add(this.labReverseDetectVelocityUnit);
            this.groupBoxAdditional.Controls.Add(this.numReverseDectectVelocityLimit);
            this.groupBoxAdditional.Controls.Add(this.chkOpenWindingOnPowerON);
            this.groupBoxAdditional.Controls.Add(this.chkReverseDetect);
            this.groupBoxAdditional.Controls.Add(this.labReverseDetectVelocity);
            this.groupBoxAdditional.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAdditional.Location = new System.Drawing.Point(297, 10);
            this.groupBoxAdditional.Name = "groupBoxAdditional";
            this.groupBoxAdditional.Size = new System.Drawing.Size(305, 78);
            this.groupBoxAdditional.TabIndex = 117;
            this.groupBoxAdditional.TabStop = false;
            this.groupBoxAdditional.Text = "";
            // 
            // labReverseDetectVelocityUnit
            // 
            this.labReverseDetectVelocityUnit.AutoSize = true;
            this.labReverseDetectVelocityUnit.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labReverseDetectVelocityUnit.Location = new System.Drawing.Point(278, 55);
            this.labReverseDetectVelocityUnit.Name = "labReverseDetectVelocityUnit";
            this.labReverseDetectVelocityUnit.Size = new System.Drawing.Size(23, 14);
            this.labReverseDetectVelocityUnit.TabIndex = 114;
            this.labReverseDetectVelocityUnit.Text = "";
            // 
            // numReverseDectectVelocityLimit
            // 
            this.numReverseDectectVelocityLimit.DecimalPlaces = 1;
            this.numReverseDectectVelocityLimit.DefaultValue = 5D;
            this.numReverseDectectVelocityLimit.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numReverseDectectVelocityLimit.Increment = 1D;
            this.numReverseDectectVelocityLimit.IsEmpty = false;
            this.numReverseDectectVelocityLimit.Location = new System.Drawing.Point(216, 53);
            this.numReverseDectectVelocityLimit.Maximum = 50D;
            this.numReverseDectectVelocityLimit.Minimum = 0D;
            this.numReverseDectectVelocityLimit.Name = "numReverseDectectVelocityLimit";
            this.numReverseDectectVelocityLimit.Size = new System.Drawing.Size(55, 22);
            this.numReverseDectectVelocityLimit.TabIndex = 37;
            this.numReverseDectectVelocityLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numReverseDectectVelocityLimit.Value = 5D;
            this.numReverseDectectVelocityLimit.ValueChanged += new System.EventHandler(this.numReverseDectectVelocityLimit_ValueChanged);
            // 
            // chkOpenWindingOnPowerON
            // 
            this.chkOpenWindingOnPowerON.AutoSize = true;
            this.chkOpenWindingOnPowerON.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.chkOpenWindingOnPowerON.Location = new System.Drawing.Point(10, 16);
            this.chkOpenWindingOnPowerON.Name = "chkOpenWindingOnPowerON";
            this.chkOpenWindingOnPowerON.Size = new System.Drawing.Size(235, 18);
            this.chkOpenWindingOnPowerON.TabIndex = 35;
            this.chkOpenWindingOnPowerON.Text = "";
            this.chkOpenWindingOnPowerON.UseVisualStyleBackColor = true;
            this.chkOpenWindingOnPowerON.CheckedChanged += new System.EventHandler(this.chkOpenWindingOnPowerON_CheckedChanged);
            // 
            // chkReverseDetect
            // 
            this.chkReverseDetect.AutoSize = true;
            this.chkReverseDetect.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.chkReverseDetect.Location = new System.Drawing.Point(10, 34);
            this.chkReverseDetect.Name = "chkReverseDetect";
            this.chkReverseDetect.Size = new System.Drawing.Size(250, 18);
            this.chkReverseDetect.TabIndex = 35;
            this.chkReverseDetect.Text = "";
            this.chkReverseDetect.UseVisualStyleBackColor = true;
            this.chkReverseDetect.CheckedChanged += new System.EventHandler(this.ckbReverse_ValueChanged);
            // 
            // labReverseDetectVelocity
            // 
            this.labReverseDetectVelocity.AutoSize = true;
            this.labReverseDetectVelocity.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labReverseDetectVelocity.Location = new System.Drawing.Point(7, 56);
            this.labReverseDetectVelocity.Name = "labReverseDetectVelocity";
            this.labReverseDetectVelocity.Size = new System.Drawing.Size(207, 14);
            this.labReverseDetectVelocity.TabIndex = 113;
            this.labReverseDetectVelocity.Text = "";
            this.labReverseDetectVelocity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inertiaMotorJ
            // 
            this.inertiaMotorJ.BackColor = System.Drawing.Color.Transparent;
            this.inertiaMotorJ.ControlBackColor = System.Drawing.SystemColors.Window;
            this.inertiaMotorJ.DecimalPlaces = 4;
            this.inertiaMotorJ.DefaultValue = 0D;
            this.inertiaMotorJ.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.inertiaMotorJ.InertiaUnit = 1;
            this.inertiaMotorJ.Location = new System.Drawing.Point(107, 64);
            this.inertiaMotorJ.Maximum = 100000000D;
            this.inertiaMotorJ.Name = "inertiaMotorJ";
            this.inertiaMotorJ.Size = new System.Drawing.Size(170, 24);
            this.inertiaMotorJ.TabIndex = 116;
            this.inertiaMotorJ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inertiaMotorJ.ValueChanged += new System.EventHandler(this.inertiaMotorJ_ValueChanged);
            // 
            // labRotorInertia
            // 
            this.labRotorInertia.AutoSize = true;
            this.labRotorInertia.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labRotorInertia.Location = new System.Drawing.Point(4, 64);
            this.labRotorInertia.Name = "labRotorInertia";
            this.labRotorInertia.Size = new System.Drawing.Size(76, 14);
            this.labRotorInertia.TabIndex = 24;
            this.labRotorInertia.Text = "";
            this.labRotorInertia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // torMotorQ
            // 
            this.torMotorQ.BackColor = System.Drawing.Color.Transparent;
            this.torMotorQ.ControlBackColor = System.Drawing.SystemColors.Window;
            this.torMotorQ.DecimalPlaces = 3;
            this.torMotorQ.DefaultValue = 0D;
            this.torMotorQ.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.torMotorQ.Location = new System.Drawing.Point(107, 39);
            this.torMotorQ.Maximum = 1000D;
            this.torMotorQ.Minimum = 1E-07D;
            this.torMotorQ.Name = "torMotorQ";
            this.torMotorQ.Size = new System.Drawing.Size(170, 24);
            this.torMotorQ.TabIndex = 21;
            this.torMotorQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.torMotorQ.Value = 0.01D;
            this.torMotorQ.ValueChanged += new System.EventHandler(this.TorBackVal_ValueChanged);
            // 
            // labHoldingTorque
            // 
            this.labHoldingTorque.AutoSize = true;
            this.labHoldingTorque.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labHoldingTorque.Location = new System.Drawing.Point(4, 40);
            this.labHoldingTorque.Name = "labHoldingTorque";
            this.labHoldingTorque.Size = new System.Drawing.Size(91, 14);
            this.labHoldingTorque.TabIndex = 23;
            this.labHoldingTorque.Text = "";
            this.labHoldingTorque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labRatedCurrent
            // 
            this.labRatedCurrent.AutoSize = true;
            this.labRatedCurrent.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labRatedCurrent.Location = new System.Drawing.Point(4, 17);
            this.labRatedCurrent.Name = "labRatedCurrent";
            this.labRatedCurrent.Size = new System.Drawing.Size(102, 14);
            this.labRatedCurrent.TabIndex = 21;
            this.labRatedCurrent.Text = "";
            this.labRatedCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labRatedCurrentUnit
            // 
            this.labRatedCurrentUnit.AutoSize = true;
            this.labRatedCurrentUnit.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labRatedCurrentUnit.Location = new System.Drawing.Point(193, 17);
            this.labRatedCurrentUnit.Name = "labRatedCurrentUnit";
            this.labRatedCurrentUnit.Size = new System.Drawing.Size(37, 14);
            this.labRatedCurrentUnit.TabIndex = 20;
            this.labRatedCurrentUnit.Text = "";
            // 
            // numMaxCurrent_Citomer
            // 
            this.numMaxCurrent_Citomer.DecimalPlaces = 2;
            this.numMaxCurrent_Citomer.DefaultValue = 0D;
            this.numMaxCurrent_Citomer.Enabled = false;
            this.numMaxCurrent_Citomer.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numMaxCurrent_Citomer.Increment = 1D;
            this.numMaxCurrent_Citomer.IsEmpty = false;
            this.numMaxCurrent_Citomer.Location = new System.Drawing.Point(107, 13);
            this.numMaxCurrent_Citomer.Maximum = 100D;
            this.numMaxCurrent_Citomer.Minimum = 0.1D;
            this.numMaxCurrent_Citomer.Name = "numMaxCurrent_Citomer";
            this.numMaxCurrent_Citomer.Size = new System.Drawing.Size(80, 22);
            this.numMaxCurrent_Citomer.TabIndex = 18;
            this.numMaxCurrent_Citomer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numMaxCurrent_Citomer.Value = 1.18D;
            this.numMaxCurrent_Citomer.ValueChanged += new System.EventHandler(this.cboMaxCurrent_ValueChanged);
            // 
            // panelPwmLeadAngle
            // 
            this.panelPwmLeadAngle.Controls.Add(this.AllowCurrentVal);
            this.panelPwmLeadAngle.Controls.Add(this.gbxLeadAngle);
            this.panelPwmLeadAngle.Controls.Add(this.labPwmUnit);
            this.panelPwmLeadAngle.Controls.Add(this.labPwmMax);
            this.panelPwmLeadAngle.Location = new System.Drawing.Point(297, 9);
            this.panelPwmLeadAngle.Name = "panelPwmLeadAngle";
            this.panelPwmLeadAngle.Size = new System.Drawing.Size(305, 80);
            this.panelPwmLeadAngle.TabIndex = 118;
            this.panelPwmLeadAngle.Visible = false;
            // 
            // AllowCurrentVal
            // 
            this.AllowCurrentVal.ControlBackColor = System.Drawing.SystemColors.Window;
            this.AllowCurrentVal.DefaultValue = 0D;
            this.AllowCurrentVal.Enabled = false;
            this.AllowCurrentVal.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.AllowCurrentVal.Increment = 1D;
            this.AllowCurrentVal.LargeChange = 5D;
            this.AllowCurrentVal.Location = new System.Drawing.Point(111, 7);
            this.AllowCurrentVal.Maximum = 100D;
            this.AllowCurrentVal.Minimum = 0D;
            this.AllowCurrentVal.Name = "AllowCurrentVal";
            this.AllowCurrentVal.Size = new System.Drawing.Size(120, 23);
            this.AllowCurrentVal.SmallChange = 1D;
            this.AllowCurrentVal.TabIndex = 116;
            this.AllowCurrentVal.TextAbsoluteWidth = 60;
            this.AllowCurrentVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AllowCurrentVal.TextWidthMode = ELLATRO.WinControl.NumericTrackBar.EnumTextWidthMode.Percent;
            this.AllowCurrentVal.TickFrequency = 10D;
            this.AllowCurrentVal.Value = 100D;
            this.AllowCurrentVal.Visible = false;
            // 
            // gbxLeadAngle
            // 
            this.gbxLeadAngle.Controls.Add(this.labLeadVelocityUnit);
            this.gbxLeadAngle.Controls.Add(this.numLeadVelocity);
            this.gbxLeadAngle.Controls.Add(this.labLeadVelocity);
            this.gbxLeadAngle.Controls.Add(this.numAngle);
            this.gbxLeadAngle.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.gbxLeadAngle.Location = new System.Drawing.Point(4, 36);
            this.gbxLeadAngle.Name = "gbxLeadAngle";
            this.gbxLeadAngle.Size = new System.Drawing.Size(298, 49);
            this.gbxLeadAngle.TabIndex = 117;
            this.gbxLeadAngle.TabStop = false;
            this.gbxLeadAngle.Text = "";
            this.gbxLeadAngle.Visible = false;
            // 
            // labLeadVelocityUnit
            // 
            this.labLeadVelocityUnit.AutoSize = true;
            this.labLeadVelocityUnit.Location = new System.Drawing.Point(227, 25);
            this.labLeadVelocityUnit.Name = "labLeadVelocityUnit";
            this.labLeadVelocityUnit.Size = new System.Drawing.Size(47, 14);
            this.labLeadVelocityUnit.TabIndex = 22;
            this.labLeadVelocityUnit.Text = "";
            // 
            // numLeadVelocity
            // 
            this.numLeadVelocity.DefaultValue = 0D;
            this.numLeadVelocity.Enabled = false;
            this.numLeadVelocity.Increment = 1D;
            this.numLeadVelocity.IsEmpty = false;
            this.numLeadVelocity.Location = new System.Drawing.Point(156, 23);
            this.numLeadVelocity.Maximum = 100D;
            this.numLeadVelocity.Minimum = 5D;
            this.numLeadVelocity.Name = "numLeadVelocity";
            this.numLeadVelocity.Size = new System.Drawing.Size(65, 22);
            this.numLeadVelocity.TabIndex = 30;
            this.numLeadVelocity.Value = 25D;
            // 
            // labLeadVelocity
            // 
            this.labLeadVelocity.AutoSize = true;
            this.labLeadVelocity.Location = new System.Drawing.Point(79, 25);
            this.labLeadVelocity.Name = "labLeadVelocity";
            this.labLeadVelocity.Size = new System.Drawing.Size(70, 14);
            this.labLeadVelocity.TabIndex = 20;
            this.labLeadVelocity.Text = "";
            // 
            // numAngle
            // 
            this.numAngle.DefaultValue = 0D;
            this.numAngle.Enabled = false;
            this.numAngle.Increment = 1D;
            this.numAngle.IsEmpty = false;
            this.numAngle.Location = new System.Drawing.Point(8, 23);
            this.numAngle.Maximum = 360D;
            this.numAngle.Minimum = 45D;
            this.numAngle.Name = "numAngle";
            this.numAngle.Size = new System.Drawing.Size(65, 22);
            this.numAngle.TabIndex = 29;
            this.numAngle.Value = 120D;
            // 
            // labPwmUnit
            // 
            this.labPwmUnit.AutoSize = true;
            this.labPwmUnit.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labPwmUnit.Location = new System.Drawing.Point(237, 11);
            this.labPwmUnit.Name = "labPwmUnit";
            this.labPwmUnit.Size = new System.Drawing.Size(19, 14);
            this.labPwmUnit.TabIndex = 114;
            this.labPwmUnit.Text = "";
            this.labPwmUnit.Visible = false;
            // 
            // labPwmMax
            // 
            this.labPwmMax.AutoSize = true;
            this.labPwmMax.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labPwmMax.Location = new System.Drawing.Point(2, 10);
            this.labPwmMax.Name = "labPwmMax";
            this.labPwmMax.Size = new System.Drawing.Size(103, 14);
            this.labPwmMax.TabIndex = 115;
            this.labPwmMax.Text = "";
            this.labPwmMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labPwmMax.Visible = false;
            // 
            // cmbMotor
            // 
            this.cmbMotor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotor.Enabled = false;
            this.cmbMotor.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.cmbMotor.Location = new System.Drawing.Point(135, 15);
            this.cmbMotor.Name = "cmbMotor";
            this.cmbMotor.Size = new System.Drawing.Size(156, 23);
            this.cmbMotor.TabIndex = 43;
            this.cmbMotor.SelectedIndexChanged += new System.EventHandler(this.cmder_SelectedIndexChanged);
            // 
            // gbxLoadInertia
            // 
            this.gbxLoadInertia.Controls.Add(this.panelByInertiaValue);
            this.gbxLoadInertia.Controls.Add(this.panelByLoadAndRatio);
            this.gbxLoadInertia.Location = new System.Drawing.Point(6, 153);
            this.gbxLoadInertia.Name = "gbxLoadInertia";
            this.gbxLoadInertia.Size = new System.Drawing.Size(290, 131);
            this.gbxLoadInertia.TabIndex = 110;
            this.gbxLoadInertia.TabStop = false;
            this.gbxLoadInertia.Text = "";
            // 
            // panelByInertiaValue
            // 
            this.panelByInertiaValue.Controls.Add(this.cobCurrentSelectInertiaType);
            this.panelByInertiaValue.Controls.Add(this.inertiaLoadInertia);
            this.panelByInertiaValue.Controls.Add(this.labInertiaRatio);
            this.panelByInertiaValue.Controls.Add(this.numTotalLoadInertiaMotorInertiaRatio);
            this.panelByInertiaValue.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.panelByInertiaValue.Location = new System.Drawing.Point(8, 18);
            this.panelByInertiaValue.Name = "panelByInertiaValue";
            this.panelByInertiaValue.Size = new System.Drawing.Size(277, 71);
            this.panelByInertiaValue.TabIndex = 0;
            // 
            // cobCurrentSelectInertiaType
            // 
            this.cobCurrentSelectInertiaType.Direction = ELLATRO.WinControl.Enums.RadioButtonDirection.Vertical;
            this.cobCurrentSelectInertiaType.DisplayMember = AppDBConst.DataBase.DisplayMember;
            this.cobCurrentSelectInertiaType.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.cobCurrentSelectInertiaType.Location = new System.Drawing.Point(2, 5);
            this.cobCurrentSelectInertiaType.Name = "cobCurrentSelectInertiaType";
            this.cobCurrentSelectInertiaType.SelectedIndex = -1;
            this.cobCurrentSelectInertiaType.SelectedItemColor = System.Drawing.Color.Transparent;
            this.cobCurrentSelectInertiaType.SelectedText = "";
            this.cobCurrentSelectInertiaType.SelectedValue = "";
            this.cobCurrentSelectInertiaType.Size = new System.Drawing.Size(88, 43);
            this.cobCurrentSelectInertiaType.TabIndex = 122;
            this.cobCurrentSelectInertiaType.ValueMember = AppDBConst.DataBase.ValueMember;
            this.cobCurrentSelectInertiaType.SelectedIndexChanged += new System.EventHandler(this.cobCurrentSelectInertiaType_SelectedIndexChanged);
            // 
            // inertiaLoadInertia
            // 
            this.inertiaLoadInertia.BackColor = System.Drawing.Color.Transparent;
            this.inertiaLoadInertia.ControlBackColor = System.Drawing.SystemColors.Window;
            this.inertiaLoadInertia.DecimalPlaces = 4;
            this.inertiaLoadInertia.DefaultValue = 0D;
            this.inertiaLoadInertia.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.inertiaLoadInertia.InertiaUnit = 1;
            this.inertiaLoadInertia.Location = new System.Drawing.Point(100, 3);
            this.inertiaLoadInertia.Maximum = 100000000D;
            this.inertiaLoadInertia.Name = "inertiaLoadInertia";
            this.inertiaLoadInertia.Size = new System.Drawing.Size(172, 24);
            this.inertiaLoadInertia.TabIndex = 116;
            this.inertiaLoadInertia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inertiaLoadInertia.ValueChanged += new System.EventHandler(this.inertiaLoadInertia_ValueChanged);
            // 
            // labInertiaRatio
            // 
            this.labInertiaRatio.AutoSize = true;
            this.labInertiaRatio.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labInertiaRatio.Location = new System.Drawing.Point(187, 32);
            this.labInertiaRatio.Name = "labInertiaRatio";
            this.labInertiaRatio.Size = new System.Drawing.Size(82, 14);
            this.labInertiaRatio.TabIndex = 20;
            this.labInertiaRatio.Text = "";
            this.labInertiaRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTotalLoadInertiaMotorInertiaRatio
            // 
            this.numTotalLoadInertiaMotorInertiaRatio.DecimalPlaces = 2;
            this.numTotalLoadInertiaMotorInertiaRatio.DefaultValue = 0D;
            this.numTotalLoadInertiaMotorInertiaRatio.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numTotalLoadInertiaMotorInertiaRatio.Increment = 1D;
            this.numTotalLoadInertiaMotorInertiaRatio.IsEmpty = false;
            this.numTotalLoadInertiaMotorInertiaRatio.Location = new System.Drawing.Point(100, 28);
            this.numTotalLoadInertiaMotorInertiaRatio.Maximum = 20D;
            this.numTotalLoadInertiaMotorInertiaRatio.Minimum = 0D;
            this.numTotalLoadInertiaMotorInertiaRatio.Name = "numTotalLoadInertiaMotorInertiaRatio";
            this.numTotalLoadInertiaMotorInertiaRatio.Size = new System.Drawing.Size(80, 22);
            this.numTotalLoadInertiaMotorInertiaRatio.TabIndex = 22;
            this.numTotalLoadInertiaMotorInertiaRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTotalLoadInertiaMotorInertiaRatio.Value = 1D;
            this.numTotalLoadInertiaMotorInertiaRatio.ValueChanged += new System.EventHandler(this.numTotalLoadInertiaMotorInertiaRatio_ValueChanged);
            // 
            // panelByLoadAndRatio
            // 
            this.panelByLoadAndRatio.Controls.Add(this.radLeadHarmonicRatio);
            this.panelByLoadAndRatio.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.panelByLoadAndRatio.Location = new System.Drawing.Point(8, 15);
            this.panelByLoadAndRatio.Name = "panelByLoadAndRatio";
            this.panelByLoadAndRatio.Size = new System.Drawing.Size(277, 110);
            this.panelByLoadAndRatio.TabIndex = 1;
            // 
            // radLeadHarmonicRatio
            // 
            this.radLeadHarmonicRatio.Direction = ELLATRO.WinControl.Enums.RadioButtonDirection.Vertical;
            this.radLeadHarmonicRatio.DisplayMember = AppDBConst.DataBase.DisplayMember;
            this.radLeadHarmonicRatio.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.radLeadHarmonicRatio.Location = new System.Drawing.Point(5, 3);
            this.radLeadHarmonicRatio.Name = "radLeadHarmonicRatio";
            this.radLeadHarmonicRatio.SelectedIndex = -1;
            this.radLeadHarmonicRatio.SelectedItemColor = System.Drawing.Color.Transparent;
            this.radLeadHarmonicRatio.SelectedText = "";
            this.radLeadHarmonicRatio.SelectedValue = "";
            this.radLeadHarmonicRatio.Size = new System.Drawing.Size(269, 104);
            this.radLeadHarmonicRatio.TabIndex = 123;
            this.radLeadHarmonicRatio.ValueMember = AppDBConst.DataBase.ValueMember;
            this.radLeadHarmonicRatio.SelectedIndexChanged += new System.EventHandler(this.RadioLeadHarmonicRatio_SelectedIndexChanged);
            // 
            // gbxAligning
            // 
            this.gbxAligning.Controls.Add(this.labEncoderCounts);
            this.gbxAligning.Controls.Add(this.numEncoderLines);
            this.gbxAligning.Controls.Add(this.panelEncoder);
            this.gbxAligning.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAligning.Location = new System.Drawing.Point(12, 389);
            this.gbxAligning.Name = "gbxAligning";
            this.gbxAligning.Size = new System.Drawing.Size(620, 144);
            this.gbxAligning.TabIndex = 119;
            this.gbxAligning.TabStop = false;
            this.gbxAligning.Text = "";
            // 
            // labEncoderCounts
            // 
            this.labEncoderCounts.AutoSize = true;
            this.labEncoderCounts.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labEncoderCounts.Location = new System.Drawing.Point(118, 27);
            this.labEncoderCounts.Name = "labEncoderCounts";
            this.labEncoderCounts.Size = new System.Drawing.Size(137, 14);
            this.labEncoderCounts.TabIndex = 3;
            this.labEncoderCounts.Text = "";
            // 
            // numEncoderLines
            // 
            this.numEncoderLines.DefaultValue = 0D;
            this.numEncoderLines.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numEncoderLines.Increment = 1D;
            this.numEncoderLines.IsEmpty = false;
            this.numEncoderLines.Location = new System.Drawing.Point(12, 23);
            this.numEncoderLines.Maximum = 65535D;
            this.numEncoderLines.Minimum = 100D;
            this.numEncoderLines.Name = "numEncoderLines";
            this.numEncoderLines.Size = new System.Drawing.Size(100, 22);
            this.numEncoderLines.TabIndex = 31;
            this.numEncoderLines.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numEncoderLines.Value = 4000D;
            this.numEncoderLines.ValueChanged += new System.EventHandler(this.txtLabel_TextChanged);
            // 
            // panelEncoder
            // 
            this.panelEncoder.Controls.Add(this.pictureBox1);
            this.panelEncoder.Controls.Add(this.radioEncoder);
            this.panelEncoder.Controls.Add(this.label7);
            this.panelEncoder.Controls.Add(this.chkAtomPulesCounter);
            this.panelEncoder.Controls.Add(this.labEncoderLinePerRev);
            this.panelEncoder.Location = new System.Drawing.Point(6, 20);
            this.panelEncoder.Name = "panelEncoder";
            this.panelEncoder.Size = new System.Drawing.Size(608, 118);
            this.panelEncoder.TabIndex = 119;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::ELLATRO.SSQuickTuner.AppMain.Properties.Resources.QuadratureAB;
            this.pictureBox1.Location = new System.Drawing.Point(356, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(164, 76);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // radioEncoder
            // 
            this.radioEncoder.DisplayMember = AppDBConst.DataBase.DisplayMember;
            this.radioEncoder.Location = new System.Drawing.Point(6, 42);
            this.radioEncoder.Name = "radioEncoder";
            this.radioEncoder.SelectedIndex = -1;
            this.radioEncoder.SelectedItemColor = System.Drawing.Color.Empty;
            this.radioEncoder.SelectedText = "";
            this.radioEncoder.SelectedValue = "";
            this.radioEncoder.Size = new System.Drawing.Size(75, 21);
            this.radioEncoder.TabIndex = 32;
            this.radioEncoder.ValueMember = AppDBConst.DataBase.ValueMember;
            this.radioEncoder.SelectedIndexChanged += new System.EventHandler(this.txtLabel_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.label7.Location = new System.Drawing.Point(4, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(195, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "";
            // 
            // chkAtomPulesCounter
            // 
            this.chkAtomPulesCounter.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.chkAtomPulesCounter.Location = new System.Drawing.Point(6, 69);
            this.chkAtomPulesCounter.Name = "chkAtomPulesCounter";
            this.chkAtomPulesCounter.Size = new System.Drawing.Size(336, 38);
            this.chkAtomPulesCounter.TabIndex = 33;
            this.chkAtomPulesCounter.Text = "";
            this.chkAtomPulesCounter.UseVisualStyleBackColor = true;
            this.chkAtomPulesCounter.CheckedChanged += new System.EventHandler(this.chkAtomPulesCounter_CheckedChanged);
            // 
            // labEncoderLinePerRev
            // 
            this.labEncoderLinePerRev.AutoSize = true;
            this.labEncoderLinePerRev.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labEncoderLinePerRev.Location = new System.Drawing.Point(388, 84);
            this.labEncoderLinePerRev.Name = "labEncoderLinePerRev";
            this.labEncoderLinePerRev.Size = new System.Drawing.Size(103, 14);
            this.labEncoderLinePerRev.TabIndex = 3;
            this.labEncoderLinePerRev.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(555, 657);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 125;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.Location = new System.Drawing.Point(474, 657);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 23);
            this.cmdOk.TabIndex = 126;
            this.cmdOk.Text = "";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gbxCurrent
            // 
            this.gbxCurrent.Controls.Add(this.numMaxAccel);
            this.gbxCurrent.Controls.Add(this.numAccelCurrent);
            this.gbxCurrent.Controls.Add(this.labAccelCurrentUnit);
            this.gbxCurrent.Controls.Add(this.numIdleCurrentDelay);
            this.gbxCurrent.Controls.Add(this.labIdleCurrentDelayUnit);
            this.gbxCurrent.Controls.Add(this.numIdleCurrentPercent);
            this.gbxCurrent.Controls.Add(this.labIdleCurrentValue);
            this.gbxCurrent.Controls.Add(this.numMaxCurrent);
            this.gbxCurrent.Controls.Add(this.labMaxAccel);
            this.gbxCurrent.Controls.Add(this.labAccelCurrent);
            this.gbxCurrent.Controls.Add(this.labIdleCurrentDelay);
            this.gbxCurrent.Controls.Add(this.labIdleCurrent);
            this.gbxCurrent.Controls.Add(this.labRunningCurrent);
            this.gbxCurrent.Controls.Add(this.labRunningCurrentUnit);
            this.gbxCurrent.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxCurrent.Location = new System.Drawing.Point(12, 296);
            this.gbxCurrent.Name = "gbxCurrent";
            this.gbxCurrent.Size = new System.Drawing.Size(620, 94);
            this.gbxCurrent.TabIndex = 127;
            this.gbxCurrent.TabStop = false;
            this.gbxCurrent.Text = "";
            // 
            // numMaxAccel
            // 
            this.numMaxAccel.AccelerationScale = 6D;
            this.numMaxAccel.BackColor = System.Drawing.Color.Transparent;
            this.numMaxAccel.ControlBackColor = System.Drawing.SystemColors.Window;
            this.numMaxAccel.DecimalPlaces = 3;
            this.numMaxAccel.DefaultValue = 0D;
            this.numMaxAccel.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numMaxAccel.Location = new System.Drawing.Point(438, 40);
            this.numMaxAccel.Maximum = 5461D;
            this.numMaxAccel.Minimum = 1D;
            this.numMaxAccel.Name = "numMaxAccel";
            this.numMaxAccel.Size = new System.Drawing.Size(160, 24);
            this.numMaxAccel.TabIndex = 28;
            this.numMaxAccel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numMaxAccel.TextBoxWidth = 85;
            this.numMaxAccel.Value = 1000D;
            this.numMaxAccel.ValueChanged += new System.EventHandler(this.numMaxAccel_ValueChanged);
            // 
            // numAccelCurrent
            // 
            this.numAccelCurrent.DecimalPlaces = 2;
            this.numAccelCurrent.DefaultValue = 0D;
            this.numAccelCurrent.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numAccelCurrent.Increment = 1D;
            this.numAccelCurrent.IsEmpty = false;
            this.numAccelCurrent.Location = new System.Drawing.Point(438, 15);
            this.numAccelCurrent.Maximum = 5D;
            this.numAccelCurrent.Minimum = 0.01D;
            this.numAccelCurrent.Name = "numAccelCurrent";
            this.numAccelCurrent.Size = new System.Drawing.Size(88, 22);
            this.numAccelCurrent.TabIndex = 26;
            this.numAccelCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAccelCurrent.Value = 1D;
            this.numAccelCurrent.ValueChanged += new System.EventHandler(this.numAccelCurrent_ValueChanged);
            // 
            // labAccelCurrentUnit
            // 
            this.labAccelCurrentUnit.AutoSize = true;
            this.labAccelCurrentUnit.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labAccelCurrentUnit.Location = new System.Drawing.Point(528, 18);
            this.labAccelCurrentUnit.Name = "labAccelCurrentUnit";
            this.labAccelCurrentUnit.Size = new System.Drawing.Size(37, 14);
            this.labAccelCurrentUnit.TabIndex = 27;
            this.labAccelCurrentUnit.Text = "";
            // 
            // numIdleCurrentDelay
            // 
            this.numIdleCurrentDelay.DecimalPlaces = 2;
            this.numIdleCurrentDelay.DefaultValue = 0D;
            this.numIdleCurrentDelay.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numIdleCurrentDelay.Increment = 1D;
            this.numIdleCurrentDelay.IsEmpty = false;
            this.numIdleCurrentDelay.Location = new System.Drawing.Point(107, 67);
            this.numIdleCurrentDelay.Maximum = 10D;
            this.numIdleCurrentDelay.Minimum = 0D;
            this.numIdleCurrentDelay.Name = "numIdleCurrentDelay";
            this.numIdleCurrentDelay.Size = new System.Drawing.Size(76, 22);
            this.numIdleCurrentDelay.TabIndex = 24;
            this.numIdleCurrentDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numIdleCurrentDelay.Value = 0.4D;
            this.numIdleCurrentDelay.ValueChanged += new System.EventHandler(this.numIdleCurrentDelay_ValueChanged);
            // 
            // labIdleCurrentDelayUnit
            // 
            this.labIdleCurrentDelayUnit.AutoSize = true;
            this.labIdleCurrentDelayUnit.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labIdleCurrentDelayUnit.Location = new System.Drawing.Point(199, 71);
            this.labIdleCurrentDelayUnit.Name = "labIdleCurrentDelayUnit";
            this.labIdleCurrentDelayUnit.Size = new System.Drawing.Size(30, 14);
            this.labIdleCurrentDelayUnit.TabIndex = 25;
            this.labIdleCurrentDelayUnit.Text = "";
            // 
            // numIdleCurrentPercent
            // 
            this.numIdleCurrentPercent.DefaultValue = 0D;
            this.numIdleCurrentPercent.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numIdleCurrentPercent.Increment = 1D;
            this.numIdleCurrentPercent.IsEmpty = false;
            this.numIdleCurrentPercent.Location = new System.Drawing.Point(107, 41);
            this.numIdleCurrentPercent.Maximum = 90D;
            this.numIdleCurrentPercent.Minimum = 0D;
            this.numIdleCurrentPercent.Name = "numIdleCurrentPercent";
            this.numIdleCurrentPercent.Size = new System.Drawing.Size(76, 22);
            this.numIdleCurrentPercent.TabIndex = 22;
            this.numIdleCurrentPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numIdleCurrentPercent.Value = 50D;
            this.numIdleCurrentPercent.ValueChanged += new System.EventHandler(this.numIdleCurrentPercent_ValueChanged);
            // 
            // labIdleCurrentValue
            // 
            this.labIdleCurrentValue.AutoSize = true;
            this.labIdleCurrentValue.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labIdleCurrentValue.Location = new System.Drawing.Point(197, 46);
            this.labIdleCurrentValue.Name = "labIdleCurrentValue";
            this.labIdleCurrentValue.Size = new System.Drawing.Size(44, 14);
            this.labIdleCurrentValue.TabIndex = 23;
            this.labIdleCurrentValue.Text = "";
            // 
            // numMaxCurrent
            // 
            this.numMaxCurrent.DecimalPlaces = 2;
            this.numMaxCurrent.DefaultValue = 0D;
            this.numMaxCurrent.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.numMaxCurrent.Increment = 1D;
            this.numMaxCurrent.IsEmpty = false;
            this.numMaxCurrent.Location = new System.Drawing.Point(107, 15);
            this.numMaxCurrent.Maximum = 5D;
            this.numMaxCurrent.Minimum = 0.01D;
            this.numMaxCurrent.Name = "numMaxCurrent";
            this.numMaxCurrent.Size = new System.Drawing.Size(76, 22);
            this.numMaxCurrent.TabIndex = 14;
            this.numMaxCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numMaxCurrent.Value = 2D;
            this.numMaxCurrent.ValueChanged += new System.EventHandler(this.numMaxCurrent_ValueChanged);
            // 
            // labMaxAccel
            // 
            this.labMaxAccel.AutoSize = true;
            this.labMaxAccel.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labMaxAccel.Location = new System.Drawing.Point(306, 43);
            this.labMaxAccel.Name = "labMaxAccel";
            this.labMaxAccel.Size = new System.Drawing.Size(100, 14);
            this.labMaxAccel.TabIndex = 21;
            this.labMaxAccel.Text = "";
            this.labMaxAccel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAccelCurrent
            // 
            this.labAccelCurrent.AutoSize = true;
            this.labAccelCurrent.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labAccelCurrent.Location = new System.Drawing.Point(305, 20);
            this.labAccelCurrent.Name = "labAccelCurrent";
            this.labAccelCurrent.Size = new System.Drawing.Size(116, 14);
            this.labAccelCurrent.TabIndex = 21;
            this.labAccelCurrent.Text = "";
            this.labAccelCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labIdleCurrentDelay
            // 
            this.labIdleCurrentDelay.AutoSize = true;
            this.labIdleCurrentDelay.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labIdleCurrentDelay.Location = new System.Drawing.Point(4, 68);
            this.labIdleCurrentDelay.Name = "labIdleCurrentDelay";
            this.labIdleCurrentDelay.Size = new System.Drawing.Size(105, 14);
            this.labIdleCurrentDelay.TabIndex = 21;
            this.labIdleCurrentDelay.Text = "";
            this.labIdleCurrentDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labIdleCurrent
            // 
            this.labIdleCurrent.AutoSize = true;
            this.labIdleCurrent.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labIdleCurrent.Location = new System.Drawing.Point(4, 44);
            this.labIdleCurrent.Name = "labIdleCurrent";
            this.labIdleCurrent.Size = new System.Drawing.Size(72, 14);
            this.labIdleCurrent.TabIndex = 21;
            this.labIdleCurrent.Text = "";
            this.labIdleCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labRunningCurrent
            // 
            this.labRunningCurrent.AutoSize = true;
            this.labRunningCurrent.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labRunningCurrent.Location = new System.Drawing.Point(4, 20);
            this.labRunningCurrent.Name = "labRunningCurrent";
            this.labRunningCurrent.Size = new System.Drawing.Size(96, 14);
            this.labRunningCurrent.TabIndex = 21;
            this.labRunningCurrent.Text = "";
            this.labRunningCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labRunningCurrentUnit
            // 
            this.labRunningCurrentUnit.AutoSize = true;
            this.labRunningCurrentUnit.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.labRunningCurrentUnit.Location = new System.Drawing.Point(199, 19);
            this.labRunningCurrentUnit.Name = "labRunningCurrentUnit";
            this.labRunningCurrentUnit.Size = new System.Drawing.Size(37, 14);
            this.labRunningCurrentUnit.TabIndex = 20;
            this.labRunningCurrentUnit.Text = "";
            // 
            // MotorEditorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(642, 684);
            this.Controls.Add(this.gbxCurrent);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupControlInfo);
            this.Controls.Add(this.groupControlExternalEncoderMode);
            this.Controls.Add(this.gbxMotor);
            this.Controls.Add(this.gbxAligning);
            this.Font = new System.Drawing.Font(AppFont.Default.SimSun, 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotorEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.MotorEditorForm_Load);
            this.groupControlInfo.ResumeLayout(false);
            this.groupControlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numConfirmShortTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBrakeCurrent)).EndInit();
            this.groupControlExternalEncoderMode.ResumeLayout(false);
            this.groupControlExternalEncoderMode.PerformLayout();
            this.gbxMotor.ResumeLayout(false);
            this.gbxMotor.PerformLayout();
            this.gbxWaveformSmoothing.ResumeLayout(false);
            this.gbxWaveformSmoothing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHarmonicPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHarmonicGain)).EndInit();
            this.gbxMotorParameter.ResumeLayout(false);
            this.gbxMotorParameter.PerformLayout();
            this.groupBoxAdditional.ResumeLayout(false);
            this.groupBoxAdditional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numReverseDectectVelocityLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxCurrent_Citomer)).EndInit();
            this.panelPwmLeadAngle.ResumeLayout(false);
            this.panelPwmLeadAngle.PerformLayout();
            this.gbxLeadAngle.ResumeLayout(false);
            this.gbxLeadAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLeadVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngle)).EndInit();
            this.gbxLoadInertia.ResumeLayout(false);
            this.panelByInertiaValue.ResumeLayout(false);
            this.panelByInertiaValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalLoadInertiaMotorInertiaRatio)).EndInit();
            this.panelByLoadAndRatio.ResumeLayout(false);
            this.panelByLoadAndRatio.PerformLayout();
            this.gbxAligning.ResumeLayout(false);
            this.gbxAligning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEncoderLines)).EndInit();
            this.panelEncoder.ResumeLayout(false);
            this.panelEncoder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbxCurrent.ResumeLayout(false);
            this.gbxCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAccelCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleCurrentDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleCurrentPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxCurrent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupControlInfo;
        private System.Windows.Forms.Label labConfirmShortTimeUnit;
        private System.Windows.Forms.Label labBrakeCurrentUnit;
        private ELLATRO.WinControl.MyNumericUpDown numConfirmShortTime;
        private ELLATRO.WinControl.MyNumericUpDown numBrakeCurrent;
        private ELLATRO.WinControl.MyCheckBox ckbShortAlert;
        private ELLATRO.WinControl.MyCheckBox ckbHaveToBrake;
        private System.Windows.Forms.GroupBox groupControlExternalEncoderMode;
        private ELLATRO.WinControl.MyCheckBox ckbHaveToForce;
        private System.Windows.Forms.GroupBox gbxMotor;
        private ELLATRO.WinControl.MyTextBox txtCutomName;
        private System.Windows.Forms.GroupBox gbxWaveformSmoothing;
        private System.Windows.Forms.Button btnAutoWaveCalc;
        private System.Windows.Forms.Label labHarmonicPhase;
        private ELLATRO.WinControl.MyNumericUpDown numHarmonicPhase;
        private System.Windows.Forms.Label labHarmonicGain;
        private ELLATRO.WinControl.MyNumericUpDown numHarmonicGain;
        private System.Windows.Forms.GroupBox gbxMotorParameter;
        private System.Windows.Forms.Label labRotorInertia;
        private ELLATRO.WinControl.TorqueEditor torMotorQ;
        private System.Windows.Forms.Label labHoldingTorque;
        private System.Windows.Forms.Label labRatedCurrent;
        private System.Windows.Forms.Label labRatedCurrentUnit;
        private ELLATRO.WinControl.MyNumericUpDown numMaxCurrent_Citomer;
        private ELLATRO.WinControl.MyComboBox cmbMotor;
        private System.Windows.Forms.GroupBox gbxLoadInertia;
        private System.Windows.Forms.GroupBox gbxAligning;
        private System.Windows.Forms.Label labEncoderCounts;
        private ELLATRO.WinControl.MyNumericUpDown numEncoderLines;
        private System.Windows.Forms.Panel panelEncoder;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ELLATRO.WinControl.RadioButtonList radioEncoder;
        private System.Windows.Forms.Label label7;
        private ELLATRO.WinControl.MyCheckBox chkAtomPulesCounter;
        private System.Windows.Forms.Label labEncoderLinePerRev;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.GroupBox gbxCurrent;
        private ELLATRO.WinControl.MyNumericUpDown numMaxCurrent;
        private System.Windows.Forms.Label labRunningCurrent;
        private System.Windows.Forms.Label labRunningCurrentUnit;
        private ELLATRO.WinControl.MyNumericUpDown numIdleCurrentPercent;
        private System.Windows.Forms.Label labIdleCurrentValue;
        private System.Windows.Forms.Label labIdleCurrent;
        private ELLATRO.WinControl.MyNumericUpDown numIdleCurrentDelay;
        private System.Windows.Forms.Label labIdleCurrentDelayUnit;
        private System.Windows.Forms.Label labIdleCurrentDelay;
        private ELLATRO.WinControl.MyNumericUpDown numAccelCurrent;
        private System.Windows.Forms.Label labAccelCurrentUnit;
        private System.Windows.Forms.Label labAccelCurrent;
        private System.Windows.Forms.Label labMaxAccel;
        private ELLATRO.WinControl.AccelerationEditor numMaxAccel;
        private ELLATRO.WinControl.InertiaEditor inertiaMotorJ;
        private ELLATRO.WinControl.RadioButtonList cmbMotorType;
        private ELLATRO.WinControl.MyCheckedListBox chkMotorOptionList;
        private System.Windows.Forms.GroupBox groupBoxAdditional;
        private ELLATRO.WinControl.MyCheckBox chkReverseDetect;
        private System.Windows.Forms.Panel panelPwmLeadAngle;
        private ELLATRO.WinControl.NumericTrackBar AllowCurrentVal;
        private System.Windows.Forms.GroupBox gbxLeadAngle;
        private System.Windows.Forms.Label labLeadVelocityUnit;
        private ELLATRO.WinControl.MyNumericUpDown numLeadVelocity;
        private System.Windows.Forms.Label labLeadVelocity;
        private ELLATRO.WinControl.MyNumericUpDown numAngle;
        private System.Windows.Forms.Label labPwmUnit;
        private System.Windows.Forms.Label labPwmMax;
        private System.Windows.Forms.Panel panelByInertiaValue;
        private ELLATRO.WinControl.RadioButtonList cobCurrentSelectInertiaType;
        private ELLATRO.WinControl.InertiaEditor inertiaLoadInertia;
        private System.Windows.Forms.Label labInertiaRatio;
        private ELLATRO.WinControl.MyNumericUpDown numTotalLoadInertiaMotorInertiaRatio;
        private System.Windows.Forms.Panel panelByLoadAndRatio;
        private ELLATRO.WinControl.RadioButtonList radLeadHarmonicRatio;
        private System.Windows.Forms.Label labReverseDetectVelocityUnit;
        private ELLATRO.WinControl.MyNumericUpDown numReverseDectectVelocityLimit;
        private System.Windows.Forms.Label labReverseDetectVelocity;
        private ELLATRO.WinControl.MyCheckBox chkOpenWindingOnPowerON;
    }
}
