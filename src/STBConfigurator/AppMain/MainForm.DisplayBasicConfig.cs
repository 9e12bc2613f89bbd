/*
 * Keeps the main form's buttons and status displays in step with the application state, and loads
 * a drive's basic configuration into the editing controls. RefreshButtonsEnabledState works out
 * the enabled state of the toolbar, menu and program buttons from the shared AppState connection
 * and busy flags and the selected drive model. Several short methods only forward to it, so each
 * of their callers gets the same full recomputation. DisplayDriveBasicConfiguration copies an
 * OtherConfigDataInfo into AppSettings and the form's controls, picks the WorkMode, and sets up
 * the SCL terminal, Modbus and CANopen panels from it. It stores the brake values in AppSettings
 * before calling the brake and in-position display methods, because those methods read
 * AppSettings.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using log4net;

using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.WinControl;

using Gr = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// 主窗体类
    /// </summary>
    public partial class MainForm : Form
    {
        #region 控件方法

        // 1.2.1 根据设备连接状态刷新按钮  2012-8-31
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshButtonsEnabledState()
        {
            // These four drive-only buttons follow the connection directly, while the
            // panel-parameters button below takes the opposite state, so it is usable only while
            // no drive is connected.
            this.btn_Servo.Enabled = AppState.DriveIsConnected;
            this.btn_Disconnect.Enabled = AppState.DriveIsConnected;
            this.btn_DLFirmware.Enabled = AppState.DriveIsConnected;
            this.btn_HomeStoreParams.Enabled = AppState.DriveIsConnected;
            this.btn_PanelParams.Enabled = !AppState.DriveIsConnected;
            ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll workMode = this.WorkMode;
            // A factory reset needs a connected drive that is not sampling. ReportServoOnOff
            // clears IsSampling when the servo goes off, so the next refresh can enable this
            // button again.
            if (AppState.DriveIsConnected
                && !AppState.IsSampling)
            {
                this.btn_ResetFactoryDefault.Enabled = true;
            }
            else
            {
                this.btn_ResetFactoryDefault.Enabled = false;
            }
            // The SCL terminal is always enabled here, whatever the connection state;
            // EnableToolStripButtonsWhenConnected is what can turn it off.
            this.uc_SCLTerminal.Enabled = true;
            // Download is only ever switched on here, and only when a model is selected, no drive
            // is connected and the model is not integrated; in every other case its current state
            // is left as it is.
            if (AppSettings.CurrentSelectedDriveModelInfo != null
                && !AppState.DriveIsConnected)
            {
                if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    this.btn_Download.Enabled = true;
                }
            }
            // Any running transfer, script, sampling or program run locks all program-editing
            // buttons, even while connected, so a second operation cannot start on the same drive.
            if (AppState.IsDownloading
                || AppState.IsUploading
                || AppState.IsRunningScript
                || AppState.IsSampling
                || AppState.IsExecutingQProgram)
            {
                this.tsmi_UploadFromDrive.Enabled = false;
                this.tsmi_DownloadToDrive.Enabled = false;
                this.btn_QProgram_Upload.Enabled = false;
                this.btn_QProgram_Download.Enabled = false;
                this.btn_QProgram_LoadFromFile.Enabled = false;
                this.btn_QProgram_SaveToFile.Enabled = false;
                this.btn_QProgram_TransmitOrderToChanged.Enabled = false;
                this.btn_QProgram_TransmitOrderFromChanged.Enabled = false;
                this.btn_QProgram_ClearProgram.Enabled = false;
                this.btn_QProgram_SetPassword.Enabled = false;
                this.btn_QProgram_Switch_Edit2Normal.Enabled = false;
                this.btn_QProgram_Switch_Normal2Text.Enabled = false;
                this.btn_QProgram_Switch_Text2Normal.Enabled = false;
                this.btn_QProgram_Execute.Enabled = false;
                this.btn_QProgram_DisableFloating.Enabled = false;
                // The editor has 12 program slots, numbered from 1, so i + 1 turns the zero-based
                // loop counter into slot numbers 1 to 12.
                for (int i = 0; i < 12; i++)
                {
                    this.uc_QProgramEditor.SetExecuteButtonEnable(i + 1, false);
                    this.uc_QProgramEditor.SetUploadButtonEnable(i + 1, false);
                    this.uc_QProgramEditor.SetDownloadButtonEnable(i + 1, false);
                    this.uc_QProgramEditor.SetClearButtonEnable(i + 1, false);
                }
            }
            else
            {
                // When nothing is busy, every program button simply mirrors the connection state.
                this.tsmi_UploadFromDrive.Enabled = AppState.DriveIsConnected;
                this.tsmi_DownloadToDrive.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_TransmitOrderToChanged.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_TransmitOrderFromChanged.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_ClearProgram.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_SetPassword.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_LoadFromFile.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_SaveToFile.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_Upload.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_Download.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_Switch_Edit2Normal.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_Switch_Normal2Text.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_Switch_Text2Normal.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_Execute.Enabled = AppState.DriveIsConnected;
                this.btn_QProgram_DisableFloating.Enabled = AppState.DriveIsConnected;
                for (int i = 0; i < 12; i++)
                {
                    this.uc_QProgramEditor.SetExecuteButtonEnable(i + 1, AppState.DriveIsConnected);
                    this.uc_QProgramEditor.SetUploadButtonEnable(i + 1, AppState.DriveIsConnected);
                    this.uc_QProgramEditor.SetDownloadButtonEnable(i + 1, AppState.DriveIsConnected);
                    this.uc_QProgramEditor.SetClearButtonEnable(i + 1, AppState.DriveIsConnected);
                }
            }
            // Stop is left out of the busy lock above: it needs a connected drive that is running
            // a program, so it is the one control usable while a program runs.
            this.btn_QProgram_Stop.Enabled = AppState.DriveIsConnected && AppState.IsExecutingQProgram;
        }
        /// <summary>
        /// These wrappers all do the same complete refresh, so changing RefreshButtonsEnabledState
        /// changes what each of them does.
        /// </summary>
        private void UpdateTuningWizardButtons() { RefreshButtonsEnabledState(); }
        private void EnableOrDisabledRelatedButton() { RefreshButtonsEnabledState(); }
        private void SetConnectionControls() { RefreshButtonsEnabledState(); }
        private void SetButtonEnableState() { RefreshButtonsEnabledState(); }
        private void UpdateMainFormControlsEnableStatus() { RefreshButtonsEnabledState(); }
        private void SetParameterEnableWhileExecutingProgram() { RefreshButtonsEnabledState(); }

        /// <summary>
        /// Nothing to set: program 2 has no electronic gearing controls that depend on the run
        /// state (the steps per revolution box is always editable).
        /// </summary>
        private void setElectricGateControls()
        {
        }

        private void ChangeUIDisplayStatus() { RefreshButtonsEnabledState(); }
        private void CommunicationSettings_UpdateAvailability() { RefreshButtonsEnabledState(); }

        // 1.2.1.0 EnableToolStripButtonsWhenConnected 2016.6.12
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EnableToolStripButtonsWhenConnected(bool blEnable)
        {
            // Sets the flag given by the caller on the drive buttons, the terminal and the two
            // transfer-order buttons without checking AppState, unlike RefreshButtonsEnabledState;
            // a later refresh can overwrite these states.
            this.btn_Servo.Enabled = blEnable;
            this.btn_Disconnect.Enabled = blEnable;
            this.btn_DLFirmware.Enabled = blEnable;
            this.btn_HomeStoreParams.Enabled = blEnable;
            this.uc_SCLTerminal.Enabled = blEnable;
            this.btn_QProgram_TransmitOrderToChanged.Enabled = blEnable;
            this.btn_QProgram_TransmitOrderFromChanged.Enabled = blEnable;
        }
        /// <summary>
        /// Passing false turns off the same set of controls that
        /// EnableToolStripButtonsWhenConnected switches.
        /// </summary>
        private void DisableControlsOnMainForm() { EnableToolStripButtonsWhenConnected(false); }

        /// <summary>
        /// Nothing to show: program 2 has no damping data display; damping is only a motor flag.
        /// </summary>
        private void DisplayDammingData(bool blEnable)
        {
        }

        // 1.2.2 ShowDriveStatus设置灯显示  2012-10-16
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ReportServoOnOff()
        {
            // The servo button's colour shows whether the servo is on. Turning the servo off also
            // ends sampling in the shared state, which RefreshButtonsEnabledState then reads.
            if (AppState.ServoIsOn)
            {
                this.btn_Servo.BackColor = AppConst.ServoOnBackColor;
            }
            else
            {
                this.btn_Servo.BackColor = AppConst.ServoOffBackColor;
                AppState.IsSampling = false;
            }
        }
        /// <summary>
        /// Only forwards to ReportServoOnOff.
        /// </summary>
        private void lKH0lKktMw() { ReportServoOnOff(); }

        // 1.2.3.2 DisplayBrakeSettings 2012-9-5
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void DisplayBrakeSettings()
        {
            // Shows AppSettings.BrakeDelay and AppSettings.BrakeEngage, not values from the drive
            // data, so callers must store those two settings first.
            this.lb_BraketicTime.Text = string.Format(Gr.eOK2mrJMYx(9580), AppSettings.BrakeDelay, AppSettings.BrakeEngage);
        }

        // 1.2.3.5 DisplayInPosition  2012-8-31
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void DisplayInPositionSettings()
        {
            // The count comes from whichever extension-command control matches the hardware
            // layout. If blIs4X3Y is set it wins; if neither flag is set the label shows 0.
            int InPositionCounts = 0;
            if (blIs4X3Y)
            {
                InPositionCounts = this.uc_ExtendCommand.InPositionCounts3;
            }
            else if (blIs8X4Y)
            {
                InPositionCounts = this.uc_ExtendCommand1.InPositionCounts1;
            }
            this.lbl_InPositionCounts.Text = string.Format(Gr.eOK2mrJMYx(9620), InPositionCounts);
            // The stored in-position count is scaled by 0.2 for display; for example, a count of
            // 10 shows as 2.
            this.lb_InPositionTime.Text = string.Format(Gr.eOK2mrJMYx(9650), AppSettings.InPositionCount * 0.2);

        }

        /// <summary>
        /// Raised for the span in which the current, filter, gear and motor controls are filled and
        /// lowered right after the motor name is set, so code reading it during that span sees
        /// true.
        /// </summary>
        private bool blEnableIdleReset;
        /// <summary>
        /// Holds the drive's current integral gain as loaded by DisplayDriveBasicConfiguration; no
        /// control on this form shows it.
        /// </summary>
        private int Integral_Gain;

        // 1.2.4 DisplayDriveBasicConfiguration  2012-9-6
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void DisplayDriveBasicConfiguration(OtherConfigDataInfo otherConfigDataInfo, bool alwaysFresh)
        {

            // With no data or no selected drive model, nothing is changed: neither the settings
            // nor the controls nor the work mode.
            if (null == otherConfigDataInfo
                || AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            this.blEnableIdleReset = true;

            // The current values are stored in AppSettings as well as shown, so other code reading
            // the settings sees what the drive reported.
            AppSettings.RunningCurrent = otherConfigDataInfo.MAX_CURRENT.Value;
            AppSettings.IdleCurrent = otherConfigDataInfo.IDLE_CURRENT.Value;
            AppSettings.IdleCurrentDelay = otherConfigDataInfo.IDLE_CURRENT_DELAY.Value;
            AppSettings.AccelCurrent = otherConfigDataInfo.ACCEL_CURRENT.Value;
            this.nud_Normal.Value = otherConfigDataInfo.MAX_CURRENT.Value;
            // Bit 0x8000 of the motor details word drives the turn-back checkbox; for example
            // 0x8004 checks it and 0x0004 clears it.
            this.chk_MotorTurnBack.Checked = (otherConfigDataInfo.MOTOR_DETAILS.Value & 0x8000) == 0x8000;
            this.nud_AnalogFilterGain.Value = (double)otherConfigDataInfo.ANALOG_FILTER_GAIN.Value;

            // EtherCAT models show the input noise filter in their own control, so exactly one of
            // the two controls is updated.
            if (!AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                this.nud_InputNoiseFilter.Value = otherConfigDataInfo.InputNoiseFilter;
            }
            else
            {
                this.nud_InputNoiseFilter_EtherCAT.Value = otherConfigDataInfo.InputNoiseFilter;
            }

            this.nud_ElectronicGearSteps.Value = (double)otherConfigDataInfo.STEPS_REV.Value;

            int jerkTime = otherConfigDataInfo.JERK_TIME.Value;
            // A positive jerk time selects the jerk filter and shows its value. Zero or a negative
            // value selects "not used" and leaves the jerk filter box holding its previous value.
            if (jerkTime > 0)
            {
                this.rb_JerkFilterUsed.Checked = true;
                this.nud_JerkFilter.Value = jerkTime;
            }
            else
            {
                this.rb_JerkFilterNotUsed.Checked = true;
            }

            // The chained assignment stores the maximum acceleration in AppSettings and shows the
            // same value in the control.
            nud_MaxAccel.Value = AppSettings.MaxAccel = otherConfigDataInfo.MAX_ACCEL.Value;
            this.Integral_Gain = otherConfigDataInfo.CURRENT_INTEG_GAIN.Value;

            int controlmode = otherConfigDataInfo.CONTROL_MODE.Value;
            string motorName = string.Empty;
            int motorFlag = otherConfigDataInfo.MOTOR_FLAG.Value;

            // A standard motor's name is looked up from the company text and the motor flag, and
            // is left empty when no entry matches; a custom motor uses the name stored in the
            // drive data.
            if (otherConfigDataInfo.StandardMotor_YN)
            {
                Motor motor = new Motor();
                MotorInfo motorInfo = motor.GetMotorInfo(EnumDescription.GetFieldText(AppSettings.Company), motorFlag, ref motorName);
                if (motorInfo != null)
                {
                    tb_MotorName.Text = motorInfo.PartNumber_TX.Trim();
                }
                else
                {
                    tb_MotorName.Text = string.Empty;
                }
            }
            else
            {
                tb_MotorName.Text = otherConfigDataInfo.CustomMotorName.Trim();
            }
            this.blEnableIdleReset = false;


            // The model flags decide first: CANopen, then pulse/direction, then EtherCAT. Only
            // other models get their work mode from the control and operation mode codes.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                this.WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.CANopen;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsPulseDir_YN)
            {
                this.WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.Position;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                this.WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.EtherCat;
            }
            else
            {
                // Control mode 25 comes before any operation mode check; for example, control mode
                // 25 with operation mode 7 still gives PositionTable.
                if (otherConfigDataInfo.CONTROL_MODE.Value == 25)
                {
                    // Table Position
                    WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.PositionTable;
                }
                else
                {
                    // Operation mode 7 selects the text-program mode (EthernetIP or SCL, depending
                    // on the model) and turns on automatic program execution in the terminal.
                    if (otherConfigDataInfo.OPERATION_MODE.Value == 7)
                    {
                        //  Text Program
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEthernetIPDrive_YN)
                        {
                            WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.EthernetIP;
                        }
                        else
                        {
                            WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.SCL;
                        }
                        this.UC_SCLTerminalV3.AutoExecuteQProgram = true;
                    }
                    else if (otherConfigDataInfo.OPERATION_MODE.Value == 8
                        || otherConfigDataInfo.OPERATION_MODE.Value == 9
                        || otherConfigDataInfo.OPERATION_MODE.Value == 10
                        )
                    {
                        // ModbusMotor Mode
                        WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.Modbus;
                        // Operation modes 8, 9 and 10 all give Modbus, but automatic program
                        // execution is turned on only for 9.
                        this.UC_Modbus.AutoExecuteQProgram = otherConfigDataInfo.OPERATION_MODE.Value == 9;
                    }
                    else
                    {
                        // Control modes 1 to 4 give Torque, 7 and 22 give Position, and 11 to 20
                        // give Velocity; for example, control mode 15 with operation mode 0 gives
                        // Velocity.
                        if (otherConfigDataInfo.CONTROL_MODE.Value >= 1
                            && otherConfigDataInfo.CONTROL_MODE.Value <= 4)
                        {
                            //  Analog Torque Mode
                            WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.Torque;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 7  // Unlimited Position
                            || otherConfigDataInfo.CONTROL_MODE.Value == 22)   // Finite Position
                        {

                            // Position Mode
                            WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.Position;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value >= 11   // Unlimited Single
                            && otherConfigDataInfo.CONTROL_MODE.Value < 21)   // FollowTheLeader
                        {
                            // Velocity Mode
                            WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.Velocity;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 21)
                        {
                            // Enhanced Torque
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 5)
                            {
                                // Control mode 21 with operation mode 5 gives EthernetIP or SCL
                                // with automatic execution off, and the terminal's command mode is
                                // set by casting 21 to whichever command-mode enum type the
                                // terminal reports.
                                if (AppSettings.CurrentSelectedDriveModelInfo.IsEthernetIPDrive_YN)
                                {
                                    WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.EthernetIP;
                                }
                                else
                                {
                                    WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.SCL;
                                }
                                this.UC_SCLTerminalV3.AutoExecuteQProgram = false;

                                if (this.UC_SCLTerminalV3.EnumCommandMode == typeof(ELLATRO.STBConfigurator.Common.AppEnum.CommandMode3X1Y))
                                {
                                    this.UC_SCLTerminalV3.CommandMode = (ELLATRO.STBConfigurator.Common.AppEnum.CommandMode3X1Y)otherConfigDataInfo.CONTROL_MODE.Value;
                                }
                                else if (this.UC_SCLTerminalV3.EnumCommandMode == typeof(ELLATRO.STBConfigurator.Common.AppEnum.CommandMode4X3Y))
                                {
                                    this.UC_SCLTerminalV3.CommandMode = (ELLATRO.STBConfigurator.Common.AppEnum.CommandMode4X3Y)otherConfigDataInfo.CONTROL_MODE.Value;
                                }
                                else if (this.UC_SCLTerminalV3.EnumCommandMode == typeof(ELLATRO.STBConfigurator.Common.AppEnum.CommandMode8X4Y))
                                {
                                    this.UC_SCLTerminalV3.CommandMode = (ELLATRO.STBConfigurator.Common.AppEnum.CommandMode8X4Y)otherConfigDataInfo.CONTROL_MODE.Value;
                                }
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 7)
                            {
                                // In the operation-mode-7 case automatic execution is turned on,
                                // and it is the Modbus panel's command mode that is set from the
                                // control mode value.
                                if (AppSettings.CurrentSelectedDriveModelInfo.IsEthernetIPDrive_YN)
                                {
                                    WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.EthernetIP;
                                }
                                else
                                {
                                    WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.SCL;
                                }
                                this.UC_SCLTerminalV3.AutoExecuteQProgram = true;

                                if (this.UC_Modbus.EnumCommandMode == typeof(ELLATRO.STBConfigurator.Common.AppEnum.CommandMode3X1Y))
                                {
                                    this.UC_Modbus.CommandMode = (ELLATRO.STBConfigurator.Common.AppEnum.CommandMode3X1Y)otherConfigDataInfo.CONTROL_MODE.Value;
                                }
                                else if (this.UC_Modbus.EnumCommandMode == typeof(ELLATRO.STBConfigurator.Common.AppEnum.CommandMode4X3Y))
                                {
                                    this.UC_Modbus.CommandMode = (ELLATRO.STBConfigurator.Common.AppEnum.CommandMode4X3Y)otherConfigDataInfo.CONTROL_MODE.Value;
                                }
                                else if (this.UC_Modbus.EnumCommandMode == typeof(ELLATRO.STBConfigurator.Common.AppEnum.CommandMode8X4Y))
                                {
                                    this.UC_Modbus.CommandMode = (ELLATRO.STBConfigurator.Common.AppEnum.CommandMode8X4Y)otherConfigDataInfo.CONTROL_MODE.Value;
                                }

                            }
                            else
                            {
                                // For any other operation mode with control mode 21, automatic
                                // execution is off and the terminal command mode is set to
                                // CommandMode21 of its enum type.
                                if (AppSettings.CurrentSelectedDriveModelInfo.IsEthernetIPDrive_YN)
                                {
                                    WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.EthernetIP;
                                }
                                else
                                {
                                    WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.SCL;
                                }
                                this.UC_SCLTerminalV3.AutoExecuteQProgram = false;

                                if (this.UC_SCLTerminalV3.EnumCommandMode == typeof(ELLATRO.STBConfigurator.Common.AppEnum.CommandMode3X1Y))
                                {
                                    this.UC_SCLTerminalV3.CommandMode = ELLATRO.STBConfigurator.Common.AppEnum.CommandMode3X1Y.CommandMode21;
                                }
                                else if (this.UC_SCLTerminalV3.EnumCommandMode == typeof(ELLATRO.STBConfigurator.Common.AppEnum.CommandMode4X3Y))
                                {
                                    this.UC_SCLTerminalV3.CommandMode = ELLATRO.STBConfigurator.Common.AppEnum.CommandMode4X3Y.CommandMode21;
                                }
                                else if (this.UC_SCLTerminalV3.EnumCommandMode == typeof(ELLATRO.STBConfigurator.Common.AppEnum.CommandMode8X4Y))
                                {
                                    this.UC_SCLTerminalV3.CommandMode = ELLATRO.STBConfigurator.Common.AppEnum.CommandMode8X4Y.CommandMode21;
                                }
                            }
                        }
                        else
                        {
                            // 2.2.0.0 2017.3.12 modified
                            WorkMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.SCL;
                        }

                    }
                }
            }
            // The enable-changed handler is called directly, with null sender and arguments, so
            // that its logic runs against the WorkMode just chosen.
            this.OnUC_SCLTerminal_Enable_Changed(null, null);

            // Captured after WorkMode has been set, so the CANopen check further down sees the
            // newly chosen mode.
            ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll workMode = this.WorkMode;

            // With the older range enum the drive's value is not used and the range is always set
            // to 0 to 5 V; with the AnalogRangeForSS enum the drive's value is cast into it.
            if (this.AnalogEnumRange == typeof(ELLATRO.STBConfigurator.Common.AppEnum.AnalogRange))
            {
                // set the value of the analog signal range，v3.6.6的选项
                this.AnalogRange = ELLATRO.STBConfigurator.Common.AppEnum.AnalogRange.Vol0To5;
            }
            if (this.AnalogEnumRange == typeof(ELLATRO.STBConfigurator.Common.AppEnum.AnalogRangeForSS))
            {
                // V5及以上选项
                this.AnalogRange = (ELLATRO.STBConfigurator.Common.AppEnum.AnalogRangeForSS)otherConfigDataInfo.AnalogSignalRange;
            }


            this.analogOffset.Value = (double)otherConfigDataInfo.ANALOG_OFFSET.Value;
            this.analogDeadBand.Value = (double)otherConfigDataInfo.ANALOG_DEADBAND.Value;

            // The drive's address is given to the terminal both as its RS-485 address and as its
            // command address; the rotary-switch block below can replace the command address.
            this.UC_SCLTerminalV3.RS485Address = otherConfigDataInfo.ADDRESS.Value;
            this.UC_SCLTerminalV3.CommandAddress = otherConfigDataInfo.ADDRESS.Value;
            // 16.20160418.7 Transmit Delay->每次传送完之后需要等的时间，St Software 低于2.0.0.15版本传给驱动器的协议属性的 bit8 不对，应该改为默认的 bit8 = 0x100，
            // 同时，此代码也与 “驱动器没有这个功能的不要加在代码里面的原则矛盾”
            this.UC_SCLTerminalV3.TransmitDelay = otherConfigDataInfo.ACK_DELAY.Value;
            AppSettings.Protocol = otherConfigDataInfo.PROTOCOL.Value;
            // Bit 0x100 of the protocol word turns the transmit delay off in both panels and locks
            // the delay boxes. When the bit is clear, both panels show the drive's ACK delay and
            // can edit it.
            if ((AppSettings.Protocol & 0x100) == 0x100)
            {
                this.UC_SCLTerminalV3.TransmitDelay = 0;
                this.UC_Modbus.TransmitDelay = 0;
                this.UC_SCLTerminalV3.TransmitDelayEnabled = false;
                this.UC_Modbus.TransmitDelayEnabled = false;
            }
            else
            {
                this.UC_SCLTerminalV3.TransmitDelay = otherConfigDataInfo.ACK_DELAY.Value;
                this.UC_Modbus.TransmitDelay = otherConfigDataInfo.ACK_DELAY.Value;
                this.UC_SCLTerminalV3.TransmitDelayEnabled = true;
                this.UC_Modbus.TransmitDelayEnabled = true;
            }

            // The data format string is compared with one fixed string; a match selects
            // hexadecimal display in the terminal, and anything else selects decimal.
            if (otherConfigDataInfo.DATA_FORMAT.Value.Equals(Gr.eOK2mrJMYx(9672)))
            {
                this.UC_SCLTerminalV3.DataFormat = ELLATRO.WinControl.ControlModeSCL.EnumDataFormat.HEXadecimal;
            }
            else
            {
                this.UC_SCLTerminalV3.DataFormat = ELLATRO.WinControl.ControlModeSCL.EnumDataFormat.Decimal;
            }

            this.UC_Modbus.RS485Address = otherConfigDataInfo.ADDRESS.Value;
            this.UC_Modbus.CommandAddress = otherConfigDataInfo.ADDRESS.Value;
            // Bit 0x80 of the protocol word selects little-endian 32-bit word order in the Modbus
            // panel; when the bit is clear, big-endian is used.
            if ((otherConfigDataInfo.PROTOCOL.Value & (0x80)) == (0x80))
            {
                this.UC_Modbus.WordOrder32Bit = ELLATRO.WinControl.ControlModeModbus.EnumWordOrder32Bit.LittleEndian;
            }
            else
            {
                this.UC_Modbus.WordOrder32Bit = ELLATRO.WinControl.ControlModeModbus.EnumWordOrder32Bit.BigEndian;
            }

            // The axis and rotary-switch settings apply only to models that are neither integrated
            // nor CANopen.
            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN
                && !AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                // Only R drives take their axis high/low setting from the drive data; every other
                // model is forced to Low in both panels.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    this.UC_SCLTerminalV3.AxisHighLow = (ELLATRO.STBConfigurator.Common.AppEnum.AxisHighLow)otherConfigDataInfo.AXISHIGHLOW.Value;
                }
                else
                {
                    UC_SCLTerminalV3.AxisHighLow = ELLATRO.STBConfigurator.Common.AppEnum.AxisHighLow.Low;
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    this.UC_Modbus.AxisHighLow = (ELLATRO.STBConfigurator.Common.AppEnum.AxisHighLow)otherConfigDataInfo.AXISHIGHLOW.Value;
                }
                else
                {
                    UC_Modbus.AxisHighLow = ELLATRO.STBConfigurator.Common.AppEnum.AxisHighLow.Low;
                }

                // A one-character address is looked up in the RS-485 address table. For example,
                // at table index 18 with AXISHIGHLOW 1, the switch position is 18 % 16 = 2, the
                // LED shows "2", the command address is the table entry at 1 * 16 + 2 = 18, and
                // the decimal point is on.
                if (otherConfigDataInfo.ADDRESS.Value.Length == 1)
                {
                    int index = new List<char>(AppConst.RS485AddressArray).IndexOf(otherConfigDataInfo.ADDRESS.Value[0]);
                    this.UC_SCLTerminalV3.RotarySwitchPosition = index % 16;
                    this.UC_SCLTerminalV3.CommandAddress = AppConst.RS485AddressArray[otherConfigDataInfo.AXISHIGHLOW.Value * 16 + index % 16].ToString();
                    this.UC_SCLTerminalV3.LEDDisplay = Convert.ToString(index % 16, 16);
                    this.UC_SCLTerminalV3.DecimalPointOn = otherConfigDataInfo.AXISHIGHLOW.Value > 0;


                    this.UC_Modbus.RotarySwitchPosition = index % 16;
                    this.UC_Modbus.CommandAddress = AppConst.RS485AddressArray[otherConfigDataInfo.AXISHIGHLOW.Value * 16 + index % 16].ToString();
                    this.UC_Modbus.LEDDisplay = Convert.ToString(index % 16, 16);
                    this.UC_Modbus.DecimalPointOn = otherConfigDataInfo.AXISHIGHLOW.Value > 0;
                }
            }

            // For CANopen the node ID setup depends on the model. IP65 models pack the node ID in
            // the low byte and the bit rate in the next byte, so 0x0305 gives node 5 and bit-rate
            // value 3; other models treat the whole value as a node ID range.
            if (workMode == ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.CANopen)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsIP65_YN)
                {
                    this.UC_CANopen.NodeID = otherConfigDataInfo.CANID.Value & 0xFF;
                    this.UC_CANopen.BitRate = (ELLATRO.STBConfigurator.Common.AppEnum.CANopenBitRate)(otherConfigDataInfo.CANID.Value / 0x100);
                }
                else
                {
                    this.UC_CANopen.NodeIDRange = (ELLATRO.STBConfigurator.Common.AppEnum.CANopenNodeIDRange)otherConfigDataInfo.CANID.Value;
                }
            }
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                // On EtherCAT models the AXISHIGHLOW value is used as the index for the
                // extra-function list.
                this.cmb_EtherCatExFunction.SelectedIndex = otherConfigDataInfo.AXISHIGHLOW.Value;
            }
            // The brake values are stored before DisplayBrakeSettings runs, because that method
            // reads them from AppSettings.
            AppSettings.BrakeDelay = otherConfigDataInfo.BRAKE_DELAY.Value;
            AppSettings.BrakeEngage = otherConfigDataInfo.BRAKE_ENGAGE.Value;
            // The home switch list starts at setting 3, so setting 3 selects list index 0.
            this.cmb_HomeSwitchSensors.SelectedIndex = AppSettings.HomeSwitchIndex - 3;
            this.DisplayBrakeSettings();
            this.DisplayInPositionSettings();


            // The drive has a single change-velocity value, so it is copied into every
            // change-speed slot: four on the first extension-command control and eight on the
            // second.
            uc_ExtendCommand.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            uc_ExtendCommand1.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand1.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand1.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand1.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand1.ChangeSpeed5 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand1.ChangeSpeed6 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand1.ChangeSpeed7 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            uc_ExtendCommand1.ChangeSpeed8 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            // The eight input filter values are read from the shared
            // AppSettings.CurrentOtherConfigDataInfo, not from the otherConfigDataInfo argument.
            inputfilterValue[0] = AppSettings.CurrentOtherConfigDataInfo.INPUT_FILTER1.Value;
            inputfilterValue[1] = AppSettings.CurrentOtherConfigDataInfo.INPUT_FILTER2.Value;
            inputfilterValue[2] = AppSettings.CurrentOtherConfigDataInfo.INPUT_FILTER3.Value;
            inputfilterValue[3] = AppSettings.CurrentOtherConfigDataInfo.INPUT_FILTER4.Value;
            inputfilterValue[4] = AppSettings.CurrentOtherConfigDataInfo.INPUT_FILTER5.Value;
            inputfilterValue[5] = AppSettings.CurrentOtherConfigDataInfo.INPUT_FILTER6.Value;
            inputfilterValue[6] = AppSettings.CurrentOtherConfigDataInfo.INPUT_FILTER7.Value;
            inputfilterValue[7] = AppSettings.CurrentOtherConfigDataInfo.INPUT_FILTER8.Value;
        }

        // 1.2.5 DisplayInputOption4X3Y_Normal12  2012-12-19
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void DisplayInputOption4X3Y_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Null data leaves the input options unchanged.
            if (otherConfigDataInfo == null)
            {
                return;
            }
            // Input options are set only when the extension-command control uses the
            // InputOption4X3Y_1 enum; with any other enum type nothing is changed.
            if (this.uc_ExtendCommand.EnumInputOption1 == typeof(ELLATRO.STBConfigurator.Common.AppEnum.InputOption4X3Y_1))
            {
                // The limit definition value is checked against InputOption4X3Y_1 only, and then
                // the same number is cast into both option enums. A value not defined in
                // InputOption4X3Y_1 sets both options to NotUsed.
                if (Enum.IsDefined(typeof(ELLATRO.STBConfigurator.Common.AppEnum.InputOption4X3Y_1), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.uc_ExtendCommand.InputOption1 = (ELLATRO.STBConfigurator.Common.AppEnum.InputOption4X3Y_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.uc_ExtendCommand.InputOption2 = (ELLATRO.STBConfigurator.Common.AppEnum.InputOption4X3Y_2)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.uc_ExtendCommand.InputOption1 = ELLATRO.STBConfigurator.Common.AppEnum.InputOption4X3Y_1.NotUsed;
                    this.uc_ExtendCommand.InputOption2 = ELLATRO.STBConfigurator.Common.AppEnum.InputOption4X3Y_2.NotUsed;
                }
            }
        }
        #endregion
    }
}
