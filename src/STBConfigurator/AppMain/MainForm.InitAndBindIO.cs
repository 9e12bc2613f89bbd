/*
 * Fills the form's option controls with enum types and default values at startup, then rebinds the
 * input and output option lists of two I/O controls to match the current work mode and Q program
 * auto-execute flags. Each rebind compares the control's current enum type with the one it wants
 * and assigns only when they differ, so repeated calls leave existing selections alone. A few
 * slots also reset their selected value when their type changes. The Q program editor is built
 * here, given database paths from the application config, docked into its container and wired to
 * four button handlers. The methods that read AppSettings.CurrentSelectedDriveModelInfo skip their
 * work when it is null.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using ELLATRO.Comm;
using ELLATRO.CRC;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;

using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Everything runs inside one try block, so the first exception shows its message and the
        /// remaining steps are skipped, leaving later controls with whatever state they had.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                // The enum types go to ComboBoxHelper before any index is chosen, because the
                // selection on the next lines indexes into whatever list the binding produced.
                ComboBoxHelper.BindComboBox(cmb_MainControlMode, typeof(AppEnum.WorkModeForSTBSerialPort));
                ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(AppEnum.HomeSwitchInputForEtherCAT));

                // AppSettings.DefaultHomeSwitchIndex must be a valid index into the bound list, or
                // -1. Any other value makes WinForms throw ArgumentOutOfRangeException, and the
                // catch then stops the rest of the setup.
                cmb_HomeSwitchSensors.SelectedIndex = AppSettings.DefaultHomeSwitchIndex;
                // Here and below, each control gets its Enum type property first and then a value
                // of that type. The value always comes from the enum just assigned.
                AnalogEnumRange = typeof(AppEnum.AnalogRange);
                AnalogRange = AppEnum.AnalogRange.Vol0To5;

                siBU1AnN0X.Minimum = 0d;
                siBU1AnN0X.Maximum = 5000;


                c3AqnlmUy0.EnumAxisHighLow = typeof(AppEnum.AxisHighLow);
                c3AqnlmUy0.AxisHighLow = AppEnum.AxisHighLow.Low;
                c3AqnlmUy0.EnumBaudRate = typeof(AppEnum.BaudRate);
                c3AqnlmUy0.BaudRate = AppEnum.BaudRate.BR115200;


                // The node ID select enum is turned into a DataTable by
                // EnumDescription.Enum2Datatable, and DataBind is called after DataSource is set.
                DataTable dt = EnumDescription.Enum2Datatable(typeof(AppEnum.ECNodeIDSelectType));
                BmxqJFDhRq.DataSource = dt;
                BmxqJFDhRq.DataBind();

                c3AqnlmUy0.EnumCommandMode = typeof(AppEnum.CommandMode3X1Y);
                c3AqnlmUy0.CommandMode = AppEnum.CommandMode3X1Y.CommandMode21;
                // This second control gets the same axis, baud rate and command mode defaults as
                // the first: Low, BR115200 and CommandMode21.
                WVjqhZStFe.EnumAxisHighLow = typeof(AppEnum.AxisHighLow);
                WVjqhZStFe.AxisHighLow = AppEnum.AxisHighLow.Low;
                WVjqhZStFe.EnumBaudRate = typeof(AppEnum.BaudRate);
                WVjqhZStFe.BaudRate = AppEnum.BaudRate.BR115200;
                WVjqhZStFe.EnumCommandMode = typeof(AppEnum.CommandMode3X1Y);
                WVjqhZStFe.CommandMode = AppEnum.CommandMode3X1Y.CommandMode21;
                mHmq7ELlg7.EnumNodeIDRange = typeof(AppEnum.CANopenNodeIDRange);
                mHmq7ELlg7.NodeIDRange = AppEnum.CANopenNodeIDRange.NodeIDRange0;
                mHmq7ELlg7.EnumBitRate = typeof(AppEnum.CANopenBitRate);
                mHmq7ELlg7.BitRate = AppEnum.CANopenBitRate.BitRate0;

                // BindOutputOption4X3Y returns early while no drive model is selected, so at
                // startup its output lists can stay unset even though the tach options set just
                // after it are still assigned.
                BindOutputOption4X3Y();
                c5a7z8jDhx.EnumTachOutOption = typeof(AppEnum.TachOutOption);
                c5a7z8jDhx.TachOutOption1 = AppEnum.TachOutOption.PulsesPR100;
                c5a7z8jDhx.TachOutOption2 = AppEnum.TachOutOption.PulsesPR100;
                c5a7z8jDhx.TachOutOption3 = AppEnum.TachOutOption.PulsesPR100;
                // Unlike the 4X3Y binding, BindOutputOption8X4Y_SS has no drive-model guard and
                // always checks all four output slots.
                BindOutputOption8X4Y_SS();
                y5AUygSZid.EnumTachOutOption = typeof(AppEnum.TachOutOption);
                y5AUygSZid.TachOutOption1 = AppEnum.TachOutOption.PulsesPR100;
                y5AUygSZid.TachOutOption2 = AppEnum.TachOutOption.PulsesPR100;
                y5AUygSZid.TachOutOption3 = AppEnum.TachOutOption.PulsesPR100;
                y5AUygSZid.TachOutOption4 = AppEnum.TachOutOption.PulsesPR100;

                // The homing defaults wait on input X1 until it reads Low, and both the
                // move-to-sensor direction and the homing direction start as CW.
                qWgUjDyfww.EnumSensor = typeof(AppEnum.InputSelectionFor3X);
                qWgUjDyfww.Sensor = AppEnum.InputSelectionFor3X.X1;
                qWgUjDyfww.EnumStopWhen = typeof(AppEnum.StopCondition);
                qWgUjDyfww.StopWhen = AppEnum.StopCondition.Low;

                qWgUjDyfww.EnumMovetoSensorDirection = typeof(AppEnum.MoveDirection);
                qWgUjDyfww.MovetoSensorDirection = AppEnum.MoveDirection.CW;

                qWgUjDyfww.EnumHomingDirection = typeof(AppEnum.MoveDirection);
                qWgUjDyfww.HomingDirection = AppEnum.MoveDirection.CW;

                // All eight monitor slots share the MonitorParameters enum but each starts on a
                // different parameter, so by default no two slots show the same value.
                uc_SCLTestMonitor1.EnumMonitorParameters = typeof(AppEnum.MonitorParameters);
                uc_SCLTestMonitor1.MonitorParameter = AppEnum.MonitorParameters.DCBusVoltage;

                uc_SCLTestMonitor2.EnumMonitorParameters = typeof(AppEnum.MonitorParameters);
                uc_SCLTestMonitor2.MonitorParameter = AppEnum.MonitorParameters.DriveTemp;

                uc_SCLTestMonitor3.EnumMonitorParameters = typeof(AppEnum.MonitorParameters);
                uc_SCLTestMonitor3.MonitorParameter = AppEnum.MonitorParameters.ActualCurrent;

                uc_SCLTestMonitor4.EnumMonitorParameters = typeof(AppEnum.MonitorParameters);
                uc_SCLTestMonitor4.MonitorParameter = AppEnum.MonitorParameters.ActualSpeed;

                uc_SCLTestMonitor5.EnumMonitorParameters = typeof(AppEnum.MonitorParameters);
                uc_SCLTestMonitor5.MonitorParameter = AppEnum.MonitorParameters.PulseCounter;

                uc_SCLTestMonitor6.EnumMonitorParameters = typeof(AppEnum.MonitorParameters);
                uc_SCLTestMonitor6.MonitorParameter = AppEnum.MonitorParameters.CommandPosition;

                uc_SCLTestMonitor7.EnumMonitorParameters = typeof(AppEnum.MonitorParameters);
                uc_SCLTestMonitor7.MonitorParameter = AppEnum.MonitorParameters.EncoderPosition;

                uc_SCLTestMonitor8.EnumMonitorParameters = typeof(AppEnum.MonitorParameters);
                uc_SCLTestMonitor8.MonitorParameter = AppEnum.MonitorParameters.PositionError;

                qbpqFa38WP.EnumButtonList = typeof(AppEnum.OutputButtonListHigh4Y);
                i2VqO9naUk.EnumButtonList = typeof(AppEnum.OutputButtonListLow4Y);
                uc_Faults.EnumStatusList = typeof(AppEnum.Faults);
                uc_Warnings.EnumStatusList = typeof(AppEnum.Warnings);
                uc_DriveStatusList.EnumStatusList = typeof(AppEnum.DriveStatus);
                // The button height is set before the heights below are computed. Each list's
                // height is read from its Count after its enum type is assigned.
                qbpqFa38WP.ButtonHeight = 22;
                i2VqO9naUk.ButtonHeight = 22;

                // Height is the row size times the item count. For example, a Count of 10 gives 22
                // * 10 = 220 pixels for faults, while the drive status list uses 18 per row and
                // would be 180.
                uc_Faults.Height = 22 * uc_Faults.Count;
                uc_Warnings.Height = 22 * uc_Warnings.Count;
                uc_DriveStatusList.Height = 18 * uc_DriveStatusList.Count;
                // The button lists are sized at 24 pixels per entry against a 22-pixel button
                // height. For example, 4 entries give 96 pixels.
                qbpqFa38WP.Height = qbpqFa38WP.Count * 24;
                i2VqO9naUk.Height = i2VqO9naUk.Count * 24;
            }
            catch (Exception exc)
            { MessageBox.Show(exc.Message); }
        }


        /// <summary>
        /// Input slots 1 and 2 of the 4X3Y control take fixed enum types in every work mode. A slot
        /// is reassigned only when its type differs, and the selected value is not reset here.
        /// </summary>
        public void BindInputOption4X3Y_12()
        {
            AppEnum.WorkModeForAll workmode = this.WorkMode;
            if (c5a7z8jDhx.EnumInputOption1 != typeof(AppEnum.InputOption4X3Y_1))
            {
                c5a7z8jDhx.EnumInputOption1 = typeof(AppEnum.InputOption4X3Y_1);
            }
            if (c5a7z8jDhx.EnumInputOption2 != typeof(AppEnum.InputOption4X3Y_2))
            {
                c5a7z8jDhx.EnumInputOption2 = typeof(AppEnum.InputOption4X3Y_2);
            }
        }

        /// <summary>
        /// Input slot 3 depends on the work mode. Work modes not listed in the switch, EtherCat
        /// among them, leave slot 3 as it was, while slot 4 is always set afterwards.
        /// </summary>
        public void BindInputOption4X3Y_34()
        {
            AppEnum.WorkModeForAll workmode = this.WorkMode;
            switch (workmode)
            {
                case AppEnum.WorkModeForAll.SCL:
                    // In SCL mode the auto-execute flag comes from c3AqnlmUy0. When it is false,
                    // the ForSCLMode variant is used, otherwise the plain InputOption4X3Y_3.
                    if (c3AqnlmUy0.AutoExecuteQProgram == false)
                    {
                        if (c5a7z8jDhx.EnumInputOption3 != typeof(AppEnum.InputOption4X3Y_3ForSCLMode))
                        {
                            c5a7z8jDhx.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_3ForSCLMode);
                        }
                    }
                    else
                    {
                        if (c5a7z8jDhx.EnumInputOption3 != typeof(AppEnum.InputOption4X3Y_3))
                        {
                            c5a7z8jDhx.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_3);
                        }
                    }
                    break;

                case AppEnum.WorkModeForAll.Modbus:
                    // Modbus, and EthernetIP below, both read the auto-execute flag from
                    // WVjqhZStFe rather than c3AqnlmUy0. For example, Modbus with that flag true
                    // gives InputOption4X3Y_3.
                    if (WVjqhZStFe.AutoExecuteQProgram == false)
                    {
                        if (c5a7z8jDhx.EnumInputOption3 != typeof(AppEnum.InputOption4X3Y_3ForSCLMode))
                        {
                            c5a7z8jDhx.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_3ForSCLMode);
                        }
                    }
                    else
                    {
                        if (c5a7z8jDhx.EnumInputOption3 != typeof(AppEnum.InputOption4X3Y_3))
                        {
                            c5a7z8jDhx.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_3);
                        }
                    }
                    break;

                case AppEnum.WorkModeForAll.EthernetIP:
                    if (WVjqhZStFe.AutoExecuteQProgram == false)
                    {
                        if (c5a7z8jDhx.EnumInputOption3 != typeof(AppEnum.InputOption4X3Y_3ForSCLMode))
                        {
                            c5a7z8jDhx.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_3ForSCLMode);
                        }
                    }
                    else
                    {
                        if (c5a7z8jDhx.EnumInputOption3 != typeof(AppEnum.InputOption4X3Y_3))
                        {
                            c5a7z8jDhx.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_3);
                        }
                    }
                    break;
                // CANopen ignores both auto-execute flags and always uses the plain slot 3 type.
                case AppEnum.WorkModeForAll.CANopen:
                    if (c5a7z8jDhx.EnumInputOption3 != typeof(AppEnum.InputOption4X3Y_3))
                    {
                        c5a7z8jDhx.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_3);
                    }
                    break;
            }
            // Slot 4 runs after the switch in every mode, including the modes the switch does not
            // handle.
            if (c5a7z8jDhx.EnumInputOption4 != typeof(AppEnum.InputOption4X3Y_4))
            {
                c5a7z8jDhx.EnumInputOption4 = typeof(AppEnum.InputOption4X3Y_4);
            }
        }


        /// <summary>
        /// Unlike the 4X3Y version, a type change here also resets the slot's value to NotUsed, so
        /// no selection from the previous type carries over.
        /// </summary>
        public void BindInputOption8X4Y_SS_12()
        {
            AppEnum.WorkModeForAll workmode = this.WorkMode;
            if (y5AUygSZid.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SS_1))
            {
                y5AUygSZid.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SS_1);
                y5AUygSZid.InputOption1 = AppEnum.InputOption8X4Y_SS_1.NotUsed;
            }
            if (y5AUygSZid.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SS_2))
            {
                y5AUygSZid.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SS_2);
                y5AUygSZid.InputOption2 = AppEnum.InputOption8X4Y_SS_2.NotUsed;
            }
        }

        /// <summary>
        /// Slots 3, 4 and 6 take fixed types. Slot 5 follows the work mode and flags, and slots 7
        /// and 8 switch between EtherCAT and general types.
        /// </summary>
        public void BindInputOption8X4Y_SS_345678()
        {
            AppEnum.WorkModeForAll workmode = this.WorkMode;
            if (y5AUygSZid.EnumInputOption3 != typeof(AppEnum.InputOption8X4Y_SS_3))
            {
                y5AUygSZid.EnumInputOption3 = typeof(AppEnum.InputOption8X4Y_SS_3);
            }
            if (y5AUygSZid.EnumInputOption4 != typeof(AppEnum.InputOption8X4Y_SS_4))
            {
                y5AUygSZid.EnumInputOption4 = typeof(AppEnum.InputOption8X4Y_SS_4);
            }


            // The conditions are checked in order. SCL, Modbus or EthernetIP with auto-execute off
            // selects the ForSCLMode list, EtherCat has its own branch, and anything else falls to
            // the plain SS_5 type. For example, SCL with auto-execute on fails the first test and
            // ends in the final else.
            if (workmode == AppEnum.WorkModeForAll.SCL
                && c3AqnlmUy0.AutoExecuteQProgram == false)
            {
                if (y5AUygSZid.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_SS_5ForSCLMode))
                {
                    y5AUygSZid.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_SS_5ForSCLMode);
                }
            }
            else if (workmode == AppEnum.WorkModeForAll.Modbus
                && WVjqhZStFe.AutoExecuteQProgram == false)
            {
                if (y5AUygSZid.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_SS_5ForSCLMode))
                {
                    y5AUygSZid.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_SS_5ForSCLMode);
                }
            }
            else if (workmode == AppEnum.WorkModeForAll.EthernetIP
                && WVjqhZStFe.AutoExecuteQProgram == false)
            {
                if (y5AUygSZid.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_SS_5ForSCLMode))
                {
                    y5AUygSZid.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_SS_5ForSCLMode);
                }
            }
            else if (workmode == AppEnum.WorkModeForAll.EtherCat)
            {
                // The ForEtherCAT list is used only when a drive is connected and
                // AppSettings.IsLaterThan100Q is false. With no drive connected, or with that
                // setting true, slot 5 gets the STF WithEmgStop list.
                if (AppState.DriveIsConnected && (!AppSettings.IsLaterThan100Q))
                {
                    if (y5AUygSZid.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_SS_5_ForEtherCAT))
                    {
                        y5AUygSZid.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_SS_5_ForEtherCAT);
                    }
                }
                else
                {
                    if (y5AUygSZid.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                    {
                        y5AUygSZid.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop);
                    }
                }
            }
            else
            {
                if (y5AUygSZid.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_SS_5))
                {
                    y5AUygSZid.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_SS_5);
                }
            }



            if (y5AUygSZid.EnumInputOption6 != typeof(AppEnum.InputOption8X4Y_SS_6))
            {
                y5AUygSZid.EnumInputOption6 = typeof(AppEnum.InputOption8X4Y_SS_6);
            }

            // In EtherCat mode, slots 7 and 8 use the EtherCAT lists defaulting to TouchProb. In
            // other modes they use the general lists defaulting to NotUsed. Switching mode changes
            // the type, so the value is reset on each switch.
            if (workmode == AppEnum.WorkModeForAll.EtherCat)
            {
                if (y5AUygSZid.EnumInputOption7 != typeof(AppEnum.InputOption8X4Y_SS_7ForEtherCAT))
                {
                    y5AUygSZid.EnumInputOption7 = typeof(AppEnum.InputOption8X4Y_SS_7ForEtherCAT);
                    y5AUygSZid.InputOption7 = AppEnum.InputOption8X4Y_SS_7ForEtherCAT.TouchProb;
                }
                if (y5AUygSZid.EnumInputOption8 != typeof(AppEnum.InputOption8X4Y_SS_8ForEtherCAT))
                {
                    y5AUygSZid.EnumInputOption8 = typeof(AppEnum.InputOption8X4Y_SS_8ForEtherCAT);
                    y5AUygSZid.InputOption8 = AppEnum.InputOption8X4Y_SS_8ForEtherCAT.TouchProb;
                }
            }
            else
            {
                if (y5AUygSZid.EnumInputOption7 != typeof(AppEnum.InputOption8X4Y_SS_7))
                {
                    y5AUygSZid.EnumInputOption7 = typeof(AppEnum.InputOption8X4Y_SS_7);
                    y5AUygSZid.InputOption7 = AppEnum.InputOption8X4Y_SS_7.NotUsed;
                }
                if (y5AUygSZid.EnumInputOption8 != typeof(AppEnum.InputOption8X4Y_SS_8))
                {
                    y5AUygSZid.EnumInputOption8 = typeof(AppEnum.InputOption8X4Y_SS_8);
                    y5AUygSZid.InputOption8 = AppEnum.InputOption8X4Y_SS_8.NotUsed;
                }
            }
        }

        /// <summary>
        /// Nothing is bound until a drive model is selected. Callers need to call this again once
        /// one is chosen, or the 4X3Y output lists stay unset.
        /// </summary>
        public void BindOutputOption4X3Y()
        {
            if (ELLATRO.STBConfigurator.BLL.AppSettings.CurrentSelectedDriveModelInfo == null)
            { return; }

            if (c5a7z8jDhx.EnumOutputOption1 != typeof(AppEnum.OutputOption4X3Y_1))
            {
                c5a7z8jDhx.EnumOutputOption1 = typeof(AppEnum.OutputOption4X3Y_1);
            }
            if (c5a7z8jDhx.EnumOutputOption2 != typeof(AppEnum.OutputOption4X3Y_2))
            {
                c5a7z8jDhx.EnumOutputOption2 = typeof(AppEnum.OutputOption4X3Y_2);
            }
            if (c5a7z8jDhx.EnumOutputOption3 != typeof(AppEnum.OutputOption4X3Y_3))
            {
                c5a7z8jDhx.EnumOutputOption3 = typeof(AppEnum.OutputOption4X3Y_3);
            }
        }

        public void BindOutputOption8X4Y_SS()
        {
            if (y5AUygSZid.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_SS_1))
            {
                y5AUygSZid.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_SS_1);
            }
            if (y5AUygSZid.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_SS_2))
            {
                y5AUygSZid.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_SS_2);
            }
            if (y5AUygSZid.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_SS_3))
            {
                y5AUygSZid.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_SS_3);
            }
            if (y5AUygSZid.EnumOutputOption4 != typeof(AppEnum.OutputOption8X4Y_SS_4))
            {
                y5AUygSZid.EnumOutputOption4 = typeof(AppEnum.OutputOption8X4Y_SS_4);
            }
        }

        /// <summary>
        /// Creates a new editor on every call and adds it to c2y7Cagol1. The database paths are
        /// read from application config keys named after the AppConfigKeys values;
        /// ConfigurationManager returns null for a key that is missing.
        /// </summary>
        public void LoadQProgrammerEditor()
        {
            uc_QProgramEditor = new ELLATRO.QProgramPlatform.QProgramEditor();
            uc_QProgramEditor.SetDatabase(ConfigurationManager.AppSettings[AppEnum.AppConfigKeys.QProgramDatabase.ToString()],
                ConfigurationManager.AppSettings[AppEnum.AppConfigKeys.FirmwareMapDatabase.ToString()]);
            // Only the AMP company flag maps to the editor's AMP value. Every other company value
            // maps to ELLATRO.
            if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
            {
                uc_QProgramEditor.CompanyFlag = ELLATRO.QProgramPlatform.Enums.CompanyFlag.AMP;
            }
            else
            {
                uc_QProgramEditor.CompanyFlag = ELLATRO.QProgramPlatform.Enums.CompanyFlag.ELLATRO;
            }
            uc_QProgramEditor.SetModelNo(AppSettings.DefaultDriveModelByCompany, 8);
            // The editor sits 3 pixels below pnl_QProgrammer and fills the rest of the container.
            // For example, a client height of 600 with a 40-pixel panel puts it at y = 43 with
            // height 600 - 40 - 3 = 557.
            uc_QProgramEditor.Location = new Point(0, pnl_QProgrammer.Height + 3);
            uc_QProgramEditor.Width = c2y7Cagol1.ClientSize.Width;
            uc_QProgramEditor.Height = c2y7Cagol1.ClientSize.Height - pnl_QProgrammer.Height - 3;
            // Anchoring to all four sides lets the editor resize with c2y7Cagol1 after this first
            // layout.
            uc_QProgramEditor.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            c2y7Cagol1.Controls.Add(uc_QProgramEditor);
            // The editor's download, upload, execute and clear buttons are each routed to a
            // handler on this form.
            uc_QProgramEditor.DownloadButtonClick += new EventHandler<ELLATRO.QProgramPlatform.ButtonEventArgs>(uc_QProgramEditor_DownloadButtonClick);
            uc_QProgramEditor.UploadButtonClick += new EventHandler<ELLATRO.QProgramPlatform.ButtonEventArgs>(uc_QProgramEditor_UploadButtonClick);
            uc_QProgramEditor.ExecuteButtonClick += new EventHandler<ELLATRO.QProgramPlatform.ButtonEventArgs>(uc_QProgramEditor_ExecuteButtonClick);
            uc_QProgramEditor.ClearButtonClick += new EventHandler<ELLATRO.QProgramPlatform.ButtonEventArgs>(uc_QProgramEditor_ClearButtonClick);
            uc_QProgramEditor.MaxSegment = 12;
        }

        private void UpdateDataRegisterRange()
        { }

        private void InitializeVariablesCache()
        { }

        private void InitializeAlarmStatusCache()
        { }

        /// <summary>
        /// Rebuilds AppSettings.SupportMotorList for the selected drive model. When no model is
        /// selected nothing happens, and the list keeps its earlier value.
        /// </summary>
        private void cmbMotors_Selectedindex_Change()
        {
            string whereStr = string.Empty;
            Motor motorBll = new Motor();

            string voltageFilter = string.Empty;
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                // The voltage filter is two AppConstant strings joined together. A single-phase
                // model gets DriveVoltage1 and a three-phase model gets DriveVoltage3, each
                // followed by DriveVoltageAC.
                if (AppSettings.CurrentSelectedDriveModelInfo.Phase3_YN == false)
                { voltageFilter += AppConstant.DriveVoltage1; }
                else
                { voltageFilter += AppConstant.DriveVoltage3; }
                voltageFilter += AppConstant.DriveVoltageAC;
                // The company enum is passed as its field text from EnumDescription. whereStr goes
                // in empty by ref, so the lookup can write to it, but the value stays local to
                // this method.
                AppSettings.SupportMotorList = motorBll.GetMotorList(EnumDescription.GetFieldText(AppSettings.Company),
                    voltageFilter, ref whereStr);

                // A null or empty motor list is treated as a fatal setup error. The dialog caption
                // comes from the localized Error message, and the application is then asked to
                // exit.
                if (AppSettings.SupportMotorList == null || AppSettings.SupportMotorList.Rows.Count == 0)
                {
                    string strError = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show("设置向导中的Drive型号错误，请检查配置文件中的DefineMethod选项", strError,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.Exit();
                }
                else
                {
                }
            }
        }


        /// <summary>
        /// Every speed limit on the three controls takes the selected model's MaxSpeed_NR cast to
        /// double. For example, a MaxSpeed_NR of 50 sets all five maximums to 50.0. When no model
        /// is selected, the old limits stay.
        /// </summary>
        private void SetSpeedMaximum()
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            { return; }

            // 三组输入选项中速度的范围
            c5a7z8jDhx.ChangeSpeedMaximum = (double)AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
            y5AUygSZid.ChangeSpeedMaximum = (double)AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;

            // Fwd速度最大值
            qWgUjDyfww.VelocityMaximum = (double)AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;

            // 归机（HSTO）和点动速度最大值
            qWgUjDyfww.HomingSpeedMaximum = (double)AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
            qWgUjDyfww.JogSpeedMaximum = (double)AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
        }
        /// <summary>
        /// Only refreshes the speed limits through SetSpeedMaximum, so it has no effect until a
        /// drive model is selected.
        /// </summary>
        private void SetCompositeDriveModelLabelAndPicture() { SetSpeedMaximum(); }
    }
}
