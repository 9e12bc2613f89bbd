/*
 * Dialog that edits one axis's motor settings. The motor is either a standard one picked from a
 * database list or a custom one typed in, and the dialog also covers running, idle and
 * acceleration currents, load inertia, waveform smoothing, option flags and reverse detection. The
 * constructor binds the radio lists and the motor list. Load copies the axis data in AppSettings
 * into the controls through OneAxistDataToUI, then calls every change handler once. Each handler
 * compares its control with the stored axis value through DataSyncHelper.SetControlDataSyncColor,
 * and some also tie limits between controls. btnOk_Click writes the controls back into
 * AppSettings.CurrentAxisUIData and the AppSettings current fields, then closes with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MotorEditorForm : BaseForm
    {
        #region Property
        /// <summary>
        /// 获取和设置驱动器的运行电流
        /// </summary>
        public double DriveRunningCurrent { get { return numMaxCurrent.Value; } set { numMaxCurrent.Value = value; } }

        /// <summary>
        /// 获取和设置驱动器的静止电流 (以百分比显示)
        /// </summary>
        public double DriveIdleCurrentPct { get { return numIdleCurrentPercent.Value; } set { numIdleCurrentPercent.Value = value; } }

        /// <summary>
        /// 获取和设置驱动器的静止延迟时间 
        /// </summary>
        public double DriveIdleCurrentDelay { get { return numIdleCurrentDelay.Value; } set { numIdleCurrentDelay.Value = value; } }

        /// <summary>
        /// 获取和设置驱动器的加减速电流设置 
        /// </summary>
        public double DriveAccelDecelCurrent { get { return numAccelCurrent.Value; } set { numAccelCurrent.Value = value; } }

        /// <summary>
        /// 获取和设置驱动器的最大加速度
        /// </summary>
        public double DriveMaxAccelDecel { get { return numMaxAccel.Value; } set { numMaxAccel.Value = value; } }

        private bool _InitdownLoad = false;

        /// <summary>
        /// Motor name passed to the constructor. In custom mode it fills txtCutomName, and in
        /// standard mode cmbMotorType_SelectedIndexChanged uses it to preselect cmbMotor by its
        /// display text.
        /// </summary>
        private string _strCurMotorName = string.Empty;

        /// <summary>
        /// Backing field for IntegratedMotor_YN. The constructor writes it directly so that no
        /// control state changes there.
        /// </summary>
        private bool _IntegratedMotor_YN = false;
        /// <summary>
        /// 获取或设置是否为集成电机控制
        /// </summary>
        [DefaultValue(false)]
        public bool IntegratedMotor_YN
        {
            // Returns only the stored flag; the control states are set by the setter alone.
            get { return _IntegratedMotor_YN; }
            set
            {
                // The setter only changes Enabled and Visible on existing controls; it loads no
                // data. Load later calls cmbMotorType_SelectedIndexChanged, which sets
                // cmbMotor.Enabled and txtCutomName.Enabled again from the selected motor type, so
                // once the form is shown those two follow the motor type.
                _IntegratedMotor_YN = value;
                cmbMotor.Enabled = !_IntegratedMotor_YN;//选择标准电机
                txtCutomName.Enabled = !_IntegratedMotor_YN;//客户自己定义电机
                // For an integrated motor the encoder line count is locked, and the encoder
                // direction picker, its picture, its labels and the pulse counter check box are
                // hidden.
                numEncoderLines.Enabled = !_IntegratedMotor_YN;
                label7.Visible = !_IntegratedMotor_YN;
                radioEncoder.Visible = !_IntegratedMotor_YN;
                pictureBox1.Visible = !_IntegratedMotor_YN;
                labEncoderLinePerRev.Visible = !_IntegratedMotor_YN;
                chkAtomPulesCounter.Visible = !_IntegratedMotor_YN;

            }
        }

        /// <summary>
        /// Backing field for ExistsEncoder, starting true to match the designer, where the encoder
        /// and control groups are visible.
        /// </summary>
        private bool _ExistsEncoder = true;
        /// <summary>
        /// 是否存在编码器控制
        /// </summary>
        [DefaultValue(false)]
        public bool ExistsEncoder
        {
            get { return _ExistsEncoder; }
            set 
            { 
                _ExistsEncoder = value;
                // Showing or hiding the three lower groups also resizes the window. gbxAligning
                // starts at y=389 in the designer, so a height of 450 leaves only gbxMotor and
                // gbxCurrent in view. The OK and Cancel buttons are anchored Bottom|Right, so they
                // follow the new height.
                if (_ExistsEncoder)
                {
                    gbxAligning.Visible = true;
                    groupControlExternalEncoderMode.Visible = true;
                    groupControlInfo.Visible = true;
                    this.Height = 648;
                }
                else
                {
                    gbxAligning.Visible = false;
                    groupControlExternalEncoderMode.Visible = false;
                    groupControlInfo.Visible = false;
                    this.Height = 450; 
                }
            }
        }

        #endregion Property

        #region ddwDefine

        //标准电机列表
        private void InitMotorList()
        {
            // Assembles the motor-list query text from AppDBConst fragments in a fixed order: base
            // list, motor kind, ordering clause, then a company filter. Changing the order changes
            // the text passed to GetMotorList.
            string strMotors = AppDBConst.DataBase.MotoList;

            // Drives that are not 3-phase get the step-motor fragment, and 3-phase drives get the
            // servo-motor fragment.
            if (!AppSettings.CurrentSelectedDriveModelInfo.Phase3_YN)
            {
                strMotors += AppDBConst.DataBase.D_STEPMOTOR;
            }
            else
            {
                strMotors += AppDBConst.DataBase.D_SERVOMOTOR;
            }

            strMotors += AppDBConst.DataBase.MotoOrder;

            // The AMP company flag appends the step filter, and every other company appends the
            // servo filter. cmder_SelectedIndexChanged makes the same split when it looks up one
            // motor.
            if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
            {
                strMotors += AppDBConst.DataBase.WhereIsStep;
            }
            else
            {
                strMotors += AppDBConst.DataBase.WhereIsServo;
            }

            StepperMotor motor = new StepperMotor();
            //表电机： 0--Step, 1-Servo
            string casuetext = string.Empty;
            // The company is passed as the text of its enum description. casuetext receives a
            // message through ref, and this method does not read it.
            DataTable motorInfos = motor.GetMotorList(EnumDescription.GetFieldText(AppSettings.Company), strMotors, ref casuetext);
            // Motor_Name becomes the display text and Motor_ID the value.
            // cmder_SelectedIndexChanged reads the name back from ComboBoxItem.Text, and
            // btnOk_Click stores ComboBoxItem.Value as MOTOR_FLAG.
            ComboBoxHelper.BindComboBox(cmbMotor, motorInfos, AppDBConst.DataBase.Motor_Name, AppDBConst.DataBase.Motor_ID);

        }

        /// <summary>
        /// Copies the saved axis settings into the controls. It is called only from Load, after all
        /// lists are bound, because it selects items by index and value.
        /// </summary>
        private void OneAxistDataToUI()
        {
            //标准电机
            bool standardMotor = (AppSettings.CurrentAxisUIData.MOTOR_FLAG.Value > 0);
            // A positive MOTOR_FLAG means a standard motor whose database ID is that flag.
            // btnOk_Click writes -1 for custom motors, so they take the else branch.
            if (standardMotor)
            {
                cmbMotorType.SelectedIndex = (int)AppEnum.MotorTypeList.Standard;
                // Preselects the motor whose ID equals the stored flag, matching on the value
                // string.
                ComboBoxHelper.ShowDefaultValue(cmbMotor, AppSettings.CurrentAxisUIData.MOTOR_FLAG.Value.ToString());
                numHarmonicGain.Value = AppSettings.CurrentAxisUIData.STD_HARMONIC_GAIN.Value;
                numHarmonicPhase.Value = AppSettings.CurrentAxisUIData.STD_HARMONIC_PHASE.Value;
                // The radio list is matched on the stored ratio number as a string. btnOk_Click
                // turns the selected value back into an AppEnum.LoadInertiaRatio with Enum.Parse.
                radLeadHarmonicRatio.SelectedValue = AppSettings.CurrentAxisUIData.STDLOADINERTIA_RATIO.Value.ToString();
                chkOpenWindingOnPowerON.Checked = AppSettings.CurrentAxisUIData.OpenWindingDetectWhenPowerOn_YN;
            }
            //非标电机
            else
            {
                // The custom branch fills the editable custom fields from the OTHER_* and Custom*
                // values. The torque and inertia units are set before their values.
                cmbMotorType.SelectedIndex = (int)AppEnum.MotorTypeList.Custom;
                txtCutomName.Text = _strCurMotorName;
                torMotorQ.TorqueUnit = AppSettings.CurrentAxisUIData.OTHER_TORQUE_UNIT.Value;
                torMotorQ.Value = AppSettings.CurrentAxisUIData.CustomTorque_NR;
                inertiaMotorJ.InertiaUnit = AppSettings.CurrentAxisUIData.OTHER_INERTIA_UNIT.Value;
                inertiaMotorJ.Value = AppSettings.CurrentAxisUIData.CustomMotorInertia_NR;
                numAngle.Value = AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_DEG.Value;
                numLeadVelocity.Value = AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_RPS.Value;
                numHarmonicGain.Value = AppSettings.CurrentAxisUIData.OTHER_HARMONIC_GAIN.Value;
                numHarmonicPhase.Value = AppSettings.CurrentAxisUIData.OTHER_HARMONIC_PHASE.Value;

            }

            // InertiaByRatio_YN picks the radio index.
            // cobCurrentSelectInertiaType_SelectedIndexChanged then enables either the ratio box
            // or the inertia editor.
            if (AppSettings.CurrentAxisUIData.InertiaByRatio_YN)
            {
                cobCurrentSelectInertiaType.SelectedIndex = (int)AppEnum.LoadInertiaTypeList.Ratio;
            }
            else
            {
                cobCurrentSelectInertiaType.SelectedIndex = (int)AppEnum.LoadInertiaTypeList.LoadInertia;
            }
            // Both load-inertia representations are loaded whichever mode is active, so switching
            // mode shows the saved value of the other one.
            inertiaLoadInertia.Value = AppSettings.CurrentAxisUIData.LoadInertia_NR;
            inertiaLoadInertia.InertiaUnit = AppSettings.CurrentAxisUIData.LoadInertiaUnit_ID;

            numTotalLoadInertiaMotorInertiaRatio.Value = AppSettings.CurrentAxisUIData.InertiaRatio_NR;

            // Damp and Smooth are stored inverted: a checked item means that feature is off.
            // btnOk_Click and chkMotorOptionList_SelectedIndexChanged use the same inversion,
            // while MotorTurnBack is not inverted. The item indexes come from MotorOptionList even
            // when the list was bound from MotorOptionListCN, so both enums must keep the same
            // item order.
            chkMotorOptionList.SetItemChecked((int)AppEnum.MotorOptionList.Damp, !(AppSettings.CurrentAxisUIData.DampingOn_YN));
            chkMotorOptionList.SetItemChecked((int)AppEnum.MotorOptionList.Smooth, !(AppSettings.CurrentAxisUIData.SmoothingOn_YN));
            chkMotorOptionList.SetItemChecked((int)AppEnum.MotorOptionList.MotorTurnBack, AppSettings.CurrentAxisUIData.MotorTurnBack_YN);

            // The current fields come from the AppSettings globals, not from the axis record.
            // btnOk_Click updates both.
            numMaxCurrent.Value = AppSettings.RunningCurrent;
            // Recomputes the idle percentage from amps, rounded by Convert.ToInt32. For example,
            // idle 0.59 A over running 1.18 A gives 50.
            AppSettings.IdleCurrentPercent = Convert.ToInt32((AppSettings.IdleCurrent) * 100 / (AppSettings.RunningCurrent));
            numAccelCurrent.Value = AppSettings.AccelCurrent;
            numIdleCurrentPercent.Value = AppSettings.IdleCurrentPercent;
            numIdleCurrentDelay.Value = AppSettings.IdleCurrentDelay;
            numMaxAccel.Value = AppSettings.MaxAccel;
            // A chained assignment: the checkbox is loaded and the velocity limit is enabled only
            // when reverse detection is on, as ckbReverse_ValueChanged does.
            numReverseDectectVelocityLimit.Enabled = chkReverseDetect.Checked = AppSettings.CurrentAxisUIData.UseMotorShortDetect_YN;
            numReverseDectectVelocityLimit.Value = AppSettings.CurrentAxisUIData.OPENWINDINGVELOCITY_LIMIT.Value;

        }

        #endregion ddwDefine

        #region commonFunction

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="motorName">(标准电机的)电机名称</param>
        public MotorEditorForm(string motorName)
        {
            
            // Must run first, because every later line binds data to controls created here.
            InitializeComponent();

            _InitdownLoad = false;


            // The backing fields are reset directly instead of through the property setters, so
            // the designer's enable and visibility states stay untouched until a caller sets the
            // properties.
            _IntegratedMotor_YN = false;
            _ExistsEncoder = true;
            _strCurMotorName = string.Empty;

            // The stored name is later used by text to preselect a standard motor, or shown as the
            // custom name.
            _strCurMotorName = motorName;

            // Each enum is turned into a DataTable and bound. The designer already set
            // DisplayMember and ValueMember on these lists, so the DataSource only has to be set
            // here before DataBind.
            cmbMotorType.DataSource = EnumDescription.Enum2Datatable(typeof(AppEnum.MotorTypeList));
            cmbMotorType.DataBind();
            cobCurrentSelectInertiaType.DataSource = EnumDescription.Enum2Datatable(typeof(AppEnum.LoadInertiaTypeList));
            cobCurrentSelectInertiaType.DataBind();
            radLeadHarmonicRatio.DataSource = EnumDescription.Enum2Datatable(typeof(AppEnum.LoadInertiaRatio));
            radLeadHarmonicRatio.DataBind();

            DataTable motorOptions = null;
            // Only the option list has language-specific text here. The Chinese enum is chosen
            // when the current language equals the ChineseLanguage constant.
            if (AppSettings.CurrentLanguage == AppDBConst.DataBase.ChineseLanguage)
            {
                motorOptions = EnumDescription.Enum2Datatable(typeof(AppEnum.MotorOptionListCN));
            }
            else
            {
                motorOptions = EnumDescription.Enum2Datatable(typeof(AppEnum.MotorOptionList));
            }
            // The list is bound to the table's DefaultView, and its members are set after the
            // DataSource.
            chkMotorOptionList.DataSource = motorOptions.DefaultView;
            chkMotorOptionList.DisplayMember = AppDBConst.DataBase.DisplayMember;
            chkMotorOptionList.ValueMember = AppDBConst.DataBase.ValueMember;

            // Fills cmbMotor before the form loads, so that OneAxistDataToUI and
            // cmbMotorType_SelectedIndexChanged can select a motor in it.
            InitMotorList();
        }

        #endregion commonFunction

        #region 各种事件

        private void MotorEditorForm_Load(object sender, EventArgs e)
        {
            // Resets the form font at load time to the same SimSun 9 point font that the designer
            // sets.
            this.Font = new Font(AppFont.Default.SimSun, 9);
            // The additional options group shows only when the drive model's series text starts
            // with the MServoTX constant. Its Enabled state is forced true either way.
            groupBoxAdditional.Visible = AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith(AppDBConst.DataBase.MServoTX);
            groupBoxAdditional.Enabled = true;
            //姿态
            radioEncoder.DataSource = EnumDescription.Enum2Datatable(typeof(AppEnum.EncoderLead));
            radioEncoder.DataBind();

            #region
            // Applies the current RPS unit mode to the form's velocity and acceleration controls,
            // before the saved values are loaded.
            UnitHelper.SetVelocityAccelDecelUnitMode(this, AppSettings.RPSUnitMode);

            AppSettings.GlobalLanguageHelper.SetLanguage(this);

            #endregion


            _InitdownLoad = true;

            // Loads the saved values first; the handler calls below then read the loaded control
            // values.
            OneAxistDataToUI();

            // Each handler is called once directly so that every control's enable state, limits
            // and sync color reflect the loaded data, whether or not setting a value raised its
            // event. cmbMotorType comes first because, for a standard motor, it reloads the
            // motor's rated values through cmder_SelectedIndexChanged, and the later handlers
            // compare against them.
            cmbMotorType_SelectedIndexChanged(null, null);
            AllowCurrentVal_ValueChanged(null, null);
            numLeadVelocity_ValueChanged(null, null);
            numLeadAngle_ValueChanged(null, null);
            numIdleCurrentPercent_ValueChanged(null, null);
            numIdleCurrentDelay_ValueChanged(null, null);
            numStdHarmonicGain_ValueChanged(null, null);
            numStdHarmonicPhase_Validated(null, null);
            TorBackVal_ValueChanged(null, null);
            cobCurrentSelectInertiaType_SelectedIndexChanged(null, null);
            inertiaMotorJ_ValueChanged(null, null);
            inertiaLoadInertia_ValueChanged(null, null);
            cboMaxCurrent_ValueChanged(null, null);
            // numMaxCurrent_ValueChanged raises numAccelCurrent to at least the running current
            // and refreshes the idle-current label.
            numMaxCurrent_ValueChanged(null, null);
            numAccelCurrent_ValueChanged(null, null);
            chkMotorOptionList_SelectedIndexChanged(null, null);
            numTotalLoadInertiaMotorInertiaRatio_ValueChanged(null, null);
            RadioLeadHarmonicRatio_SelectedIndexChanged(null, null);
            chkOpenWindingOnPowerON_CheckedChanged(null, null);
            ckbReverse_ValueChanged(null, null);
            numReverseDectectVelocityLimit_ValueChanged(null, null);
            numMaxAccel_ValueChanged(null, null);

            // The running and acceleration currents are applied again last. The calls above can
            // overwrite them: cmder_SelectedIndexChanged and cboMaxCurrent_ValueChanged set
            // numMaxCurrent to the motor's rated current, and numMaxCurrent_ValueChanged can raise
            // numAccelCurrent.
            numMaxCurrent.Value = AppSettings.RunningCurrent;
            numAccelCurrent.Value = AppSettings.AccelCurrent;
            _InitdownLoad = false;

        }

        /// <summary>
        /// Shows a quarter of the encoder line count after the format's fixed prefix, rounded by
        /// Convert.ToInt32. For example, 4000 lines shows 1000, and 4002 lines gives 1000.5, which
        /// rounds to the even 1000.
        /// </summary>
        private void txtLabel_TextChanged(object sender, EventArgs e)
        {
            labEncoderCounts.Text = string.Format("104{0}", Convert.ToInt32(numEncoderLines.Value / 4));
        }

        private void radioEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Converts the selected value to AppEnum.EncoderLead. CW shows the QuadratureAB
            // picture and every other direction shows QuadratureBA.
            AppEnum.EncoderLead el = (AppEnum.EncoderLead)Convert.ToInt32(radioEncoder.SelectedValue);

            if (el == AppEnum.EncoderLead.CW)
            {
                pictureBox1.Image = Properties.Resources.QuadratureAB;
            }
            else
            {
                pictureBox1.Image = Properties.Resources.QuadratureBA;
            }
        }

        private void chkAtomPulesCounter_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forcing and braking are mutually exclusive. Checking force clears brake, and clearing
        /// brake fires its handler, which also clears the short alert and disables the brake
        /// inputs.
        /// </summary>
        private void ckbHaveToForce_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbHaveToForce.Checked)
            {
                ckbHaveToBrake.Checked = false;
                ckbShortAlert.Checked = false;
            }
        }

        /// <summary>
        /// Checking brake clears force; the force handler then sees Checked false and does nothing,
        /// so there is no loop. Unchecking brake clears the short alert first, then both lines
        /// below disable the alert box and the brake current.
        /// </summary>
        private void ckbHaveToBrake_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbHaveToBrake.Checked)
            {
                ckbHaveToForce.Checked = false;
            }
            else
            {
                ckbShortAlert.Checked = false;
            }
            ckbShortAlert.Enabled = ckbHaveToBrake.Checked;
            numBrakeCurrent.Enabled = ckbHaveToBrake.Checked;
        }

        private void ckbShortAlert_CheckedChanged(object sender, EventArgs e)
        {
            // The short confirmation time is editable only while the short alert is checked, and
            // the alert is only enabled while braking is checked.
            numConfirmShortTime.Enabled = ckbShortAlert.Checked;
        }

        /*=================================编辑界面的默认数据设置限值并展示到表面上======================================*/
        #region 和第二页面作为参数和标准信息做限值

        private void cmder_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Loads the selected standard motor's database record into the motor parameter
            // controls, caps the current limits, and compares the selection with the stored
            // MOTOR_FLAG.
            StepperMotor motor = new StepperMotor();

            ComboBoxItem comboBoxItem = (ComboBoxItem)cmbMotor.SelectedItem;
            if (comboBoxItem != null)
            {
                // A selected item with blank text disables OK and leaves every control as it was.
                if (comboBoxItem.Text.Trim().Length > 0)
                {
                    string casuetext = string.Empty;
                    string tempSQL = string.Empty;
                    // Single quotes in the name are doubled, so that the name can sit inside a
                    // quoted literal between the WhereStepMotor/WhereServoMotor and ComandMark
                    // fragments. For example, A'B becomes A''B.
                    string motorName = comboBoxItem.Text.Trim().Replace("'", "''");
                    // The company split matches the one in InitMotorList, so the lookup searches
                    // the same motor kind that the list showed.
                    if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
                    {
                        tempSQL = AppDBConst.DataBase.WhereStepMotor + motorName + AppDBConst.DataBase.ComandMark;
                    }
                    else
                    {
                        tempSQL = AppDBConst.DataBase.WhereServoMotor + motorName + AppDBConst.DataBase.ComandMark;
                    }
                    StepperMotorInfo standardMotor = motor.GetMotorInfo(tempSQL, ref casuetext);

                    // Setting the rated current raises cboMaxCurrent_ValueChanged, which caps
                    // numMaxCurrent and numAccelCurrent and copies this value into numMaxCurrent.
                    numMaxCurrent_Citomer.Value = standardMotor.Current_NR;
                    // The torque goes through Torque.ConvertTorqueToNewtonMeter with the record's
                    // unit ID before the unit is set, and the inertia below is handled the same
                    // way through Inertia.ConvertInertiaToKGM2.
                    torMotorQ.Value = Torque.ConvertTorqueToNewtonMeter(standardMotor.Torque_NR, standardMotor.TorqueUnit_ID);
                    torMotorQ.TorqueUnit = standardMotor.TorqueUnit_ID;

                    inertiaMotorJ.Value = Inertia.ConvertInertiaToKGM2(standardMotor.Inertia_NR, standardMotor.InertiaUnit_ID);
                    inertiaMotorJ.InertiaUnit = standardMotor.InertiaUnit_ID;

                    AllowCurrentVal.Value = standardMotor.PWMMaxPct_NR;

                    numAngle.Value = standardMotor.LeadAngleDeg_NR;
                    numLeadVelocity.Value = standardMotor.LeadAngleRps_NR;

                    // CurrentSelectAxis is 1-based, so axis 1 reads AxisInfoList[0]. The same
                    // indexing appears in every handler that reads OneAxisUIData.
                    OtherConfigDataInfo curAxisData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
                    // Only the load-inertia representation that the axis actually uses is
                    // refreshed from the saved data.
                    if (curAxisData.InertiaByRatio_YN)
                    {
                        numTotalLoadInertiaMotorInertiaRatio.Value = curAxisData.InertiaRatio_NR;
                    }
                    else
                    {
                        inertiaLoadInertia.Value = curAxisData.LoadInertia_NR;
                        inertiaLoadInertia.InertiaUnit = curAxisData.LoadInertiaUnit_ID;
                    }

                    // A valid motor name re-enables OK, which may have been disabled for a blank
                    // selection.
                    cmdOk.Enabled = true;

                    // Both limits become the smaller of the motor's rated current and the drive's
                    // maximum. For example, a 1.18 A motor on a 5 A drive caps both at 1.18, so
                    // the running current then equals 1.18.
                    numAccelCurrent.Maximum = numMaxCurrent.Maximum = Math.Min(numMaxCurrent_Citomer.Value,
                        AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR);
                    numMaxCurrent.Value = numMaxCurrent_Citomer.Value;

                    #region 查看是否数据同步
                    // The selected motor ID is compared with the saved MOTOR_FLAG to color
                    // cmbMotor.
                    int controlValue = curAxisData.MOTOR_FLAG.Value;
                    int curValue = Convert.ToInt32(comboBoxItem.Value);
                    DataSyncHelper.SetControlDataSyncColor(cmbMotor, curValue, controlValue, AppSettings.DataSyn, AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
                    #endregion 查看是否数据同步
                }
                else
                {
                    cmdOk.Enabled = false;
                }
            }
        }
        private void txtCustomName_Changed(object sender, EventArgs e)
        {

            // OK follows whether the trimmed custom name is empty: a name of only spaces disables
            // it.
            if (txtCutomName.Text.Trim().Length == 0)
            {
                cmdOk.Enabled = false;
            }
            else
            {
                cmdOk.Enabled = true;
            }

            #region 查看是否数据同步
            // Compares the trimmed text with the trimmed saved custom name, so leading or trailing
            // spaces never mark a change.
            string controlValue = AppSettings.CurrentAxisUIData.CustomMotorName.Trim();
            string curValue = txtCutomName.Text.Trim();

            DataSyncHelper.SetControlDataSyncColor(txtCutomName, curValue, controlValue, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            #endregion 查看是否数据同步
        }

        private void numStdHarmonicGain_ValueChanged(object sender, EventArgs e)
        {
            // The baseline is the saved custom harmonic gain when the custom type is selected, and
            // the standard one otherwise, because each motor type keeps its own gain.
            int standardFlag = 0;
            if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Custom)
            {
                standardFlag = AppSettings.CurrentAxisUIData.OTHER_HARMONIC_GAIN.Value;
            }
            else
            {
                standardFlag = AppSettings.CurrentAxisUIData.STD_HARMONIC_GAIN.Value;
            }
            // The current value is truncated by the int cast before it is compared with the
            // integer baseline.
            int curFlag = (int)numHarmonicGain.Value;
            DataSyncHelper.SetControlDataSyncColor(numHarmonicGain, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
        }

        private void numStdHarmonicPhase_Validated(object sender, EventArgs e)
        {
            // Same rule for phase: the baseline is picked by motor type, and the value is
            // truncated before comparison.
            int standardFlag = 0;
            if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Custom)
            {
                standardFlag = AppSettings.CurrentAxisUIData.OTHER_HARMONIC_PHASE.Value;
            }
            else
            {
                standardFlag = AppSettings.CurrentAxisUIData.STD_HARMONIC_PHASE.Value;
            }
            int curFlag = (int)numHarmonicPhase.Value;
            DataSyncHelper.SetControlDataSyncColor(numHarmonicPhase, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
        }

        private void btnAutoWaveCalc_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the wizard is open and is re-enabled after either
            // result. The wizard gets the custom/rated current box's value.
            btnAutoWaveCalc.Enabled = false;
            WaveformSmoothingWizardForm dlg = new WaveformSmoothingWizardForm(numMaxCurrent_Citomer.Value);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Gain and phase are taken from the wizard only when it returns OK. Setting them
                // raises their sync handlers.
                numHarmonicGain.Value = dlg.HarmonicGain;
                numHarmonicPhase.Value = dlg.HarmonicPhase;
            }
            btnAutoWaveCalc.Enabled = true;
        }

        private void cboMaxCurrent_ValueChanged(object sender, EventArgs e)
        {
            // The limits are applied only when a drive model is selected, because the cap uses its
            // MaxCurrent_NR.
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                // Same cap as in cmder_SelectedIndexChanged: min(motor current, drive maximum).
                // The running current is then set to the motor current, which is at most the cap.
                numAccelCurrent.Maximum = numMaxCurrent.Maximum =
                    Math.Min(numMaxCurrent_Citomer.Value, AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR);
                numMaxCurrent.Value = numMaxCurrent_Citomer.Value;

                // A standard motor's current comes from the database, so equal values are passed
                // and the box always compares as matching. A custom motor is compared with the
                // saved OTHER_MAXCURRENT.
                if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Standard)
                {
                    DataSyncHelper.SetControlDataSyncColor(numMaxCurrent_Citomer, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
                }
                else
                {
                    DataSyncHelper.SetControlDataSyncColor(numMaxCurrent_Citomer, numMaxCurrent_Citomer.Value,
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.OTHER_MAXCURRENT.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
                }
            }
        }

        private void AllowCurrentVal_ValueChanged(object sender, EventArgs e)
        {
            int standardFlag = 0;
            // Only custom motors compare the PWM maximum with the saved OTHER_PWMMAX_PCT, after
            // rounding the trackbar value with Convert.ToInt32. Standard motors pass equal values.
            if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Custom)
            {
                standardFlag = AppSettings.CurrentAxisUIData.OTHER_PWMMAX_PCT.Value;

                int curFlag = Convert.ToInt32(AllowCurrentVal.Value);
                DataSyncHelper.SetControlDataSyncColor(AllowCurrentVal, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(AllowCurrentVal, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
        }

        private void TorBackVal_ValueChanged(object sender, EventArgs e)
        {
            double standardFlag = 0;
            // Custom torque is compared with the saved CustomTorque_NR. Standard torque comes from
            // the database and always compares as matching.
            if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Custom)
            {
                standardFlag = AppSettings.CurrentAxisUIData.CustomTorque_NR;

                double curFlag = torMotorQ.Value;
                DataSyncHelper.SetControlDataSyncColor(torMotorQ, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(torMotorQ, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }

        }

        private void InertiaBakVal_ValueChanged(object sender, EventArgs e)
        {
            double standardFlag = 0;
            if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Custom)
            {
                standardFlag = AppSettings.CurrentAxisUIData.CustomMotorInertia_NR;

                double curFlag = inertiaMotorJ.Value;
                DataSyncHelper.SetControlDataSyncColor(inertiaMotorJ, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(inertiaMotorJ, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
        }

        private void numLeadAngle_ValueChanged(object sender, EventArgs e)
        {
            int standardFlag = 0;
            // The lead angle is compared as a truncated int with OTHER_LEADANGLE_DEG for custom
            // motors only.
            if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Custom)
            {
                standardFlag = AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_DEG.Value;

                int curFlag = (int)numAngle.Value;
                DataSyncHelper.SetControlDataSyncColor(numAngle, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
            else
            {

                DataSyncHelper.SetControlDataSyncColor(numAngle, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
        }

        private void numLeadVelocity_ValueChanged(object sender, EventArgs e)
        {
            int standardFlag = 0;
            // The lead velocity follows the same rule, compared with OTHER_LEADANGLE_RPS.
            if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Custom)
            {
                standardFlag = AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_RPS.Value;

                int curFlag = (int)numLeadVelocity.Value;
                DataSyncHelper.SetControlDataSyncColor(numLeadVelocity, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(numLeadVelocity, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            //标准电机
            if (IntegratedMotor_YN)
            {
            }
            else
            {
                // A standard motor needs a selected list item; otherwise a message is shown and
                // the return keeps the dialog open with nothing saved.
                if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Standard)
                {
                    ComboBoxItem comboBoxItem = (ComboBoxItem)cmbMotor.SelectedItem;

                    if (comboBoxItem == null)
                    {
                        MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.EmptyMotorForMotorSelect.ToString()),
                            AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The motor's database ID becomes MOTOR_FLAG, which is the positive value that
                    // OneAxistDataToUI tests to restore standard mode.
                    AppSettings.CurrentAxisUIData.MOTOR_FLAG.Value = Convert.ToInt32(comboBoxItem.Value);
                    AppSettings.CurrentAxisUIData.StdMotorName = comboBoxItem.Text.Trim();
                    AppSettings.CurrentAxisUIData.StandardMotor_YN = true;

                    //惯量负载
                    AppEnum.LoadInertiaRatio l = (AppEnum.LoadInertiaRatio)Enum.Parse(typeof(AppEnum.LoadInertiaRatio), this.radLeadHarmonicRatio.SelectedValue);
                    AppSettings.CurrentAxisUIData.STDLOADINERTIA_RATIO.Value = (int)l;

                    AppSettings.CurrentAxisUIData.STD_HARMONIC_GAIN.Value = (int)numHarmonicGain.Value;
                    AppSettings.CurrentAxisUIData.STD_HARMONIC_PHASE.Value = (int)numHarmonicPhase.Value;
                    AppSettings.CurrentAxisUIData.OpenWindingDetectWhenPowerOn_YN = chkOpenWindingOnPowerON.Checked;

                    AppSettings.CurrentAxisUIData.MAX_CURRENT.Value = numMaxCurrent.Value;
                    AppSettings.CurrentAxisUIData.IDLE_CURRENT.Value = numMaxCurrent.Value*(double)numIdleCurrentPercent.Value/100;



                }
                else
                {
                    // A custom motor needs a non-blank name; otherwise a message is shown and the
                    // dialog stays open.
                    if (txtCutomName.Text.Trim().Length == 0)
                    {
                        MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.EmptyMotorForCustomerMotor.ToString()),
                            AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    AppSettings.CurrentAxisUIData.StandardMotor_YN = false;
                    // -1 marks a custom motor, so the MOTOR_FLAG > 0 test in OneAxistDataToUI
                    // picks the custom branch next time.
                    AppSettings.CurrentAxisUIData.MOTOR_FLAG.Value = -1;
                    AppSettings.CurrentAxisUIData.CustomMotorName = txtCutomName.Text.Trim();
                    AppSettings.CurrentAxisUIData.OTHER_MAXCURRENT.Value = numMaxCurrent_Citomer.Value;
                    AppSettings.CurrentAxisUIData.CustomTorque_NR = torMotorQ.Value;
                    AppSettings.CurrentAxisUIData.OTHER_TORQUE_UNIT.Value = torMotorQ.TorqueUnit;

                    AppSettings.CurrentAxisUIData.CustomMotorInertia_NR = inertiaMotorJ.Value;
                    AppSettings.CurrentAxisUIData.OTHER_INERTIA_UNIT.Value = inertiaMotorJ.InertiaUnit;

                    // The trackbar, angle, velocity, gain and phase values are truncated to int
                    // when saved.
                    AppSettings.CurrentAxisUIData.OTHER_PWMMAX_PCT.Value = (int)AllowCurrentVal.Value;
                    AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_DEG.Value = (int)numAngle.Value;
                    AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_RPS.Value = (int)numLeadVelocity.Value;
                    AppSettings.CurrentAxisUIData.OTHER_HARMONIC_GAIN.Value = (int)numHarmonicGain.Value;
                    AppSettings.CurrentAxisUIData.OTHER_HARMONIC_PHASE.Value = (int)numHarmonicPhase.Value;
                    // The open-winding check box is hidden for custom motors, so the flag is
                    // stored as false rather than read from it.
                    AppSettings.CurrentAxisUIData.OpenWindingDetectWhenPowerOn_YN = false;

                }

                // This shared block runs for both motor types and updates the axis record and the
                // AppSettings globals together, because OneAxistDataToUI reads the globals when
                // the form is opened again.
                AppSettings.CurrentAxisUIData.ACCEL_CURRENT.Value = AppSettings.AccelCurrent = numAccelCurrent.Value;
                AppSettings.CurrentAxisUIData.MAX_CURRENT.Value = AppSettings.RunningCurrent = numMaxCurrent.Value;
                // Idle amps are derived from the percentage. For example, 50% of a 2 A running
                // current is stored as 1.0 A.
                AppSettings.CurrentAxisUIData.IDLE_CURRENT.Value = AppSettings.IdleCurrent = (double)numIdleCurrentPercent.Value / 100 * numMaxCurrent.Value;
                AppSettings.CurrentAxisUIData.IDLE_CURRENT_DELAY.Value = AppSettings.IdleCurrentDelay = numIdleCurrentDelay.Value;

                AppSettings.CurrentAxisUIData.MAX_ACCEL.Value = AppSettings.MaxAccel = numMaxAccel.Value;
                // The percentage is also kept as a rounded integer, as OneAxistDataToUI computes
                // it.
                AppSettings.IdleCurrentPercent = Convert.ToInt32(numIdleCurrentPercent.Value);

                // Inverted like the loading code: a checked Damp or Smooth item stores the feature
                // as off.
                AppSettings.CurrentAxisUIData.DampingOn_YN = !(chkMotorOptionList.GetItemChecked((int)AppEnum.MotorOptionList.Damp));
                AppSettings.CurrentAxisUIData.SmoothingOn_YN = !(chkMotorOptionList.GetItemChecked((int)AppEnum.MotorOptionList.Smooth));
                AppSettings.CurrentAxisUIData.MotorTurnBack_YN = chkMotorOptionList.GetItemChecked((int)AppEnum.MotorOptionList.MotorTurnBack);

                // The inertia mode comes from the radio index, and both the ratio and the absolute
                // load inertia are saved whichever mode is active.
                AppSettings.CurrentAxisUIData.InertiaByRatio_YN = (cobCurrentSelectInertiaType.SelectedIndex == (int)AppEnum.LoadInertiaTypeList.Ratio);
                AppSettings.CurrentAxisUIData.InertiaRatio_NR = numTotalLoadInertiaMotorInertiaRatio.Value;
                AppSettings.CurrentAxisUIData.LoadInertia_NR = inertiaLoadInertia.Value;
                AppSettings.CurrentAxisUIData.LoadInertiaUnit_ID = inertiaLoadInertia.InertiaUnit;

                AppSettings.CurrentAxisUIData.UseMotorShortDetect_YN = chkReverseDetect.Checked;
                AppSettings.CurrentAxisUIData.OPENWINDINGVELOCITY_LIMIT.Value = numReverseDectectVelocityLimit.Value;
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnEcodeCali_Click(object sender, EventArgs e)
        {

        }

        private void btnEncoderTest_Click(object sender, EventArgs e)
        {

        }

        private void numMaxCurrent_ValueChanged(object sender, EventArgs e)
        {
            // The label shows the idle amps for the current percentage. For example, 2 A at 50%
            // shows 1.
            labIdleCurrentValue.Text = string.Format("{0}", numMaxCurrent.Value * numIdleCurrentPercent.Value / 100);
            // Acceleration current is never left below the running current. Raising 1 A to match a
            // 2 A running current re-enters numAccelCurrent_ValueChanged, which then finds the
            // values equal.
            if (numAccelCurrent.Value < numMaxCurrent.Value)
            {
                numAccelCurrent.Value = numMaxCurrent.Value;
            }


            DataSyncHelper.SetControlDataSyncColor(numMaxCurrent, numMaxCurrent.Value,
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MAX_CURRENT.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                    Color.FromArgb(240, 240, 240));

            // Idle amps depend on the running current, so the idle percentage's sync color is
            // recomputed too.
            numIdleCurrentPercent_ValueChanged(null, null);

        }

        private void numIdleCurrentPercent_ValueChanged(object sender, EventArgs e)
        {
            // Compares amps, not percent: both sides are rounded to 2 decimals before comparison.
            // For example, 50% of 1.18 A gives 0.59, which matches a saved 0.59 A.
            labIdleCurrentValue.Text = string.Format("{0}", numMaxCurrent.Value * numIdleCurrentPercent.Value / 100);
            DataSyncHelper.SetControlDataSyncColor(numIdleCurrentPercent,
                System.Math.Round(numIdleCurrentPercent.Value / 100 * numMaxCurrent.Value,
                2),
                System.Math.Round(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IDLE_CURRENT.Value, 2),//静态电流
                AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));


        }

        private void numIdleCurrentDelay_ValueChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(numIdleCurrentDelay, numIdleCurrentDelay.Value,
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IDLE_CURRENT_DELAY.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                    Color.FromArgb(240, 240, 240));
        }

        private void numAccelCurrent_ValueChanged(object sender, EventArgs e)
        {
            // Enforces the same floor as numMaxCurrent_ValueChanged. Setting Value here re-enters
            // this handler once, and then the condition is false.
            if (numAccelCurrent.Value < numMaxCurrent.Value)
            {
                numAccelCurrent.Value = numMaxCurrent.Value;
            }

            DataSyncHelper.SetControlDataSyncColor(numAccelCurrent, numAccelCurrent.Value,
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ACCEL_CURRENT.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                    Color.FromArgb(240, 240, 240));
        }

        private void numMaxAccel_ValueChanged(object sender, EventArgs e)
        {
            // The saved acceleration is rounded to the nearest sixth before comparison. For
            // example, 1000.1 becomes Convert.ToInt32(6000.6) = 6001, and 6001 / 6.0 = 1000.1667.
            DataSyncHelper.SetControlDataSyncColor(numMaxAccel, numMaxAccel.Value,
                    Convert.ToInt32(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MAX_ACCEL.Value * 6) / 6.0,//NO LINT
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                    Color.FromArgb(240, 240, 240));
        }

        private int CalculateEstimatedMotorVelocity(bool isInertiaByRatio, double ratio, double motorInertia, double loadInertia, double curBusVolage, ref double inertiaSum)
        {
            double loadInertiaRatioTmp = 0;//单位, 惯量的值
            double inertiaSumAbs = 0;
            inertiaSum = 0;

            if (isInertiaByRatio)
            {
                loadInertiaRatioTmp = Convert.ToInt32(ratio * 10) / 10.0;// NO LINT 
                inertiaSumAbs = (loadInertiaRatioTmp + 1) * motorInertia;
            }
            else

            {
                if (motorInertia == 0)
                {
                    loadInertiaRatioTmp = 9999;
                }
                else
                {
                    inertiaSumAbs = loadInertia;
                    loadInertiaRatioTmp = inertiaSumAbs / motorInertia;
                }
            }
            if (isInertiaByRatio)
            {
                inertiaSum = inertiaSumAbs;
            }
            else
            {
                inertiaSum = inertiaSumAbs + motorInertia;
            }

            if (inertiaSum != 0)
            {
                return Convert.ToInt32((Math.Sqrt(50 * curBusVolage / inertiaSum) / (2 * Math.PI)));
            }
            else
            {
                return 200;
            }
        }

        private void inertiaMotorJ_ValueChanged(object sender, EventArgs e)
        {
            // Load inertia is capped at 20 times the motor inertia, the same factor as the ratio
            // box's maximum of 20. For example, a motor inertia of 0.0001 allows a load inertia of
            // at most 0.002.
            inertiaLoadInertia.Maximum = inertiaMotorJ.Value * 20;//惯量负载最大是20倍的

            double standardFlag = 0;
            // Custom motors compare with the saved CustomMotorInertia_NR, and standard motors
            // always compare as matching.
            if (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Custom)
            {
                standardFlag = AppSettings.CurrentAxisUIData.CustomMotorInertia_NR;

                double curFlag = inertiaMotorJ.Value;
                DataSyncHelper.SetControlDataSyncColor(inertiaMotorJ, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(inertiaMotorJ, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }

        }

        private void inertiaLoadInertia_ValueChanged(object sender, EventArgs e)
        {
            // The cap is reapplied here, so it also holds when Load calls this handler directly.
            inertiaLoadInertia.Maximum = inertiaMotorJ.Value * 20;//惯量负载最大是20倍的

            // The load inertia is compared with the saved value whatever the motor type.
            double standardFlag = AppSettings.CurrentAxisUIData.LoadInertia_NR;

            double curFlag = inertiaLoadInertia.Value;
            DataSyncHelper.SetControlDataSyncColor(inertiaLoadInertia, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
        }

        private void cmbMotorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isCustom = (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Custom);
            bool isStandard = (cmbMotorType.SelectedIndex == (int)AppEnum.MotorTypeList.Standard);

            // Custom motors edit the absolute load inertia and their own parameters. Standard
            // motors use the ratio list and the motor picker, and only they show the open-winding
            // check box.
            panelByInertiaValue.Visible = isCustom;
            panelByLoadAndRatio.Visible = isStandard;
            chkOpenWindingOnPowerON.Visible = isStandard;
            numMaxCurrent_Citomer.Enabled = isCustom;
            torMotorQ.Enabled = isCustom;
            inertiaMotorJ.Enabled = isCustom;
            AllowCurrentVal.Enabled = isCustom;
            numAngle.Enabled = isCustom;
            numLeadVelocity.Enabled = isCustom;
            cmbMotor.Enabled = isStandard;
            txtCutomName.Enabled = isCustom;

            // Switching to custom restores the saved custom values. Setting them raises the
            // handlers that cap currents and recolor the controls.
            if (isCustom)
            {
                numMaxCurrent_Citomer.Value = AppSettings.CurrentAxisUIData.OTHER_MAXCURRENT.Value;
                torMotorQ.TorqueUnit = AppSettings.CurrentAxisUIData.OTHER_TORQUE_UNIT.Value;
                torMotorQ.Value = AppSettings.CurrentAxisUIData.CustomTorque_NR;
                inertiaMotorJ.InertiaUnit = AppSettings.CurrentAxisUIData.OTHER_INERTIA_UNIT.Value;
                inertiaMotorJ.Value = AppSettings.CurrentAxisUIData.CustomMotorInertia_NR;
                numAngle.Value = AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_DEG.Value;
                numLeadVelocity.Value = AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_RPS.Value;
                numHarmonicGain.Value = AppSettings.CurrentAxisUIData.OTHER_HARMONIC_GAIN.Value;
                numHarmonicPhase.Value = AppSettings.CurrentAxisUIData.OTHER_HARMONIC_PHASE.Value;
            }
            else
            {
                // Switching to standard reselects the motor by its name and restores the standard
                // harmonic values. cmder_SelectedIndexChanged is then called directly to reload
                // the rated values, whether or not the selection changed.
                ComboBoxHelper.ShowDefaultText(cmbMotor, _strCurMotorName);
                numHarmonicGain.Value = AppSettings.CurrentAxisUIData.STD_HARMONIC_GAIN.Value;
                numHarmonicPhase.Value = AppSettings.CurrentAxisUIData.STD_HARMONIC_PHASE.Value;
                cmder_SelectedIndexChanged(null, null);
            }

            // The baseline comes from StandardMotor_YN, which btnOk_Click sets for both motor
            // types.
            int standardFlag = -1;
            if (AppSettings.CurrentAxisUIData.StandardMotor_YN)
            {
                standardFlag = (int)AppEnum.MotorTypeList.Standard;
            }
            else
            {
                standardFlag = (int)AppEnum.MotorTypeList.Custom;
            }

            int curFlag = cmbMotorType.SelectedIndex;
            DataSyncHelper.SetControlDataSyncColor(cmbMotorType, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
        }

        private void cobCurrentSelectInertiaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one of the two load-inertia inputs is enabled, according to the selected
            // mode.
            inertiaLoadInertia.Enabled = (cobCurrentSelectInertiaType.SelectedIndex == (int)AppEnum.LoadInertiaTypeList.LoadInertia);//NO LINT
            numTotalLoadInertiaMotorInertiaRatio.Enabled = (cobCurrentSelectInertiaType.SelectedIndex == (int)AppEnum.LoadInertiaTypeList.Ratio);

            int standardFlag = -1;
            // The baseline mode is read from the per-axis list entry, indexed by the 1-based
            // CurrentSelectAxis.
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.InertiaByRatio_YN)
            {
                standardFlag = (int)AppEnum.LoadInertiaTypeList.Ratio;
            }
            else
            {
                standardFlag = (int)AppEnum.LoadInertiaTypeList.LoadInertia;
            }

            int curFlag = cobCurrentSelectInertiaType.SelectedIndex;
            DataSyncHelper.SetControlDataSyncColor(cobCurrentSelectInertiaType, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
        }

        private void chkMotorOptionList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Damp and Smooth are compared after the same inversion that is used when saving.
            bool standardFlag1 = AppSettings.CurrentAxisUIData.DampingOn_YN;
            bool curFlag1 = !(chkMotorOptionList.GetItemChecked((int)AppEnum.MotorOptionList.Damp));
            bool standardFlag2 = AppSettings.CurrentAxisUIData.SmoothingOn_YN;
            bool curFlag2 = !(chkMotorOptionList.GetItemChecked((int)AppEnum.MotorOptionList.Smooth));


            // The stored turn-back flag is read from the 0x8000 bit of MOTOR_DETAIL, not from
            // MotorTurnBack_YN.
            bool standardFlag3 = ((AppSettings.CurrentAxisUIData.MOTOR_DETAIL.Value & 0x8000) == 0x8000);
            bool curFlag3 = chkMotorOptionList.GetItemChecked((int)AppEnum.MotorOptionList.MotorTurnBack);
            // The waveform smoothing group is usable only while the Smooth item is unchecked, that
            // is, while smoothing is on.
            gbxWaveformSmoothing.Enabled = !(chkMotorOptionList.GetItemChecked((int)AppEnum.MotorOptionList.Smooth));

            // The whole list gets one color: any of the three flags differing passes unequal
            // values (0, 1), and otherwise equal values are passed.
            if (standardFlag1 != curFlag1 || standardFlag2 != curFlag2 || standardFlag3 != curFlag3)
            {
                DataSyncHelper.SetControlDataSyncColor(chkMotorOptionList, 0, 1, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(chkMotorOptionList, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            }

        }

        private void RadioLeadHarmonicRatio_SelectedIndexChanged(object sender, EventArgs e)
        {
            int standardFlag = AppSettings.CurrentAxisUIData.STDLOADINERTIA_RATIO.Value;

            // The selected value string is converted to int and compared with the saved standard
            // load-inertia ratio.
            int curFlag = Convert.ToInt32(radLeadHarmonicRatio.SelectedValue);

            DataSyncHelper.SetControlDataSyncColor(radLeadHarmonicRatio, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
            AppSettings.DataChanged, Color.FromArgb(240, 240, 240));

        }

        private void numTotalLoadInertiaMotorInertiaRatio_ValueChanged(object sender, EventArgs e)
        {
            double standardFlag = AppSettings.CurrentAxisUIData.InertiaRatio_NR;
            // A negative saved ratio is compared as 0, the box's minimum.
            if (standardFlag < 0)
            {
                standardFlag = 0;
            }

            double curFlag = numTotalLoadInertiaMotorInertiaRatio.Value;
            DataSyncHelper.SetControlDataSyncColor(numTotalLoadInertiaMotorInertiaRatio, curFlag, standardFlag, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
        }

        private void numReverseDectectVelocityLimit_ValueChanged(object sender, EventArgs e)
        {
            // The velocity limit is compared with the saved OPENWINDINGVELOCITY_LIMIT.
            DataSyncHelper.SetControlDataSyncColor(numReverseDectectVelocityLimit, numReverseDectectVelocityLimit.Value
                , AppSettings.CurrentAxisUIData.OPENWINDINGVELOCITY_LIMIT.Value,
                AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
        }

        private void ckbReverse_ValueChanged(object sender, EventArgs e)
        {
            #region NO LINT
            // The velocity limit is editable only while reverse detection is checked, matching the
            // loading code.
            numReverseDectectVelocityLimit.Enabled = chkReverseDetect.Checked;
            DataSyncHelper.SetControlDataSyncColor(chkReverseDetect, (chkReverseDetect.Checked), AppSettings.CurrentAxisUIData.UseMotorShortDetect_YN,
                AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
            #endregion NO LINT

        }

        private void chkOpenWindingOnPowerON_CheckedChanged(object sender, EventArgs e)
        {
            // The baseline is read from the per-axis list entry for the selected axis.
            DataSyncHelper.SetControlDataSyncColor(chkOpenWindingOnPowerON, chkOpenWindingOnPowerON.Checked,
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.OpenWindingDetectWhenPowerOn_YN,
                AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.FromArgb(240, 240, 240));
        }

        #endregion 和第二页面作为参数和标准信息做限值
        /*=================================编辑界面的默认数据设置限值并展示到表面上======================================*/

        #endregion 各种事件
    }
}
