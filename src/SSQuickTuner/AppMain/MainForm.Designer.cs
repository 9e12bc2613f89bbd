using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region //事件
        private void nud_EGEAR1_ValueChanged(object sender, EventArgs e)
        {
            if (blnSettingValue)
                return;

            if (nud_EGEAR1.Value > nud_EGEAR1.Minimum)
            {
                double egear1 = nud_EGEAR1.Value;
                double minexact = egear1;
                int n = 0;
                double mindiffference = 0;

                while (true)
                {
                    minexact -= 1;

                    if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        n = Convert.ToInt32(6000 / minexact);
                        mindiffference = (120000.0 / (10 * n)) / 2.0;
                    }
                    else
                    {
                        n = Convert.ToInt32((40000 / minexact - 2) / 10);
                        mindiffference = (40000.0 / (10 * n + 2));
                    }

                    if ((mindiffference - egear1) < -0.0001)
                    {
                        break;
                    }
                }

                var bakSettingValue = blnSettingValue;
                blnSettingValue = true;
                nud_EGEAR1.Value = mindiffference;
                blnSettingValue = bakSettingValue;
            }
        }

        private void RefreshInfo()
        {
            int steps = Convert.ToInt32(nud_CurrentEGear.Value);
            int resolution = AppSettings.CurrentSelectedDriveModelInfo.EncoderResolution_NR;
            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN && AppSettings.CurrentSelectedMotorInfo != null)
            {
                resolution = AppSettings.CurrentSelectedMotorInfo.EncoderResolution_NR;
            }
            int pfValue = Convert.ToInt32(nud_PfValue.Value);
            double revs = 1.0 * steps * pfValue / resolution;

            if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
            {
                lbl_FaultLimitInfo.Text = string.Format("", pfValue);
            }
            else if (revs >= 0.95)
            {
                lbl_FaultLimitInfo.Text = string.Format("", Convert.ToInt32(revs));
            }
            else
            {
                lbl_FaultLimitInfo.Text = string.Format("", revs);
            }
        }

        private void nud_CurrentEGear_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            if ((int)nud_CurrentEGear.Value % 2 != 0)
            {
                nud_CurrentEGear.Value -= 1;

            }
            nud_EG.Value = nud_CurrentEGear.Value;

            RefreshInfo();
            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.STEPS_REV.Value =
                           (int)nud_CurrentEGear.Value;

            DataSyncHelper.SetControlDataSyncColor(nud_CurrentEGear,
                                                nud_CurrentEGear.Value,
                                                AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.STEPS_REV.Value,
                                                AppSettings.DataSyn,
                                                AppSettings.DataSynOK,
                                                AppSettings.DataChanged,
                                                Color.White);
        }

        private void nud_PfValue_ValueChanged(object sender, EventArgs e)
        {
            nud_PfValue.Enabled = this.rb_PEFaultUsed.Checked;
            if (blnSettingValue)
                return;
            Rb_FaultLimit_CheckedChanged(null, null);
        }

        private void rb_FaultLimit_CheckedChanged(object sender, EventArgs e)
        {
            nud_PfValue_ValueChanged(null, null);
        }
        private void Rb_FaultLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.POSITION_FAULT == null)
                return;

            AppSettings.PFValue = (int)nud_PfValue.Value;
            RefreshInfo();
            int valueOriginal = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.POSITION_FAULT.Value;
            int value = 0;
            if (rb_PEFaultUsed.Checked)
            {
                value = Convert.ToInt32(nud_PfValue.Value);
            }
            else
            {
                value = 0;
            }

            if (sender != null)
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.POSITION_FAULT.Value = value;

            if (rb_PEFaultUsed.Checked)
            {
                DataSyncHelper.SetControlDataSyncColor(nud_PfValue,
                                            value == valueOriginal,
                                            true,
                                            AppSettings.DataSyn,
                                            AppSettings.DataSynOK,
                                            AppSettings.DataChanged,
                                            Color.White);

                DataSyncHelper.SetControlDataSyncColor(rb_PEFaultNotUsed,
                                      true,
                                      true,
                                      AppSettings.DataSyn,
                                      Color.Transparent,
                                      Color.Transparent,
                                      Color.Transparent);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(nud_PfValue,
                                     true,
                                     true,
                                     AppSettings.DataSyn,
                                     Color.White,
                                     Color.White,
                                     Color.White);

                DataSyncHelper.SetControlDataSyncColor(rb_PEFaultNotUsed,
                                      value,
                                      valueOriginal,
                                      AppSettings.DataSyn,
                                      AppSettings.DataSynOK,
                                      AppSettings.DataChanged,
                                      Color.Transparent);
            }
        }

        private void nud_MaxAccel_ValueChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(nud_MaxAccel,
                                              nud_MaxAccel.Value,
                                              AppSettings.CurrentAxisUIData.MAX_ACCEL.Value,
                                              AppSettings.DataSyn,
                                              AppSettings.DataSynOK,
                                              AppSettings.DataChanged,
                                              Color.White);
        }

        private void nud_MaxSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentAxisUIData.MAX_VELOCITY == null)
                return;

            DataSyncHelper.SetControlDataSyncColor(nud_MaxSpeed,
                                              nud_MaxSpeed.Value,
                                              AppSettings.CurrentAxisUIData.MAX_VELOCITY.Value,
                                              AppSettings.DataSyn,
                                              AppSettings.DataSynOK,
                                              AppSettings.DataChanged,
                                              Color.White);
        }

        private void cbx_TorqueControlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshPositionControlTypeList();

            int a = AppSettings.CurrentAxisUIData.TorqueControlType;
            var v = (AppEnum.TorqueControlType)controlModeTorque1.TorqueControlType;

            if (v == AppEnum.TorqueControlType.Analog)
            {
                controlModeTorque1.AnalogInputEnabled = true;
                controlModeTorque1.AnalogInputVisible = true;

                if (iWorkMode == AppEnum.WorkModeForAll.Torque)
                {
                    gbxAnalog.Visible = false;
                }
            }
            else
            {
                controlModeTorque1.AnalogInputEnabled = false;
                controlModeTorque1.AnalogInputVisible = false;

                if (iWorkMode == AppEnum.WorkModeForAll.Torque)
                {
                    gbxAnalog.Visible = true;
                }
            }
            controlModeTorque1.SCLSampleVisible = v == AppEnum.TorqueControlType.SCL_Commanded;

            int value = (int)v;
            DataSyncHelper.SetControlDataSyncColor(controlModeTorque1.ITorqueControlTypeBackColor,
                                              value,
                                              a,
                                              AppSettings.DataSyn,
                                              AppSettings.DataSynOK,
                                              AppSettings.DataChanged, Color.Transparent);
        }

        private void cbx_AnalogInputSignalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList.Count == 0)
                return;
            int valueOriginal = 0;

            int a = AppSettings.CurrentAxisUIData.AnalogSignalType;
            if (controlModeTorque1.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
            {
                valueOriginal = (int)(AppEnum.AnalogSignalType)controlModeTorque1.AnalogSignalType;
            }
            else if (controlModeTorque1.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
            {
                valueOriginal = (int)(AppEnum.AnalogSignalTypeForSS)controlModeTorque1.AnalogSignalType;
            }

            DataSyncHelper.SetControlDataSyncColor(controlModeTorque1.IAnalogSignalTypeBackColor,
                                                  valueOriginal,
                                                  a,
                                                  AppSettings.DataSyn,
                                                  AppSettings.DataSynOK,
                                                  AppSettings.DataChanged, Color.Transparent);
        }

        private void cbx_AnalogRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (controlModeTorque1.EnumRange == typeof(AppEnum.AnalogRange))
            {
                DataSyncHelper.SetControlDataSyncColor(controlModeTorque1.IRangeBackColor,
                    1, 1,
                                      AppSettings.DataSyn,
                                      AppSettings.DataSynOK,
                                      AppSettings.DataChanged, Color.White);
            }
            else
            {
                switch ((AppEnum.AnalogRangeForSS)controlModeTorque1.Range)
                {
                    case AppEnum.AnalogRangeForSS.Vol0To5:
                    case AppEnum.AnalogRangeForSS.Vol5:
                        if (controlModeTorque1.CommandScaleUnitName != "0.1%")
                        {
                            controlModeTorque1.CommandScaleUnitName = "0.1%";
                            AppSettings.GlobalLanguageHelper.SetLanguage(controlModeTorque1);
                        }
                        break;
                    default:
                        if (controlModeTorque1.CommandScaleUnitName != "Rated Current/Volt")
                        {
                            controlModeTorque1.CommandScaleUnitName = "Rated Current/Volt";
                            AppSettings.GlobalLanguageHelper.SetLanguage(controlModeTorque1);
                        }
                        break;
                }

                int value = 0;
                int valueOriginal = AppSettings.CurrentAxisUIData.AnalogSignalRange;

                value = (int)(AppEnum.AnalogRangeForSS)controlModeTorque1.Range;
                DataSyncHelper.SetControlDataSyncColor(controlModeTorque1.IRangeBackColor,
                                                  value,
                                                  valueOriginal,
                                                  AppSettings.DataSyn,
                                                  AppSettings.DataSynOK,
                                                  AppSettings.DataChanged,
                                                  Color.White);
            }
        }

        private void nud_CommandScale_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_TORQUE_GAIN == null)
                return;
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_TORQUE_GAIN == null)
                return;

            double d = 0;
            double value = 0;
            if (AppState.DriveIsConnected && (!AppSettings.IsLaterThan102R))
            {
                d = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_TORQUE_GAIN.Value / 100;
                value = controlModeTorque1.CommandScale;
            }
            else
            {
                d = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_TORQUE_GAIN.Value;
                value = controlModeTorque1.CommandScale;
            }

            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_TORQUE_GAIN.Value = value;

            DataSyncHelper.SetControlDataSyncColor(controlModeTorque1.ICommandScaleBackColor,
                                              value,
                                              d,
                                              AppSettings.DataSyn,
                                              AppSettings.DataSynOK,
                                              AppSettings.DataChanged,
                                              Color.White);
        }

        private void nud_CommandOffset_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_OFFSET == null)
                return;
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_OFFSET == null)
                return;
            double d = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_OFFSET.Value;
            double value = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_OFFSET.Value = controlModeTorque1.CommandOffset;

            DataSyncHelper.SetControlDataSyncColor(controlModeTorque1.ICommandOffsetBackColor,
                                              value,
                                              d,
                                              AppSettings.DataSyn,
                                              AppSettings.DataSynOK,
                                              AppSettings.DataChanged,
                                              Color.White);
        }

        private void nud_Deadband_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_DEADBAND == null)
                return;
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_DEADBAND == null)
                return;

            double d = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_DEADBAND.Value;
            double value = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ANALOG_DEADBAND.Value = controlModeTorque1.Deadband;

            DataSyncHelper.SetControlDataSyncColor(controlModeTorque1.IDeadBandColor,
                                              value,
                                              d,
                                              AppSettings.DataSyn,
                                              AppSettings.DataSynOK,
                                              AppSettings.DataChanged,
                                              Color.White);
        }

        private void cbxPositionControlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            if (this.controlModePosition1.EnumPositionControlType == typeof(AppEnum.PositionControlType))
            {
                var v = (AppEnum.PositionControlType)controlModePosition1.PositionControlType;
                if (v == AppEnum.PositionControlType.Analog)
                {
                    controlModePosition1.AnalogSignalTypeVisible = true;
                    controlModePosition1.DigitalSignalTypeVisible = false;

                    if (iWorkMode == AppEnum.WorkModeForAll.Position)
                    {
                        gbxAnalog.Visible = false;
                    }
                    RefreshPositionControlTypeList();
                }
                else
                {
                    controlModePosition1.AnalogSignalTypeVisible = false;

                    if (iWorkMode == AppEnum.WorkModeForAll.Position)
                    {
                        gbxAnalog.Visible = true;
                    }
                    controlModePosition1.DigitalSignalTypeVisible = true;
                    cmbDigitalInput_SelectedIndexChanged(null, null);
                }

                int a = AppSettings.CurrentAxisUIData.PositionControlType;
                int value = (int)(AppEnum.PositionControlType)controlModePosition1.PositionControlType;
                DataSyncHelper.SetControlDataSyncColor(controlModePosition1.IPositionControlTypeBackColor,
                                                  value,
                                                  a,
                                                  AppSettings.DataSyn,
                                                  AppSettings.DataSynOK,
                                                  AppSettings.DataChanged, Color.Transparent);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(controlModePosition1.IPositionControlTypeBackColor,
                                                  1,
                                                  1,
                                                  AppSettings.DataSyn,
                                                  AppSettings.DataSynOK,
                                                  AppSettings.DataChanged, Color.Transparent);
            }
        }

        private void nud_JerkLimit_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentAxisUIData.SMOOTH_FILTER == null)
                return;

            if (DriveModelHelper.DriveIsSTF_6X_SX(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID))
            {
                int valueOriginal = 0;
                valueOriginal = AppSettings.CurrentAxisUIData.SMOOTH_FILTER.Value;
                int value = Convert.ToInt32(controlModePosition1.SmoothFilter);

                DataSyncHelper.SetControlDataSyncColor(controlModePosition1.ISmoothFilterBackColor,
                                              value,
                                              valueOriginal,
                                              AppSettings.DataSyn,
                                              AppSettings.DataSynOK,
                                              AppSettings.DataChanged,
                                              Color.White);
            }
        }

        private void nud_TMSensitivity_ValueChanged(object sender, EventArgs e)
        {
            if (blnSettingValue) return;
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.PULSE_INPUT_DETECT_TIME == null)
                return;

            double valueOriginal = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.PULSE_INPUT_DETECT_TIME.Value;

            var bakSettingValue = blnSettingValue;
            blnSettingValue = true;
            if (AppSettings.CurrentSelectedDriveModelInfo != null && (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("7x") || AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN))
            {
                controlModePosition1.TTTime = (Convert.ToInt32(controlModePosition1.TTTime * 25)) / 25.0;
            }
            else
            {
                controlModePosition1.TTTime = (Convert.ToInt32(controlModePosition1.TTTime * 20)) / 20.0; ;
            }
            blnSettingValue = bakSettingValue;

            double value = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.PULSE_INPUT_DETECT_TIME.Value = controlModePosition1.TTTime;
            DataSyncHelper.SetControlDataSyncColor(controlModePosition1.ITTTime,
                                              value,
                                              valueOriginal,
                                              AppSettings.DataSyn,
                                              AppSettings.DataSynOK,
                                              AppSettings.DataChanged,
                                              Color.White);
        }

        private void cmbDigitalInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            var oldWorkMode = WorkMode;
            var PositionControlType = (AppEnum.PositionControlType)controlModePosition1.PositionControlType;
            RefreshPositionControlTypeList();

            if (oldWorkMode == AppEnum.WorkModeForAll.Position && PositionControlType == AppEnum.PositionControlType.Digital)
            {
                var v = (AppEnum.DigitalSignalType)Convert.ToInt32(controlModePosition1.DigitalSignalType);

                if (v == AppEnum.DigitalSignalType.PulseAndDirection)
                {
                    if (controlModePosition1.EnumDirection != typeof(AppEnum.DirectionInPD))
                    {
                        controlModePosition1.EnumDirection = typeof(AppEnum.DirectionInPD);
                        controlModePosition1.Direction = AppEnum.DirectionInPD.DirOn;
                    }
                }
                else if (v == AppEnum.DigitalSignalType.CWAndCCW)
                {
                    if (controlModePosition1.EnumDirection != typeof(AppEnum.DirectionInCC))
                    {
                        controlModePosition1.EnumDirection = typeof(AppEnum.DirectionInCC);
                        controlModePosition1.Direction = AppEnum.DirectionInCC.DirOn;
                    }
                }
                else if (v == AppEnum.DigitalSignalType.AorBQuadrature)
                {
                    if (controlModePosition1.EnumDirection != typeof(AppEnum.DirectionInAB))
                    {
                        controlModePosition1.EnumDirection = typeof(AppEnum.DirectionInAB);
                        controlModePosition1.Direction = AppEnum.DirectionInAB.DirOn;
                    }
                }

                cmbDirection_SelectedIndexChanged(null, null);

                int a = 0;
                if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    a = AppSettings.CurrentAxisUIData.PULSE_TYPE.Value & 3;
                }
                else
                {
                    a = AppSettings.CurrentAxisUIData.PulseStepMode & 3;
                }

                int value = (int)(AppEnum.DigitalSignalType)controlModePosition1.DigitalSignalType;
                DataSyncHelper.SetControlDataSyncColor(controlModePosition1.IDigitalSignalTypeBackColor,
                                                  value,
                                                  a,
                                                  AppSettings.DataSyn,
                                                  AppSettings.DataSynOK,
                                                  AppSettings.DataChanged, Color.Transparent);
            }
        }

        private void cmbDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (controlModePosition1.Direction == null)
                return;

            int a = 0;
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                a = (AppSettings.CurrentAxisUIData.PULSE_TYPE.Value & 4) >> 2;
            }
            else
            {
                a = (AppSettings.CurrentAxisUIData.PulseStepMode & 4) >> 2;
            }

            int valueOriginal = 0;
            AppEnum.DigitalSignalType PulseMode = (AppEnum.DigitalSignalType)controlModePosition1.DigitalSignalType;
            if (PulseMode == AppEnum.DigitalSignalType.PulseAndDirection)
            {
                valueOriginal = (int)(AppEnum.DirectionInPD)controlModePosition1.Direction;
            }
            else if (PulseMode == AppEnum.DigitalSignalType.CWAndCCW)
            {
                valueOriginal = (int)(AppEnum.DirectionInCC)controlModePosition1.Direction;
            }
            else if (PulseMode == AppEnum.DigitalSignalType.AorBQuadrature)
            {
                valueOriginal = (int)(AppEnum.DirectionInAB)controlModePosition1.Direction;
            }

            DataSyncHelper.SetControlDataSyncColor(controlModePosition1.IDirectionBackColor,
                                              valueOriginal,
                                              a,
                                              AppSettings.DataSyn,
                                              AppSettings.DataSynOK,
                                              AppSettings.DataChanged, Color.Transparent);
        }

        #endregion

        #region Fields and helpers

        /// <summary>
        /// Set while a value is written from code, so the change handlers return.
        /// </summary>
        private bool blnSettingValue;

        /// <summary>
        /// The work mode the page is laid out for.
        /// </summary>
        private AppEnum.WorkModeForAll iWorkMode => m_WorkMode;

        /// <summary>
        /// Offers the analog position control type only on models with an analog input. The list
        /// is swapped, and its value set to digital, only when it differs.
        /// </summary>
        private void RefreshPositionControlTypeList()
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            if (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR == 0)
            {
                if (controlModePosition1.EnumPositionControlType != typeof(AppEnum.PositionControlTypeForSS_P))
                {
                    controlModePosition1.EnumPositionControlType = typeof(AppEnum.PositionControlTypeForSS_P);
                    controlModePosition1.PositionControlType = AppEnum.PositionControlTypeForSS_P.Digital;
                }
            }
            else
            {
                if (controlModePosition1.EnumPositionControlType != typeof(AppEnum.PositionControlType))
                {
                    controlModePosition1.EnumPositionControlType = typeof(AppEnum.PositionControlType);
                    controlModePosition1.PositionControlType = AppEnum.PositionControlType.Digital;
                }
            }
        }

        #endregion
    }
}
