/*
 * Keeps the main form in step with the selected drive model and with the drive itself. When the
 * main control mode changes, panels and options are shown or hidden for that mode and model. The
 * mode implied by the current axis's stored CONTROL_MODE and OPERATION_MODE is then worked out,
 * and the combo is coloured by whether the chosen mode matches it. Two value handlers colour the
 * analog offset and deadband controls against their stored values in the same way. Both upload
 * commands refuse to run while sampling or a script is running, and they stop tmr_Main and raise
 * AppState.IsUploading until a finally block restores both. A full upload reads tuner data and
 * other settings for every axis into AppSettings.AxisInfoList, keeps a cloned copy in
 * AxisInfoListOriginal, and then redraws the selected axis.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    ///     Business logic for the Main Form.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region 方法 (8)

        #region 私有方法 (4)

        /// <summary>
        ///     On update the 4 output main control mode selection.
        /// </summary>
        private void cmb_MainControlMode_SelectedIndexChanged_For_4Output(object sender, EventArgs e)
        {
            // Every branch below reads the selected drive model, so with no model selected the
            // method changes nothing, not even the colour of the combo.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            // If nothing is selected, iUXqCvAm5a keeps its previous mode and the rest of the
            // method lays the form out for that earlier mode.
            ComboBoxItem item = (ComboBoxItem)this.cmb_MainControlMode.SelectedItem;

            if (item != null)
            {
                // The item's Value holds the integer of a WorkModeForAll member, which is
                // converted and cast back to the enum.
                iUXqCvAm5a = (WorkModeForAll)Convert.ToInt32(item.Value);
            }

            // Only SCL mode enables kyG9Ha2EnA and reloads its check from
            // qVUWfjF3s4.AutoExecuteQProgram; other modes leave its state as it was.
            if (iUXqCvAm5a == WorkModeForAll.SCL)
            {
                this.kyG9Ha2EnA.Enabled = true;
                this.kyG9Ha2EnA.Checked = qVUWfjF3s4.AutoExecuteQProgram;
            }

            // Position table mode hides eight controls and rebuilds the I/O option lists for the
            // table layout; models with Integrated_YN set use the 8X4Y builders, and all other
            // models use the 8X4Y_SS builders.
            if (iUXqCvAm5a == WorkModeForAll.PositionTable)
            {
                mmQ9TURfXN.Visible = false;
                Lwb94iBQiS.Visible = false;
                jx99ePMqMR.Visible = false;
                Ax29IZ1hk6.Visible = false;
                this.McwWzIJWOU.Visible = false;
                this.lIO9rNDayY.Visible = false;
                this.eY796WgfJk.Visible = false;
                this.GOjWX3H0PR.Visible = false;
                if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    // The builder fills the new object through ref, and POSITIONTABLE1 is then
                    // copied from the current axis so the displayed options match the stored table
                    // setting; the bind calls fill the option lists before the display call
                    // selects values in them.
                    OtherConfigDataInfo otherConfigPT = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    bool flag = this.Build8X4Y_PTIOConfigurationToOtherConfigDataInfo(ref otherConfigPT);
                    otherConfigPT.POSITIONTABLE1.Value = AppSettings.CurrentAxisUIData.POSITIONTABLE1.Value;
                    BindInputOption8X4Y_PT();
                    BindOutputOption8X4Y_PT();
                    // The integrated layout displays only the output options, while the other
                    // layout below displays both inputs and outputs.
                    DisplayOutputOption8X4Y_PT(otherConfigPT);
                }
                else
                {
                    // Same sequence as the integrated case, but with the SS builder, the SS
                    // binders and both SS display calls.
                    OtherConfigDataInfo otherConfigPT = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    bool flag = this.Build8X4Y_SS_PTIOConfigurationToOtherConfigDataInfo(ref otherConfigPT);
                    otherConfigPT.POSITIONTABLE1.Value = AppSettings.CurrentAxisUIData.POSITIONTABLE1.Value;
                    BindInputOption8X4Y_SS_PT();
                    BindOutputOption8X4Y_SS_PT();
                    DisplayInputOption8X4Y_SS_PT(otherConfigPT);
                    DisplayOutputOption8X4Y_SS_PT(otherConfigPT);
                }
            }
            else
            {
                // GOjWX3H0PR shows whenever the model has at least one digital input or output;
                // for example, 0 inputs and 2 outputs still shows it, and only 0 and 0 hides it.
                this.GOjWX3H0PR.Visible = AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR != 0 || AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR != 0;
                this.UpdateIOVisualForDevice();
            }

            // In the torque, velocity, position, SCL and EtherCat branches exactly one of the five
            // panels AdPWup8V1V, ceeWw5wV1u, pRqWNgo5I6, GSIWBJhsmU and vNrWOFIZK8 is left
            // visible. CANopen shows only vNrWOFIZK8, and only for CANopen models; position table
            // ends with all five hidden.
            if (iUXqCvAm5a == WorkModeForAll.Torque)
            {
                this.AdPWup8V1V.Visible = true;
                this.ceeWw5wV1u.Visible = false;
                this.pRqWNgo5I6.Visible = false;
                this.GSIWBJhsmU.Visible = false;
                this.vNrWOFIZK8.Visible = false;
                this.wrQWdZoM40.Enabled = true;
                // Analog torque control hides uJd9iWLlis, and every other torque control type
                // shows it.
                TorqueControlType torqueControlType = (TorqueControlType)lrtWspfZAC.TorqueControlType;
                if (torqueControlType == TorqueControlType.Analog)
                {
                    this.uJd9iWLlis.Visible = false;
                }
                else
                {
                    this.uJd9iWLlis.Visible = true;
                }
            }
            else if (iUXqCvAm5a == WorkModeForAll.Velocity)
            {
                this.AdPWup8V1V.Visible = false;
                this.ceeWw5wV1u.Visible = true;
                this.pRqWNgo5I6.Visible = false;
                this.GSIWBJhsmU.Visible = false;
                this.vNrWOFIZK8.Visible = false;
                // When UkNWmIEbAa.SpeedProportional is set, uJd9iWLlis is hidden in velocity mode.
                if (UkNWmIEbAa.SpeedProportional)
                {
                    this.uJd9iWLlis.Visible = false;
                }
                else
                {
                    this.uJd9iWLlis.Visible = true;
                }

                // Convert.ToInt32 returns 0 for a null SelectedValue, so an empty ctBWLs2TFq is
                // read as the enum member with value 0. Only PositionOverTime enables wrQWdZoM40.
                VelocityControlType velocityControlType = (VelocityControlType)Convert.ToInt32(ctBWLs2TFq.SelectedValue);
                if (velocityControlType == ELLATRO.SSQuickTuner.Common.AppEnum.VelocityControlType.PositionOverTime)
                {
                    this.wrQWdZoM40.Enabled = true;
                }
                else
                {
                    this.wrQWdZoM40.Enabled = false;
                }
            }
            else if (iUXqCvAm5a == WorkModeForAll.Position)
            {
                this.AdPWup8V1V.Visible = false;
                this.ceeWw5wV1u.Visible = false;
                this.pRqWNgo5I6.Visible = true;
                this.GSIWBJhsmU.Visible = false;
                this.vNrWOFIZK8.Visible = false;
                this.wrQWdZoM40.Enabled = true;
                // DGKWE7ik8r can hold either PositionControlType or PositionControlTypeForSS_P,
                // and the branch is chosen by which enum type it currently uses. With any other
                // type, its signal type visibility is left untouched.
                if (this.DGKWE7ik8r.EnumPositionControlType == typeof(PositionControlType))
                {
                    PositionControlType positionControlType = (PositionControlType)DGKWE7ik8r.PositionControlType;
                    // Analog position control shows the analog signal type and hides the digital
                    // one together with uJd9iWLlis; digital control does the opposite.
                    if (positionControlType == ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType.Analog)
                    {
                        this.DGKWE7ik8r.AnalogSignalTypeVisible = true;
                        this.DGKWE7ik8r.DigitalSignalTypeVisible = false;
                        this.uJd9iWLlis.Visible = false;
                    }
                    else
                    {
                        this.DGKWE7ik8r.AnalogSignalTypeVisible = false;
                        this.DGKWE7ik8r.DigitalSignalTypeVisible = true;
                        this.uJd9iWLlis.Visible = true;
                    }

                    // If DGKWE7ik8r is not yet using DigitalSignalType, it is switched to that
                    // enum and set to PulseAndDirection. Otherwise its current value is read, and
                    // a null value keeps the PulseAndDirection default.
                    DigitalSignalType digitalSignalType = DigitalSignalType.PulseAndDirection;
                    if (DGKWE7ik8r.EnumDigitalSignalType != typeof(DigitalSignalType))
                    {
                        DGKWE7ik8r.EnumDigitalSignalType = typeof(DigitalSignalType);
                        DGKWE7ik8r.DigitalSignalType = DigitalSignalType.PulseAndDirection;
                    }
                    else
                    {
                        if (DGKWE7ik8r.DigitalSignalType != null)
                        {
                            digitalSignalType = (DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
                        }
                    }

                    // For digital position control, and always for the SS_P variant below, the
                    // digital input selection handler is run with null arguments as if the user
                    // had changed that choice.
                    if (positionControlType == ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType.Digital)
                    {
                        this.cb_MotorMotion_SelectedIndexChanged(null, null);
                    }
                }
                else if (this.DGKWE7ik8r.EnumPositionControlType == typeof(PositionControlTypeForSS_P))
                {
                    this.DGKWE7ik8r.AnalogSignalTypeVisible = false;
                    this.DGKWE7ik8r.DigitalSignalTypeVisible = true;
                    this.cb_MotorMotion_SelectedIndexChanged(null, null);
                }
            }
            else if (iUXqCvAm5a == WorkModeForAll.SCL || iUXqCvAm5a == WorkModeForAll.EtherCat)
            {
                this.AdPWup8V1V.Visible = false;
                this.ceeWw5wV1u.Visible = false;
                this.pRqWNgo5I6.Visible = false;
                this.GSIWBJhsmU.Visible = true;
                this.vNrWOFIZK8.Visible = false;
                this.wrQWdZoM40.Enabled = true;
                this.uJd9iWLlis.Visible = true;
                // SCL and EtherCat share the GSIWBJhsmU panel, enable wrQWdZoM40 and show
                // uJd9iWLlis; the nested branches then decide what is shown beside it.
                if (iUXqCvAm5a == WorkModeForAll.SCL)
                {
                    bgGh7i5XpV.Visible = false;
                    qVUWfjF3s4.Visible = true;
                    r0VhFaa63c.Visible = false;
                    // In SCL mode, only models with more than one axis that also support Ethernet
                    // show the home switch radios and LGrhgGxeMW, placed at (320, 136).
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1
                        && AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
                    {
                        this.rb_HomeSwitchWhenClosed.Visible = true;
                        this.rb_HomeSwitchWhenOpen.Visible = true;
                        this.LGrhgGxeMW.Visible = true;
                        this.LGrhgGxeMW.Location = new System.Drawing.Point(320, 136);
                    }
                    else
                    {
                        this.LGrhgGxeMW.Visible = false;
                        this.rb_HomeSwitchWhenClosed.Visible = false;
                        this.rb_HomeSwitchWhenOpen.Visible = false;
                    }
                }
                else if (iUXqCvAm5a == WorkModeForAll.EtherCat)
                {
                    // r0VhFaa63c and bgGh7i5XpV are never visible together in EtherCat mode: a
                    // model with an EtherCAT node ID switch shows the first, and any other model
                    // shows the second. Baud rate visibility starts as true and some series below
                    // turn it off.
                    bgGh7i5XpV.BaudRateVisible = true;
                    this.r0VhFaa63c.Visible = AppSettings.CurrentSelectedDriveModelInfo.HasEtherCATNodeIDSwitch_YN;
                    this.bgGh7i5XpV.Visible = !AppSettings.CurrentSelectedDriveModelInfo.HasEtherCATNodeIDSwitch_YN;
                    // The static string.Equals returns false when Series_TX is null, so a missing
                    // series falls through to the checks below.
                    if (string.Equals(AppSettings.CurrentSelectedDriveModelInfo.Series_TX, "TSA"))
                    {
                        //ECAT
                        qVUWfjF3s4.Visible = false;
                        this.LGrhgGxeMW.Visible = true;
                        this.LGrhgGxeMW.Location = new System.Drawing.Point(18, 120);
                        this.rb_HomeSwitchWhenClosed.Visible = false;
                        this.rb_HomeSwitchWhenOpen.Visible = false;
                    }
                    else
                    {
                        //Step Drives
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            qVUWfjF3s4.Visible = false;
                            this.bgGh7i5XpV.BaudRateVisible = false;
                            this.LGrhgGxeMW.Visible = true;
                            // Step drives of the CM2 series or with USB support show the home
                            // switch radios. LGrhgGxeMW then sits at (18, 120) when a node ID
                            // switch is present and at (320, 136) when it is not; other step
                            // drives hide the radios and use (18, 120).
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("CM2") || AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                            {
                                this.rb_HomeSwitchWhenClosed.Visible = true;
                                this.rb_HomeSwitchWhenOpen.Visible = true;

                                if (AppSettings.CurrentSelectedDriveModelInfo.HasEtherCATNodeIDSwitch_YN)
                                {
                                    this.LGrhgGxeMW.Location = new System.Drawing.Point(18, 120);
                                }
                                else
                                {
                                    this.LGrhgGxeMW.Location = new System.Drawing.Point(320, 136);
                                }
                            }
                            else
                            {
                                this.rb_HomeSwitchWhenClosed.Visible = false;
                                this.rb_HomeSwitchWhenOpen.Visible = false;
                                this.LGrhgGxeMW.Location = new System.Drawing.Point(18, 120);
                            }
                        }
                        else
                        {
                            // For the CMR and STF2 servo series, the baud rate is hidden,
                            // LGrhgGxeMW is placed at (320, 136), and the home switch radios
                            // appear only when the model supports USB.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("CMR") || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("STF2"))
                            {
                                qVUWfjF3s4.Visible = false;
                                this.bgGh7i5XpV.BaudRateVisible = false;
                                this.LGrhgGxeMW.Visible = true;
                                this.LGrhgGxeMW.Location = new System.Drawing.Point(320, 136);
                                if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                                {
                                    this.rb_HomeSwitchWhenClosed.Visible = true;
                                    this.rb_HomeSwitchWhenOpen.Visible = true;
                                }
                                else
                                {
                                    this.rb_HomeSwitchWhenClosed.Visible = false;
                                    this.rb_HomeSwitchWhenOpen.Visible = false;
                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TS6"))
                            {
                                // TS6 always shows the home switch radios, whatever the model's
                                // USB support.
                                qVUWfjF3s4.Visible = false;
                                this.bgGh7i5XpV.BaudRateVisible = false;
                                this.LGrhgGxeMW.Visible = true;
                                this.LGrhgGxeMW.Location = new System.Drawing.Point(320, 136);
                                this.rb_HomeSwitchWhenClosed.Visible = true;
                                this.rb_HomeSwitchWhenOpen.Visible = true;
                            }
                            else
                            {
                                // Other servo series keep baud rate visibility as set above and
                                // hide the home switch radios.
                                qVUWfjF3s4.Visible = false;
                                this.LGrhgGxeMW.Visible = true;
                                this.LGrhgGxeMW.Location = new System.Drawing.Point(320, 136);
                                this.rb_HomeSwitchWhenClosed.Visible = false;
                                this.rb_HomeSwitchWhenOpen.Visible = false;
                            }
                        }

                    }
                }
            }
            else if (iUXqCvAm5a == WorkModeForAll.CANopen)
            {
                // CANopen hides LGrhgGxeMW by default. Only a TSM model with
                // IOSettings3X0Y_TSMX24_MY_Visible, or a TSA model with
                // AppSettings.Is_SSDC_CAN_Equal_110v, shows it again. The TSM case uses (320, 136)
                // without the radios, and the TSA case uses (250, 136) with them; in all other
                // cases the radios keep their previous visibility.
                this.LGrhgGxeMW.Visible = false;
                
                if (string.Equals(AppSettings.CurrentSelectedDriveModelInfo.Series_TX, "TSM") && ioLayoutHelper.IOSettings3X0Y_TSMX24_MY_Visible)
                {
                    this.LGrhgGxeMW.Visible = true;
                    this.LGrhgGxeMW.Location = new System.Drawing.Point(320, 136);
                    this.rb_HomeSwitchWhenClosed.Visible = false;
                    this.rb_HomeSwitchWhenOpen.Visible = false;
                }
                else if (string.Equals(AppSettings.CurrentSelectedDriveModelInfo.Series_TX, "TSA") && AppSettings.Is_SSDC_CAN_Equal_110v)
                {
                    this.LGrhgGxeMW.Visible = true;
                    this.LGrhgGxeMW.Location = new System.Drawing.Point(250, 136);
                    this.rb_HomeSwitchWhenClosed.Visible = true;
                    this.rb_HomeSwitchWhenOpen.Visible = true;
                }

                this.AdPWup8V1V.Visible = false;
                this.ceeWw5wV1u.Visible = false;
                this.pRqWNgo5I6.Visible = false;
                this.GSIWBJhsmU.Visible = false;
                this.wrQWdZoM40.Enabled = true;
                this.vNrWOFIZK8.Visible = AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN;
            }
            else if (iUXqCvAm5a == WorkModeForAll.PositionTable)
            {
                // GSIWBJhsmU is set visible and then hidden again, so position table mode ends
                // with none of the five mode panels shown.
                this.AdPWup8V1V.Visible = false;
                this.ceeWw5wV1u.Visible = false;
                this.pRqWNgo5I6.Visible = false;
                this.GSIWBJhsmU.Visible = true;
                this.vNrWOFIZK8.Visible = false;
                this.wrQWdZoM40.Enabled = true;
                this.GSIWBJhsmU.Visible = false;
            }

            AppSettings.GlobalLanguageHelper.SetLanguage(this.CUJqHO1cSf);
            // Works out the mode the drive's stored settings imply, as the text of a
            // WorkModeForAll integer so it can be compared with the combo's value. The checks run
            // in order: a PositionTable control mode comes first, then a CANopen model, then the
            // Autotuning operation mode, and last the CONTROL_MODE ranges.
            string CmbSelectedValue1 = string.Empty;
            if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == Convert.ToInt64(MainControlMode.PositionTable))
            {
                CmbSelectedValue1 = Convert.ToString((int)(WorkModeForAll.PositionTable));
            }
            else
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                {
                    CmbSelectedValue1 = Convert.ToString((int)(WorkModeForAll.CANopen));
                }
                else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == Convert.ToInt64(OperationModeForStepII.Autotuning))
                {
                    CmbSelectedValue1 = Convert.ToString((int)(WorkModeForAll.SCL));
                }
                else
                {
                    // TCL
                    if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value >= Convert.ToInt64(MainControlMode.TCL) && AppSettings.CurrentAxisUIData.CONTROL_MODE.Value <= Convert.ToInt64(MainControlMode.TCL_SCL))
                    {
                        CmbSelectedValue1 = Convert.ToString((int)(WorkModeForAll.Torque));
                    }
                    // VCL
                    else if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == Convert.ToInt64(MainControlMode.VCL) || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == Convert.ToInt64(MainControlMode.VCL_SCL_Digi))
                    {
                        CmbSelectedValue1 = Convert.ToString((int)(WorkModeForAll.Velocity));
                    }
                    // PCL
                    else if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value >= Convert.ToInt64(MainControlMode.PCL) && AppSettings.CurrentAxisUIData.CONTROL_MODE.Value < Convert.ToInt64(MainControlMode.SCL))
                    {
                        CmbSelectedValue1 = Convert.ToString((int)(WorkModeForAll.Position));
                    }
                    // SCL
                    else if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == Convert.ToInt64(MainControlMode.SCL))
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            CmbSelectedValue1 = Convert.ToString((int)(WorkModeForAll.EtherCat));
                        }
                        else
                        {
                            CmbSelectedValue1 = Convert.ToString((int)(WorkModeForAll.SCL));
                        }
                    }
                    else
                    {
                        CmbSelectedValue1 = Convert.ToString((int)(WorkModeForAll.SCL));
                    }
                }
            }

            // When WorkMode is CANopen or EtherCat, or the model supports only velocity mode, the
            // equal values 1 and 1 are passed so the combo is coloured as matching. In every other
            // case the integer text of WorkMode is compared with the value derived above.
            if (!(WorkMode != WorkModeForAll.CANopen && WorkMode != WorkModeForAll.EtherCat)
                        || AppSettings.CurrentSelectedDriveModelInfo.OnlyVelocityMode_YN)
            {
                DataSyncHelper.SetControlDataSyncColor(cmb_MainControlMode, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(cmb_MainControlMode, ((int)WorkMode).ToString(), CmbSelectedValue1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// The nud_AnalogOffset value changed event.
        /// </summary>
        private void nud_AnalogOffset_ValueChanged(object sender, EventArgs e)
        {
            // Without a stored ANALOG_OFFSET there is nothing to compare against, so the control's
            // colour is left as it is.
            if (AppSettings.CurrentAxisUIData.ANALOG_OFFSET == null)
            {
                return;
            }

            double target = AppSettings.CurrentAxisUIData.ANALOG_OFFSET.Value;
            double curVal = vFg9VW4qV6.Value;
            // The control's current value is compared with the value stored for the current axis,
            // and SetControlDataSyncColor picks the colour from the three AppSettings sync states,
            // with white as the last argument.
            DataSyncHelper.SetControlDataSyncColor((IBackColor)vFg9VW4qV6, curVal, target, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// The nud_AnalogFilter value changed event.
        /// </summary>
        private void nud_AnalogFilter_ValueChanged(object sender, EventArgs e)
        {
            // The control coF9CkqLWT is compared with the stored ANALOG_DEADBAND parameter, and it
            // is left uncoloured when that parameter is null.
            if (AppSettings.CurrentAxisUIData.ANALOG_DEADBAND == null)
            {
                return;
            }

            double target = AppSettings.CurrentAxisUIData.ANALOG_DEADBAND.Value;
            double curVal = coF9CkqLWT.Value;
            DataSyncHelper.SetControlDataSyncColor((IBackColor)coF9CkqLWT, curVal, target, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        #endregion 私有方法

        #region 事件处理程序方法 (4)
        #region ToolStripMenuItem - 脚本
        /// <summary>
        ///     Script forms.
        /// </summary>
        private void script_function_Click(object sender, EventArgs e)
        {
            // Only one ScriptForm is kept open: if one already exists it is focused, and no second
            // form is created.
            foreach (Form form in Application.OpenForms)
            {
                if (form is ScriptForm)
                {
                    form.Focus();
                    return;
                }
            }

            // The new script form receives this form through its constructor.
            ScriptForm scriptForm = new ScriptForm(this);
            scriptForm.Show();
        }
        #endregion ToolStripMenuItem - 脚本
        #region Control - 模拟量
        /// <summary>
        ///     The cb_AnalogRnage select index changed event.
        /// </summary>
        private void comboBoxAnalogCommand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes on to the analog range handler with null arguments, and that handler forwards
            // them to cbx_AnalogRange_SelectedIndexChanged.
            this.cb_AnalogRnage_SelectedIndexChanged(null, null);
        }
        #endregion Control - 模拟量

        #region Control - LinkBreaken事件
        /// <summary>
        ///     The Linkbreaken event.
        /// </summary>
        private void Linkbreaken(object sender, EventArgs e)
        {
            // AnalogEnumRange tells which enum cmb_AnalogRange holds. With AnalogRange the combo
            // is always marked as matching, using 1 and 1. With the SS enum, the selected range's
            // integer is compared with the current axis's AnalogSignalRange.
            if (AnalogEnumRange == typeof(AnalogRange))
            {
                DataSyncHelper.SetControlDataSyncColor(this.cmb_AnalogRange, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                int sourValue = 0;
                int targetValue = AppSettings.CurrentAxisUIData.AnalogSignalRange;
                sourValue = (int)(AnalogRangeForSS)this.AnalogRange;
                DataSyncHelper.SetControlDataSyncColor(this.cmb_AnalogRange, sourValue, targetValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        #endregion Control - LinkBreaken事件

        #region ToolStripMenuItem - 上传
        /// <summary>
        ///     Uploads all parameters from the connected drive.
        /// </summary>
        private void UploadFromDrive_Click(object sender, EventArgs e)
        {
            // The Error caption is looked up once and used for every message box in this handler.
            string message = string.Empty;
            string caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
            if (AppState.IsSampling)
            {
                message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopTuning.ToString());
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (AppState.IsRunningScript)
            {
                message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopScript.ToString());
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // While IsUploading is set, the menus are refreshed for the transfer state.
                // tmr_Main stays stopped until the finally block, and pending received bytes are
                // discarded before a 30 ms pause and the first request made by CheckDrive.
                AppState.IsUploading = true;
                this.RefreshMenuState();
                this.tmr_Main.Stop();
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                Thread.Sleep(30);
                try
                {
                    this.CheckDrive(true, true);
                    // The connected model is taken from the selected model before the connection
                    // check below.
                    AppSettings.CurrentConnectedDriveModelInfo = AppSettings.CurrentSelectedDriveModelInfo;
                    if (!AppState.DriveIsConnected)
                    {
                        // The early return still passes through the finally block, which ends the
                        // progress bar, clears settingsNotSyncedWithDrive, resets IsUploading and
                        // starts the timer.
                        ProgressBarHelper.Zero(this);
                        this.tmr_Main.Start();
                        AppState.IsUploading = false;
                        message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoDriveConnected.ToString());
                        caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.tmr_Main.Start();
                        return;
                    }

                    // Order matters here: UploadOtherConfigData sets CurrentAxisUIData, which
                    // RefreshAllControls then displays. A throw from either upload skips the
                    // display and leaves both changed flags set, while axes already read keep
                    // their new data in the lists.
                    this.UploadTunerData();
                    this.UploadOtherConfigData();
                    this.RefreshAllControls(false);
                    // The progress bar is set to its maximum before it is repainted, whatever
                    // position the uploads left it at.
                    this.pb_ProgressBar.Position = this.pb_ProgressBar.PositionMax;
                    RefreshProgressBar(this);
                    // Both changed flags are cleared only on success, because the form now shows
                    // what the drive holds.
                    AppSettings.TunerDataChanged = false;
                    AppSettings.OtherDataChanged = false;
                }
                catch (Exception ex)
                {
                    // The failure is shown to the user and logged with the time, source, target
                    // site and message; it is not rethrown, so the finally block still runs.
                    MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    AppSettings.log.ErrorFormat("{0} | {1} | {2} | {3}", new object[] { DateTime.Now, ex.Source, ex.TargetSite, ex.Message });
                }
                finally
                {
                    ProgressBarHelper.End(this);
                    this.settingsNotSyncedWithDrive = false;
                    AppState.IsUploading = false;
                    this.RefreshMenuState();
                    this.tmr_Main.Start();
                }
            }
        }

        /// <summary>
        ///     Uploads the stored program from the connected drive.
        /// </summary>
        private void UploadQProgram_Click(object sender, EventArgs e)
        {
            // Uses the same guards and finally block as the full upload, but waits 100 ms after
            // the buffer discard. It does not call CheckDrive, and it leaves
            // settingsNotSyncedWithDrive unchanged.
            string message = string.Empty;
            string caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
            if (AppState.IsSampling)
            {
                message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopTuning.ToString());
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (AppState.IsRunningScript)
            {
                message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopScript.ToString());
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                AppState.IsUploading = true;
                this.RefreshMenuState();
                this.tmr_Main.Stop();
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                Thread.Sleep(100);
                ProgressBarHelper.Zero(this);
                // The progress maximum is set to 12 after zeroing and before
                // DataTransferHelper.UploadQProgram, which receives this form.
                this.pb_ProgressBar.PositionMax = 12;
                try
                {
                    DataTransferHelper.UploadQProgram(this);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    AppSettings.log.ErrorFormat("{0} | {1} | {2} | {3}", new object[] { DateTime.Now, ex.Source, ex.TargetSite, ex.Message });
                }
                finally
                {
                    ProgressBarHelper.End(this);
                    AppState.IsUploading = false;
                    this.RefreshMenuState();
                    this.tmr_Main.Start();
                }
            }
        }
        #endregion ToolStripMenuItem - 上传
        #endregion 事件处理程序方法
        #endregion 方法

        /// <summary>
        /// Enables the menus and buttons for the current connection and transfer state.
        /// </summary>
        private void RefreshMenuState() => OtherControlUIenable();

        /// <summary>
        /// Shows only the input and output status items the drive model has.
        /// </summary>
        private void UpdateIOVisualForDevice() => SetInputOutputUserControlShowNumber();

        /// <summary>
        /// The analog range choice changed.
        /// </summary>
        private void cb_AnalogRnage_SelectedIndexChanged(object sender, EventArgs e) => cbx_AnalogRange_SelectedIndexChanged(sender, e);

        /// <summary>
        /// The pulse input choice of digital position control changed.
        /// </summary>
        private void cb_MotorMotion_SelectedIndexChanged(object sender, EventArgs e) => cmbDigitalInput_SelectedIndexChanged(sender, e);

        /// <summary>
        /// Reads the tuner data of every axis from the drive into the axis lists; step drives
        /// have none. Throws when the drive does not answer.
        /// </summary>
        private void UploadTunerData()
        {
            // Step drives return at once, so the axis lists and CurrentAxisTunerDataInfo keep
            // their previous tuner data.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                return;
            }

            // Axes are numbered from 1 to AxisNumber_NR, and axis n uses list index n - 1. For a
            // two axis drive, the RS485 address is set first to AxisInfoList[0].AxisAddress and
            // then to AxisInfoList[1].AxisAddress, while a single axis drive keeps the current
            // address.
            for (int axis = 1; axis <= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; axis++)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR != 1)
                {
                    AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[axis - 1].AxisAddress;
                }
                string error = string.Empty;
                // A null result aborts the whole upload with the localized failure text followed
                // by the error string. Axes read before it keep their new data, and the RS485
                // address stays on the failed axis.
                TunerDataInfo tunerData = GetPerformanceDataFromDrive(ref error);
                if (tunerData == null)
                {
                    throw new Exception(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.UploadDataFailed.ToString()) + ": " + error);
                }
                AppSettings.AxisInfoList[axis - 1].OneAxisTunerData = tunerData;
                // The original list receives tunerData.Clone() rather than the same reference.
                AppSettings.AxisInfoListOriginal[axis - 1].OneAxisTunerData = tunerData.Clone() as TunerDataInfo;
            }

            // Once the loop ends, the address is set back to the selected axis; CurrentSelectAxis
            // counts from 1, so axis 2 uses AxisInfoList[1].
            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR != 1)
            {
                AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].AxisAddress;
            }
            AppSettings.CurrentAxisTunerDataInfo = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
        }

        /// <summary>
        /// Reads the other settings of every axis from the drive into the axis lists, as download
        /// data and as the data the form shows. Throws when the drive does not answer.
        /// </summary>
        private void UploadOtherConfigData()
        {
            // Read once before the loop, this flag tells the converter whether the data comes from
            // a step drive.
            bool stepDrive = AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN;
            for (int axis = 1; axis <= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; axis++)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR != 1)
                {
                    AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[axis - 1].AxisAddress;
                }
                string error = string.Empty;
                // A null result throws just as the tuner upload does, so later axes are not read
                // and the address is left on the failed axis.
                OtherDataInfo otherData = GetOtherDataFromDrive(ref error);
                if (otherData == null)
                {
                    throw new Exception(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.UploadDataFailed.ToString()) + ": " + error);
                }
                AppSettings.AxisInfoList[axis - 1].OneAxisDownloadData = otherData;
                AppSettings.AxisInfoListOriginal[axis - 1].OneAxisDownloadData = otherData.Clone() as OtherDataInfo;

                // The same download data is converted into the form's settings object, and a clone
                // is stored as the original, as above.
                OtherConfigDataInfo uiData = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(otherData, stepDrive);
                AppSettings.AxisInfoList[axis - 1].OneAxisUIData = uiData;
                AppSettings.AxisInfoListOriginal[axis - 1].OneAxisUIData = uiData.Clone() as OtherConfigDataInfo;
            }

            // Restores the selected axis's address, then makes its download data and settings the
            // current ones that the display code reads.
            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR != 1)
            {
                AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].AxisAddress;
            }
            AppSettings.CurrentAixsDownloadData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData;
            AppSettings.CurrentAxisUIData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
            // DataSyn is set after the upload so that the colouring calls above treat the shown
            // values as read from the drive.
            AppSettings.DataSyn = true;
        }

        /// <summary>
        /// Shows the settings and, for servo drives, the tuner data of the selected axis.
        /// </summary>
        private void RefreshAllControls(bool alwaysFresh)
        {
            // alwaysFresh is passed straight to DisplayOtherData, and the upload passes false. The
            // tuner data is shown only for servo drives, matching UploadTunerData, which skips
            // step drives.
            DisplayOtherData(AppSettings.CurrentAxisUIData, alwaysFresh);
            if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                DisplayTunerData(AppSettings.CurrentAxisTunerDataInfo);
            }
        }
    }


}
