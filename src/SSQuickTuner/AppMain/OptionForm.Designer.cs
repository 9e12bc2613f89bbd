namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class OptionForm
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
            this.gboAlarmFixed = new System.Windows.Forms.GroupBox();
            this.checkbox10 = new System.Windows.Forms.CheckBox();
            this.checkbox9 = new System.Windows.Forms.CheckBox();
            this.checkbox8 = new System.Windows.Forms.CheckBox();
            this.checkbox6 = new System.Windows.Forms.CheckBox();
            this.checkbox5 = new System.Windows.Forms.CheckBox();
            this.checkbox4 = new System.Windows.Forms.CheckBox();
            this.checkbox1 = new System.Windows.Forms.CheckBox();
            this.gboAlarmMask = new System.Windows.Forms.GroupBox();
            this.checkbox15 = new System.Windows.Forms.CheckBox();
            this.checkbox16 = new System.Windows.Forms.CheckBox();
            this.checkbox14 = new System.Windows.Forms.CheckBox();
            this.checkbox13 = new System.Windows.Forms.CheckBox();
            this.checkbox12 = new System.Windows.Forms.CheckBox();
            this.checkbox11 = new System.Windows.Forms.CheckBox();
            this.checkbox7 = new System.Windows.Forms.CheckBox();
            this.checkbox3 = new System.Windows.Forms.CheckBox();
            this.checkbox2 = new System.Windows.Forms.CheckBox();
            this.lblAlarmNote = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gboDampingOption = new System.Windows.Forms.GroupBox();
            this.lblDampingTip = new System.Windows.Forms.Label();
            this.lblDampingValue = new System.Windows.Forms.Label();
            this.trkDampingOption = new System.Windows.Forms.TrackBar();
            this.lblDampingExplain = new System.Windows.Forms.Label();
            this.lblDamping = new System.Windows.Forms.Label();
            this.bPowerResistor = new System.Windows.Forms.GroupBox();
            this.lblPeakTime = new System.Windows.Forms.Label();
            this.lblResistor = new System.Windows.Forms.Label();
            this.lblWattage = new System.Windows.Forms.Label();
            this.mnudPeak = new ELLATRO.WinControl.MyNumericUpDown();
            this.nup_Regen_Resistor = new ELLATRO.WinControl.MyNumericUpDown();
            this.lblPeakTimeUnit = new System.Windows.Forms.Label();
            this.lblResistorUnit = new System.Windows.Forms.Label();
            this.lblWattageUnit = new System.Windows.Forms.Label();
            this.nup_Regen_Wattage = new ELLATRO.WinControl.MyNumericUpDown();
            this.TCTL = new System.Windows.Forms.TabControl();
            this.tpgAlarm = new System.Windows.Forms.TabPage();
            this.tpgDamping = new System.Windows.Forms.TabPage();
            this.tpgCommunication = new System.Windows.Forms.TabPage();
            this.grbCommWatchDog = new System.Windows.Forms.GroupBox();
            this.cbEnable_Output_Enb = new ELLATRO.WinControl.MyCheckBox();
            this.lblDisConnTimeUnit = new System.Windows.Forms.Label();
            this.nud_QSegment = new ELLATRO.WinControl.MyNumericUpDown();
            this.nud_DisConnTime = new ELLATRO.WinControl.MyNumericUpDown();
            this.lblDisConnTime = new System.Windows.Forms.Label();
            this.DisConnSegment = new ELLATRO.WinControl.RadioButtonList();
            this.gboProtocol = new System.Windows.Forms.GroupBox();
            this.cmbProtocol = new ELLATRO.WinControl.MyCheckedListBox();
            this.tpgGeneral = new System.Windows.Forms.TabPage();
            this.gboReconnect = new System.Windows.Forms.GroupBox();
            this.chkAutomaticalUploadWhenReconnect = new System.Windows.Forms.CheckBox();
            this.chkUploadQProgramWhenReconnect = new System.Windows.Forms.CheckBox();
            this.chkShowDialogWhenReconnect = new System.Windows.Forms.CheckBox();
            this.gboUnit = new System.Windows.Forms.GroupBox();
            this.rdoRPM = new System.Windows.Forms.RadioButton();
            this.rdoRPS = new System.Windows.Forms.RadioButton();
            this.gboAlarmFixed.SuspendLayout();
            this.gboAlarmMask.SuspendLayout();
            this.gboDampingOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkDampingOption)).BeginInit();
            this.bPowerResistor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mnudPeak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Regen_Resistor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Regen_Wattage)).BeginInit();
            this.TCTL.SuspendLayout();
            this.tpgAlarm.SuspendLayout();
            this.tpgDamping.SuspendLayout();
            this.tpgCommunication.SuspendLayout();
            this.grbCommWatchDog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_QSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DisConnTime)).BeginInit();
            this.gboProtocol.SuspendLayout();
            this.tpgGeneral.SuspendLayout();
            this.gboReconnect.SuspendLayout();
            this.gboUnit.SuspendLayout();
            this.SuspendLayout();
            // 
            // gboAlarmFixed
            // 
            this.gboAlarmFixed.Controls.Add(this.checkbox10);
            this.gboAlarmFixed.Controls.Add(this.checkbox9);
            this.gboAlarmFixed.Controls.Add(this.checkbox8);
            this.gboAlarmFixed.Controls.Add(this.checkbox6);
            this.gboAlarmFixed.Controls.Add(this.checkbox5);
            this.gboAlarmFixed.Controls.Add(this.checkbox4);
            this.gboAlarmFixed.Controls.Add(this.checkbox1);
            this.gboAlarmFixed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboAlarmFixed.Location = new System.Drawing.Point(6, 7);
            this.gboAlarmFixed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gboAlarmFixed.Name = "gboAlarmFixed";
            this.gboAlarmFixed.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gboAlarmFixed.Size = new System.Drawing.Size(210, 220);
            this.gboAlarmFixed.TabIndex = 18;
            this.gboAlarmFixed.TabStop = false;
            this.gboAlarmFixed.Text = "Fixed Alarms";
            this.gboAlarmFixed.UseCompatibleTextRendering = true;
            // 
            // checkbox10
            // 
            this.checkbox10.AutoSize = true;
            this.checkbox10.Checked = true;
            this.checkbox10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox10.Enabled = false;
            this.checkbox10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox10.Location = new System.Drawing.Point(21, 150);
            this.checkbox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox10.Name = "checkbox10";
            this.checkbox10.Size = new System.Drawing.Size(95, 18);
            this.checkbox10.TabIndex = 3;
            this.checkbox10.Text = "Alarm bit 9";
            this.checkbox10.UseVisualStyleBackColor = true;
            // 
            // checkbox9
            // 
            this.checkbox9.AutoSize = true;
            this.checkbox9.Checked = true;
            this.checkbox9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox9.Enabled = false;
            this.checkbox9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox9.Location = new System.Drawing.Point(21, 129);
            this.checkbox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox9.Name = "checkbox9";
            this.checkbox9.Size = new System.Drawing.Size(104, 18);
            this.checkbox9.TabIndex = 3;
            this.checkbox9.Text = "Alarm bit 8";
            this.checkbox9.UseVisualStyleBackColor = true;
            // 
            // checkbox8
            // 
            this.checkbox8.AutoSize = true;
            this.checkbox8.Checked = true;
            this.checkbox8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox8.Enabled = false;
            this.checkbox8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox8.Location = new System.Drawing.Point(21, 108);
            this.checkbox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox8.Name = "checkbox8";
            this.checkbox8.Size = new System.Drawing.Size(92, 18);
            this.checkbox8.TabIndex = 3;
            this.checkbox8.Text = "Alarm bit 7";
            this.checkbox8.UseVisualStyleBackColor = true;
            // 
            // checkbox6
            // 
            this.checkbox6.AutoSize = true;
            this.checkbox6.Checked = true;
            this.checkbox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox6.Enabled = false;
            this.checkbox6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox6.Location = new System.Drawing.Point(21, 86);
            this.checkbox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox6.Name = "checkbox6";
            this.checkbox6.Size = new System.Drawing.Size(114, 18);
            this.checkbox6.TabIndex = 3;
            this.checkbox6.Text = "Alarm bit 5";
            this.checkbox6.UseVisualStyleBackColor = true;
            // 
            // checkbox5
            // 
            this.checkbox5.AutoSize = true;
            this.checkbox5.Checked = true;
            this.checkbox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox5.Enabled = false;
            this.checkbox5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox5.Location = new System.Drawing.Point(21, 65);
            this.checkbox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox5.Name = "checkbox5";
            this.checkbox5.Size = new System.Drawing.Size(98, 18);
            this.checkbox5.TabIndex = 3;
            this.checkbox5.Text = "Alarm bit 4";
            this.checkbox5.UseVisualStyleBackColor = true;
            // 
            // checkbox4
            // 
            this.checkbox4.AutoSize = true;
            this.checkbox4.Checked = true;
            this.checkbox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox4.Enabled = false;
            this.checkbox4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox4.Location = new System.Drawing.Point(21, 44);
            this.checkbox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox4.Name = "checkbox4";
            this.checkbox4.Size = new System.Drawing.Size(152, 18);
            this.checkbox4.TabIndex = 3;
            this.checkbox4.Text = "Alarm bit 3";
            this.checkbox4.UseVisualStyleBackColor = true;
            // 
            // checkbox1
            // 
            this.checkbox1.AutoSize = true;
            this.checkbox1.Checked = true;
            this.checkbox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox1.Enabled = false;
            this.checkbox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox1.Location = new System.Drawing.Point(21, 22);
            this.checkbox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox1.Name = "checkbox1";
            this.checkbox1.Size = new System.Drawing.Size(98, 18);
            this.checkbox1.TabIndex = 3;
            this.checkbox1.Text = "Alarm bit 0";
            this.checkbox1.UseVisualStyleBackColor = true;
            // 
            // gboAlarmMask
            // 
            this.gboAlarmMask.Controls.Add(this.checkbox15);
            this.gboAlarmMask.Controls.Add(this.checkbox16);
            this.gboAlarmMask.Controls.Add(this.checkbox14);
            this.gboAlarmMask.Controls.Add(this.checkbox13);
            this.gboAlarmMask.Controls.Add(this.checkbox12);
            this.gboAlarmMask.Controls.Add(this.checkbox11);
            this.gboAlarmMask.Controls.Add(this.checkbox7);
            this.gboAlarmMask.Controls.Add(this.checkbox3);
            this.gboAlarmMask.Controls.Add(this.checkbox2);
            this.gboAlarmMask.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboAlarmMask.Location = new System.Drawing.Point(222, 7);
            this.gboAlarmMask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gboAlarmMask.Name = "gboAlarmMask";
            this.gboAlarmMask.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gboAlarmMask.Size = new System.Drawing.Size(211, 220);
            this.gboAlarmMask.TabIndex = 13;
            this.gboAlarmMask.TabStop = false;
            this.gboAlarmMask.Text = "Alarm Mask";
            this.gboAlarmMask.UseCompatibleTextRendering = true;
            // 
            // checkbox15
            // 
            this.checkbox15.AutoSize = true;
            this.checkbox15.Checked = true;
            this.checkbox15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox15.Location = new System.Drawing.Point(21, 190);
            this.checkbox15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox15.Name = "checkbox15";
            this.checkbox15.Size = new System.Drawing.Size(90, 18);
            this.checkbox15.TabIndex = 3;
            this.checkbox15.Text = "Alarm bit 14";
            this.checkbox15.UseVisualStyleBackColor = true;
            // 
            // checkbox16
            // 
            this.checkbox16.AutoSize = true;
            this.checkbox16.Checked = true;
            this.checkbox16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox16.Enabled = false;
            this.checkbox16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox16.Location = new System.Drawing.Point(21, 169);
            this.checkbox16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox16.Name = "checkbox16";
            this.checkbox16.Size = new System.Drawing.Size(119, 18);
            this.checkbox16.TabIndex = 3;
            this.checkbox16.Text = "Alarm bit 15";
            this.checkbox16.UseVisualStyleBackColor = true;
            // 
            // checkbox14
            // 
            this.checkbox14.AutoSize = true;
            this.checkbox14.Checked = true;
            this.checkbox14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox14.Location = new System.Drawing.Point(21, 148);
            this.checkbox14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox14.Name = "checkbox14";
            this.checkbox14.Size = new System.Drawing.Size(99, 18);
            this.checkbox14.TabIndex = 3;
            this.checkbox14.Text = "Alarm bit 13";
            this.checkbox14.UseVisualStyleBackColor = true;
            // 
            // checkbox13
            // 
            this.checkbox13.AutoSize = true;
            this.checkbox13.Checked = true;
            this.checkbox13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox13.Location = new System.Drawing.Point(21, 126);
            this.checkbox13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox13.Name = "checkbox13";
            this.checkbox13.Size = new System.Drawing.Size(121, 18);
            this.checkbox13.TabIndex = 3;
            this.checkbox13.Text = "Alarm bit 12";
            this.checkbox13.UseVisualStyleBackColor = true;
            // 
            // checkbox12
            // 
            this.checkbox12.AutoSize = true;
            this.checkbox12.Checked = true;
            this.checkbox12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox12.Location = new System.Drawing.Point(21, 105);
            this.checkbox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox12.Name = "checkbox12";
            this.checkbox12.Size = new System.Drawing.Size(118, 18);
            this.checkbox12.TabIndex = 3;
            this.checkbox12.Text = "Alarm bit 11";
            this.checkbox12.UseVisualStyleBackColor = true;
            // 
            // checkbox11
            // 
            this.checkbox11.AutoSize = true;
            this.checkbox11.Checked = true;
            this.checkbox11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox11.Location = new System.Drawing.Point(21, 84);
            this.checkbox11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox11.Name = "checkbox11";
            this.checkbox11.Size = new System.Drawing.Size(137, 18);
            this.checkbox11.TabIndex = 3;
            this.checkbox11.Text = "Alarm bit 10";
            this.checkbox11.UseVisualStyleBackColor = true;
            // 
            // checkbox7
            // 
            this.checkbox7.AutoSize = true;
            this.checkbox7.Checked = true;
            this.checkbox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox7.Location = new System.Drawing.Point(21, 62);
            this.checkbox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox7.Name = "checkbox7";
            this.checkbox7.Size = new System.Drawing.Size(105, 18);
            this.checkbox7.TabIndex = 3;
            this.checkbox7.Text = "Alarm bit 6";
            this.checkbox7.UseVisualStyleBackColor = true;
            // 
            // checkbox3
            // 
            this.checkbox3.AutoSize = true;
            this.checkbox3.Checked = true;
            this.checkbox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox3.Location = new System.Drawing.Point(21, 41);
            this.checkbox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox3.Name = "checkbox3";
            this.checkbox3.Size = new System.Drawing.Size(74, 18);
            this.checkbox3.TabIndex = 3;
            this.checkbox3.Text = "Alarm bit 2";
            this.checkbox3.UseVisualStyleBackColor = true;
            // 
            // checkbox2
            // 
            this.checkbox2.AutoSize = true;
            this.checkbox2.Checked = true;
            this.checkbox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkbox2.Location = new System.Drawing.Point(21, 20);
            this.checkbox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkbox2.Name = "checkbox2";
            this.checkbox2.Size = new System.Drawing.Size(81, 18);
            this.checkbox2.TabIndex = 3;
            this.checkbox2.Text = "Alarm bit 1";
            this.checkbox2.UseVisualStyleBackColor = true;
            // 
            // lblAlarmNote
            // 
            this.lblAlarmNote.AutoSize = true;
            this.lblAlarmNote.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmNote.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmNote.Location = new System.Drawing.Point(6, 245);
            this.lblAlarmNote.Name = "lblAlarmNote";
            this.lblAlarmNote.Size = new System.Drawing.Size(421, 14);
            this.lblAlarmNote.TabIndex = 24;
            this.lblAlarmNote.Text = "Checked alarms are reported by the drive.";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(322, 374);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 32);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "OK";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(420, 374);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 32);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gboDampingOption
            // 
            this.gboDampingOption.Controls.Add(this.lblDampingTip);
            this.gboDampingOption.Controls.Add(this.lblDampingValue);
            this.gboDampingOption.Controls.Add(this.trkDampingOption);
            this.gboDampingOption.Controls.Add(this.lblDampingExplain);
            this.gboDampingOption.Controls.Add(this.lblDamping);
            this.gboDampingOption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboDampingOption.Location = new System.Drawing.Point(6, 6);
            this.gboDampingOption.Name = "gboDampingOption";
            this.gboDampingOption.Size = new System.Drawing.Size(216, 133);
            this.gboDampingOption.TabIndex = 24;
            this.gboDampingOption.TabStop = false;
            this.gboDampingOption.Text = "Damping Option";
            // 
            // lblDampingTip
            // 
            this.lblDampingTip.AutoSize = true;
            this.lblDampingTip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDampingTip.Location = new System.Drawing.Point(7, 70);
            this.lblDampingTip.Name = "lblDampingTip";
            this.lblDampingTip.Size = new System.Drawing.Size(185, 14);
            this.lblDampingTip.TabIndex = 27;
            this.lblDampingTip.Text = "Damping level";
            // 
            // lblDampingValue
            // 
            this.lblDampingValue.AutoSize = true;
            this.lblDampingValue.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDampingValue.Location = new System.Drawing.Point(175, 22);
            this.lblDampingValue.Name = "lblDampingValue";
            this.lblDampingValue.Size = new System.Drawing.Size(11, 12);
            this.lblDampingValue.TabIndex = 26;
            this.lblDampingValue.Text = "3";
            // 
            // trkDampingOption
            // 
            this.trkDampingOption.LargeChange = 1;
            this.trkDampingOption.Location = new System.Drawing.Point(71, 17);
            this.trkDampingOption.Maximum = 5;
            this.trkDampingOption.Name = "trkDampingOption";
            this.trkDampingOption.Size = new System.Drawing.Size(104, 45);
            this.trkDampingOption.TabIndex = 25;
            this.trkDampingOption.Value = 3;
            this.trkDampingOption.ValueChanged += new System.EventHandler(this.trkDampingOption_Scroll);
            // 
            // lblDampingExplain
            // 
            this.lblDampingExplain.BackColor = System.Drawing.Color.Transparent;
            this.lblDampingExplain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDampingExplain.Location = new System.Drawing.Point(6, 86);
            this.lblDampingExplain.Name = "lblDampingExplain";
            this.lblDampingExplain.Size = new System.Drawing.Size(204, 47);
            this.lblDampingExplain.TabIndex = 25;
            this.lblDampingExplain.Text = "A higher level gives stronger damping.";
            // 
            // lblDamping
            // 
            this.lblDamping.AutoSize = true;
            this.lblDamping.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDamping.Location = new System.Drawing.Point(6, 22);
            this.lblDamping.Name = "lblDamping";
            this.lblDamping.Size = new System.Drawing.Size(55, 14);
            this.lblDamping.TabIndex = 1;
            this.lblDamping.Text = "Damping";
            // 
            // bPowerResistor
            // 
            this.bPowerResistor.Controls.Add(this.lblPeakTime);
            this.bPowerResistor.Controls.Add(this.lblResistor);
            this.bPowerResistor.Controls.Add(this.lblWattage);
            this.bPowerResistor.Controls.Add(this.mnudPeak);
            this.bPowerResistor.Controls.Add(this.nup_Regen_Resistor);
            this.bPowerResistor.Controls.Add(this.lblPeakTimeUnit);
            this.bPowerResistor.Controls.Add(this.lblResistorUnit);
            this.bPowerResistor.Controls.Add(this.lblWattageUnit);
            this.bPowerResistor.Controls.Add(this.nup_Regen_Wattage);
            this.bPowerResistor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPowerResistor.Location = new System.Drawing.Point(228, 6);
            this.bPowerResistor.Name = "bPowerResistor";
            this.bPowerResistor.Size = new System.Drawing.Size(248, 133);
            this.bPowerResistor.TabIndex = 25;
            this.bPowerResistor.TabStop = false;
            this.bPowerResistor.Text = "Regeneration Resistor";
            // 
            // lblPeakTime
            // 
            this.lblPeakTime.AutoSize = true;
            this.lblPeakTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeakTime.Location = new System.Drawing.Point(6, 97);
            this.lblPeakTime.Name = "lblPeakTime";
            this.lblPeakTime.Size = new System.Drawing.Size(64, 14);
            this.lblPeakTime.TabIndex = 30;
            this.lblPeakTime.Text = "Peak Time";
            // 
            // lblResistor
            // 
            this.lblResistor.AutoSize = true;
            this.lblResistor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResistor.Location = new System.Drawing.Point(6, 70);
            this.lblResistor.Name = "lblResistor";
            this.lblResistor.Size = new System.Drawing.Size(53, 14);
            this.lblResistor.TabIndex = 29;
            this.lblResistor.Text = "Resistor";
            // 
            // lblWattage
            // 
            this.lblWattage.AutoSize = true;
            this.lblWattage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWattage.Location = new System.Drawing.Point(6, 43);
            this.lblWattage.Name = "lblWattage";
            this.lblWattage.Size = new System.Drawing.Size(59, 14);
            this.lblWattage.TabIndex = 28;
            this.lblWattage.Text = "Wattage";
            // 
            // mnudPeak
            // 
            this.mnudPeak.DecimalPlaces = 5;
            this.mnudPeak.DefaultValue = 0.3125D;
            this.mnudPeak.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnudPeak.Increment = 0.1D;
            this.mnudPeak.IsEmpty = false;
            this.mnudPeak.Location = new System.Drawing.Point(78, 95);
            this.mnudPeak.Maximum = 8D;
            this.mnudPeak.Minimum = 0.00025D;
            this.mnudPeak.Name = "mnudPeak";
            this.mnudPeak.Size = new System.Drawing.Size(75, 22);
            this.mnudPeak.TabIndex = 19;
            this.mnudPeak.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnudPeak.Value = 0.3125D;
            // 
            // nup_Regen_Resistor
            // 
            this.nup_Regen_Resistor.DecimalPlaces = 3;
            this.nup_Regen_Resistor.DefaultValue = 40D;
            this.nup_Regen_Resistor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nup_Regen_Resistor.Increment = 1D;
            this.nup_Regen_Resistor.IsEmpty = false;
            this.nup_Regen_Resistor.Location = new System.Drawing.Point(78, 68);
            this.nup_Regen_Resistor.Maximum = 100D;
            this.nup_Regen_Resistor.Minimum = 25D;
            this.nup_Regen_Resistor.Name = "nup_Regen_Resistor";
            this.nup_Regen_Resistor.Size = new System.Drawing.Size(75, 22);
            this.nup_Regen_Resistor.TabIndex = 19;
            this.nup_Regen_Resistor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nup_Regen_Resistor.Value = 40D;
            // 
            // lblPeakTimeUnit
            // 
            this.lblPeakTimeUnit.AutoSize = true;
            this.lblPeakTimeUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeakTimeUnit.Location = new System.Drawing.Point(159, 97);
            this.lblPeakTimeUnit.Name = "lblPeakTimeUnit";
            this.lblPeakTimeUnit.Size = new System.Drawing.Size(51, 14);
            this.lblPeakTimeUnit.TabIndex = 0;
            this.lblPeakTimeUnit.Text = "second";
            // 
            // lblResistorUnit
            // 
            this.lblResistorUnit.AutoSize = true;
            this.lblResistorUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResistorUnit.Location = new System.Drawing.Point(159, 70);
            this.lblResistorUnit.Name = "lblResistorUnit";
            this.lblResistorUnit.Size = new System.Drawing.Size(36, 14);
            this.lblResistorUnit.TabIndex = 0;
            this.lblResistorUnit.Text = "Ohm";
            // 
            // lblWattageUnit
            // 
            this.lblWattageUnit.AutoSize = true;
            this.lblWattageUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWattageUnit.Location = new System.Drawing.Point(159, 43);
            this.lblWattageUnit.Name = "lblWattageUnit";
            this.lblWattageUnit.Size = new System.Drawing.Size(38, 14);
            this.lblWattageUnit.TabIndex = 0;
            this.lblWattageUnit.Text = "Watt";
            // 
            // nup_Regen_Wattage
            // 
            this.nup_Regen_Wattage.DecimalPlaces = 3;
            this.nup_Regen_Wattage.DefaultValue = 50D;
            this.nup_Regen_Wattage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nup_Regen_Wattage.Increment = 1D;
            this.nup_Regen_Wattage.IsEmpty = false;
            this.nup_Regen_Wattage.Location = new System.Drawing.Point(78, 41);
            this.nup_Regen_Wattage.Maximum = 1000D;
            this.nup_Regen_Wattage.Minimum = 1D;
            this.nup_Regen_Wattage.Name = "nup_Regen_Wattage";
            this.nup_Regen_Wattage.Size = new System.Drawing.Size(75, 22);
            this.nup_Regen_Wattage.TabIndex = 19;
            this.nup_Regen_Wattage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nup_Regen_Wattage.Value = 50D;
            // 
            // TCTL
            // 
            this.TCTL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TCTL.Controls.Add(this.tpgAlarm);
            this.TCTL.Controls.Add(this.tpgDamping);
            this.TCTL.Controls.Add(this.tpgCommunication);
            this.TCTL.Controls.Add(this.tpgGeneral);
            this.TCTL.Location = new System.Drawing.Point(12, 12);
            this.TCTL.Name = "TCTL";
            this.TCTL.SelectedIndex = 0;
            this.TCTL.Size = new System.Drawing.Size(500, 355);
            this.TCTL.TabIndex = 26;
            // 
            // tpgAlarm
            // 
            this.tpgAlarm.Controls.Add(this.gboAlarmFixed);
            this.tpgAlarm.Controls.Add(this.lblAlarmNote);
            this.tpgAlarm.Controls.Add(this.gboAlarmMask);
            this.tpgAlarm.Location = new System.Drawing.Point(4, 23);
            this.tpgAlarm.Name = "tpgAlarm";
            this.tpgAlarm.Padding = new System.Windows.Forms.Padding(3);
            this.tpgAlarm.Size = new System.Drawing.Size(492, 328);
            this.tpgAlarm.TabIndex = 0;
            this.tpgAlarm.Text = "Alarm";
            this.tpgAlarm.UseVisualStyleBackColor = true;
            // 
            // tpgDamping
            // 
            this.tpgDamping.Controls.Add(this.bPowerResistor);
            this.tpgDamping.Controls.Add(this.gboDampingOption);
            this.tpgDamping.Location = new System.Drawing.Point(4, 23);
            this.tpgDamping.Name = "tpgDamping";
            this.tpgDamping.Padding = new System.Windows.Forms.Padding(3);
            this.tpgDamping.Size = new System.Drawing.Size(492, 328);
            this.tpgDamping.TabIndex = 1;
            this.tpgDamping.Text = "Damping";
            this.tpgDamping.UseVisualStyleBackColor = true;
            // 
            // tpgCommunication
            // 
            this.tpgCommunication.Controls.Add(this.grbCommWatchDog);
            this.tpgCommunication.Controls.Add(this.gboProtocol);
            this.tpgCommunication.Location = new System.Drawing.Point(4, 23);
            this.tpgCommunication.Name = "tpgCommunication";
            this.tpgCommunication.Padding = new System.Windows.Forms.Padding(3);
            this.tpgCommunication.Size = new System.Drawing.Size(492, 328);
            this.tpgCommunication.TabIndex = 3;
            this.tpgCommunication.Text = "Communication";
            this.tpgCommunication.UseVisualStyleBackColor = true;
            // 
            // grbCommWatchDog
            // 
            this.grbCommWatchDog.Controls.Add(this.cbEnable_Output_Enb);
            this.grbCommWatchDog.Controls.Add(this.lblDisConnTimeUnit);
            this.grbCommWatchDog.Controls.Add(this.nud_QSegment);
            this.grbCommWatchDog.Controls.Add(this.nud_DisConnTime);
            this.grbCommWatchDog.Controls.Add(this.lblDisConnTime);
            this.grbCommWatchDog.Controls.Add(this.DisConnSegment);
            this.grbCommWatchDog.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbCommWatchDog.Location = new System.Drawing.Point(6, 142);
            this.grbCommWatchDog.Name = "grbCommWatchDog";
            this.grbCommWatchDog.Size = new System.Drawing.Size(470, 176);
            this.grbCommWatchDog.TabIndex = 117;
            this.grbCommWatchDog.TabStop = false;
            this.grbCommWatchDog.Text = "Communication Watchdog";
            // 
            // cbEnable_Output_Enb
            // 
            this.cbEnable_Output_Enb.AutoSize = true;
            this.cbEnable_Output_Enb.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbEnable_Output_Enb.Location = new System.Drawing.Point(8, 152);
            this.cbEnable_Output_Enb.Name = "cbEnable_Output_Enb";
            this.cbEnable_Output_Enb.Size = new System.Drawing.Size(287, 18);
            this.cbEnable_Output_Enb.TabIndex = 135;
            this.cbEnable_Output_Enb.Text = "Set output on communication loss";
            this.cbEnable_Output_Enb.UseVisualStyleBackColor = true;
            this.cbEnable_Output_Enb.CheckedChanged += new System.EventHandler(this.chkEnable_Output_Enb_CheckedChanged);
            // 
            // lblDisConnTimeUnit
            // 
            this.lblDisConnTimeUnit.AutoSize = true;
            this.lblDisConnTimeUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisConnTimeUnit.Location = new System.Drawing.Point(343, 21);
            this.lblDisConnTimeUnit.Name = "lblDisConnTimeUnit";
            this.lblDisConnTimeUnit.Size = new System.Drawing.Size(112, 19);
            this.lblDisConnTimeUnit.TabIndex = 133;
            this.lblDisConnTimeUnit.Text = "ms";
            this.lblDisConnTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDisConnTimeUnit.UseCompatibleTextRendering = true;
            // 
            // nud_QSegment
            // 
            this.nud_QSegment.DefaultValue = 0D;
            this.nud_QSegment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_QSegment.Increment = 1D;
            this.nud_QSegment.IsEmpty = false;
            this.nud_QSegment.Location = new System.Drawing.Point(157, 42);
            this.nud_QSegment.Maximum = 12D;
            this.nud_QSegment.Minimum = 1D;
            this.nud_QSegment.Name = "nud_QSegment";
            this.nud_QSegment.Size = new System.Drawing.Size(50, 22);
            this.nud_QSegment.TabIndex = 134;
            this.nud_QSegment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_QSegment.Value = 1D;
            this.nud_QSegment.ValueChanged += new System.EventHandler(this.nud_QSegment_ValueChanged);
            // 
            // nud_DisConnTime
            // 
            this.nud_DisConnTime.DefaultValue = 0D;
            this.nud_DisConnTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_DisConnTime.Increment = 1D;
            this.nud_DisConnTime.IsEmpty = false;
            this.nud_DisConnTime.Location = new System.Drawing.Point(269, 16);
            this.nud_DisConnTime.Maximum = 10000D;
            this.nud_DisConnTime.Minimum = 0D;
            this.nud_DisConnTime.Name = "nud_DisConnTime";
            this.nud_DisConnTime.Size = new System.Drawing.Size(68, 22);
            this.nud_DisConnTime.TabIndex = 134;
            this.nud_DisConnTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_DisConnTime.Value = 500D;
            this.nud_DisConnTime.ValueChanged += new System.EventHandler(this.nud_DisConnTime_ValueChanged);
            // 
            // lblDisConnTime
            // 
            this.lblDisConnTime.AutoSize = true;
            this.lblDisConnTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisConnTime.Location = new System.Drawing.Point(4, 21);
            this.lblDisConnTime.Name = "lblDisConnTime";
            this.lblDisConnTime.Size = new System.Drawing.Size(263, 14);
            this.lblDisConnTime.TabIndex = 132;
            this.lblDisConnTime.Text = "Communication disconnection time";
            this.lblDisConnTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DisConnSegment
            // 
            this.DisConnSegment.Direction = ELLATRO.WinControl.Enums.RadioButtonDirection.Vertical;
            this.DisConnSegment.DisplayMember = "Description";
            this.DisConnSegment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisConnSegment.Location = new System.Drawing.Point(8, 44);
            this.DisConnSegment.Name = "DisConnSegment";
            this.DisConnSegment.SelectedIndex = -1;
            this.DisConnSegment.SelectedItemColor = System.Drawing.SystemColors.Control;
            this.DisConnSegment.SelectedText = "";
            this.DisConnSegment.SelectedValue = "";
            this.DisConnSegment.Size = new System.Drawing.Size(447, 104);
            this.DisConnSegment.TabIndex = 129;
            this.DisConnSegment.ValueMember = "Value";
            this.DisConnSegment.SelectedIndexChanged += new System.EventHandler(this.DisConnSegment_SelectedIndexChanged);
            // 
            // gboProtocol
            // 
            this.gboProtocol.Controls.Add(this.cmbProtocol);
            this.gboProtocol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboProtocol.Location = new System.Drawing.Point(6, 6);
            this.gboProtocol.Name = "gboProtocol";
            this.gboProtocol.Size = new System.Drawing.Size(360, 130);
            this.gboProtocol.TabIndex = 115;
            this.gboProtocol.TabStop = false;
            this.gboProtocol.Text = "Communication Protocol";
            // 
            // cmbProtocol
            // 
            this.cmbProtocol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProtocol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cmbProtocol.CheckOnClick = true;
            this.cmbProtocol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Location = new System.Drawing.Point(6, 21);
            this.cmbProtocol.Name = "cmbProtocol";
            this.cmbProtocol.ScrollAlwaysVisible = true;
            this.cmbProtocol.Size = new System.Drawing.Size(348, 102);
            this.cmbProtocol.TabIndex = 23;
            this.cmbProtocol.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.cmbProtocol_ItemCheck);
            this.cmbProtocol.SelectedIndexChanged += new System.EventHandler(this.cmbProtocol_SelectedIndexChanged);
            this.cmbProtocol.DoubleClick += new System.EventHandler(this.cmbProtocol_DoubleClick);
            // 
            // tpgGeneral
            // 
            this.tpgGeneral.Controls.Add(this.gboReconnect);
            this.tpgGeneral.Controls.Add(this.gboUnit);
            this.tpgGeneral.Location = new System.Drawing.Point(4, 23);
            this.tpgGeneral.Name = "tpgGeneral";
            this.tpgGeneral.Size = new System.Drawing.Size(492, 328);
            this.tpgGeneral.TabIndex = 2;
            this.tpgGeneral.Text = "General";
            this.tpgGeneral.UseVisualStyleBackColor = true;
            // 
            // gboReconnect
            // 
            this.gboReconnect.Controls.Add(this.chkAutomaticalUploadWhenReconnect);
            this.gboReconnect.Controls.Add(this.chkUploadQProgramWhenReconnect);
            this.gboReconnect.Controls.Add(this.chkShowDialogWhenReconnect);
            this.gboReconnect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboReconnect.Location = new System.Drawing.Point(15, 68);
            this.gboReconnect.Name = "gboReconnect";
            this.gboReconnect.Size = new System.Drawing.Size(360, 107);
            this.gboReconnect.TabIndex = 29;
            this.gboReconnect.TabStop = false;
            this.gboReconnect.Text = "When Reconnecting";
            // 
            // chkAutomaticalUploadWhenReconnect
            // 
            this.chkAutomaticalUploadWhenReconnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutomaticalUploadWhenReconnect.AutoSize = true;
            this.chkAutomaticalUploadWhenReconnect.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkAutomaticalUploadWhenReconnect.Checked = true;
            this.chkAutomaticalUploadWhenReconnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutomaticalUploadWhenReconnect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutomaticalUploadWhenReconnect.Location = new System.Drawing.Point(7, 42);
            this.chkAutomaticalUploadWhenReconnect.Name = "chkAutomaticalUploadWhenReconnect";
            this.chkAutomaticalUploadWhenReconnect.Size = new System.Drawing.Size(139, 18);
            this.chkAutomaticalUploadWhenReconnect.TabIndex = 9;
            this.chkAutomaticalUploadWhenReconnect.Text = "Upload automatically";
            this.chkAutomaticalUploadWhenReconnect.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkAutomaticalUploadWhenReconnect.UseVisualStyleBackColor = true;
            // 
            // chkUploadQProgramWhenReconnect
            // 
            this.chkUploadQProgramWhenReconnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUploadQProgramWhenReconnect.AutoSize = true;
            this.chkUploadQProgramWhenReconnect.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkUploadQProgramWhenReconnect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUploadQProgramWhenReconnect.Location = new System.Drawing.Point(7, 64);
            this.chkUploadQProgramWhenReconnect.Name = "chkUploadQProgramWhenReconnect";
            this.chkUploadQProgramWhenReconnect.Size = new System.Drawing.Size(125, 18);
            this.chkUploadQProgramWhenReconnect.TabIndex = 7;
            this.chkUploadQProgramWhenReconnect.Text = "Upload Q program";
            this.chkUploadQProgramWhenReconnect.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkUploadQProgramWhenReconnect.UseVisualStyleBackColor = true;
            // 
            // chkShowDialogWhenReconnect
            // 
            this.chkShowDialogWhenReconnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowDialogWhenReconnect.AutoSize = true;
            this.chkShowDialogWhenReconnect.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkShowDialogWhenReconnect.Checked = true;
            this.chkShowDialogWhenReconnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowDialogWhenReconnect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowDialogWhenReconnect.Location = new System.Drawing.Point(7, 21);
            this.chkShowDialogWhenReconnect.Name = "chkShowDialogWhenReconnect";
            this.chkShowDialogWhenReconnect.Size = new System.Drawing.Size(95, 18);
            this.chkShowDialogWhenReconnect.TabIndex = 8;
            this.chkShowDialogWhenReconnect.Text = "Show dialog";
            this.chkShowDialogWhenReconnect.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkShowDialogWhenReconnect.UseVisualStyleBackColor = true;
            this.chkShowDialogWhenReconnect.CheckedChanged += new System.EventHandler(this.chkShowDialogWhenReconnect_CheckedChanged);
            // 
            // gboUnit
            // 
            this.gboUnit.Controls.Add(this.rdoRPM);
            this.gboUnit.Controls.Add(this.rdoRPS);
            this.gboUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboUnit.Location = new System.Drawing.Point(15, 13);
            this.gboUnit.Name = "gboUnit";
            this.gboUnit.Size = new System.Drawing.Size(360, 49);
            this.gboUnit.TabIndex = 28;
            this.gboUnit.TabStop = false;
            this.gboUnit.Text = "Velocity Unit";
            // 
            // rdoRPM
            // 
            this.rdoRPM.AutoSize = true;
            this.rdoRPM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRPM.Location = new System.Drawing.Point(113, 20);
            this.rdoRPM.Name = "rdoRPM";
            this.rdoRPM.Size = new System.Drawing.Size(85, 18);
            this.rdoRPM.TabIndex = 26;
            this.rdoRPM.Text = "rpm";
            this.rdoRPM.UseVisualStyleBackColor = true;
            // 
            // rdoRPS
            // 
            this.rdoRPS.AutoSize = true;
            this.rdoRPS.Checked = true;
            this.rdoRPS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRPS.Location = new System.Drawing.Point(7, 20);
            this.rdoRPS.Name = "rdoRPS";
            this.rdoRPS.Size = new System.Drawing.Size(86, 18);
            this.rdoRPS.TabIndex = 25;
            this.rdoRPS.TabStop = true;
            this.rdoRPS.Text = "rps";
            this.rdoRPS.UseVisualStyleBackColor = true;
            // 
            // OptionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(524, 419);
            this.Controls.Add(this.TCTL);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.Icon;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Activated += new System.EventHandler(this.OptionForm_Activated);
            this.Load += new System.EventHandler(this.OptionForm_Load);
            this.gboAlarmFixed.ResumeLayout(false);
            this.gboAlarmFixed.PerformLayout();
            this.gboAlarmMask.ResumeLayout(false);
            this.gboAlarmMask.PerformLayout();
            this.gboDampingOption.ResumeLayout(false);
            this.gboDampingOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkDampingOption)).EndInit();
            this.bPowerResistor.ResumeLayout(false);
            this.bPowerResistor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mnudPeak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Regen_Resistor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nup_Regen_Wattage)).EndInit();
            this.TCTL.ResumeLayout(false);
            this.tpgAlarm.ResumeLayout(false);
            this.tpgAlarm.PerformLayout();
            this.tpgDamping.ResumeLayout(false);
            this.tpgCommunication.ResumeLayout(false);
            this.grbCommWatchDog.ResumeLayout(false);
            this.grbCommWatchDog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_QSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DisConnTime)).EndInit();
            this.gboProtocol.ResumeLayout(false);
            this.tpgGeneral.ResumeLayout(false);
            this.gboReconnect.ResumeLayout(false);
            this.gboReconnect.PerformLayout();
            this.gboUnit.ResumeLayout(false);
            this.gboUnit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gboAlarmFixed;
        private System.Windows.Forms.GroupBox gboAlarmMask;
        private System.Windows.Forms.CheckBox checkbox10;
        private System.Windows.Forms.CheckBox checkbox9;
        private System.Windows.Forms.CheckBox checkbox8;
        private System.Windows.Forms.CheckBox checkbox6;
        private System.Windows.Forms.CheckBox checkbox5;
        private System.Windows.Forms.CheckBox checkbox4;
        private System.Windows.Forms.CheckBox checkbox1;
        private System.Windows.Forms.CheckBox checkbox15;
        private System.Windows.Forms.CheckBox checkbox16;
        private System.Windows.Forms.CheckBox checkbox14;
        private System.Windows.Forms.CheckBox checkbox13;
        private System.Windows.Forms.CheckBox checkbox12;
        private System.Windows.Forms.CheckBox checkbox11;
        private System.Windows.Forms.CheckBox checkbox7;
        private System.Windows.Forms.CheckBox checkbox3;
        private System.Windows.Forms.CheckBox checkbox2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblAlarmNote;
        private System.Windows.Forms.GroupBox gboDampingOption;
        private System.Windows.Forms.Label lblDampingExplain;
        private System.Windows.Forms.Label lblDamping;
        private System.Windows.Forms.TrackBar trkDampingOption;
        private System.Windows.Forms.Label lblDampingValue;
        private System.Windows.Forms.Label lblDampingTip;
        private System.Windows.Forms.GroupBox bPowerResistor;
        private ELLATRO.WinControl.MyNumericUpDown mnudPeak;
        private ELLATRO.WinControl.MyNumericUpDown nup_Regen_Resistor;
        private System.Windows.Forms.Label lblPeakTimeUnit;
        private System.Windows.Forms.Label lblResistorUnit;
        private System.Windows.Forms.Label lblWattageUnit;
        private ELLATRO.WinControl.MyNumericUpDown nup_Regen_Wattage;
        private System.Windows.Forms.Label lblWattage;
        private System.Windows.Forms.Label lblResistor;
        private System.Windows.Forms.Label lblPeakTime;
        private System.Windows.Forms.TabControl TCTL;
        private System.Windows.Forms.TabPage tpgAlarm;
        private System.Windows.Forms.TabPage tpgDamping;
        private System.Windows.Forms.TabPage tpgGeneral;
        private System.Windows.Forms.GroupBox gboReconnect;
        private System.Windows.Forms.CheckBox chkAutomaticalUploadWhenReconnect;
        private System.Windows.Forms.CheckBox chkUploadQProgramWhenReconnect;
        private System.Windows.Forms.CheckBox chkShowDialogWhenReconnect;
        private System.Windows.Forms.GroupBox gboUnit;
        private System.Windows.Forms.RadioButton rdoRPM;
        private System.Windows.Forms.RadioButton rdoRPS;
        private System.Windows.Forms.TabPage tpgCommunication;
        private System.Windows.Forms.GroupBox gboProtocol;
        private ELLATRO.WinControl.MyCheckedListBox cmbProtocol;
        private System.Windows.Forms.GroupBox grbCommWatchDog;
        private ELLATRO.WinControl.MyCheckBox cbEnable_Output_Enb;
        private System.Windows.Forms.Label lblDisConnTimeUnit;
        public ELLATRO.WinControl.MyNumericUpDown nud_QSegment;
        public ELLATRO.WinControl.MyNumericUpDown nud_DisConnTime;
        private System.Windows.Forms.Label lblDisConnTime;
        private ELLATRO.WinControl.RadioButtonList DisConnSegment;
    }
}
