/*
 * Configures the main form's embedded controls from the selected drive model in AppSettings: the
 * Q-program editor, motor and default-PID lookup tables, speed and current bounds, I/O item
 * visibility and sensor lists, and the empty per-axis program store. Each setup method reads
 * AppSettings.CurrentSelectedDriveModelInfo, and most return early when it is null. Several write
 * results back into AppSettings, for example MaxCurrent, MaxPeakCurrent, SupportStepMotorList,
 * DefaultPIDParaTable and QProgrammeList_AllAxis, so other parts of the form read them later. The
 * I/O methods depend on driveInputNumbers, driveOutputNumbers and limitInputNumbers being filled
 * before they run.
 */
#region

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Main function form
    /// The vast majority of procedures implemented in this form.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 初始化MOONS.QProgramPlatform程序对象
        /// </summary>
        public void LoadQProgrammerEditor()
        {
            // Any exception in this block is caught and ignored, so the steps after the failing
            // one do not run and the editor may be only partly set up or not attached at all.
            try
            {
                uc_QProgramEditor = new ELLATRO.QProgramPlatform.QProgramEditor();
                // The database folder comes from the FlashProgramDatabase app setting and is
                // combined with a fixed file name, so a missing setting passes null to
                // SetDatabase.
                uc_QProgramEditor.SetDatabase(ConfigurationManager.AppSettings["FlashProgramDatabase"], "CommandProgram.s3db");
                uc_QProgramEditor.NVCommandWarning = true;
                // The company flag and model-number pair are chosen from AppSettings.Company, and
                // for the first flag also from ReleaseForSTFProduct; every other flag maps to the
                // editor's other company value and differs only in its model-number pair.
                if (AppSettings.Company == ELLATRO.SSQuickTuner.Common.AppEnum.CompanyFlag.AMP)
                {
                    uc_QProgramEditor.CompanyFlag = ELLATRO.QProgramPlatform.Enums.CompanyFlag.AMP;
                    if (AppSettings.ReleaseForSTFProduct)
                    {
                        uc_QProgramEditor.SetModelNo(179, 8);
                    }
                    else
                    {
                        uc_QProgramEditor.SetModelNo(104, 1);//AMP: 104 & 1  //32单位
                    }
                }
                else
                {
                    uc_QProgramEditor.CompanyFlag = ELLATRO.QProgramPlatform.Enums.CompanyFlag.ELLATRO;
                    if (AppSettings.Company == ELLATRO.SSQuickTuner.Common.AppEnum.CompanyFlag.MW)
                    {
                        uc_QProgramEditor.SetModelNo(153, 3);//153 & 3  //64单位
                    }
                    else
                    {
                        uc_QProgramEditor.SetModelNo(104, 1);//104 & 1  //32单位
                    }
                }

                // The editor is placed in its container before the events are wired and before the
                // language is applied, so SetLanguage sees a control that is already in the form's
                // tree.
                this.HvxpT4Hes5.Controls.Add(uc_QProgramEditor);
                uc_QProgramEditor.DownloadButtonClick += QProgram_btnDownLoad_Click;
                uc_QProgramEditor.UploadButtonClick += QProgram_btnUpload_Click;
                uc_QProgramEditor.ExecuteButtonClick += QProgram_btnExecute_Click;
                uc_QProgramEditor.ClearButtonClick += QProgram_btnClear_Click;
                // Twelve segments matches the 12 segment slots per axis that
                // InitQProgramListByAxis builds, so the editor and the stored program lists agree
                // on segment numbering.
                uc_QProgramEditor.MaxSegment = 12;

                // Applying the language last lets every caption the editor created above be
                // translated in one pass.
                AppSettings.GlobalLanguageHelper.SetLanguage(uc_QProgramEditor);

            }
            catch { }
        }

        /// <summary>
        /// These four handlers only forward the editor's button events, with the same sender and
        /// arguments, to the form's QProgramEditor_* methods, so the real download, upload, execute
        /// and clear logic stays in one place.
        /// </summary>
        private void QProgram_btnDownLoad_Click(object sender, ButtonEventArgs e) => this.QProgramEditor_DownloadClick(sender, e);
        private void QProgram_btnUpload_Click(object sender, ButtonEventArgs e) => this.QProgramEditor_UploadClick(sender, e);
        private void QProgram_btnExecute_Click(object sender, ButtonEventArgs e) => this.QProgramEditor_ExecuteClick(sender, e);
        private void QProgram_btnClear_Click(object sender, ButtonEventArgs e) => this.QProgramEditor_ClearClick(sender, e);

        /// <summary>
        /// 给面版界面盛装容器
        /// </summary>
        private void SetPanelContainer()
        {
        }
        /// <summary>
        /// Load control object for each  RightPosition mode.
        /// </summary>
        private void LoadRightPositionUserControl()
        {
		}

        private void LoadControlModeUserControl()
        {
        }

        /// <summary>
        /// Load  Normal Step Settings control
        /// </summary>
        private void LoadStepLoopControl()
        {
            #region Step-loop object initialisation

            // Both strings start empty and are built per branch; motorModelCode is passed by ref,
            // so the lookup calls may fill it.
            string motorModelCode = string.Empty;
            string motorSerialNumbers = string.Empty;

            // With no selected drive model, control goes to the last branch, which queries the
            // default PID table with an empty serial string.
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                // Step drives fill SupportStepMotorList from a fixed serial list chosen by
                // company, while servo drives fill DefaultPIDParaTable instead, so only one of the
                // two tables is refreshed per call.
                if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    StepperMotor stepperMotor = new StepperMotor();

                    if (AppSettings.Company == ELLATRO.SSQuickTuner.Common.AppEnum.CompanyFlag.AMP)
                        motorSerialNumbers += "('MTM345S-AEK-HB2','MTM345S-AEK-HB3','MTM345S-AEK-HB3U','MTM345S-AEK-HB2U')";
                    else
                        motorSerialNumbers += "('LR34631-135-PHD21X45')";

                    motorSerialNumbers += ")";


                    // The company enum's description text is the first lookup argument, so the
                    // query depends on the text attached to each CompanyFlag value.
                    AppSettings.SupportStepMotorList = stepperMotor.GetMotorList(EnumDescription.GetFieldText(AppSettings.Company), motorSerialNumbers, ref motorModelCode);


                    // A null or empty table shows a localized error and calls Application.Exit;
                    // Exit returns to its caller, so this method still runs to its end before the
                    // application closes.
                    if (AppSettings.SupportStepMotorList == null || AppSettings.SupportStepMotorList.Rows.Count == 0)
                    {
                        string msgCaption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());

                        string msg = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.FailedToGetStepperMotorList.ToString());
                        MessageBox.Show(msg, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                }
                else
                {
                    DefaultPIDPara defaultPIDPara = new DefaultPIDPara();
                    //此处if-else的原因是因为：
                    // 53/83存在CAN兼容驱动器，驱动器上始终存在有131和251的电机ID，与电机是否为CAN型号无关；
                    // 其它86、110为EtherCAT产品，驱动器上的电机ID与电机是否为CAN型号相关；

                    if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                    {
                        // Each supported serial is wrapped in single quotes, with a comma after
                        // every entry but the last, which gets a closing parenthesis; for serials
                        // A and B the result is 'A','B'). Integrated drives skip this loop and add
                        // nothing from CurrentDriveSupportMotorSerial.
                        for (int i = 0; i < AppSettings.CurrentDriveSupportMotorSerial.Length; i++)
                        {
                            if (i == AppSettings.CurrentDriveSupportMotorSerial.Length - 1)
                            {
                                motorSerialNumbers += string.Format("'" + AppSettings.CurrentDriveSupportMotorSerial[i] + "')");
                            }

                            else
                            {
                                motorSerialNumbers += string.Format("'" + AppSettings.CurrentDriveSupportMotorSerial[i] + "',");
                            }
                        }
                    }


                    // The else-if below is the exact opposite of this test, so a series starting
                    // with "EH-" always gets the fixed ID pair, and any other series gets the
                    // sample ID when it is EtherCAT and the fixed pair when it is not.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("EH-"))
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            motorSerialNumbers += "'05CANSAMPLE')";
                        }
                        else if (!AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            motorSerialNumbers += "'131','251')";
                        }
                    }
                    else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("EH-"))
                    {
                        motorSerialNumbers += "'131','251')";
                    }

                    // The serial string built above is the filter for the default PID query, and
                    // the result is kept in AppSettings for later PID lookups.
                    AppSettings.DefaultPIDParaTable = defaultPIDPara.GetDefaultPIDParaList(motorSerialNumbers, ref motorModelCode);
                    if (AppSettings.DefaultPIDParaTable == null || AppSettings.DefaultPIDParaTable.Rows.Count == 0)
                    {
                        string msgCaption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        string msg = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.FailedToGetStepperMotorList.ToString());
                        MessageBox.Show(msg, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                }

            }
            else
            {
                // With no drive model the serial filter is still empty here, so the query runs
                // with an empty filter string.
                DefaultPIDPara defaultPIDPara = new DefaultPIDPara();
                AppSettings.DefaultPIDParaTable = defaultPIDPara.GetDefaultPIDParaList(motorSerialNumbers, ref motorModelCode);
                if (AppSettings.DefaultPIDParaTable == null || AppSettings.DefaultPIDParaTable.Rows.Count == 0)
                {
                    string msgCaption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    string msg = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.FailedToGetStepperMotorList.ToString());
                    MessageBox.Show(msg, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }

            #endregion
        }


        /// <summary>
        /// 设置速度
        /// </summary>
        private void SetSpeedMax()
        {
            // Without a selected drive model no speed bounds are touched and every control keeps
            // its previous maxima.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            else
            {
                // A connected drive that is not later than 102U caps every speed bound at 80;
                // otherwise the model's MaxSpeed_NR is used, so a model with MaxSpeed_NR 50 gives
                // maxima of 50 and a threshold range of -50 to 50.
                if (AppState.DriveIsConnected && !AppSettings.IsLaterThan102U)
                {
                    UkNWmIEbAa.SpeedMaximum = 80;
                    UkNWmIEbAa.CommandScaleMaximum = 80;
                    this.mmQ9TURfXN.ChangeSpeedMaximum = 80;
                    this.Lwb94iBQiS.ChangeSpeedMaximum = 80;
                    this.jx99ePMqMR.ChangeSpeedMaximum = 80;
                    this.Ax29IZ1hk6.ChangeSpeedMaximum = 80;
                    this.McwWzIJWOU.ChangeSpeedMaximum = 80;
                    this.lIO9rNDayY.ChangeSpeedMaximum = 80;
                    this.McwWzIJWOU.ChangeSpeedMaximum = 80;
                    // The threshold range is symmetric around zero, so its minimum is the negated
                    // maximum.
                    mXYW2gR97i.ThresholdMaximum = 80;
                    mXYW2gR97i.ThresholdMinimum = -80;
                    mXYW2gR97i.SpeedMaximum = 80;
                    this.PbwpAks8g4.VelocityMaximum = 80;

                    this.PbwpAks8g4.HomingSpeedMaximum = 80;
                    this.PbwpAks8g4.JogSpeedMaximum = 80;
                    UkNWmIEbAa.SpeedMaximum = 80;
                    UkNWmIEbAa.CommandScaleMaximum = 80;
                }
                else
                {
                    UkNWmIEbAa.SpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    UkNWmIEbAa.CommandScaleMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.mmQ9TURfXN.ChangeSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.Lwb94iBQiS.ChangeSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.jx99ePMqMR.ChangeSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.Ax29IZ1hk6.ChangeSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.McwWzIJWOU.ChangeSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.lIO9rNDayY.ChangeSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.McwWzIJWOU.ChangeSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    mXYW2gR97i.ThresholdMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    mXYW2gR97i.ThresholdMinimum = -AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    mXYW2gR97i.SpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    // twvqzgNMWj's jog maximum is assigned only in this branch, so in the branch
                    // above it keeps whatever maximum it had before.
                    twvqzgNMWj.JogSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.PbwpAks8g4.VelocityMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.PbwpAks8g4.HomingSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    this.PbwpAks8g4.JogSpeedMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                }



            }
        }

        /// <summary>
        /// Forwards to SetMaxCurrentAndMaxPeakCurrent, so both names share one behaviour.
        /// </summary>
        private void DisplayCurrentSettings() => this.SetMaxCurrentAndMaxPeakCurrent();

        /// <summary>
        /// 为UI控件的最大电流属性赋值(Set Current Limit)
        /// </summary>
        private void SetMaxCurrentAndMaxPeakCurrent()
        {
            // Both a missing drive model and a set fillingControlsFromCode skip all current limits, which
            // leaves the controls at their previous bounds.
            if (AppSettings.CurrentSelectedDriveModelInfo == null || fillingControlsFromCode)
            {
                return;
            }

            //------------------STEP DRIVE 参数--------------------
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                // For step drives both controls take the model's MaxCurrent_NR as their maximum,
                // and neither AppSettings.MaxCurrent nor the controls' values are changed.
                this.XbKhPVIsTR.Maximum = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
                this.sfFhv3BDFB.Maximum = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
            }
            else
            {
                //------------------------驱动器支持最大电流设置------------------------
                if (AppSettings.MaxCurrent > AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR)
                {
                    AppSettings.MaxCurrent = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
                }

                if (AppSettings.MaxPeakCurrent > AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR)
                {
                    AppSettings.MaxPeakCurrent = AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
                }

                this.XbKhPVIsTR.Maximum = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
                this.AvKh1Y3CRm.Maximum = AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;

                // For non-integrated drives with a selected motor, the limits are clamped a second
                // time to the motor, and the control maxima become the smaller of drive and motor;
                // a drive limit of 10 and a motor DriveCurrent_NR of 6 give a maximum of 6.
                if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    //------------------------电机支持最大电流设置（如电机没选中，则取驱动器中保存当初状态中设置的值）------------------------
                    if (null != AppSettings.CurrentSelectedMotorInfo)
                    {
                        //If  the value of the drive currently set the maximum current greater than the supported value of the motor
                        //The maximum current of the axis digital model.
                        if (AppSettings.CurrentAxisUIData.MAX_CURRENT.Value > AppSettings.CurrentSelectedMotorInfo.DriveCurrent_NR)
                        {
                            AppSettings.MaxCurrent = AppSettings.CurrentSelectedMotorInfo.DriveCurrent_NR;
                        }
                        //If the value of the drive currently set  the peak current greater than the supported value of the motor,
                        //The axis peak current of  the digital model.
                        if (AppSettings.CurrentAxisUIData.PEAK_CURRENT.Value > AppSettings.CurrentSelectedMotorInfo.PeakCurrent_NR)
                        {
                            AppSettings.MaxPeakCurrent = AppSettings.CurrentSelectedMotorInfo.PeakCurrent_NR;
                        }

                        this.XbKhPVIsTR.Maximum = Math.Min(AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR, AppSettings.CurrentSelectedMotorInfo.DriveCurrent_NR);
                        this.AvKh1Y3CRm.Maximum = Math.Min(AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR, AppSettings.CurrentSelectedMotorInfo.PeakCurrent_NR);

                        //Sets the torque command limit of maximum.
                        sfFhv3BDFB.Maximum = XbKhPVIsTR.Maximum;
                    }
                    else
                    {
                        //If only to open the software interface and do not connect the drive, for this time the default reading value is
                        //The maximum current limitation value and peak current limitation value of driver.
                        //So UI control is set to the maximum drive model value (STORE all current value is the maximum, STORE all voltage values to maximum)

                        //The saved current drive established in the current software interface
                        //Or connect the driver at this time, the software will be read version of the driving current value
                        //Gets the driver command and peak current limiting value to be set.
                        if (AppState.DriveIsConnected)
                        {
                            AppSettings.MaxCurrent = AppSettings.CurrentAxisUIData.MAX_CURRENT.Value;
                            AppSettings.MaxPeakCurrent = AppSettings.CurrentAxisUIData.PEAK_CURRENT.Value;
                        }
                        else
                        {
                            AppSettings.MaxCurrent = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
                            AppSettings.MaxPeakCurrent = AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
                        }
                    }
                }
                else
                {
                    //Integrated of drive no need to compare with the settings of motors and drive Max current/Peak current
                    //Integrated 驱动器不需要做与电机的电流对比判断
                }
                // The command scale always follows the drive model's MaxCurrent_NR, whether or not
                // a motor narrowed the other controls.
                this.lrtWspfZAC.CommandScaleMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
                // The values pushed to the controls are the AppSettings limits as left by the
                // clamps and branches above, set after the maxima were assigned.
                this.XbKhPVIsTR.Value = AppSettings.MaxCurrent;
                this.AvKh1Y3CRm.Value = AppSettings.MaxPeakCurrent;
            }
            //------------------STEP DRIVE 参数--------------------
        }

        /// <summary>
        /// Forwards to ReadInfomationByNoConnection.
        /// </summary>
        private void DisPlayDef() => this.ReadInfomationByNoConnection();

        /// <summary>
        /// Sets the default value when detecting  no drive in the case with status bar
        /// </summary>
        private void ReadInfomationByNoConnection()
        {
            // The model limits replace the stored ones only when the configuration was not opened
            // from a saved file, so limits loaded from a file are kept; the selected drive model
            // is dereferenced without a null check, so it must be set before this call.
            if (!AppState.OpenConfigFromSavedFile)
            {
                AppSettings.MaxCurrent = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
                AppSettings.MaxPeakCurrent = AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
            }
        }

        /// <summary>
        /// Sets the input/Output Status dynamic controls.
        /// </summary>
        private void SetInputOutputUserControlShowNumber()
        {
            // Every status item and output button is hidden first, so items left over from a
            // previous drive model never stay visible.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            //Hide all controls.
            for (int i = 0; i < this.uc_InputStatus.Count; i++)
            {
                this.uc_InputStatus.SetItemVisible(i, false);
            }

            for (int i = 0; i < this.uc_OutputStatus.Count; i++)
            {
                this.uc_OutputStatus.SetItemVisible(i, false);
                // Output status items and both output button sets share the same index, so slot i
                // is hidden or shown in all three together.
                this.xdyhugk0RQ.SetButtonVisible(i, false);
                this.MZjhmULtiD.SetButtonVisible(i, false);
            }

            //Only display the supported number
            for (int i = 0; i < this.driveInputNumbers.Count; i++)
            {
                // Index i of driveInputNumbers selects status item i, and a zero entry leaves that
                // slot hidden; for inputs [1, 2, 0, 4] slots 0, 1 and 3 are shown.
                if (driveInputNumbers[i] != 0)
                {
                    this.uc_InputStatus.SetItemVisible(i, true);
                }
            }

            for (int i = 0; i < this.driveOutputNumbers.Count; i++)
            {
                if (driveOutputNumbers[i] != 0)
                {
                    this.uc_OutputStatus.SetItemVisible(i, true);
                    this.xdyhugk0RQ.SetButtonVisible(i, true);
                    this.MZjhmULtiD.SetButtonVisible(i, true);
                }
            }
        }

        /// <summary>
        /// Set the input/Output dropdown list option.
        /// </summary>
        private void SetInputOutputComboBoxItems()
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            // A model with no digital inputs returns before anything is cleared, so the sensor
            // lists keep their previous items.
            if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 0)
                return;

            if (this.PbwpAks8g4.Sensor.Items.Count > 0)
                this.PbwpAks8g4.Sensor.Items.Clear();
            if (this.PbwpAks8g4.HomeSensor.Items.Count > 0)
                this.PbwpAks8g4.HomeSensor.Items.Clear();

            // Zero entries in driveInputNumbers are skipped, and each other entry adds the same
            // "INPUT n" label to three lists, so input 3 appears as "INPUT 3" in each of them.
            for (int i = 0; i < driveInputNumbers.Count; i++)
            {
                if (driveInputNumbers[i] == 0)
                {
                    continue;
                }
                else
                {
                    this.PbwpAks8g4.Sensor.Items.Add(string.Format("INPUT {0}", driveInputNumbers[i]));
                    this.PbwpAks8g4.HomeSensor.Items.Add(string.Format("INPUT {0}", driveInputNumbers[i]));
                    this.XNvpUM0yob.Items.Add(string.Format("INPUT {0}", driveInputNumbers[i]));
                }
            }
            // The first sensor entry is selected only when a list has items, since setting index 0
            // on an empty list would be out of range.
            if (this.PbwpAks8g4.Sensor.Items.Count > 0)
            {
                this.PbwpAks8g4.Sensor.SelectedIndex = 0;
            }
            if (this.PbwpAks8g4.HomeSensor.Items.Count > 0)
            {
                this.PbwpAks8g4.HomeSensor.SelectedIndex = 0;
            }

            StringBuilder strLimitInput = new StringBuilder();
            // The limit text is built only when there are exactly two limit inputs, the first as
            // CW and the second as CCW; inputs 5 and 6 give "CW:INPUT 5;CCW:INPUT 6", and any
            // other count leaves the text empty.
            if (this.limitInputNumbers.Count > 0 && limitInputNumbers.Count == 2)
            {
                strLimitInput.Append(string.Format("CW:INPUT {0};CCW:INPUT {1}", limitInputNumbers[0], limitInputNumbers[1]));
            }
            this.PbwpAks8g4.LimitInputText = strLimitInput.ToString();


            // The homing hint is set before the language pass so it is included when SetLanguage
            // runs over the control.
            this.PbwpAks8g4.HomingHintName = UCHelping.HomingHintName;
            ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.SetLanguage(this.PbwpAks8g4);

        }
        /// <summary>
        /// Forwards the axis count to InitQProgramListByAxis, whose parameter is a count rather
        /// than an index.
        /// </summary>
        private void CreateSubPages(int axisCount) => this.InitQProgramListByAxis(axisCount);

        /// <summary>
        /// The Initialisation of QProgramme data
        /// </summary>
        /// <param name="axisIndex"></param>
        private void InitQProgramListByAxis(int axisIndex)
        {
            // The store is cleared first, so it holds exactly one entry per axis after each call,
            // and a count of zero or less leaves it empty.
            AppSettings.QProgrammeList_AllAxis.Clear();
            for (int i = 1; i <= axisIndex; i++)
            {
                // Each axis gets a sorted list keyed by segment number 1 to 12, matching the
                // editor's MaxSegment of 12.
                SortedList<int, List<string>> list = new SortedList<int, List<string>>();
                //12个程序段
                for (int m = 1; m <= 12; m++)
                {
                    List<string> l_ListStr = new List<string>();
                    // Each segment holds 62 empty command strings, so one axis holds 12 x 62 = 744
                    // slots and two axes hold 1488.
                    for (int x = 1; x <= 0x3E; x++)//62
                    {
                        string commandStr = string.Empty;
                        l_ListStr.Add(commandStr);
                    }
                    list.Add(m, l_ListStr);
                }
                AppSettings.QProgrammeList_AllAxis.Add(list);
            }
        }
    }
}
