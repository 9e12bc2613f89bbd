/*
 * Keeps the main form in step with the selected drive model. DriverModelSelectChanged reads
 * AppSettings.CurrentSelectedDriveModelInfo and does nothing if it is null. Otherwise it adjusts
 * tabs, panels, the protocol bitmask, communication fields, the analog and digital I/O views, the
 * work mode and the fault list. Most of that work runs with isUpdatingControls raised, and the
 * caller's value is put back at the end. The running current is capped at the drive's maximum and
 * the motor's rated current. When a saved configuration is not being opened, the running current
 * is instead set to the drive maximum.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using static ELLATRO.STBConfigurator.Common.AppEnum;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.WinControl;
using AppEnum = ELLATRO.STBConfigurator.Common.AppEnum;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        #region 运行电流

        /// <summary>
        /// 根据驱动器的切换，当前选中的驱动器的运行电流也跟随变化
        /// </summary>
        private void SettingsFromCurrentDriveModelAndWorkMode_Reset()
        {
            // With no drive selected there is no maximum to clamp against, so the running current
            // is left as it is.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            // The drive cap is applied first and the motor cap second, so the result is the
            // smallest of the three values. Example: running 5, drive maximum 4, motor rated 3
            // gives 4 after this step and 3 after the next.
            if (AppSettings.RunningCurrent > AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR)
            {
                AppSettings.RunningCurrent = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
            }

            // Integrated drives set CurrentMotorInfo to null later in this file, so for them only
            // the drive maximum applies.
            if (AppSettings.CurrentMotorInfo != null)
            {
                if (AppSettings.RunningCurrent > AppSettings.CurrentMotorInfo.Current_NR)
                {
                    AppSettings.RunningCurrent = AppSettings.CurrentMotorInfo.Current_NR;
                }
            }
        }

        /// <summary>
        /// 根据电机的切换，当前选中的驱动器的运行电流也跟随变化
        /// </summary>
        private void SkipWhenOpenSavedConfig_SettingCurrentetMotorChange()
        {
            //打开已保存的配置文件时，不需要设置为当前驱动器对应最大的运行电流
            if (!AppState.OpenConfigFromSavedFile)
            {
                // Requires a selected drive model. Unlike the clamp above, this overwrites the
                // running current with the drive maximum whatever its earlier value was.
                AppSettings.RunningCurrent = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
            }
        }

        #endregion

        #region 当驱动器切换时，根据当前选中的驱动器，界面相应的进行变化

        /// <summary>
        /// 页面根据驱动器功能做相应的显示更新
        /// </summary>
        private void DriverModelSelectChanged()
        {
            // Every later step reads the selected model, so without one no control is touched.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            #region QDrive

            // For Q drives, yt17st41uP is shown and the c2y7Cagol1 tab is made present. For other
            // drives it is hidden and the tab removed. The visibility set here is overwritten
            // further down by the Q-or-CANopen rule.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
            {
                yt17st41uP.Visible = true;

                //Q Program标签
                if (!eKQhzWdyvW.Contains(c2y7Cagol1))
                {
                    // The Contains check keeps the tab from being inserted twice when Q drives are
                    // selected one after another. Index 2 places it third, and its text is
                    // localized right after insertion.
                    eKQhzWdyvW.TabPages.Insert(2, c2y7Cagol1);
                    Language.SetLanguage(c2y7Cagol1);
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    //Q驱动器在EtherCAT下
                    WA6UbIhnsW.Visible = false;
                }
                else
                {
                    // WA6UbIhnsW is shown for Q drives that are not EtherCAT and hidden for those
                    // that are.
                    WA6UbIhnsW.Visible = true;
                }
            }
            else
            {
                yt17st41uP.Visible = false;

                if (eKQhzWdyvW.Contains(c2y7Cagol1))
                {
                    // Removing the tab only when it is present keeps a repeated non-Q selection
                    // harmless.
                    eKQhzWdyvW.TabPages.Remove(c2y7Cagol1);
                }
            }

            #endregion

            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                // Non-integrated drives rerun the motor selection handling so motor-dependent
                // settings follow the new drive. This runs before isUpdatingControls is raised.
                cmbMotors_Selectedindex_Change();
            }

            // On Ethernet, flags 2 and 256 are cleared from the Protocol bitmask. Testing each bit
            // before subtracting means only a set bit is removed and no other bit is disturbed.
            // Example: 259 (256+2+1) becomes 257 and then 1, while 1 stays 1.
            if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
            {
                int protocolFlag2 = 2;
                int protocolFlag256 = 256;

                if ((AppSettings.Protocol & protocolFlag2) == protocolFlag2)
                {
                    AppSettings.Protocol -= 2;
                }

                if ((AppSettings.Protocol & protocolFlag256) == protocolFlag256)
                {
                    AppSettings.Protocol -= 256;
                }
            }

            // The caller's flag is saved and then restored at the end rather than cleared. A call
            // made while an update is already in progress therefore leaves the flag set.
            var bLoadingData = this.isUpdatingControls;
            this.isUpdatingControls = true;

            //驱动器之间切换，
            SettingsFromCurrentDriveModelAndWorkMode_Reset();

            // Integrated drives have no separate motor, so the motor selector NZb7aMbOWt is
            // disabled for them.
            NZb7aMbOWt.Enabled = !AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN;

            // LGB7tLiUfY is enabled in every mode except Velocity. Nothing here disables it, so in
            // Velocity mode it keeps its previous state.
            if (WorkMode != WorkModeForAll.Velocity)
            {
                LGB7tLiUfY.Enabled = true;
            }

            WVjqhZStFe.AutoExecuteQProgramEnabled = AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN;
            c3AqnlmUy0.AutoExecuteQProgramVisible = AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN;

            // When auto-execute is unavailable, its value is also cleared so a non-Q drive does
            // not keep it switched on.
            if (!WVjqhZStFe.AutoExecuteQProgramEnabled)
            {
                WVjqhZStFe.AutoExecuteQProgram = false;
            }

            // yt17st41uP is shown for CANopen drives as well as Q drives, and this replaces the
            // value set in the Q block above.
            yt17st41uP.Visible = AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN
                || AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN;

            // l09q2kZkfR and rPXUEYGrbW need CANopen, BJF7DSEkT5 accepts CANopen or EtherCAT, and
            // GK1q8QZOFa needs an R drive.
            l09q2kZkfR.Enabled = AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN;
            BJF7DSEkT5.Enabled = AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN || AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN;
            rPXUEYGrbW.Enabled = AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN;
            GK1q8QZOFa.Enabled = AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN;

            uc_CommunicationSettingsMSeries.RS485AddressVisible = AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN;

            // Runs after the RS485 address visibility has changed, so the availability update sees
            // the new state.
            CommunicationSettings_UpdateAvailability();

            #region EtherCAT

            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                // The EtherCAT panel gOEUQke7Z5 and iQfUtcVPvi are always set to opposite
                // visibility.
                gOEUQke7Z5.Visible = AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN;
                iQfUtcVPvi.Visible = !AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN;
            }

            #endregion

            #region Analog Input

            // The mode is captured here, and the work-mode switch near the end compares against
            // this snapshot.
            var workMode = WorkMode;

            int analogInputCount = AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR;

            // Zero inputs disables m69UY7qbbO, hides the monitor and removes the zqsUutjDfC tab.
            // One input shows the monitor but not the differential or second-input fields, and two
            // inputs shows everything. Any other count leaves these controls as they were.
            if (analogInputCount == 0)
            {
                this.m69UY7qbbO.Enabled = false;

                this.grp_AnalogInputMonitor.Visible = false;

                if (this.yVEUJUYiTb.TabPages.Contains(zqsUutjDfC))
                {
                    this.yVEUJUYiTb.TabPages.Remove(zqsUutjDfC);
                }
            }
            else if (analogInputCount == 1)
            {
                this.m69UY7qbbO.Enabled = true;
                this.grp_AnalogInputMonitor.Visible = true;

                // With a single analog input, the differential voltage field and the second input
                // field are hidden.
                this.lbl_AinDiff.Visible = false;
                this.txt_AnalogInputVoltage.Visible = false;
                this.lbl_Ain2.Visible = false;
                this.txt_AnalogInput2Voltage.Visible = false;

                // Contains prevents a duplicate tab. Add appends to the end, so a re-added tab
                // lands after the existing pages.
                if (!this.yVEUJUYiTb.TabPages.Contains(zqsUutjDfC))
                {
                    this.yVEUJUYiTb.TabPages.Add(zqsUutjDfC);
                }
            }
            else if (analogInputCount == 2)
            {
                this.m69UY7qbbO.Enabled = true;
                this.grp_AnalogInputMonitor.Visible = true;

                this.lbl_AinDiff.Visible = true;
                this.txt_AnalogInputVoltage.Visible = true;
                this.lbl_Ain2.Visible = true;
                this.txt_AnalogInput2Voltage.Visible = true;

                if (!this.yVEUJUYiTb.TabPages.Contains(zqsUutjDfC))
                {
                    this.yVEUJUYiTb.TabPages.Add(zqsUutjDfC);
                }
            }

            #endregion

            #region Integrated_YN

            // Integrated drives carry their own motor, so the motor text and CurrentMotorInfo are
            // cleared.
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                NZb7aMbOWt.Text = string.Empty;
                AppSettings.CurrentMotorInfo = null;
            }
            else
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    // For AC drives, a motor name of 10 or more characters whose eighth character
                    // (index 7) is not 'A' is cleared. Example: "ABCDEFGAXY" is kept and
                    // "ABCDEFGBXY" is cleared. Names shorter than 10 characters are never touched.
                    if (NZb7aMbOWt.Text.Length >= 10)
                    {
                        if (NZb7aMbOWt.Text[7] != 'A')
                        {
                            NZb7aMbOWt.Text = string.Empty;
                        }
                    }
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    //AC驱动器
                }
                else
                {
                    // The series string must match exactly. For that series nothing changes, while
                    // every other non-AC series hides the RS485 and Modbus editors and shows node
                    // ID selection on both panels.
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "RydvccoCompactLite01Ex")
                    {
                    }
                    else
                    {
                        /*RS485地址、Modbus地址不可选中情况*/
                        this.c3AqnlmUy0.RS485AddressEditorVisible = false;
                        this.c3AqnlmUy0.SSNodeIDSelectionVisible = true;
                        this.WVjqhZStFe.ModbusEditorVisible = false;
                        this.WVjqhZStFe.SSNodeIDSelectionVisible = true;
                    }
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    // Axis high/low is enabled only for R drives and disabled for every other
                    // non-integrated drive.
                    this.c3AqnlmUy0.AxisHighLowEnable = true;
                }
                else
                {
                    this.c3AqnlmUy0.AxisHighLowEnable = false;
                }
            }

            #endregion

            // Each status row is 24 pixels tall. Example: 8 inputs give 192 and 4 outputs give 96.
            this.uc_InputStatus.Height = 24 * AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR;
            this.uc_OutputStatus.Height = 24 * AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR;

            // Integrated drives map 3, 4 and 5 inputs to their own lists and use the 8-input list
            // for anything else. Non-integrated drives map 4 and 6 and fall back to the 8-input SS
            // list. Each assignment is skipped when the type already matches, which avoids a
            // needless Refresh.
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3)
                {
                    if (uc_InputStatus.EnumStatusList != typeof(InputStatusList3X))
                    {
                        uc_InputStatus.EnumStatusList = typeof(InputStatusList3X);
                        uc_InputStatus.Refresh();
                    }
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 4)
                {
                    if (uc_InputStatus.EnumStatusList != typeof(InputStatusList4X))
                    {
                        uc_InputStatus.EnumStatusList = typeof(InputStatusList4X);
                        uc_InputStatus.Refresh();
                    }
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 5)
                {
                    if (uc_InputStatus.EnumStatusList != typeof(InputStatusList5X))
                    {
                        uc_InputStatus.EnumStatusList = typeof(InputStatusList5X);
                        uc_InputStatus.Refresh();
                    }
                }
                else
                {
                    if (uc_InputStatus.EnumStatusList != typeof(InputStatusList8X))
                    {
                        uc_InputStatus.EnumStatusList = typeof(InputStatusList8X);
                        uc_InputStatus.Refresh();
                    }
                }
            }
            else
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 4)
                {
                    if (uc_InputStatus.EnumStatusList != typeof(InputStatusList4X))
                    {
                        uc_InputStatus.EnumStatusList = typeof(InputStatusList4X);
                        uc_InputStatus.Refresh();
                    }
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 6)
                {
                    if (uc_InputStatus.EnumStatusList != typeof(InputStatusList6XForSS))
                    {
                        uc_InputStatus.EnumStatusList = typeof(InputStatusList6XForSS);
                        uc_InputStatus.Refresh();
                    }
                }
                else
                {
                    if (uc_InputStatus.EnumStatusList != typeof(InputStatusList8XForSS))
                    {
                        uc_InputStatus.EnumStatusList = typeof(InputStatusList8XForSS);
                        uc_InputStatus.Refresh();
                    }
                }
            }


            // One, two and three outputs get their own lists, and any other count, including 0 or
            // more than 4, falls back to the 4-output list.
            if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR == 1)
            {
                if (uc_OutputStatus.EnumStatusList != typeof(OutputList1Y))
                {
                    uc_OutputStatus.EnumStatusList = typeof(OutputList1Y);
                    uc_OutputStatus.Refresh();
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR == 2)
            {
                if (uc_OutputStatus.EnumStatusList != typeof(OutputList2Y))
                {
                    uc_OutputStatus.EnumStatusList = typeof(OutputList2Y);
                    uc_OutputStatus.Refresh();
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR == 3)
            {
                if (uc_OutputStatus.EnumStatusList != typeof(OutputList3Y))
                {
                    uc_OutputStatus.EnumStatusList = typeof(OutputList3Y);
                    uc_OutputStatus.Refresh();
                }
            }
            else
            {
                if (uc_OutputStatus.EnumStatusList != typeof(OutputList4Y))
                {
                    uc_OutputStatus.EnumStatusList = typeof(OutputList4Y);
                    uc_OutputStatus.Refresh();
                }
            }

            // Only the exact 4-input/3-output and 8-input/4-output combinations rebuild the I/O
            // option panels. For any other combination the layout flags and both panels are left
            // unchanged.
            if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 4
                && AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR == 3)
            {
                is4X3YLayout = true;
                is8X4YLayout = false;

                #region Show And Hind

                // Buttons 0 to 2 are shown and button 3 is hidden on both button bars, whereas the
                // 8X4Y branch shows all four.
                this.qbpqFa38WP.SetButtonVisible(0, true);
                this.qbpqFa38WP.SetButtonVisible(1, true);
                this.qbpqFa38WP.SetButtonVisible(2, true);
                this.qbpqFa38WP.SetButtonVisible(3, false);

                this.i2VqO9naUk.SetButtonVisible(0, true);
                this.i2VqO9naUk.SetButtonVisible(1, true);
                this.i2VqO9naUk.SetButtonVisible(2, true);
                this.i2VqO9naUk.SetButtonVisible(3, false);

                // Exactly one of the two I/O option panels is visible, following the layout flags
                // just set.
                this.c5a7z8jDhx.Visible = is4X3YLayout;
                this.y5AUygSZid.Visible = is8X4YLayout;
                #endregion

                // A fresh OtherConfigDataInfo is filled by reference from the current 4X3Y I/O
                // configuration. Its values are shown only after the option lists below have been
                // bound.
                var otherConfigDataInfo = new OtherConfigDataInfo();
                var dontInit = Build4X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                #region 初始化输入、输出的相关控件信息

                BindInputOption4X3Y_12();
                BindInputOption4X3Y_34();
                BindOutputOption4X3Y();

                #endregion

                DisplayInputOption4X3Y(otherConfigDataInfo);
                DisplayOutputOption4X3Y(otherConfigDataInfo);

                #region 根据要求修改多语言、单位和值的选择范围

                // The homing hint name is changed and re-localized only when it differs, so a
                // repeat selection does no extra language work.
                if (qWgUjDyfww.HomingHintName != "Y0")
                {
                    qWgUjDyfww.HomingHintName = "Y0";
                    Language.SetLanguage(qWgUjDyfww);
                }

                c5a7z8jDhx.InputFilter1Visible = true;
                c5a7z8jDhx.InputFilter2Visible = true;
                c5a7z8jDhx.InputFilter3Visible = true;
                c5a7z8jDhx.InputFilter4Visible = true;

                // The analog range type is switched, and the selection reset to 0–5 V, only when
                // the type changes. An existing choice therefore survives a switch between two
                // 4X3Y drives.
                if (AnalogEnumRange != typeof(AppEnum.AnalogRange))
                {
                    AnalogEnumRange = typeof(AppEnum.AnalogRange);
                    AnalogRange = AppEnum.AnalogRange.Vol0To5;
                }

                // This layout accepts 0 to 5000, while the 8X4Y branch sets -10000 to 10000.
                siBU1AnN0X.Minimum = 0;
                siBU1AnN0X.Maximum = 5000;

                qWgUjDyfww.EnumSensor = typeof(AppEnum.InputSelectionFor4X);
                // Unlike the range, the homing sensor is reset to X1 on every pass through this
                // branch.
                qWgUjDyfww.Sensor = (Enum)AppEnum.InputSelectionFor4X.X1;

                #endregion

                #region load选项相应的控件值

                // Each change handler is called with null sender and arguments to apply the
                // current selections, so these handlers must accept nulls.
                BindChangeFor4X3Y_Input1(null, null);
                BindChangeFor4X3Y_Input2(null, null);
                BindChangeFor4X3Y_Input3(null, null);
                BindChangeFor4X3Y_Input4(null, null);
                BindChangeFor4X3Y_Output1(null, null);
                BindChangeFor4X3Y_Output2(null, null);
                BindChangeFor4X3Y_Output3(null, null);

                #endregion
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 8
                && AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR == 4)
            {
                #region Show And Hind
                this.qbpqFa38WP.SetButtonVisible(0, true);
                this.qbpqFa38WP.SetButtonVisible(1, true);
                this.qbpqFa38WP.SetButtonVisible(2, true);
                this.qbpqFa38WP.SetButtonVisible(3, true);

                this.i2VqO9naUk.SetButtonVisible(0, true);
                this.i2VqO9naUk.SetButtonVisible(1, true);
                this.i2VqO9naUk.SetButtonVisible(2, true);
                this.i2VqO9naUk.SetButtonVisible(3, true);

                is4X3YLayout = false;
                is8X4YLayout = true;
                this.c5a7z8jDhx.Visible = is4X3YLayout;
                this.y5AUygSZid.Visible = is8X4YLayout;

                #endregion

                var otherConfigDataInfo = new OtherConfigDataInfo();
                var dontInit = Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                #region 初始化输入、输出的相关控件信息

                BindInputOption8X4Y_SS_12();
                BindInputOption8X4Y_SS_345678();
                BindOutputOption8X4Y_SS();

                #endregion

                DisplayInputOption8X4Y_SS(otherConfigDataInfo);
                DisplayOutputOption8X4Y_SS(otherConfigDataInfo);

                #region 根据要求修改多语言、单位和值的选择范围

                // The 8X4Y layout uses "IN1" as the homing hint, changed and localized only when
                // it differs.
                if (qWgUjDyfww.HomingHintName != "IN1")
                {
                    qWgUjDyfww.HomingHintName = "IN1";
                    Language.SetLanguage(qWgUjDyfww);
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    // AC drives show input filters 1 to 4 and hide 5 to 8. Other drives hide 1 and
                    // 2 and show 3 to 8.
                    y5AUygSZid.InputFilter1Visible = true;
                    y5AUygSZid.InputFilter2Visible = true;
                    y5AUygSZid.InputFilter3Visible = true;
                    y5AUygSZid.InputFilter4Visible = true;

                    y5AUygSZid.InputFilter5Visible = false;
                    y5AUygSZid.InputFilter6Visible = false;
                    y5AUygSZid.InputFilter7Visible = false;
                    y5AUygSZid.InputFilter8Visible = false;
                }
                else
                {
                    y5AUygSZid.InputFilter1Visible = false;
                    y5AUygSZid.InputFilter2Visible = false;

                    y5AUygSZid.InputFilter3Visible = true;
                    y5AUygSZid.InputFilter4Visible = true;
                    y5AUygSZid.InputFilter5Visible = true;
                    y5AUygSZid.InputFilter6Visible = true;
                    y5AUygSZid.InputFilter7Visible = true;
                    y5AUygSZid.InputFilter8Visible = true;
                }

                // The tach output type is set, and all four options reset to PulsesPR100, only
                // when the type changes. A choice already made within this type is kept.
                if (y5AUygSZid.EnumTachOutOption != typeof(AppEnum.TachOutOption))
                {
                    y5AUygSZid.EnumTachOutOption = typeof(AppEnum.TachOutOption);

                    y5AUygSZid.TachOutOption1 = AppEnum.TachOutOption.PulsesPR100;
                    y5AUygSZid.TachOutOption2 = AppEnum.TachOutOption.PulsesPR100;
                    y5AUygSZid.TachOutOption3 = AppEnum.TachOutOption.PulsesPR100;
                    y5AUygSZid.TachOutOption4 = AppEnum.TachOutOption.PulsesPR100;
                }

                if (AnalogEnumRange != typeof(AppEnum.AnalogRangeForSS))
                {
                    // As in the 4X3Y branch, the range selection is reset to 0–5 V only when the
                    // range type changes.
                    AnalogEnumRange = typeof(AppEnum.AnalogRangeForSS);
                    AnalogRange = AppEnum.AnalogRangeForSS.Vol0To5;
                }

                siBU1AnN0X.Minimum = -10000;
                siBU1AnN0X.Maximum = 10000;

                #endregion

                #region load选项相应的控件值

                // These handlers also run with null arguments to push the current 8X4Y selections
                // into the controls.
                BindChangeSSIFor8X4Y_Input1(null, null);
                BindChangeSSIFor8X4Y_Input2(null, null);
                BindChangeSSIFor8X4Y_Input3(null, null);
                BindChangeSSIFor8X4Y_Input4(null, null);
                BindChangeSSIFor8X4Y_Input5(null, null);
                BindChangeSSIFor8X4Y_Input6(null, null);
                BindChangeSSIFor8X4Y_Input7(null, null);
                BindChangeSSIFor8X4Y_Input8(null, null);
                BindChangeSSIFor8X4Y_Output1(null, null);
                BindChangeSSIFor8X4Y_Output2(null, null);
                BindChangeSSIFor8X4Y_Output3(null, null);
                BindChangeSSIFor8X4Y_Output4(null, null);

                #endregion

                // In this branch the sensor type and X1 are set after the handlers run, whereas
                // the 4X3Y branch sets them before.
                qWgUjDyfww.EnumSensor = typeof(AppEnum.InputSelectionFor8X);
                qWgUjDyfww.Sensor = (Enum)AppEnum.InputSelectionFor8X.X1;
            }

            // On Ethernet, node ID and baud rate are hidden on both panels. Otherwise node ID is
            // shown but enabled only when configurable, and baud rate is shown only when power-up
            // baud is configurable.
            if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
            {
                this.c3AqnlmUy0.NodeIDVisible = false;
                this.c3AqnlmUy0.BaudRateVisible = false;
                this.WVjqhZStFe.NodeIDVisible = false;
                this.WVjqhZStFe.BaudRateVisible = false;
            }
            else
            {
                this.c3AqnlmUy0.NodeIDVisible = true;
                this.c3AqnlmUy0.NodeIDEnable = AppSettings.CurrentSelectedDriveModelInfo.NodeIDConfigurable_YN;
                this.c3AqnlmUy0.BaudRateVisible = AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN;

                this.WVjqhZStFe.NodeIDVisible = true;
                this.WVjqhZStFe.NodeIDEnable = AppSettings.CurrentSelectedDriveModelInfo.NodeIDConfigurable_YN;
                this.WVjqhZStFe.BaudRateVisible = AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN;
            }

            // CANopen drives force CANopen mode. Non-CANopen, non-Q drives clear auto-execute on
            // c3AqnlmUy0. Only a non-CANopen Q drive with pulse/direction reaches the third branch
            // and forces Position mode.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                if (workMode != WorkModeForAll.CANopen)
                {
                    WorkMode = WorkModeForAll.CANopen;
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN == false)
            {
                //如果不是QDrive，不应自动执行Q程序
                this.c3AqnlmUy0.AutoExecuteQProgram = false;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsPulseDir_YN == true)
            {
                if (workMode != WorkModeForAll.Position)
                {
                    WorkMode = WorkModeForAll.Position;
                }
            }

            #region CANopen
            if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsIP65_YN)
                {
                    // For CANopen drives, the ID range is hidden on IP65 models and shown on the
                    // rest. Non-CANopen drives leave it unchanged.
                    mHmq7ELlg7.IDRangeVisible = false;
                }
                else
                {
                    mHmq7ELlg7.IDRangeVisible = true;
                }
            }

            #endregion

            // Called with null arguments, like the I/O change handlers above.
            AfterCurrentSelectedDriveModelChange_UI_DisplayForIntergrated_YN(null, null);

            #region SSK

            // Integrated drives and the final fallback both name status item 12 "Resolver Error"
            // and use the Faults list. Only EtherCAT drives of the named series get "Input 8
            // Fault" and the EtherCAT fault list. The fault list is re-localized and refreshed
            // only when its type actually changes.
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                this.uc_DriveStatusList.SetItemName(12, "Resolver Error");
                Language.SetLanguage(uc_DriveStatusList);

                if (this.uc_Faults.EnumStatusList != typeof(AppEnum.Faults))
                {
                    this.uc_Faults.EnumStatusList = typeof(AppEnum.Faults);
                    Language.SetLanguage(uc_Faults);
                    this.uc_Faults.Refresh();
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN
                && AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("RydvccoToto01YtA"))
            {
                // Only this branch explicitly refreshes the drive status list after renaming item
                // 12.
                this.uc_DriveStatusList.SetItemName(12, "Input 8 Fault");
                Language.SetLanguage(uc_DriveStatusList);
                this.uc_DriveStatusList.Refresh();

                if (this.uc_Faults.EnumStatusList != typeof(AppEnum.FaultsForSSEtherCAT))
                {
                    this.uc_Faults.EnumStatusList = typeof(AppEnum.FaultsForSSEtherCAT);
                    Language.SetLanguage(uc_Faults);
                    this.uc_Faults.Refresh();
                }
            }
            else
            {
                this.uc_DriveStatusList.SetItemName(12, "Resolver Error");
                Language.SetLanguage(uc_DriveStatusList);

                if (this.uc_Faults.EnumStatusList != typeof(AppEnum.Faults))
                {
                    this.uc_Faults.EnumStatusList = typeof(AppEnum.Faults);
                    Language.SetLanguage(uc_Faults);
                    this.uc_Faults.Refresh();
                }
            }

            #endregion

            // Runs after the fault list type is chosen, so Count matches the list in use. Each row
            // is 22 pixels, for example 16 faults give 352.
            this.uc_Faults.Height = 22 * this.uc_Faults.Count;

            // The saved flag is restored rather than set to false, which matches the save step
            // before the updates began.
            this.isUpdatingControls = bLoadingData;
        }
        /// <summary>
        /// DynamicallyGenerateControls does nothing except run the full drive-change update.
        /// </summary>
        private void DynamicallyGenerateControls() { DriverModelSelectChanged(); }
        #endregion
    }
}
