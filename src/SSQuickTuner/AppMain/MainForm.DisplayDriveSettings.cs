/*
 * Rebuilds the settings screen for the model in AppSettings.CurrentSelectedDriveModelInfo.
 * DisplayDriveSettings first shows or hides toolbar items, tab pages, groups and option lists. It
 * then rebuilds AppSettings.AxisInfoList and AxisInfoListOriginal with one cloned data set per
 * axis, copying axes from tmpAxisArray when a saved file is opened, and points the current-axis
 * properties at the selected axis. Next it picks one I/O test panel by input count, output count
 * and series, fills that panel from freshly built UI data, and resets the analog ranges and test
 * buttons. The refresh flag stays raised until the end, when the caller's value is restored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using CommunicationSettingsLite = ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite;
using static ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Fields

        // The command scale units shown for a 0-5 V or ±5 V analog range and for a ±10 V range.
        private const string PositionCommandUnit_5V = "0.01Rev/V";
        /// <summary>
        /// The integrated branch and the range branches compare a control's CommandScaleUnitName
        /// with one of these strings. Only on a mismatch do they assign the string and rerun the
        /// language helper. A control that already shows the wanted unit is therefore not
        /// retranslated on every refresh, and the same constant has to serve both for the
        /// comparison and for the assignment.
        /// </summary>
        private const string PositionCommandUnit_10V = "0.01Rev/10V";
        private const string VelocityCommandUnit_5V = "Rev/Sec/V";
        private const string VelocityCommandUnit_10V = "Rev/Sec/10V";
        private const string TorqueCommandUnit_5V = "0.1%";
        /// <summary>
        /// The 10 V torque unit is used only for non-integrated drives whose torque range is
        /// neither Vol0To5 nor Vol5, so any other range value, present or added later, falls to
        /// this unit. Integrated drives never get it, because their branch always assigns the 5 V
        /// strings whatever range the control holds.
        /// </summary>
        private const string TorqueCommandUnit_10V = "Rated Current/Volt";

        /// <summary>
        /// The home-switch enum last bound to cmb_HomeSwitchSensors.
        /// </summary>
        private Type HomeSwitchForEtherCATEnumChanged;

        /// <summary>
        /// Set to leave the absolute-encoder controls as they are when a model is shown.
        /// </summary>
        private bool isAbsoluteEncoderUIHidden;

        /// <summary>
        /// These expression-bodied properties give shorter names to members held elsewhere on the
        /// form. Each read returns the underlying member itself, not a copy, so a change made
        /// through either name is seen through the other. There is no second copy to keep in step
        /// when the underlying member is replaced.
        /// </summary>
        private InputOutputControlHelper ioControlHelper => this.ioLayoutHelper;
        /// <summary>
        /// Reading or writing isRefreshingUI reads or writes fillingControlsFromCode directly.
        /// DisplayDriveSettings saves the value, sets it true while it changes controls, and writes
        /// the saved value back near the end. A call made while the flag is already true therefore
        /// restores true rather than clearing it.
        /// </summary>
        private bool isRefreshingUI { get => this.fillingControlsFromCode; set => this.fillingControlsFromCode = value; }
        /// <summary>
        /// The 8-input/4-output step branch reads indexes 6 and 7 of this list. It must hold at
        /// least eight entries whenever such a model is shown, or the List indexer throws
        /// ArgumentOutOfRangeException in the middle of the refresh, with the refresh flag still
        /// raised.
        /// </summary>
        private List<int> inputAvailableFlags => this.driveInputNumbers;
        /// <summary>
        /// Read only at index 3, in the 8-input/4-output step branch, so it needs at least four
        /// entries there. A zero at that index disables output option 4 on that panel, and any
        /// nonzero value enables it.
        /// </summary>
        private List<int> outputAvailableFlags => this.driveOutputNumbers;
        /// <summary>
        /// Read only while a saved file is being opened. Its per-axis entries are cloned into
        /// AppSettings.AxisInfoList rather than shared, so later edits to the displayed axis data
        /// never write back into this parsed list.
        /// </summary>
        private List<AxisInfomation> tmpAxisArray => this.parsedAxisInfoList;

        /// <summary>
        /// The I/O settings panels, one per input/output layout, each named after its layout
        /// (<see cref="IOTestTabControlName"/>); one of them is shown at a time.
        /// </summary>
        private Control[] ioTestControlList => new Control[]
        {
            this.UC_3X1Y_IO_Setting, this.uc_3X1Y_IO_Setting_ESM08, this.uc_3X2Y_IO_Setting_ESM08_STD,
            this.UC_4X2Y_IO_Setting, this.uc4x2Y_CSM_IO_Setting, this.UC_4X3Y_IO_Setting,
            this.UC_4X3Y_IO_Setting_SSDC, this.UC_5X3Y_IO_Setting, this.UC_6x2Y_SS_IO_Setting,
            this.UC_6x3Y_IO_Setting, this.UC_8x4Y_IO_Setting, this.uc_8x4Y_SS_IO_Setting,
            this.UC_8x4Y_TSMX_IO_Setting, this.UC_8X4Y_IO_Setting_SSDC, this.UC_8X4Y_IO_Setting_SSDCSimpleIO,
            this.UC_8X4Y_IO_Setting_SSD_StepperSimpleIO, this.UC_5X2Y_IO_Setting_SSD_Stepper_Simple,
            this.UC_7X4Y_IO_Setting_SSD_Stepper, this.UC_5X3Y_IO_Setting_ForNewTXM34X,
            this.UC_2X0Y_IO_Setting_TSM17X_MY, this.UC_3X0Y_IO_Setting_TSM24X_MY, this.UC_8x4Y_IO_Setting_F,
            this.UC_5X2Y_IO_Setting_STF_BasicIO, this.UC_5X3Y_IO_Setting_STF4Axis_BasicIO,
            this.UC_3X2Y_IO_Setting_STF4Axis_BasicIO, this.UC_2X1Y_STF_IO_Setting, this.UC_3X1Y_STF_6X_SX_IO_Setting
        };

        #endregion

        /// <summary>
        /// 显示软件设置的参数。
        /// </summary>
        private void DisplayDriveSettings()
        {
            // Every later step reads CurrentSelectedDriveModelInfo without a null check, so with
            // no model selected nothing on the form is touched.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                // This return comes before the refresh flag is raised, before the axis lists are
                // cleared and before AppSettings.Protocol is touched. The form, the axis lists and
                // the protocol bits are therefore left exactly as the previous call set them.
                return;
            }

            // Called before any model check below, so every visibility or enable setting it makes
            // can still be overridden by the model-specific rules that follow in this method.
            this.LoadStepLoopControl();
            // The false here is replaced by the real flag value just before the flag is raised.
            // The variable's only job is to carry the caller's value to the restore near the end
            // of the method, so its initial value never reaches the form.
            bool backUpChanged = false; // 用于界面更新中屏蔽一些控件的改变响应事件。

            // The axis selector and axis buttons appear only for multi-axis models. Axes 3 and 4,
            // and the 4-axis sync-count list, are used only above 2 axes.
            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
            {
                // For a 2-axis model, the selector and axis buttons 1 and 2 appear. A 3- or 4-axis
                // model also gets axes 3 and 4. Example: an AxisNumber_NR of 4 shows all four axis
                // buttons and binds the 4-axis sync list, while 2 shows two buttons and the 2-axis
                // list.
                tsb_AxisSelector.Visible = true;
                // Axis sync is offered only when both the MW company flag and a step drive are
                // present.
                if ((AppSettings.Company == CompanyFlag.MW) && AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    // Example: an MW step drive with 2 axes shows the sync button. The same drive
                    // under another company flag hides it, and so does an MW servo.
                    tsb_AxisSync.Visible = true;
                }
                else
                {
                    tsb_AxisSync.Visible = false;
                }

                // The chained assignment evaluates from right to left, and each target receives
                // the same true value. Axes 3 and 4 are decided separately just below from the
                // axis count.
                tsb_AxisLabel.Visible = tsb_Axis1.Visible = tsb_Axis2.Visible = true;

                if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 2)
                {
                    tsb_Axis3.Visible = tsb_Axis4.Visible = true;

                    // The sync-count list is rebound on every call for a model with more than two
                    // axes. The status lists further down, by contrast, are rebound only when
                    // their enum type differs from the one already bound.
                    ComboBoxHelper.BindComboBox(cmb_ECAxisSyncCount, typeof(EtherCATAxisSyncCount_4Axis));
                }
                else
                {
                    // Exactly two axes land here, since the outer test already requires more than
                    // one. The 2-axis sync list is bound, and the buttons for axes 3 and 4 are
                    // hidden.
                    ComboBoxHelper.BindComboBox(cmb_ECAxisSyncCount, typeof(EtherCATAxisSyncCount_2Axis));
                    tsb_Axis3.Visible = tsb_Axis4.Visible = false;
                }

                // Single-axis Q models never reach this call, because it sits inside the
                // multi-axis branch. No per-axis sub pages are created for them here.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                {
                    // Q-capable multi-axis models get one sub page per axis.
                    CreateSubPages(AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR);
                }
            }
            else
            {
                tsb_AxisSelector.Visible = false;
                tsb_AxisSync.Visible = false;
                // All five axis items are hidden for a single-axis model. The chain assigns false
                // to each of them, so the order in which they are listed does not matter.
                tsb_AxisLabel.Visible = tsb_Axis1.Visible = tsb_Axis3.Visible =
                         tsb_Axis4.Visible = tsb_Axis2.Visible = false;
            }

            // The "hide this axis" option applies only to multi-axis servo models.
            chk_HiddenThisAxis.Visible = AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1 &&
                                         !AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN;
            // Only single-axis models relabel lbl_AxisAddress, so a multi-axis model keeps
            // whatever text the label already had. The Chinese UI gets the AxisAddress resource
            // and every other language gets the AxisNumber resource.
            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR == 1)
            {
                if (AppSettings.CurrentLanguage == ResourcesRMPT.zh_CN)
                {
                    lbl_AxisAddress.Text = ResourcesRMPT.AxisAddress;
                }
                else
                {
                    lbl_AxisAddress.Text = ResourcesRMPT.AxisNumber;
                }
            }

            if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
            {
                // tsb_QProgram is set here and then set again further down from IsQDrive_YN or
                // IsCANopen_YN. The later assignment is the value that stays on screen after this
                // method returns.
                tsb_QProgram.Visible = true;
                // The Contains test means the page is inserted only on the call where it is
                // absent. Repeated refreshes of a Q model leave the tab order unchanged, and the
                // language helper runs only on that first insertion.
                if (!tc_Main.Contains(tp_QProgramStatus))
                {
                    // The Q program status tab is inserted just before the last tab rather than
                    // appended, so the last tab stays last. The language is applied because the
                    // page was absent when translation last ran.
                    tc_Main.TabPages.Insert
                        (tc_Main.TabPages.Count - 1,
                         tp_QProgramStatus);
                    AppSettings.GlobalLanguageHelper.SetLanguage(tp_QProgramStatus);
                }

                // EtherCAT Q drives hide the run button but still keep the Q program button.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    tsb_QProgramRun.Visible = false;
                }
                else
                {
                    tsb_QProgramRun.Visible = true;
                }
            }
            else
            {
                // For non-Q models the Q program button is hidden here. A CANopen model has it
                // shown again by the later assignment, which uses IsQDrive_YN or IsCANopen_YN.
                tsb_QProgram.Visible = false;
                if (tc_Main.Contains(tp_QProgramStatus))
                {
                    // The page is removed only when it is present, so a non-Q model can be
                    // redisplayed any number of times without touching the tab collection again.
                    tc_Main.TabPages.Remove(tp_QProgramStatus);
                }
            }

            // Current settings are shown only for non-integrated drives. Integrated drives set
            // their part number further below.
            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                DisplayCurrentSettings();
            }

            // Bit masks in AppSettings.Protocol: 2 and 0x100 are separate flags that are removed
            // when the link is Ethernet.
            var ethernetFlag = 2;
            var ecatFlag = 0x100;

            // Only the Ethernet link type strips the two flags. Any other link type leaves
            // AppSettings.Protocol as it was, and nothing in this method sets either bit back once
            // it has been removed.
            if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
            {
                // Subtract only when the bit is set, so the value never goes negative or borrows
                // into other bits. Example: a Protocol of 0x102 becomes 0x100 after this step and
                // 0x000 after the next.
                if ((AppSettings.Protocol & ethernetFlag) == ethernetFlag)
                {
                    AppSettings.Protocol -= ethernetFlag;
                }

                // Example: a Protocol of 0x100 skips the first subtraction, because bit 2 is
                // clear, and becomes 0 here. A Protocol of 0x002 loses bit 2 above and skips this
                // subtraction.
                if ((AppSettings.Protocol & ecatFlag) == ecatFlag)
                {
                    AppSettings.Protocol -= ecatFlag;
                }
            }

            #region 判断是否可以进行电机方向反转

            // Save the caller's refresh flag and raise it so control events fired by the changes
            // below skip their handlers. It is restored only at the end of the method, so any new
            // early return added between here and there must restore it first.
            backUpChanged = this.isRefreshingUI; // 备份界面更新程序的状态，准备更新屏蔽控件触发代码的执行 
            this.isRefreshingUI = true;

            // The motor reverse option is hidden only when a servo drive is connected without the
            // newer firmware flag. It is always shown while disconnected or for connected step
            // drives.
            chk_MotorTurnBack.Visible = !(AppState.DriveIsConnected && !AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                                        || (AppState.DriveIsConnected && AppSettings.IsLaterThan105A);

            #endregion

            #region Display Full Closed Loop Tab

            // The Full Closed Loop tab is appended at the end. When it is removed, the closed-loop
            // check is also cleared so no hidden option stays active.
            if ((AppSettings.CurrentSelectedDriveModelInfo != null)
                && AppSettings.CurrentSelectedDriveModelInfo.SupportFullColsedLoop_YN) // 闭环
            {

                // The closed-loop check box is shown together with the tab, so the option and its
                // settings page always appear or disappear as a pair.
                chk_RuningInClosedLoop.Visible = true;
                if (!tc_Main.Contains(tp_FullClosedLoop))
                {
                    // Inserting at TabPages.Count places the page after every existing page, the
                    // same as appending it. It therefore ends up last, even after the Q program
                    // status page was inserted before the previous last page above.
                    tc_Main.TabPages.Insert
                        (tc_Main.TabPages.Count,
                         tp_FullClosedLoop);
                }
            }
            else
            {
                if (tc_Main.Contains(tp_FullClosedLoop))
                {
                    tc_Main.TabPages.Remove(tp_FullClosedLoop);
                }

                chk_RuningInClosedLoop.Visible = false;
                // The Checked test avoids firing CheckedChanged when the box is already clear.
                if (chk_RuningInClosedLoop.Checked)
                {
                    chk_RuningInClosedLoop.Checked = false;
                }
            }

            #endregion

            // Reset to the step-angle unit first. Models that need a voltage unit overwrite it
            // further below.
            uc_VelocityControl.CommandScaleUnitName = "1.8°";
            
            // The language helper runs right after the unit is reset, so the velocity control's
            // texts are refreshed with the default unit. The integrated and range branches further
            // down rerun it only when they change the unit again.
            AppSettings.GlobalLanguageHelper.SetLanguage(this.uc_VelocityControl);

            // The OM3 group follows OM3 support alone. The running-mode panel on the next line
            // also appears for any step drive, even one without OM3 support.
            grp_OM3Mode.Visible = AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN;
	        pnl_RunningMode.Visible = AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN || AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN;

            int maxModbusAxis = 199;
            // Hiding chk_Modbus does not change its Width property, so the widening below still
            // adds the box's own width to the combo even when the box is invisible.
            chk_Modbus.Visible = AppSettings.CurrentSelectedDriveModelInfo.SupportModbus_YN;

            // When the Modbus box is hidden, the mode combo widens into its space. Example: 199
            // plus a 60-pixel check box gives 259.
            if (!AppSettings.CurrentSelectedDriveModelInfo.SupportModbus_YN)
            {
                cmb_MainControlMode.Width = maxModbusAxis + chk_Modbus.Width;
            }
            else
            {
                // With Modbus supported, the combo returns to exactly 199 pixels so the check box
                // fits beside it. Repeated calls never accumulate width, because the width is
                // assigned rather than added to.
                cmb_MainControlMode.Width = maxModbusAxis;
            }

            // OM3 running mode requires a sample time of at least 200. Other modes allow down to
            // 10. SelectedValue is compared as the string of the enum's integer.
            if ((AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN) &&
                (cmb_RunningMode.SelectedValue == Convert.ToInt32(RunningMode.OM3).ToString()))
            {
                // Raising Minimum to 200 also lifts a current value below 200 up to 200, because
                // NumericUpDown keeps Value within its limits whenever a limit changes.
                nud_SampleTime.Minimum = 200;
            }
            else
            {
                // Example: an OM3-capable model whose running-mode combo holds something other
                // than OM3 gets a minimum of 10, as does any model without OM3 support.
                nud_SampleTime.Minimum = 10;
            }

            #region OEM驱动盒

            // Integrated drives have a fixed part number, filled in below, so the box is locked.
            txt_DrivePartNumber.Enabled = !AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN;

            #endregion

            // Only R drives show the RS485 address field in the communication settings. The RS485
            // address editor in the drive configuration is decided separately further down, with
            // different rules for integrated drives.
            uc_CommunicationSettingsMSeries.RS485AddressVisible = AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN;
            // The work mode is captured before anything below can change it. It drives the
            // velocity control type check further down.
            var oldWorkMode = WorkMode; // 驱动器控制模式(工作模式)  

            // The auto-execute option is shown only for Q models. Near the end, models that are
            // neither Q nor CANopen also have the option itself switched off, so a hidden option
            // is not left set.
            uc_DriveConfigSettings.AutoExecuteQProgramVisible = AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN;

            // This overrides the Q program button visibility set earlier, so CANopen models also
            // show it.
            tsb_QProgram.Visible = AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN
                                  || AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN;

            // Pulse/direction mode is enabled for step drives and for servos that are neither
            // EtherCAT nor CANopen models of the named series. Nothing here disables it, so it
            // keeps any earlier Enabled state.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                rb_PulseDirMode.Enabled = true;
            }
            else
            {
                // Example: a servo whose series starts with SeriesName_TX and is CANopen makes the
                // inner OR true. The negation is then false, so rb_PulseDirMode keeps its previous
                // Enabled value. A servo that is neither EtherCAT nor CANopen gets it enabled.
                if (!(AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN
                    || (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith(ResourcesRMPT.SeriesName_TX) &&
                        AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)))
                {
                    rb_PulseDirMode.Enabled = true;
                }
            }


            // Profile mode needs an exact series match, while the pulse/direction check above
            // matches on the series prefix.
            rb_CANopenProfileMode.Enabled = AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN
                                  && AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(ResourcesRMPT.SeriesName_TX);

            // Example: a CANopen servo or an EtherCAT step drive enables fieldbus mode. An
            // EtherCAT servo that is not CANopen disables it, and so does a plain step drive
            // without EtherCAT or CANopen.
            rb_FieldbusMode.Enabled = (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN ||
                                    (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN
                                     && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN));

            // CANopen mode follows IsCANopen_YN alone. Profile mode above additionally needs an
            // exact series name match, so a CANopen model of another series gets this mode without
            // profile mode.
            rb_CANopenMode.Enabled = AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN;

            // Runs after the mode radio buttons are set and before the axis data are rebuilt, so
            // it sees the old axis lists and current-axis properties.
            DisPlayDef();

            // 界面软件中会显示共有模块的信息，只有在模块型号改变后才会重新访问AppSettings中的基础驱动参数信息
            if (AppState.LastDriveModelNo > 0 && AppState.LastDriveSubModelNo > 0)
            {
                // Receives the ref output of the model lookup. It is not read afterwards here.
                var cost = string.Empty;
                // When either last model number is zero or below, this block is skipped.
                // DriveModeInfoBeforModelChanged then keeps its earlier value, which the
                // step/servo comparison below still reads.
                var ds = new DriveModels();

                // MW uses its own lookup method. Both lookups receive the company's description
                // text and the last model and submodel numbers, and both write into cost by
                // reference.
                if (AppSettings.Company == CompanyFlag.MW)
                {
                    AppSettings.DriveModeInfoBeforModelChanged =
                        ds.GetDriveModelsInfoForMW(
                            EnumDescription.GetFieldText(AppSettings.Company), AppState.LastDriveModelNo,
                            AppState.LastDriveSubModelNo, ref cost);
                }
                else
                {
                    AppSettings.DriveModeInfoBeforModelChanged = ds.GetDriveModelsInfo(
                            EnumDescription.GetFieldText(AppSettings.Company), AppState.LastDriveModelNo,
                            AppState.LastDriveSubModelNo, ref cost);
                }
            }

            // 显示之前 先把Axis实例清空一下
            if (AppSettings.AxisInfoList.Count > 0)
            {
                // Clearing removes the old axis objects from the list. AppSettings' current-axis
                // properties still refer to them until they are reassigned after the rebuild,
                // which is what lets the open-file path read CurrentAixsDownloadData below.
                AppSettings.AxisInfoList.Clear();
            }
            if (AppSettings.AxisInfoListOriginal.Count > 0)
            {
                // The original list is cleared separately because the loop below refills it in
                // step with AxisInfoList, one entry per axis. Leftover entries would shift every
                // later index.
                AppSettings.AxisInfoListOriginal.Clear();
            }

            // 初始化默认数据（需要和界面上显示的默认数据一致）
            OtherDataInfo otherData;
            // New configurations start from defaults, the running current being the model's own
            // (as the current box shows it). An opened file starts from the download data already
            // loaded from it.
            if (!AppState.OpenConfigFromSavedFile)
            {
                // The constructor's flag chooses the step or servo default set, matching the kind
                // of the newly selected model. The maximum current is then set from the model.
                otherData = new OtherDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                otherData.MAX_CURRENT.Value = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
            }
            else
            {
                // CurrentAixsDownloadData is read before this method reassigns the current-axis
                // properties further down. Whatever object it held on entry becomes the template
                // that is cloned for every axis.
                otherData = AppSettings.CurrentAixsDownloadData;
            }

            // 如果模块类型发生改变，默认使用当前选择的型号构造数据
            if (AppSettings.DriveModeInfoBeforModelChanged != null)
            {
                // When the model switches between step and servo, data loaded or carried over from
                // the other kind is discarded and rebuilt with defaults for the new kind.
                if (AppSettings.DriveModeInfoBeforModelChanged.StepDrive_YN != AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    // Example: when the previous model was a servo and the new one is a step
                    // drive, the flags differ and otherData is rebuilt with step defaults. Two
                    // servo models in a row keep the data chosen above.
                    otherData = new OtherDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    otherData.MAX_CURRENT.Value = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
                }
            }

            // The UI data are converted once from otherData and then cloned for each axis. Every
            // axis therefore starts with UI values that match its download data.
            var otherUIData = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(otherData,
            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
            
            // One AxisInfomation per axis, numbered 1..AxisNumber_NR. With zero axes both lists
            // stay empty, and the index at the CurrentAixsDownloadData assignment below would then
            // throw.
            for (int i = 1; i <= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; i++)
            {
                // temAxis goes into AxisInfoList and is the one edited later. temAxisOriginal goes
                // into AxisInfoListOriginal and keeps the starting values.
                var temAxis = new AxisInfomation();
                var temAxisOriginal = new AxisInfomation(); // 用于初始化时配置数据默认和界面显示
                // 只支持一轴的设置ID号
                if (1 == AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR)
                {
                    // A single-axis model takes its address from DriveRS485Address and forces
                    // CurrentSelectAxis to 1, so the current-axis indexing after the loop reads
                    // index 0.
                    temAxis.AxisAddress = AppSettings.DriveRS485Address;
                    AppSettings.CurrentSelectAxis = 1;
                }
                else
                {
                    // Example: a 4-axis model numbers its axes "1" to "4". CurrentSelectAxis is
                    // not reset for multi-axis models, so it must already lie between 1 and the
                    // axis count.
                    temAxis.AxisAddress = i.ToString();
                }

                // Each axis and its "original" copy get their own clones, so editing one axis
                // never changes another axis or the saved initial values kept in
                // AxisInfoListOriginal.
                temAxis.OneAxisUIData = otherUIData.Clone() as OtherConfigDataInfo;
                temAxisOriginal.OneAxisUIData = otherUIData.Clone() as OtherConfigDataInfo;
                
                temAxis.OneAxisDownloadData = otherData.Clone() as OtherDataInfo;
                temAxisOriginal.OneAxisDownloadData = otherData.Clone() as OtherDataInfo;
                // The _NV0 copies are filled only in AxisInfoList; the original list holds no NV0
                // data.
                temAxis.OneAxisDownloadData_NV0 = otherData.Clone() as OtherDataInfo;


                // Every axis gets tuner data, step drives too, since the download and the
                // sampling read it for every model.
                var tunerData = new TunerDataInfo();
                // One TunerDataInfo is created per axis and cloned into three places. The working
                // copy, its NV0 copy and the original copy never share an object.
                temAxis.OneAxisTunerData = tunerData.Clone() as TunerDataInfo;
                temAxis.OneAxisTunerData_NV0 = tunerData.Clone() as TunerDataInfo;
                // The original list gets tuner data but no NV0 tuner copy, just as it gets no NV0
                // download copy above.
                temAxisOriginal.OneAxisTunerData = tunerData.Clone() as TunerDataInfo;

                // Both lists grow together, one entry per pass. After the loop, index i - 1 in
                // either list belongs to axis i, and both counts equal AxisNumber_NR.
                AppSettings.AxisInfoList.Add(temAxis);
                AppSettings.AxisInfoListOriginal.Add(temAxisOriginal); // 用来单独保存下初始化数据
            }


            if (AppState.OpenConfigFromSavedFile)
            {
                #region 遍历打开的XML文件，并设置

                // An empty parsed list leaves every axis at the defaults built above. Example: a
                // file with 1 axis loaded into a 4-axis model overwrites only index 0, and axes 2
                // to 4 keep their defaults.
                if (tmpAxisArray.Count>0)
                {

                    // Math.Min bounds the copy by both the model's axis count and the file's axis
                    // count. Extra axes in the file are dropped, and missing ones keep the
                    // defaults built above. Example: 4 file axes loaded into a 2-axis model copies
                    // indexes 0 and 1.
                    for (int index = 0;
                        index <
                        Math.Min(
                        AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR, tmpAxisArray.Count);
                        
                        index++)
                    {

                        // Each assignment stores a clone, so editing the axis later never writes
                        // back into tmpAxisArray. Reloading the same parsed data therefore gives
                        // the same start.
                        AppSettings.AxisInfoList[index].OneAxisUIData =
                            tmpAxisArray[index].OneAxisUIData.Clone() as
                                OtherConfigDataInfo;

                        // Only OneAxisDownloadData comes from the file. OneAxisDownloadData_NV0
                        // keeps the clone of otherData made in the loop above, so for a loaded
                        // file the two can differ.
                        AppSettings.AxisInfoList[index].OneAxisDownloadData =
                            tmpAxisArray[index].OneAxisDownloadData.Clone() as
                                OtherDataInfo;

                        // Step models keep their fresh default tuner data even when the file
                        // carries tuner data for that axis.
                        if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            // A saved file may carry no tuner data. In that case the freshly built
                            // default tuner data is kept.
                            if (tmpAxisArray[index].OneAxisTunerData != null)
                            {
                                AppSettings.AxisInfoList[index].OneAxisTunerData =
                                    tmpAxisArray[index].OneAxisTunerData.Clone() as
                                        TunerDataInfo;
                            }
                            
                        }
                    }
                }

                #endregion
            }

            // CurrentSelectAxis is 1-based, while the list is 0-based. It must lie in
            // 1..AxisNumber_NR, or the indexer throws.
            AppSettings.CurrentAixsDownloadData =
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData;
            // These properties point at the objects stored inside AxisInfoList, not at copies. An
            // edit made through them therefore changes the stored axis directly.
            AppSettings.CurrentAxisUIData =
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
            AppSettings.CurrentAxisTunerDataInfo =
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            // The NV0 download copy becomes CurrentAxisOtherDownloadDataTemp. For a loaded file it
            // holds defaults rather than the file's data.
            AppSettings.CurrentAxisOtherDownloadDataTemp =
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData_NV0;

            // The position-over-time group is disabled only in Velocity mode with a type other
            // than PositionOverTime. All other modes leave it enabled.
            if (oldWorkMode == WorkModeForAll.Velocity)
            {
                // Convert.ToInt32 returns 0 for a null SelectedValue, so an empty combo selection
                // is read as the enum's zero value.
                VelocityControlType vct =
                            (VelocityControlType) Convert.ToInt32(cmb_VelocityControlType.SelectedValue);
                if (vct == VelocityControlType.PositionOverTime)
                {
                    grp_PositionOverTime.Enabled = true;
                }
                else
                {
                    grp_PositionOverTime.Enabled = false;
                }
            }
            else
            {
                grp_PositionOverTime.Enabled = true;
            }

            // currentDriveModelInfo and AppSettings.CurrentSelectedDriveModelInfo name the same
            // object for the rest of the method. The code uses both names interchangeably.
            var currentDriveModelInfo = AppSettings.CurrentSelectedDriveModelInfo;

            #region 驱动器设置中显示选择型号的参数

            // This always holds after the early return at the top. The check has no effect.
            if (currentDriveModelInfo != null)
            {
                // The position control's smooth-filter limit comes straight from the model, for
                // servo and step models alike.
                uc_PositionControl.SmoothFilterMaximum = currentDriveModelInfo.MaxSmoothFilter_NR;

                // The Ethernet settings group follows SupportEthernet_YN for servo and step models
                // alike. The communication type is read separately near the end.
                grp_EthernetSettings.Visible = AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN;

                // Servo: allows a jerk filter up to 10 and a 12-segment Q program. Step: allows a
                // jerk filter up to 20, and the Q segment limit depends on the input count.
                if (!currentDriveModelInfo.StepDrive_YN)
                {
                    // Visible is set here, while Enabled was decided above from the velocity
                    // control type.
                    grp_PositionOverTime.Visible = true;
                    // Called directly with null arguments to apply the servo control layout. The
                    // handler must accept a null sender.
                    ServoControlSettings_Changed(null, null);
                    nud_JerkFilter.Maximum = 10;
                    
                    // Servo models whose part number starts with "SSP06" use the general
                    // current-gain group. Other non-EtherCAT servos use the standard one.
                    grp_CurrentGain.Visible = !AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX.StartsWith("SSP06") &&
                                         !AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN ;

                    // Example: a non-EtherCAT servo whose part number starts with SSP06 shows only
                    // the general group. One without that prefix shows only the standard group. An
                    // EtherCAT servo without the prefix shows neither group.
                    grp_CurrentGainGeneral.Visible = AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX.StartsWith("SSP06");

                    // 设置Q程序编辑器的最大行数
                    uc_QProgramEditor.MaxSegment = 12;
                }
                else
                {
                    grp_PositionOverTime.Visible = false;

                    // Switching back to a servo lowers Maximum to 10, and NumericUpDown then pulls
                    // any larger value down to 10 at once.
                    nud_JerkFilter.Maximum = 20;

                    // The standard current-gain group is never shown for step models. ESE and SSB
                    // servo branches also hide it later.
                    grp_CurrentGain.Visible = false;

                    var currentDriveModel = AppSettings.CurrentSelectedDriveModelInfo;
                    // STF 6X SX step models always show the general current gain. Other steppers
                    // show it unless they are EtherCAT or the ELM series.
                    if ((DriveModelHelper.DriveIsSTF_6X_SX(currentDriveModel.ModelNo_ID,
                                                               currentDriveModel.SubModelNo_ID)))
                    {
                        grp_CurrentGainGeneral.Visible = true; // 通用型号的Current gain group
                    }
                    else
                    {
                        // Example: an ELM stepper or any EtherCAT stepper hides the general group.
                        // Any other non-EtherCAT stepper shows it, unless the 2x1 step branch
                        // hides it later.
                        grp_CurrentGainGeneral.Visible = !AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN &&
                                             !AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("ELM");
                    }


                    // Step models with two digital inputs allow only 5 Q program segments. All
                    // others allow 12.
                    if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 2)
                    {
                        // 设置Q程序编辑器的最大行数
                        uc_QProgramEditor.MaxSegment = 5;
                    }
                    else
                    {
                        // 设置Q程序编辑器的最大行数
                        uc_QProgramEditor.MaxSegment = 12;
                    }

                    // Inside the step branch StepDrive_YN is always true, so this always hides the
                    // TT time field. Servo models leave the field as it was.
                    uc_PositionControl.TTTimeVisible = !AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN;
                }

                // The editor is docked and translated for every model, servo or step, after its
                // segment limit has been set.
                uc_QProgramEditor.Dock = DockStyle.Fill;
                AppSettings.GlobalLanguageHelper.SetLanguage(uc_QProgramEditor);

            }

            #endregion

            #region 模拟量相关

            // Taken again after the earlier steps, because the mode may have changed since the
            // first capture. Later branches and the CANopen mode switch compare against this
            // value.
            var oldWorkMode2 = WorkMode; // 驱动器控制模式(工作模式)    

            // Models with no analog input drop the analog choices from the position and torque
            // selectors. The selector type is swapped, and its value reset, only when it differs,
            // so a choice the user already made under the same list is kept.
            if (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR == 0)
            {
                // With no analog input, the speed proportion option disappears along with the
                // analog choices below.
                uc_VelocityControl.SpeedProportionalVisible = false; // 是否可以看到速度比例用于给速度指令

                if (uc_PositionControl.EnumPositionControlType != typeof(PositionControlTypeForSS_P))
                {
                    // The list type is assigned before the value, so the Digital value is picked
                    // from the newly bound list.
                    uc_PositionControl.EnumPositionControlType = typeof(PositionControlTypeForSS_P);
                    uc_PositionControl.PositionControlType = PositionControlTypeForSS_P.Digital;

                    // The language helper runs only after a swap, so repeated calls with the same
                    // list do not retranslate the control.
                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_PositionControl);
                }

                if (uc_TorqueControl.EnumTorqueControlType != typeof(TorqueControlTypeWithoutAnalog))
                {
                    uc_TorqueControl.EnumTorqueControlType = typeof(TorqueControlTypeWithoutAnalog);
                    uc_TorqueControl.TorqueControlType = TorqueControlTypeWithoutAnalog.SCL_Commanded;
                    // Disabling and hiding the analog input box, and showing the SCL sample field,
                    // happen only when the list is swapped. Later calls with the same list leave
                    // these three settings alone.
                    uc_TorqueControl.AnalogInputEnabled = false;
                    uc_TorqueControl.AnalogInputVisible = false;
                    uc_TorqueControl.SCLSampleVisible = true;

                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_TorqueControl);
                }
            }
            else
            {
                uc_VelocityControl.SpeedProportionalVisible = true;
                if (uc_PositionControl.EnumPositionControlType != typeof(PositionControlType))
                {
                    // Moving back to a model with analog inputs resets the position type to
                    // Digital, whatever option was chosen under the other list.
                    uc_PositionControl.EnumPositionControlType = typeof(PositionControlType);
                    uc_PositionControl.PositionControlType = PositionControlType.Digital;

                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_PositionControl);
                }

                // 只有有模拟量的才可以使用
                if (uc_TorqueControl.EnumTorqueControlType != typeof(TorqueControlType))
                {
                    // Read the current torque type before swapping the list. It is restored only
                    // if that integer also exists in TorqueControlType; otherwise the control
                    // keeps whatever default the new list gives it.
                    var ttct =
                        (TorqueControlType) uc_TorqueControl.TorqueControlType;
                    uc_TorqueControl.EnumTorqueControlType = typeof(TorqueControlType);
                    if (Enum.IsDefined(typeof(TorqueControlType), (int) ttct))
                    {
                        uc_TorqueControl.TorqueControlType = ttct;
                    }
                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_TorqueControl);
                }
            }

            // The analog input tab is removed for 0 inputs and added back for 1 or 2. With 1
            // input, the differential and second-input readouts are hidden. With more than 2,
            // nothing in this block changes.
            if (currentDriveModelInfo.AnalogInputCount_NR == 0)
            {
                // The settings page is disabled and the monitor group hidden, so the analog
                // controls are out of reach when the tab itself is removed.
                tp_AnalogInputSettings.Enabled = false; // 是否启用“模拟输入”Tab页
                grp_AnalogInputMonitor.Visible = false; // 是否启用指令页的“模拟输入监视”区域
                if (tc_Settings.TabPages.Contains(tp_AnalogInput))
                {
                    tc_Settings.TabPages.Remove(tp_AnalogInput);
                }
            }
            else
            {
                if (currentDriveModelInfo.AnalogInputCount_NR == 1)
                {
                    // With one input, the tab and monitor come back. Only the first-input readout
                    // stays visible.
                    tp_AnalogInputSettings.Enabled = true; // 是否启用“模拟输入”Tab页
                    grp_AnalogInputMonitor.Visible = true; // 是否启用指令页的“模拟输入监视”区域

                    lbl_AinDiff.Visible = false;
                    txt_AnalogInputVoltage.Visible = false;

                    lbl_Ain2.Visible = false;
                    txt_AnalogInput2Voltage.Visible = false;

                    if (!tc_Settings.TabPages.Contains(tp_AnalogInput))
                    {
                        // Add appends the tab at the end of tc_Settings, so its position depends
                        // on which tabs are present when it returns.
                        tc_Settings.TabPages.Add(tp_AnalogInput);
                    }

                    // One analog input uses AnalogSignalType and two use AnalogSignalTypeForSS.
                    // Each control is rebound, and reset to SingleEnded, only when its list type
                    // changes.
                    if (uc_TorqueControl.EnumAnalogSignalType != typeof(AnalogSignalType))
                    {
                        uc_TorqueControl.EnumAnalogSignalType = typeof(AnalogSignalType);
                        // Example: a model that goes from two inputs to one swaps
                        // AnalogSignalTypeForSS for AnalogSignalType and resets the torque signal
                        // to SingleEnded. A model that stays at one input keeps the user's choice.
                        uc_TorqueControl.AnalogSignalType = AnalogSignalType.SingleEnded;

                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_TorqueControl);
                    }
                    if (uc_VelocityControl.EnumAnalogSignalType != typeof(AnalogSignalType))
                    {
                        uc_VelocityControl.EnumAnalogSignalType = typeof(AnalogSignalType);
                        uc_VelocityControl.AnalogSignalType = AnalogSignalType.SingleEnded;

                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_VelocityControl);
                    }
                    if (uc_PositionControl.EnumAnalogSignalType != typeof(AnalogSignalType))
                    {
                        uc_PositionControl.EnumAnalogSignalType = typeof(AnalogSignalType);
                        uc_PositionControl.AnalogSignalType = AnalogSignalType.SingleEnded;

                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_PositionControl);
                    }
                }
                else if (currentDriveModelInfo.AnalogInputCount_NR == 2)
                {
                    tp_AnalogInputSettings.Enabled = true; // 是否启用“模拟输入”Tab页
                    grp_AnalogInputMonitor.Visible = true; // 是否启用指令页的“模拟输入监视”区域

                    lbl_AinDiff.Visible = true;
                    txt_AnalogInputVoltage.Visible = true;

                    lbl_Ain2.Visible = true;
                    txt_AnalogInput2Voltage.Visible = true;

                    if (!tc_Settings.TabPages.Contains(tp_AnalogInput))
                    {
                        tc_Settings.TabPages.Add(tp_AnalogInput);
                    }

                    // For two inputs, the same three controls are rebound to
                    // AnalogSignalTypeForSS, again only when their list type differs.
                    if (uc_TorqueControl.EnumAnalogSignalType != typeof(AnalogSignalTypeForSS))
                    {
                        uc_TorqueControl.EnumAnalogSignalType = typeof(AnalogSignalTypeForSS);
                        uc_TorqueControl.AnalogSignalType = AnalogSignalTypeForSS.SingleEnded;

                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_TorqueControl);
                    }

                    if (uc_VelocityControl.EnumAnalogSignalType != typeof(AnalogSignalTypeForSS))
                    {
                        uc_VelocityControl.EnumAnalogSignalType = typeof(AnalogSignalTypeForSS);
                        uc_VelocityControl.AnalogSignalType = AnalogSignalTypeForSS.SingleEnded;

                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_VelocityControl);
                    }

                    if (uc_PositionControl.EnumAnalogSignalType != typeof(AnalogSignalTypeForSS))
                    {
                        uc_PositionControl.EnumAnalogSignalType = typeof(AnalogSignalTypeForSS);
                        uc_PositionControl.AnalogSignalType = AnalogSignalTypeForSS.SingleEnded;

                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_PositionControl);
                    }
                }
            }

            #endregion

            #region 绝对值编码器对应的界面设置

            // For absolute encoders, the software limits and absolute-zero buttons replace the
            // clear and search-home buttons. When the UI flag hides this, nothing here changes.
            if (currentDriveModelInfo.AbsoluteEncoder_YN)
            {
                if (!isAbsoluteEncoderUIHidden)
                {
                    // The absolute-encoder group replaces the two clear buttons, and the software
                    // limit check boxes become visible.
                    grp_AbsoluteEncoder.Visible = true;
                    this.btn_ClearPulseCounter.Visible = false;
                    this.btn_ClearPosition.Visible = false;
                    this.uc_ControlLoop.UseSWCCWLinitVisible = true;
                    this.uc_ControlLoop.UseSWCWLinitVisible = true;
                    this.btn_SetAbsoluteZero.Visible = true;
                    btn_AbsoluteSearchHome.Visible = false;
                    // For absolute encoders, jog/homing swaps search-home for
                    // move-to-home-position.
                    uc_JogHoming.MoveToHomePositionVisible = true;
                    uc_JogHoming.SearchHomeVisible = false;
                    // On a new configuration the software limits start off and their set button is
                    // disabled. A loaded file keeps its saved limit settings.
                    if (!AppState.OpenConfigFromSavedFile)
                    {
                        // Example: a new absolute-encoder configuration starts with both software
                        // limits unticked and the set button disabled. A file being opened keeps
                        // whatever limit state it loaded.
                        uc_ControlLoop.SetLimitButtonEnable = false;
                        this.uc_ControlLoop.UseSWCCWLimit = false;
                        this.uc_ControlLoop.UseSWCWLimit = false;
                    }
                }
            }
            else
            {
                // Non-absolute models always lose the software limits: on every call both are
                // unticked and hidden, and the set button is enabled.
                grp_AbsoluteEncoder.Visible = false;
                // uc_JogHoming itself is made visible only in this branch. Absolute-encoder models
                // leave its Visible property as it was.
                uc_JogHoming.Visible = true;
                btn_AbsoluteSearchHome.Visible = false;
                this.uc_ControlLoop.UseSWCCWLimit = false;
                this.uc_ControlLoop.UseSWCWLimit = false;
                this.uc_ControlLoop.UseSWCCWLinitVisible = false;
                this.uc_ControlLoop.UseSWCWLinitVisible = false;
                uc_ControlLoop.SetLimitButtonEnable = true;
                uc_JogHoming.MoveToHomePositionVisible = false;
                btn_SetAbsoluteZero.Visible = false;
                // Search-home may still be hidden by the I/O branches, which run after this block.
                uc_JogHoming.SearchHomeVisible = true;

            }

            #endregion

            // Integrated drives always use the 5 V command units, clear the selected motor, and
            // take their part number from the model.
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {

                // For integrated drives, the RS485 address editor follows IsRDrive_YN alone.
                // Non-integrated drives also need NodeIDConfigurable_YN.
                uc_DriveConfigSettings.RS485AddressEditorVisible = AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN;
                // Node ID selection is always hidden for integrated drives, whatever the series.
                uc_DriveConfigSettings.SSNodeIDSelectionVisible = false;
                // 速度命令有刻度单位
                if (uc_TorqueControl.CommandScaleUnitName != TorqueCommandUnit_5V)
                {
                    uc_TorqueControl.CommandScaleUnitName = TorqueCommandUnit_5V;
                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_TorqueControl);
                }

                if (uc_VelocityControl.CommandScaleUnitName != VelocityCommandUnit_5V)
                {
                    uc_VelocityControl.CommandScaleUnitName = VelocityCommandUnit_5V;
                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_VelocityControl);
                }

                if (uc_PositionControl.CommandScaleUnitName != PositionCommandUnit_5V)
                {
                    uc_PositionControl.CommandScaleUnitName = PositionCommandUnit_5V;
                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_PositionControl);
                }

                // Integrated drives clear the selected motor on every redisplay, not only when the
                // model changes.
                AppSettings.CurrentSelectedMotorInfo = null;

                // The part number box is filled from FullPartNumber_TX and was disabled earlier,
                // so the user cannot edit it for these models.
                txt_DrivePartNumber.Text =
                    AppSettings.CurrentSelectedDriveModelInfo.FullPartNumber_TX;

                // The serial numbers are cleared only when MOTOR_SN exists. DRIVE_SN is assumed to
                // exist whenever MOTOR_SN does.
                if (AppSettings.CurrentAxisUIData.MOTOR_SN != null)
                {
                    // CurrentAxisUIData now points at axis data inside AxisInfoList, so the stored
                    // axis loses its serial numbers too.
                    AppSettings.CurrentAxisUIData.MOTOR_SN.Value = string.Empty;
                    AppSettings.CurrentAxisUIData.DRIVE_SN.Value = string.Empty;
                }
            }
            else
            {
                // Example: an R drive whose node ID is not configurable hides the RS485 address
                // editor here, unlike an integrated R drive.
                uc_DriveConfigSettings.RS485AddressEditorVisible = (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN && AppSettings.CurrentSelectedDriveModelInfo.NodeIDConfigurable_YN);
                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    // Character 7 is read only when the text has at least 10 characters. AC drives
                    // clear a typed part number whose character 7 is not 'A'.
                    if (txt_DrivePartNumber.Text.Length >= 10 && txt_DrivePartNumber.Text[7] != 'A')
                    {
                        // Index 7 is the eighth character, counting from 0. Example: the
                        // 10-character text ABCDEFGHIJ has H there, so it is cleared. Text shorter
                        // than 10 characters is kept without any check.
                        txt_DrivePartNumber.Text = string.Empty;
                    }
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                    {
                        // Every AC drive ends with node ID selection hidden, whether or not it is
                        // an R drive.
                        uc_DriveConfigSettings.SSNodeIDSelectionVisible = false;
                    }
                    else
                    {
                        uc_DriveConfigSettings.SSNodeIDSelectionVisible = false;
                    }
                }
                else
                {
                    // This holds Series_TX, not the part number. "SSP06" is compared as a series
                    // name here.
                    var partNumber = AppSettings.CurrentSelectedDriveModelInfo.Series_TX;
                    // Example: series SSP06 hides node ID selection without touching the baud rate
                    // or rotary switch settings.
                    if (partNumber == "SSP06")
                    {
                        uc_DriveConfigSettings.SSNodeIDSelectionVisible = false;
                    }
                    else if ((partNumber == ResourcesRMPT.SeriesName_TX) || (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN))
                    {
                        // The baud rate visibility set here is overwritten near the end of the
                        // method by the communication type check, which sets it for every model.
                        uc_DriveConfigSettings.BaudRateVisible = AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN;

                        // 选择的是RDrive类型的驱动器则让相关的UI显示下来，这样才能显示出保存了的数据
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                        {
                            // R drives in this branch always hide the rotary switch. Non-R drives
                            // here leave it as it was.
                            this.uc_DriveConfigSettings.RotarySwitchVisible = false;
                            // R drives for "ES-R" motor series hide node ID selection. Other R
                            // drives in this branch show it.
                            if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Contains("ES-R"))
                            {
                                this.uc_DriveConfigSettings.SSNodeIDSelectionVisible = false;
                            }
                            else
                            {
                                this.uc_DriveConfigSettings.SSNodeIDSelectionVisible = true;
                            }

                        }
                        else
                        {
                            uc_DriveConfigSettings.SSNodeIDSelectionVisible = false;
                        }

                    }
                    else
                    {
                        // Any other non-AC series shows both node ID selection and the rotary
                        // switch.
                        uc_DriveConfigSettings.SSNodeIDSelectionVisible = true;
                        uc_DriveConfigSettings.RotarySwitchVisible = true;
                    }
                }

                // The axis high/low option is offered only on R drives other than STF 6X SX.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    // Example: an STF 6X SX R drive disables the axis high/low option. Any other R
                    // drive enables it, and non-R drives disable it.
                    if (DriveModelHelper.DriveIsSTF_6X_SX(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID,
                                                          AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID))
                    {
                        this.uc_DriveConfigSettings.AxisHighLowEnable = false;

                    }
                    else
                    {
                        this.uc_DriveConfigSettings.AxisHighLowEnable = true;
                    }
                }
                else
                {
                    this.uc_DriveConfigSettings.AxisHighLowEnable = false;
                }

                //速度命令单位
                var torqueRange = (AnalogRangeForSS)uc_TorqueControl.Range;
                // The cast reads the control's range integer as AnalogRangeForSS, whichever range
                // list the control is bound to. Only the numeric values of Vol0To5 and Vol5 decide
                // the unit.
                if (torqueRange == AnalogRangeForSS.Vol0To5 || torqueRange == AnalogRangeForSS.Vol5)
                {
                    if (uc_TorqueControl.CommandScaleUnitName != TorqueCommandUnit_5V)
                    {
                        uc_TorqueControl.CommandScaleUnitName = TorqueCommandUnit_5V;
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_TorqueControl);
                    }
                }
                else
                {
                    if (uc_TorqueControl.CommandScaleUnitName != TorqueCommandUnit_10V)
                    {
                        uc_TorqueControl.CommandScaleUnitName = TorqueCommandUnit_10V;
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_TorqueControl);
                    }
                }

                // The same rule applies to velocity: the 5 V unit for Vol0To5 or Vol5, otherwise
                // 10 V.
                var velocityRange = (AnalogRangeForSS)uc_VelocityControl.Range;
                if (velocityRange == AnalogRangeForSS.Vol0To5 || velocityRange == AnalogRangeForSS.Vol5)
                {
                    if (uc_VelocityControl.CommandScaleUnitName != VelocityCommandUnit_5V)
                    {
                        uc_VelocityControl.CommandScaleUnitName = VelocityCommandUnit_5V;
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_VelocityControl);
                    }
                }
                else
                {
                    if (uc_VelocityControl.CommandScaleUnitName != VelocityCommandUnit_10V)
                    {
                        uc_VelocityControl.CommandScaleUnitName = VelocityCommandUnit_10V;
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_VelocityControl);
                    }
                }

                // The same rule applies to position.
                var positionRange = (AnalogRangeForSS)uc_PositionControl.Range;
                if (positionRange == AnalogRangeForSS.Vol0To5 || positionRange == AnalogRangeForSS.Vol5)
                {
                    if (uc_PositionControl.CommandScaleUnitName != PositionCommandUnit_5V)
                    {
                        uc_PositionControl.CommandScaleUnitName = PositionCommandUnit_5V;
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_PositionControl);
                    }
                }
                else
                {
                    if (uc_PositionControl.CommandScaleUnitName != PositionCommandUnit_10V)
                    {
                        uc_PositionControl.CommandScaleUnitName = PositionCommandUnit_10V;
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_PositionControl);
                    }
                }
            }

            #region Input Output Status Group And TabPage

            // The status lists are always sized for 8 inputs and 4 outputs, whatever the model
            // has. Example: inputs are 24 × 8 = 192 pixels and outputs are 24 × (8 / 2) = 96
            // pixels.
            var showItemCount = 8;
            // The status group is hidden only when the model has neither inputs nor outputs.
            // Either one alone keeps it visible.
            if ((currentDriveModelInfo.DigitalInputCount_NR == 0) && (currentDriveModelInfo.OutputCount_NR == 0))
            {
                grp_IOStatus.Visible = false;
            }
            else
            {
                grp_IOStatus.Visible = true;
            }

            uc_InputStatus.Height = 24 * showItemCount;
            uc_OutputStatus.Height = 24 * (showItemCount / 2);

            // The lists are rebound and refreshed only when the enum type changes, which avoids
            // rebuilding items on every call.
            if (uc_InputStatus.EnumStatusList != typeof(InputStatusList8X))
            {
                // Refresh forces the rebound list to repaint straight away.
                uc_InputStatus.EnumStatusList = typeof(InputStatusList8X);
                uc_InputStatus.Refresh();
            }

            if (uc_OutputStatus.EnumStatusList != typeof(OutputList4Y))
            {
                uc_OutputStatus.EnumStatusList = typeof(OutputList4Y);
                uc_OutputStatus.Refresh();
            }
            #endregion

            // Run before the I/O branches below, which may then override individual controls.
            SetPositionTableControlVisibleWhenDriveSTF_EtherCAT_OMX_ESX();
            SetPositionTableTabControlVisibleWhenDriveSTF_EtherCAT_OMX_ESX();
            // A model with no digital inputs or outputs clears the active I/O control name, hides
            // every test control and all eight test buttons, and removes the I/O status tab.
            if ((currentDriveModelInfo.DigitalInputCount_NR == 0) && (currentDriveModelInfo.OutputCount_NR == 0))
            {
                // With the name cleared, no I/O test panel is active, so the I/O test display
                // refreshed further down finds no layout name.
                AppSettings.CurrnetInputOutputControlName = string.Empty;
                // Every panel in ioTestControlList is hidden, since none of them applies to a
                // model without I/O.
                ioControlHelper.SetAllControlVisibleFalse(ioTestControlList);

                // SetButtonVisible takes the same 0-based index that ReleaseInputTestButton
                // computes, so indexes 0 to 3 are the buttons numbered 1 to 4.
                uc_InputTestButtons.SetButtonVisible(0, false);
                uc_InputTestButtons.SetButtonVisible(1, false);
                uc_InputTestButtons.SetButtonVisible(2, false);
                uc_InputTestButtons.SetButtonVisible(3, false);
                uc_OutputTestButtons.SetButtonVisible(0, false);
                uc_OutputTestButtons.SetButtonVisible(1, false);
                uc_OutputTestButtons.SetButtonVisible(2, false);
                uc_OutputTestButtons.SetButtonVisible(3, false);
                if (tc_Monitor.TabPages.Contains(tp_IOStatus))
                {
                    // The I/O status tab leaves with the panels. Any I/O branch that matches a
                    // later model puts it back at index 0.
                    tc_Monitor.TabPages.Remove(tp_IOStatus);
                }

                // Both sensor-based jog/homing options are hidden for a model without I/O.
                uc_JogHoming.MovetoSensorVisible = false;
                uc_JogHoming.SearchHomeVisible = false;
            }
            else
            {
                // A servo whose input count, output count and series match none of the branches
                // below keeps the previous CurrnetInputOutputControlName and whatever panel was
                // shown for it.
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    #region 伺服的情况

                    // Branch order matters. The first matching input/output count and series wins,
                    // so a new case must come before any broader condition that would also match
                    // it.
                    if (currentDriveModelInfo.DigitalInputCount_NR == 3 && currentDriveModelInfo.OutputCount_NR == 1 &&
                        (currentDriveModelInfo.Series_TX.Equals("ES") ||
                         currentDriveModelInfo.Series_TX.Equals("ESM")))
                    {
                        // The I/O status tab is always placed first in the monitor tabs when it is
                        // shown.
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        // This branch shows move-to-sensor but leaves search-home as the
                        // absolute-encoder block set it.
                        uc_JogHoming.MovetoSensorVisible = true;

                        // The active control name picks which I/O test panel becomes visible. The
                        // helper shows only the panel with that name.
                        AppSettings.CurrnetInputOutputControlName = IOTestTabControlName.Series3XIN1Y;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);

                        // All three input filters are shown on this panel.
                        UC_3X1Y_IO_Setting.InputFilter1Visible = true;
                        UC_3X1Y_IO_Setting.InputFilter2Visible = true;
                        UC_3X1Y_IO_Setting.InputFilter3Visible = true;

                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        // The builder fills temUIData by reference. The option lists are bound
                        // first, and the values are then displayed from temUIData.
                        var ret = Build3X1YIOConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption3X1Y_12();
                        BindInputOption3X1Y_3();
                        BindOutputOption3X1Y();
                        DisplayInputOption3X1Y(temUIData);
                        DisplayOutputOption3X1Y(temUIData);

                        // The tach output option resets to 100 pulses per revolution only when its
                        // list type changes. An existing choice survives a repeated refresh.
                        if (UC_3X1Y_IO_Setting.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_3X1Y_IO_Setting.EnumTachOutOption = typeof(TachOutOption);
                            UC_3X1Y_IO_Setting.TachOutOption1 = TachOutOption.PulsesPR100;
                        }

                        #region 用到的一些内容

                        // This branch uses the plain AnalogRange list, starting at Vol0To5 with an
                        // offset range of 0..5000. The later "set from range" step adjusts the
                        // limits.
                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            // Example: coming from a model that used AnalogRangeForSS resets
                            // torque to Vol0To5 with offsets 0 to 5000. A second call for the same
                            // model keeps the user's range and offset limits.
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                            // The original torque command box is limited inside the velocity block
                            // and again without a condition below, so it ends at 0 to 5000 either
                            // way.
                            nud_TorqueCom_Otiginal.Minimum = 0;
                            nud_TorqueCom_Otiginal.Maximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        // AnalogEnumRange and AnalogRange are form-level members kept in step with
                        // the three controls. They too change only when the list type differs.
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }

                        // Set unconditionally as well, so the original torque command box keeps
                        // its limits even when the range type was already correct.
                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;
                        #endregion

                        #region 绝对值编码器相关的内容
                        // Absolute-encoder models get the homing direction and stop-condition
                        // lists, defaulting to CW and Low.
                        if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
                        {
                            // 初始化此控件值
                            ComboBoxHelper.BindComboBox(cmb_MOS5, typeof(MoveDirection));
                            // 设置回原方向的选项
                            ComboBoxHelper.ShowDefaultText(cmb_MOS5, MoveDirection.CW.ToString());
                            // 初始化此控件值
                            ComboBoxHelper.BindComboBox(cmb_HomeStopCondition, typeof(StopCondition));
                            // 设置寻找Home的Stop条件
                            ComboBoxHelper.ShowDefaultText(cmb_HomeStopCondition, StopCondition.Low.ToString());
                        }
                        #endregion

                        // The mouse-down handlers are invoked directly with null arguments to put
                        // each test button back in its released state. They must accept a null
                        // sender and event.
                        btn_InputOutputTestControlReset_1_MouseDown(null, null);
                        btn_InputOutputTestControlReset_2_MouseDown(null, null);
                        btn_InputOutputTestControlReset_3_MouseDown(null, null);
                        btn_InputOutputTestControlReset_4_MouseDown(null, null);
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 3 && currentDriveModelInfo.OutputCount_NR == 1 &&
                             currentDriveModelInfo.Series_TX.Equals("ESM08"))
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        uc_JogHoming.MovetoSensorVisible = true;

                        // The 3x1 ESM08 branch follows the ES/ESM branch above, with its own
                        // panel, builder and display methods.
                        AppSettings.CurrnetInputOutputControlName = IOTestTabControlName.Series3XIN1Y_ESM08;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);

                        uc_3X1Y_IO_Setting_ESM08.InputFilter1Visible = true;
                        uc_3X1Y_IO_Setting_ESM08.InputFilter2Visible = true;
                        uc_3X1Y_IO_Setting_ESM08.InputFilter3Visible = true;

                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        // The ESM08 layout uses the TSMX08 builder and option binders.
                        var ret = Build3X1Y_TSMX08_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption3X1Y_TSMX08_12();
                        BindInputOption3X1Y_TSMX08_3();
                        BindOutputOption3X1Y_TSMX08();
                        DisplayInputOption3X1Y_TSMX08(temUIData);
                        DisplayOutputOption3X1Y_TSMX08(temUIData);

                        if (uc_3X1Y_IO_Setting_ESM08.EnumTachOutOption != typeof(TachOutOption))
                        {
                            uc_3X1Y_IO_Setting_ESM08.EnumTachOutOption = typeof(TachOutOption);
                            uc_3X1Y_IO_Setting_ESM08.TachOutOption1 = TachOutOption.PulsesPR100;
                        }

                        #region 用到的一些内容

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                            nud_TorqueCom_Otiginal.Minimum = 0;
                            nud_TorqueCom_Otiginal.Maximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }

                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;
                        #endregion

                        // Only the four input test handlers run for this panel, so the output
                        // buttons keep whatever state they had.
                        btn_InputTest_1_MouseDown_ESM08_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_ESM08_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_ESM08_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_ESM08_MouseDown(null, null);
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 3 && currentDriveModelInfo.OutputCount_NR == 2 &&
                             currentDriveModelInfo.Series_TX.Equals("ESM08"))
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        uc_JogHoming.MovetoSensorVisible = true;

                        // Within the ESM08 series, the two-output model is told apart from the
                        // one-output model by output count alone and has its own panel.
                        AppSettings.CurrnetInputOutputControlName = IOTestTabControlName.Series3XIN2Y_ESM08_STD;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);

                        uc_3X2Y_IO_Setting_ESM08_STD.InputFilter1Visible = true;
                        uc_3X2Y_IO_Setting_ESM08_STD.InputFilter2Visible = true;
                        uc_3X2Y_IO_Setting_ESM08_STD.InputFilter3Visible = true;

                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption3X2Y_TSMX08_STD_12();
                        BindInputOption3X2Y_TSMX08_STD_3();
                        BindOutputOption3X2Y_TSMX08_STD();
                        DisplayInputOption3X2Y_TSMX08_STD(temUIData);
                        DisplayOutputOption3X2Y_TSMX08_STD(temUIData);

                        if (uc_3X2Y_IO_Setting_ESM08_STD.EnumTachOutOption != typeof(TachOutOption))
                        {
                            uc_3X2Y_IO_Setting_ESM08_STD.EnumTachOutOption = typeof(TachOutOption);
                            uc_3X2Y_IO_Setting_ESM08_STD.TachOutOption1 = TachOutOption.PulsesPR100;
                        }

                        #region 用到的一些内容

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                            nud_TorqueCom_Otiginal.Minimum = 0;
                            nud_TorqueCom_Otiginal.Maximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }

                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;
                        #endregion

                        // Three input buttons and two output buttons are released, matching the
                        // 3-input/2-output panel.
                        btn_InputTest_1_MouseDown_ESM08_STD_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_ESM08_STD_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_ESM08_STD_MouseDown(null, null);
                        btn_OutputTest_1_MouseDown_ESM08_STD_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_ESM08_STD_MouseDown(null, null);
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 4 &&
                             currentDriveModelInfo.OutputCount_NR == 2)
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        // This branch and most later servo branches show search-home as well as
                        // move-to-sensor.
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;

                        // ESE models take the CSM panel. Every other 4-input/2-output servo takes
                        // the standard 4x2 panel.
                        if (!currentDriveModelInfo.Series_TX.Equals("ESE"))
                        {
                            AppSettings.CurrnetInputOutputControlName = IOTestTabControlName.Series4XIN2Y;
                            ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);


                            // 先转换一次对应的数据
                            var temUIData = new OtherConfigDataInfo(
                                AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                            var ret = Build4X2YIOConfigurationToOtherConfigDataInfo(ref temUIData);
                            // 然后将数据按照对应的内容显示在界面上
                            BindInputOption4X2Y_12();
                            BindInputOption4X2Y_34();
                            BindOutputOption4X2Y();
                            DisplayInputOption4X2Y(temUIData);
                            DisplayOutputOption4X2Y(temUIData);

                            // All four input filters are shown on the 4x2 panel.
                            UC_4X2Y_IO_Setting.InputFilter1Visible = true;
                            UC_4X2Y_IO_Setting.InputFilter2Visible = true;
                            UC_4X2Y_IO_Setting.InputFilter3Visible = true;
                            UC_4X2Y_IO_Setting.InputFilter4Visible = true;

                            // In the 4-input/2-output non-ESE case, AC drives start at Vol0To5
                            // with offsets 0..10000, and the others start at Vol10 with offsets
                            // -10000..10000. Here the offsets are set on every call, not only when
                            // the list type changes.
                            if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                            {
                                // Example: an AC model whose controls already use AnalogRangeForSS
                                // keeps its range, but its offsets are still reset to 0 to 10000
                                // on this call.
                                if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                                {
                                    uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                                    uc_TorqueControl.Range = AnalogRangeForSS.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                                }
                                uc_TorqueControl.CommandOffsetMinimum = 0;
                                uc_TorqueControl.CommandOffsetMaximum = 10000;

                                if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                                {
                                    uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                                    uc_VelocityControl.Range = AnalogRangeForSS.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                                }
                                uc_VelocityControl.CommandOffsetMinimum = 0;
                                uc_VelocityControl.CommandOffsetMaximum = 10000;

                                if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                                {
                                    uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                                    uc_PositionControl.Range = AnalogRangeForSS.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                                }
                                uc_PositionControl.CommandOffsetMinimum = 0;
                                uc_PositionControl.CommandOffsetMaximum = 10000;

                                if (AnalogEnumRange != typeof(AnalogRangeForSS))
                                {
                                    AnalogEnumRange = typeof(AnalogRangeForSS);
                                    // AC drives still set the shared AnalogRange to Vol10, while
                                    // the three controls above start at Vol0To5.
                                    AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                                }
                                nud_TorqueCom_Otiginal.Minimum = 0;
                                nud_TorqueCom_Otiginal.Maximum = 10000;
                            }
                            else
                            {
                                if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                                {
                                    uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                                    uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                                }
                                // Example: a non-AC model gets torque offsets from -10000 to
                                // 10000, allowing negative offsets that the AC limits do not.
                                uc_TorqueControl.CommandOffsetMinimum = -10000;
                                uc_TorqueControl.CommandOffsetMaximum = 10000;

                                if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                                {
                                    uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                                    uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                                }
                                uc_VelocityControl.CommandOffsetMinimum = -10000;
                                uc_VelocityControl.CommandOffsetMaximum = 10000;

                                if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                                {
                                    uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                                    uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                                }
                                uc_PositionControl.CommandOffsetMinimum = -10000;
                                uc_PositionControl.CommandOffsetMaximum = 10000;

                                if (AnalogEnumRange != typeof(AnalogRangeForSS))
                                {
                                    AnalogEnumRange = typeof(AnalogRangeForSS);
                                    AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                                }

                                nud_TorqueCom_Otiginal.Minimum = -10000;
                                nud_TorqueCom_Otiginal.Maximum = 10000;
                            }


                            #region 把各个按键的还原为没有按下的样子

                            // Four input buttons and two output buttons are released for the 4x2
                            // panel.
                            btn_InputTest_1_MouseDown_4x2_MouseDown(null, null);
                            btn_InputTest_2_MouseDown_4x2_MouseDown(null, null);
                            btn_InputTest_3_MouseDown_4x2_MouseDown(null, null);
                            btn_InputTest_4_MouseDown_4x2_MouseDown(null, null);
                            btn_OutputTest_1_MouseDown_4x2_MouseDown(null, null);
                            btn_OutputTest_2_MouseDown_4x2_MouseDown(null, null);

                            #endregion
                        }
                        else
                        {
                            // ESE models hide the standard current-gain group set earlier in this
                            // method.
                            grp_CurrentGain.Visible = false; // 通用型号的Current gain group

                            AppSettings.CurrnetInputOutputControlName =
                                IOTestTabControlName.Series4XIN2Y_ESE;
                            ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);

                            // 先转换一次对应的数据
                            var temUIData = new OtherConfigDataInfo(
                                AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                            var ret = Build4X2Y_CSM_IOConfigurationToOtherConfigDataInfo(ref temUIData);

                            // 然后将数据按照对应的内容显示在界面上
                            BindInputOption4X2Y_CSM_12();
                            BindInputOption4X2Y_CSM_34();
                            BindOutputOption4X2Y_CSM();
                            DisplayInputOption4X2Y_CSM(temUIData);
                            DisplayOutputOption4X2Y_CSM(temUIData);

                            uc4x2Y_CSM_IO_Setting.InputFilter1Visible = true;
                            uc4x2Y_CSM_IO_Setting.InputFilter2Visible = true;
                            uc4x2Y_CSM_IO_Setting.InputFilter3Visible = true;
                            uc4x2Y_CSM_IO_Setting.InputFilter4Visible = true;


                            // ESE models always use the ±10000 offset limits, with no AC
                            // distinction.
                            if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                            {
                                uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                                uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            }
                            uc_TorqueControl.CommandOffsetMinimum = -10000;
                            uc_TorqueControl.CommandOffsetMaximum = 10000;

                            if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                            {
                                uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                                uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            }
                            uc_VelocityControl.CommandOffsetMinimum = -10000;
                            uc_VelocityControl.CommandOffsetMaximum = 10000;

                            if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                            {
                                uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                                uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            }
                            uc_PositionControl.CommandOffsetMinimum = -10000;
                            uc_PositionControl.CommandOffsetMaximum = 10000;

                            if (AnalogEnumRange != typeof(AnalogRangeForSS))
                            {
                                AnalogEnumRange = typeof(AnalogRangeForSS);
                                AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            }

                            nud_TorqueCom_Otiginal.Minimum = -10000;
                            nud_TorqueCom_Otiginal.Maximum = 10000;

                            #region 把各个按键的还原为没有按下的样子

                            // The ESE panel uses the ESMC input handlers and the CSM output
                            // handlers.
                            btn_InputTest_1_MouseDown_ESMC_MouseDown(null, null);
                            btn_InputTest_2_MouseDown_ESMC_MouseDown(null, null);
                            btn_InputTest_3_MouseDown_ESMC_MouseDown(null, null);
                            btn_InputTest_4_MouseDown_ESMC_MouseDown(null, null);
                            btn_OutputTest_1_MouseDown_4x2_CSM_MouseDown(null, null);
                            btn_OutputTest_2_MouseDown_4x2_CSM_MouseDown(null, null);

                            #endregion
                        }
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 4 &&
                             currentDriveModelInfo.OutputCount_NR == 3 && !currentDriveModelInfo.Series_TX.Equals(ResourcesRMPT.SeriesName_TX))
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;

                        // This branch excludes the SeriesName_TX series, which takes the SSDC 4x3
                        // panel further down.
                        AppSettings.CurrnetInputOutputControlName = IOTestTabControlName.Series4XIN3Y;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build4X3YIOConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption4X3Y_12();
                        BindInputOption4X3Y_34();
                        BindOutputOption4X3Y();
                        DisplayInputOption4X3Y(temUIData);
                        DisplayOutputOption4X3Y(temUIData);

                        // Input filters appear only on inputs 3 and 4 for this panel.
                        UC_4X3Y_IO_Setting.InputFilter1Visible = false;
                        UC_4X3Y_IO_Setting.InputFilter2Visible = false;
                        UC_4X3Y_IO_Setting.InputFilter3Visible = true;
                        UC_4X3Y_IO_Setting.InputFilter4Visible = true;

                        // Example: coming from an AnalogRangeForSS model resets all three controls
                        // to Vol0To5 with offsets 0 to 5000.
                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }

                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;

                        #region 把各个按键的还原为没有按下的样子

                        // Four input buttons and three output buttons are released.
                        btn_InputTest_1_MouseDown_4x3_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_4x3_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_4x3_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_4x3_MouseDown(null, null);
                        btn_OutputTest_1_MouseDown_4x3_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_4x3_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_4x3_MouseDown(null, null);

                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 6 &&
                             currentDriveModelInfo.OutputCount_NR == 2)
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        uc_JogHoming.MovetoSensorVisible = true;
 
                        uc_JogHoming.SearchHomeVisible = true;

                        // The 6x2 panel is chosen for any servo with six inputs and two outputs,
                        // with no series check.
                        AppSettings.CurrnetInputOutputControlName =
                            IOTestTabControlName.Series6X2Y_SS;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build6X2Y_SSIOConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption6X2Y_SS_12();
                        BindInputOption6X2Y_SS_3456();
                        BindOutputOption6X2Y_SS();
                        DisplayInputOption6X2Y_SS(temUIData);
                        DisplayOutputOption6X2Y_SS(temUIData);

                        // Filters are shown only on inputs 5 and 6 of this panel.
                        UC_6x2Y_SS_IO_Setting.InputFilter1Visible = false;
                        UC_6x2Y_SS_IO_Setting.InputFilter2Visible = false;
                        UC_6x2Y_SS_IO_Setting.InputFilter3Visible = false;
                        UC_6x2Y_SS_IO_Setting.InputFilter4Visible = false;
                        UC_6x2Y_SS_IO_Setting.InputFilter5Visible = true;
                        UC_6x2Y_SS_IO_Setting.InputFilter6Visible = true;

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;

                        #region 把各个按键的还原为没有按下的样子

                        // All six input buttons and both output buttons are released.
                        btn_InputTest_1_MouseDown_6x2_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_6x2_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_6x2_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_6x2_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_6x2_MouseDown(null, null);
                        btn_InputTest_6_MouseDown_6x2_MouseDown(null, null);
                        btn_OutputTest_1_MouseDown_6x2_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_6x2_MouseDown(null, null);

                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 5 &&
                             currentDriveModelInfo.OutputCount_NR == 3 && !currentDriveModelInfo.Series_TX.Equals("SSE") && !currentDriveModelInfo.Series_TX.Equals("STH"))
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;

                        // SSE and STH 5x3 models are excluded here. STH 5x3 models take the SSD
                        // stepper panel further down.
                        AppSettings.CurrnetInputOutputControlName =
                            IOTestTabControlName.Series5X3Y;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build5X3YIOConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption5X3Y();
                        BindOutputOption5X3Y();
                        DisplayInputOption5X3Y(temUIData);
                        DisplayOutputOption5X3Y(temUIData);

                        // Filters are shown on inputs 3 to 5 only.
                        UC_5X3Y_IO_Setting.InputFilter1Visible = false;
                        UC_5X3Y_IO_Setting.InputFilter2Visible = false;
                        UC_5X3Y_IO_Setting.InputFilter3Visible = true;
                        UC_5X3Y_IO_Setting.InputFilter4Visible = true;
                        UC_5X3Y_IO_Setting.InputFilter5Visible = true;
                        UC_5X3Y_IO_Setting.InputFilter6Visible = false;
                        UC_5X3Y_IO_Setting.InputFilter7Visible = false;
                        UC_5X3Y_IO_Setting.InputFilter8Visible = false;

                        // Inputs 6 to 8 and output 4 exist on the shared panel but are disabled
                        // for this 5-input/3-output model.
                        UC_5X3Y_IO_Setting.SetInputEnabled(6, false);
                        UC_5X3Y_IO_Setting.SetInputEnabled(7, false);
                        UC_5X3Y_IO_Setting.SetInputEnabled(8, false);
                        UC_5X3Y_IO_Setting.SetOutputEnabled(4, false);

                        // On this panel, all four tach options reset to 100 pulses only when the
                        // list is first bound.
                        if (UC_5X3Y_IO_Setting.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_5X3Y_IO_Setting.EnumTachOutOption = typeof(TachOutOption);
                            UC_5X3Y_IO_Setting.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_5X3Y_IO_Setting.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_5X3Y_IO_Setting.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_5X3Y_IO_Setting.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;

                        #region 把各个按键的还原为没有按下的样子

                        btn_InputTest_1_MouseDown_5x3_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_5x3_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_5x3_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_5x3_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_5x3_MouseDown(null, null);
                        btn_OutputTest_1_MouseDown_5x3_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_5x3_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_5x3_MouseDown(null, null);

                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 6 &&
                             currentDriveModelInfo.OutputCount_NR == 3)
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;
                        // The 6x3 panel also has no series check.
                        AppSettings.CurrnetInputOutputControlName =
                            IOTestTabControlName.Series6X3Y;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build6X3YIOConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption6X3Y_12();
                        BindInputOption6X3Y_3478();
                        BindOutputOption6X3Y();
                        DisplayInputOption6X3Y(temUIData);
                        DisplayOutputOption6X3Y(temUIData);

                        UC_6x3Y_IO_Setting.InputFilter1Visible = false;
                        UC_6x3Y_IO_Setting.InputFilter2Visible = false;
                        UC_6x3Y_IO_Setting.InputFilter3Visible = true;
                        UC_6x3Y_IO_Setting.InputFilter4Visible = true;
                        UC_6x3Y_IO_Setting.InputFilter5Visible = false;
                        UC_6x3Y_IO_Setting.InputFilter6Visible = false;
                        UC_6x3Y_IO_Setting.InputFilter7Visible = false;
                        UC_6x3Y_IO_Setting.InputFilter8Visible = false;

                        // Inputs 5 and 6 and output 4 are disabled on this panel, and filters
                        // appear on inputs 3 and 4 only.
                        UC_6x3Y_IO_Setting.SetInputEnabled(5, false);
                        UC_6x3Y_IO_Setting.SetInputEnabled(6, false);
                        UC_6x3Y_IO_Setting.SetOutputEnabled(4, false);

                        if (UC_6x3Y_IO_Setting.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_6x3Y_IO_Setting.EnumTachOutOption = typeof(TachOutOption);
                            UC_6x3Y_IO_Setting.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_6x3Y_IO_Setting.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_6x3Y_IO_Setting.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_6x3Y_IO_Setting.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;

                        #region 把各个按键的还原为没有按下的样子

                        // Six input buttons and three output buttons are released, including
                        // inputs 5 and 6, which were just disabled.
                        btn_InputTest_1_MouseDown_6x3_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_6x3_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_6x3_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_6x3_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_6x3_MouseDown(null, null);
                        btn_InputTest_6_MouseDown_6x3_MouseDown(null, null);
                        btn_OutputTest_1_MouseDown_6x3_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_6x3_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_6x3_MouseDown(null, null);

                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 8 &&
                             currentDriveModelInfo.OutputCount_NR == 4 && !currentDriveModelInfo.Series_TX.Equals(ResourcesRMPT.SeriesName_TX) && !currentDriveModelInfo.Series_TX.Equals("SSMH") && 
                             !currentDriveModelInfo.Series_TX.Equals("STH") && !currentDriveModelInfo.Series_TX.Equals("TSM") && 
                             !currentDriveModelInfo.Series_TX.Equals("SSE") &&  !currentDriveModelInfo.Series_TX.Equals("TSB"))
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        // This branch takes every remaining 8x4 servo whose series is not
                        // excluded.
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;

                        // The home switch list is rebound only when its enum type changes,
                        // defaulting to X8. HomeSwitchForEtherCATEnumChanged holds the currently
                        // bound type.
                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForEtherCAT))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForEtherCAT);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForEtherCAT));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchForEtherCAT.X8.ToString());
                        }

                        // In PositionTable mode the 8x4 panel and its buttons are left as they
                        // are. Only the home switch list above is updated.
                        if (oldWorkMode2 == WorkModeForAll.PositionTable)
                        {
                        }
                        else
                        {
                            // Integrated 8x4 models get the plain 8x4 panel with 0 to 5000 analog
                            // limits. Other 8x4 servos get the SS panel with ±10000 limits.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                            {
                                AppSettings.CurrnetInputOutputControlName =
                                    IOTestTabControlName.Series8X4Y_Integrated;
                                ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                                var temUIData = new OtherConfigDataInfo(
                                    AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                                var ret = Build8X4YIOConfigurationToOtherConfigDataInfo(ref temUIData);

                                // 然后将数据按照对应的内容显示在界面上
                                BindInputOption8X4Y_12();
                                BindInputOption8X4Y_345678();
                                BindOutputOption8X4Y();
                                DisplayInputOption8X4Y(temUIData);
                                DisplayOutputOption8X4Y(temUIData);

                                // Filters are shown on inputs 3 to 6 for the integrated panel.
                                UC_8x4Y_IO_Setting.InputFilter1Visible = false;
                                UC_8x4Y_IO_Setting.InputFilter2Visible = false;
                                UC_8x4Y_IO_Setting.InputFilter3Visible = true;
                                UC_8x4Y_IO_Setting.InputFilter4Visible = true;
                                UC_8x4Y_IO_Setting.InputFilter5Visible = true;
                                UC_8x4Y_IO_Setting.InputFilter6Visible = true;
                                UC_8x4Y_IO_Setting.InputFilter7Visible = false;
                                UC_8x4Y_IO_Setting.InputFilter8Visible = false;
                                 
                                if (UC_8x4Y_IO_Setting.EnumTachOutOption != typeof(TachOutOption))
                                {
                                    UC_8x4Y_IO_Setting.EnumTachOutOption = typeof(TachOutOption);
                                    UC_8x4Y_IO_Setting.TachOutOption1 = TachOutOption.PulsesPR100;
                                    UC_8x4Y_IO_Setting.TachOutOption2 = TachOutOption.PulsesPR100;
                                    UC_8x4Y_IO_Setting.TachOutOption3 = TachOutOption.PulsesPR100;
                                    UC_8x4Y_IO_Setting.TachOutOption4 = TachOutOption.PulsesPR100;
                                }

                                if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                                {
                                    uc_TorqueControl.EnumRange = typeof(AnalogRange);
                                    uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                                    uc_TorqueControl.CommandOffsetMinimum = 0;
                                    uc_TorqueControl.CommandOffsetMaximum = 5000;
                                }
                                if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                                {
                                    uc_VelocityControl.EnumRange = typeof(AnalogRange);
                                    uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                                    uc_VelocityControl.CommandOffsetMinimum = 0;
                                    uc_VelocityControl.CommandOffsetMaximum = 5000;
                                }
                                if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                                {
                                    uc_PositionControl.EnumRange = typeof(AnalogRange);
                                    uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                                    uc_PositionControl.CommandOffsetMinimum = 0;
                                    uc_PositionControl.CommandOffsetMaximum = 5000;
                                }
                                if (AnalogEnumRange != typeof(AnalogRange))
                                {
                                    AnalogEnumRange = typeof(AnalogRange);
                                    AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                                }
                                nud_TorqueCom_Otiginal.Minimum = 0;
                                nud_TorqueCom_Otiginal.Maximum = 5000;
                            }
                            else
                            {
                                AppSettings.CurrnetInputOutputControlName =
                                    IOTestTabControlName.Series8X4Y;
                                ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                                var temUIData = new OtherConfigDataInfo(
                                    AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                                var ret = Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref temUIData);

                                // 然后将数据按照对应的内容显示在界面上
                                BindInputOption8X4Y_SS_12();
                                BindInputOption8X4Y_SS_345678();
                                BindOutputOption8X4Y_SS();
                                DisplayInputOption8X4Y_SS(temUIData);
                                DisplayOutputOption8X4Y_SS(temUIData);

                                // AC drives show filters on inputs 1 to 4. DC drives show them on
                                // inputs 5 to 8.
                                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                                {
                                    uc_8x4Y_SS_IO_Setting.InputFilter1Visible = true;
                                    uc_8x4Y_SS_IO_Setting.InputFilter2Visible = true;
                                    uc_8x4Y_SS_IO_Setting.InputFilter3Visible = true;
                                    uc_8x4Y_SS_IO_Setting.InputFilter4Visible = true;
                                    uc_8x4Y_SS_IO_Setting.InputFilter5Visible = false;
                                    uc_8x4Y_SS_IO_Setting.InputFilter6Visible = false;
                                    uc_8x4Y_SS_IO_Setting.InputFilter7Visible = false;
                                    uc_8x4Y_SS_IO_Setting.InputFilter8Visible = false;
                                }
                                else
                                {
                                    uc_8x4Y_SS_IO_Setting.InputFilter1Visible = false;
                                    uc_8x4Y_SS_IO_Setting.InputFilter2Visible = false;
                                    uc_8x4Y_SS_IO_Setting.InputFilter3Visible = false;
                                    uc_8x4Y_SS_IO_Setting.InputFilter4Visible = false;
                                    uc_8x4Y_SS_IO_Setting.InputFilter5Visible = true;
                                    uc_8x4Y_SS_IO_Setting.InputFilter6Visible = true;
                                    uc_8x4Y_SS_IO_Setting.InputFilter7Visible = true;
                                    uc_8x4Y_SS_IO_Setting.InputFilter8Visible = true;

                                }
                                if (uc_8x4Y_SS_IO_Setting.EnumTachOutOption != typeof(TachOutOption))
                                {
                                    uc_8x4Y_SS_IO_Setting.EnumTachOutOption = typeof(TachOutOption);
                                    uc_8x4Y_SS_IO_Setting.TachOutOption1 = TachOutOption.PulsesPR100;
                                    uc_8x4Y_SS_IO_Setting.TachOutOption2 = TachOutOption.PulsesPR100;
                                    uc_8x4Y_SS_IO_Setting.TachOutOption3 = TachOutOption.PulsesPR100;
                                    uc_8x4Y_SS_IO_Setting.TachOutOption4 = TachOutOption.PulsesPR100;
                                }

                                // Unlike in the 4x2 branch, these offsets are set only together
                                // with the list type, so later changes to them survive repeated
                                // calls.
                                if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                                {
                                    uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                                    uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                                    uc_TorqueControl.CommandOffsetMinimum = -10000;
                                    uc_TorqueControl.CommandOffsetMaximum = 10000;
                                }
                                if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                                {
                                    uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                                    uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                                    uc_VelocityControl.CommandOffsetMinimum = -10000;
                                    uc_VelocityControl.CommandOffsetMaximum = 10000;
                                }
                                if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                                {
                                    uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                                    uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                                    uc_PositionControl.CommandOffsetMinimum = -10000;
                                    uc_PositionControl.CommandOffsetMaximum = 10000;
                                }
                                if (AnalogEnumRange != typeof(AnalogRangeForSS))
                                {
                                    AnalogEnumRange = typeof(AnalogRangeForSS);
                                    AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                                }
                                nud_TorqueCom_Otiginal.Minimum = -10000;
                                nud_TorqueCom_Otiginal.Maximum = 10000;
                            }

                            // This test sits inside the non-PositionTable branch, so its else
                            // always runs here and the buttons below are always released.
                            if (oldWorkMode2 == WorkModeForAll.PositionTable)
                            {
                            }
                            else
                            {
                                if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                                {
                                    // The integrated layout releases all eight input buttons and
                                    // all four output buttons through its own handlers.
                                    btn_InputTest_1_MouseDown_8x4_MouseDown(null, null);
                                    btn_InputTest_2_MouseDown_8x4_MouseDown(null, null);
                                    btn_InputTest_3_MouseDown_8x4_MouseDown(null, null);
                                    btn_InputTest_4_MouseDown_8x4_MouseDown(null, null);
                                    btn_InputTest_5_MouseDown_8x4_MouseDown(null, null);
                                    btn_InputTest_6_MouseDown_8x4_MouseDown(null, null);
                                    btn_InputTest_7_MouseDown_8x4_MouseDown(null, null);
                                    btn_InputTest_8_MouseDown_8x4_MouseDown(null, null);

                                    btn_OutputTest_1_MouseDown_8x4_MouseDown(null, null);
                                    btn_OutputTest_2_MouseDown_8x4_MouseDown(null, null);
                                    btn_OutputTest_3_MouseDown_8x4_MouseDown(null, null);
                                    btn_OutputTest_4_MouseDown_8x4_MouseDown(null, null);
                                }
                                else
                                {
                                    btn_InputTest_1_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_InputTest_2_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_InputTest_3_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_InputTest_4_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_InputTest_5_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_InputTest_6_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_InputTest_7_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_InputTest_8_MouseDown_8x4_SS_MouseDown(null, null);

                                    btn_OutputTest_1_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_OutputTest_2_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_OutputTest_3_MouseDown_8x4_SS_MouseDown(null, null);
                                    btn_OutputTest_4_MouseDown_8x4_SS_MouseDown(null, null);
                                }
                            }
                        }
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 8 &&
                             currentDriveModelInfo.OutputCount_NR == 4 && currentDriveModelInfo.Series_TX.Equals("TSM"))
                    {
                        #region 暂时用BasicIO类型的来处理
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        // TSM 8x4 models always take the TSMX panel, whether or not they are
                        // EtherCAT.
                        AppSettings.CurrnetInputOutputControlName =
                       IOTestTabControlName.Series8x4Y_TSMX_BasicIO;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // EtherCAT TSM models choose the home switch list by STO support,
                        // defaulting to X7. Non-EtherCAT models keep whichever list is already
                        // bound.
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            if (AppSettings.CurrentSelectedDriveModelInfo.HasSTO_YN)
                            {
                                if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchFor_TSMX_EtherCAT_ECS))
                                {
                                    HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchFor_TSMX_EtherCAT_ECS);
                                    ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchFor_TSMX_EtherCAT_ECS));
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                    HomeSwitchFor_TSMX_EtherCAT_ECS.X7.ToString());
                                }
                            }
                            else
                            {
                                if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchFor_TSMX_EtherCAT_EC))
                                {
                                    HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchFor_TSMX_EtherCAT_EC);
                                    ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchFor_TSMX_EtherCAT_EC));
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                    HomeSwitchFor_TSMX_EtherCAT_EC.X7.ToString());
                                }
                            }
                        }
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;
                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption8X4Y_TSMX_12();
                        BindInputOption8X4Y_TSMX_345678();
                        BindOutputOption8X4Y_TSMX();
                        DisplayInputOption8X4Y_TSMX(temUIData);
                        DisplayOutputOption8X4Y_TSMX(temUIData);

                        // Filters are shown on inputs 3 to 6, as on the integrated 8x4 panel.
                        UC_8x4Y_TSMX_IO_Setting.InputFilter1Visible = false;
                        UC_8x4Y_TSMX_IO_Setting.InputFilter2Visible = false;
                        UC_8x4Y_TSMX_IO_Setting.InputFilter3Visible = true;
                        UC_8x4Y_TSMX_IO_Setting.InputFilter4Visible = true;
                        UC_8x4Y_TSMX_IO_Setting.InputFilter5Visible = true;
                        UC_8x4Y_TSMX_IO_Setting.InputFilter6Visible = true;
                        UC_8x4Y_TSMX_IO_Setting.InputFilter7Visible = false;
                        UC_8x4Y_TSMX_IO_Setting.InputFilter8Visible = false;
                        if (UC_8x4Y_TSMX_IO_Setting.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_8x4Y_TSMX_IO_Setting.EnumTachOutOption = typeof(TachOutOption);
                            UC_8x4Y_TSMX_IO_Setting.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_8x4Y_TSMX_IO_Setting.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_8x4Y_TSMX_IO_Setting.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_8x4Y_TSMX_IO_Setting.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;
                        #region 把各个按键的还原为没有按下的样子
                        // All eight input buttons and four output buttons are released on the TSMX
                        // panel.
                        btn_InputTest_1_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_InputTest_6_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_InputTest_7_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_InputTest_8_MouseDown_8x4_BasicIO_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        btn_OutputTest_4_MouseDown_8x4_BasicIO_MouseDown(null, null);
                        #endregion
                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 8 &&
                             currentDriveModelInfo.OutputCount_NR == 4 && (currentDriveModelInfo.Series_TX.Equals(ResourcesRMPT.SeriesName_TX) || 
                                                                            currentDriveModelInfo.Series_TX.Equals("SSMH")))
                    {
                        #region SS DC 系列的IO处理
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;
                        // SeriesName_TX and SSMH 8x4 models share the SSDC panel and default the
                        // home switch to X8.
                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForEtherCAT))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForEtherCAT);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForEtherCAT));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchForEtherCAT.X8.ToString());
                        }

                        AppSettings.CurrnetInputOutputControlName =
                                    IOTestTabControlName.Series8X4Y_SSDC;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build8X4Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption8X4Y_SSDC_12();
                        BindInputOption8X4Y_SSDC_345678();
                        BindOutputOption8X4Y_SSDC();
                        DisplayInputOption8X4Y_SSDC(temUIData);
                        DisplayOutputOption8X4Y_SSDC(temUIData);

                        // SSMH shows filters on inputs 5 to 8 and enables inputs 7 and 8 and
                        // output 4. Other SS DC models disable those for "ES-R" motor series, and
                        // otherwise show filters on inputs 3 to 8.
                        if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSMH"))
                        {
                            UC_8X4Y_IO_Setting_SSDC.InputFilter1Visible = false;
                            UC_8X4Y_IO_Setting_SSDC.InputFilter2Visible = false;
                            UC_8X4Y_IO_Setting_SSDC.InputFilter3Visible = false;
                            UC_8X4Y_IO_Setting_SSDC.InputFilter4Visible = false;
                            UC_8X4Y_IO_Setting_SSDC.InputFilter5Visible = true;
                            UC_8X4Y_IO_Setting_SSDC.InputFilter6Visible = true;
                            UC_8X4Y_IO_Setting_SSDC.InputFilter7Visible = true;
                            UC_8X4Y_IO_Setting_SSDC.InputFilter8Visible = true;
                            UC_8X4Y_IO_Setting_SSDC.InputOption7Enabled = true;
                            UC_8X4Y_IO_Setting_SSDC.InputOption8Enabled = true;
                            UC_8X4Y_IO_Setting_SSDC.OutputOption4Enabled = true;
                        }
                        else
                        {
                            // For ES-R motor series, only inputs 7 and 8, output 4 and their
                            // filters are changed. The filters on inputs 1 to 6 keep whatever
                            // values they had before.
                            if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Contains("ES-R"))
                            {
                                UC_8X4Y_IO_Setting_SSDC.InputOption7Enabled = false;
                                UC_8X4Y_IO_Setting_SSDC.InputOption8Enabled = false;
                                UC_8X4Y_IO_Setting_SSDC.OutputOption4Enabled = false;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter7Visible = false;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter8Visible = false;
                            }
                            else
                            {
                                // Example: a non-SSMH model without ES-R enables inputs 7 and 8
                                // and output 4, and shows filters 3 to 8.
                                UC_8X4Y_IO_Setting_SSDC.InputOption7Enabled = true;
                                UC_8X4Y_IO_Setting_SSDC.InputOption8Enabled = true;
                                UC_8X4Y_IO_Setting_SSDC.OutputOption4Enabled = true;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter1Visible = false;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter2Visible = false;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter3Visible = true;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter4Visible = true;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter5Visible = true;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter6Visible = true;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter7Visible = true;
                                UC_8X4Y_IO_Setting_SSDC.InputFilter8Visible = true;
                            }
                        }
                       

                        if (UC_8X4Y_IO_Setting_SSDC.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_8X4Y_IO_Setting_SSDC.EnumTachOutOption = typeof(TachOutOption);
                            UC_8X4Y_IO_Setting_SSDC.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_8X4Y_IO_Setting_SSDC.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_8X4Y_IO_Setting_SSDC.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_8X4Y_IO_Setting_SSDC.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        // These ±10000 defaults apply only when the list type changes.
                        if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = -10000;
                            uc_TorqueControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = -10000;
                            uc_VelocityControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = -10000;
                            uc_PositionControl.CommandOffsetMaximum = 10000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRangeForSS))
                        {
                            AnalogEnumRange = typeof(AnalogRangeForSS);
                            AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = -10000;
                        nud_TorqueCom_Otiginal.Maximum = 10000;
                        #region 把各个按键的还原为没有按下的样子
                        btn_InputTest_1_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_InputTest_6_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_InputTest_7_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_InputTest_8_MouseDown_8x4_SS_DC_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_8x4_SS_DC_MouseDown(null, null);
                        btn_OutputTest_4_MouseDown_8x4_SS_DC_MouseDown(null, null);

                        #endregion
                        #endregion

                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 4 &&
                             currentDriveModelInfo.OutputCount_NR == 3 &&  currentDriveModelInfo.Series_TX.Equals(ResourcesRMPT.SeriesName_TX))
                    {
                        #region SS DC 系列的IO处理
                        // This 4-input/3-output SS DC case leaves the analog range settings as set
                        // by earlier calls.
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        // The 4x3 SeriesName_TX model uses the same X8 home-switch default as the
                        // 8x4 SSDC models.
                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForEtherCAT))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForEtherCAT);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForEtherCAT));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchForEtherCAT.X8.ToString());
                        }
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;
                        AppSettings.CurrnetInputOutputControlName =
                                  IOTestTabControlName.Series4X3Y_SSDC;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption4X3Y_SSDC_12();
                        BindInputOption4X3Y_SSDC_34();
                        BindOutputOption4X3Y_SSDC();
                        DisplayInputOption4X3Y_SSDC(temUIData);
                        DisplayOutputOption4X3Y_SSDC(temUIData);

                        UC_4X3Y_IO_Setting_SSDC.InputFilter1Visible = false;
                        UC_4X3Y_IO_Setting_SSDC.InputFilter2Visible = false;
                        UC_4X3Y_IO_Setting_SSDC.InputFilter3Visible = true;
                        UC_4X3Y_IO_Setting_SSDC.InputFilter4Visible = true;
                        // This panel has only three tach options, and all of them reset to 100
                        // pulses on first binding.
                        if (UC_4X3Y_IO_Setting_SSDC.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_4X3Y_IO_Setting_SSDC.EnumTachOutOption = typeof(TachOutOption);
                            UC_4X3Y_IO_Setting_SSDC.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_4X3Y_IO_Setting_SSDC.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_4X3Y_IO_Setting_SSDC.TachOutOption3 = TachOutOption.PulsesPR100;
                        }

                        #region 把各个按键的还原为没有按下的样子
                        // Four input buttons and three output buttons are released.
                        btn_InputTest_1_MouseDown_4x3_SSDC_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_4x3_SSDC_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_4x3_SSDC_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_4x3_SSDC_MouseDown(null, null);
                        btn_OutputTest_1_MouseDown_4x3_SSDC_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_4x3_SSDC_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_4x3_SSDC_MouseDown(null, null);
                        #endregion
                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 3 &&
                                currentDriveModelInfo.OutputCount_NR == 1 && currentDriveModelInfo.Series_TX.Equals("STH"))
                    {
                        #region SS DC Simple IO系列的IO处理
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;
                        // STH 3x1 models use the simple I/O home-switch list, with X7 as the
                        // default.
                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForSSDCSimpleIOEtherCAT))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForSSDCSimpleIOEtherCAT);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForSSDCSimpleIOEtherCAT));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                        // STH 3x1 models use the shared 8x4 simple I/O panel, with the unused
                        // points disabled below.
                        AppSettings.CurrnetInputOutputControlName =
                                  IOTestTabControlName.Series8X4Y_SSDCSimpleIO;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // The simple I/O panel is shared with 8x4 layouts. Inputs 1, 2, 5, 6 and 8
                        // and outputs 1, 3 and 4 are disabled, leaving inputs 3, 4 and 7 and
                        // output 2.
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.SetInputEnabled(1, false);
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.SetInputEnabled(2, false);
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.SetInputEnabled(5, false);
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.SetInputEnabled(6, false);
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.SetInputEnabled(8, false);

                        UC_8X4Y_IO_Setting_SSDCSimpleIO.SetOutputEnabled(1, false);
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.SetOutputEnabled(3, false);
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.SetOutputEnabled(4, false);

                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build8X4Y_SSDC_SimpleIO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption8X4Y_SSDC_SimpleIO_12();
                        BindInputOption8X4Y_SSDC_SimpleIO_345678();
                        BindOutputOption8X4Y_SSDC_SimpleIO();
                        DisplayInputOption8X4Y_SSDC_SimpleIO(temUIData);
                        DisplayOutputOption8X4Y_SSDC_SimpleIO(temUIData);

                        // Filters 3 to 8 are shown even though inputs 5, 6 and 8 were disabled
                        // above.
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.InputFilter1Visible = false;
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.InputFilter2Visible = false;
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.InputFilter3Visible = true;
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.InputFilter4Visible = true;
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.InputFilter5Visible = true;
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.InputFilter6Visible = true;
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.InputFilter7Visible = true;
                        UC_8X4Y_IO_Setting_SSDCSimpleIO.InputFilter8Visible = true;
                        if (UC_8X4Y_IO_Setting_SSDCSimpleIO.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_8X4Y_IO_Setting_SSDCSimpleIO.EnumTachOutOption = typeof(TachOutOption);
                            UC_8X4Y_IO_Setting_SSDCSimpleIO.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_8X4Y_IO_Setting_SSDCSimpleIO.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_8X4Y_IO_Setting_SSDCSimpleIO.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_8X4Y_IO_Setting_SSDCSimpleIO.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = -10000;
                            uc_TorqueControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = -10000;
                            uc_VelocityControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = -10000;
                            uc_PositionControl.CommandOffsetMaximum = 10000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRangeForSS))
                        {
                            AnalogEnumRange = typeof(AnalogRangeForSS);
                            AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = -10000;
                        nud_TorqueCom_Otiginal.Maximum = 10000;
                        #region 把各个按键的还原为没有按下的样子
                        // All eight input handlers and four output handlers run, including those
                        // for the disabled points.
                        btn_InputTest_1_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_InputTest_6_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_InputTest_7_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_InputTest_8_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);
                        btn_OutputTest_4_MouseDown_8x4_SSDC_Simple_IO_MouseDown(null, null);

                        #endregion
                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 3 &&
                             currentDriveModelInfo.OutputCount_NR == 1 && currentDriveModelInfo.Series_TX.Equals("SSD_Stepper"))
                    {
                        #region SS DC Simple IO系列的IO处理
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;
                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForSSDCSimpleIOEtherCAT))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForSSDCSimpleIOEtherCAT);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForSSDCSimpleIOEtherCAT));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                        // SSD_Stepper 3x1 models get their own 8x4 simple I/O panel.
                        AppSettings.CurrnetInputOutputControlName =
                       IOTestTabControlName.Series8X4Y_SSD_StepperSimpleIO;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // Inputs 3, 4 and 7 and output 1 stay usable. Only those buttons are reset
                        // below.
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.SetInputEnabled(1, false);
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.SetInputEnabled(2, false);
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.SetInputEnabled(5, false);
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.SetInputEnabled(6, false);
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.SetInputEnabled(8, false);

                        // Output 1 is enabled explicitly, so a panel left with it disabled by an
                        // earlier model is turned back on.
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.SetOutputEnabled(1, true);
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.SetOutputEnabled(2, false);
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.SetOutputEnabled(3, false);
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.SetOutputEnabled(4, false);

                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build8X4Y_SSDCNano_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption8X4Y_SSDCNano_IO_347();
                        BindOutputOption8X4Y_SSDCNano_IO_Y1();
                        DisplayInputOption8X4Y_SSDCNano_IO(temUIData);
                        DisplayOutputOption8X4Y_SSDCNano_IO(temUIData);

                        // Filters 3 to 8 are shown, as on the SSDC simple I/O panel.
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.InputFilter1Visible = false;
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.InputFilter2Visible = false;
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.InputFilter3Visible = true;
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.InputFilter4Visible = true;
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.InputFilter5Visible = true;
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.InputFilter6Visible = true;
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.InputFilter7Visible = true;
                        UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.InputFilter8Visible = true;
                        if (UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.EnumTachOutOption = typeof(TachOutOption);
                            UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_8X4Y_IO_Setting_SSD_StepperSimpleIO.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = -10000;
                            uc_TorqueControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = -10000;
                            uc_VelocityControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = -10000;
                            uc_PositionControl.CommandOffsetMaximum = 10000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRangeForSS))
                        {
                            AnalogEnumRange = typeof(AnalogRangeForSS);
                            AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = -10000;
                        nud_TorqueCom_Otiginal.Maximum = 10000;
                        #region 把各个按键的还原为没有按下的样子
                        btn_InputTest_3_MouseDown_8x4_SSD_Stepper_Simple_IO_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_8x4_SSD_Stepper_Simple_IO_MouseDown(null, null);
                        btn_InputTest_7_MouseDown_8x4_SSD_Stepper_Simple_IO_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_8x4_SSD_Stepper_Simple_IO_MouseDown(null, null);

                        #endregion
                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 5 && 
                             currentDriveModelInfo.OutputCount_NR == 2 &&
                             currentDriveModelInfo.Series_TX.Equals("STH"))
                    {
                        #region SSD Stepper Simple IO系列的IO处理
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        // STH 5x2 models use the J home-switch list, with X7 as the default.
                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForSSDC_J))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForSSDC_J);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForSSDC_J));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchForSSDC_J.X7.ToString());
                        }
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;
                        AppSettings.CurrnetInputOutputControlName =
                       IOTestTabControlName.Series5X2Y_SSD_StepperSimpleIO;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
   
                        // Inputs 1, 2 and 6 and outputs 3 and 4 are disabled. The buttons for
                        // inputs 3, 4, 5, 7 and 8 and outputs 1 and 2 are reset below.
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.SetInputEnabled(1, false);
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.SetInputEnabled(2, false);
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.SetInputEnabled(6, false);
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.SetOutputEnabled(3, false);
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.SetOutputEnabled(4, false);

                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        // The SSDCH_J builder and binders fill inputs 3, 4, 5, 7 and 8.
                        var ret = Build5X2Y_SSDCH_J_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption5X2Y_SSDCH_J_IO_34578();
                        BindOutputOption5X2Y_SSDCH_J_IO();
                        DisplayInputOption5X2Y_SSDCH_J_34578(temUIData);
                        DisplayOutputOption5X2Y_SSDCH_J_IO(temUIData);

                        // The filters match the enabled inputs: 3, 4, 5, 7 and 8.
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.InputFilter1Visible = false;
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.InputFilter2Visible = false;
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.InputFilter3Visible = true;
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.InputFilter4Visible = true;
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.InputFilter5Visible = true;
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.InputFilter6Visible = false;
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.InputFilter7Visible = true;
                        UC_5X2Y_IO_Setting_SSD_Stepper_Simple.InputFilter8Visible = true;

                        if (UC_5X2Y_IO_Setting_SSD_Stepper_Simple.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_5X2Y_IO_Setting_SSD_Stepper_Simple.EnumTachOutOption = typeof(TachOutOption);
                            UC_5X2Y_IO_Setting_SSD_Stepper_Simple.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_5X2Y_IO_Setting_SSD_Stepper_Simple.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_5X2Y_IO_Setting_SSD_Stepper_Simple.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_5X2Y_IO_Setting_SSD_Stepper_Simple.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = -10000;
                            uc_TorqueControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = -10000;
                            uc_VelocityControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = -10000;
                            uc_PositionControl.CommandOffsetMaximum = 10000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRangeForSS))
                        {
                            AnalogEnumRange = typeof(AnalogRangeForSS);
                            AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = -10000;
                        nud_TorqueCom_Otiginal.Maximum = 10000;
                        #region 把各个按键的还原为没有按下的样子
                        btn_InputTest_3_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(null, null);
                        btn_InputTest_7_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(null, null);
                        btn_InputTest_8_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(null, null);

                        #endregion
                        #endregion
                    }
                    else if ((currentDriveModelInfo.DigitalInputCount_NR == 5 && currentDriveModelInfo.OutputCount_NR == 3 &&
                           currentDriveModelInfo.Series_TX.Equals("STH")) ||
                 (currentDriveModelInfo.DigitalInputCount_NR == 3 && currentDriveModelInfo.OutputCount_NR == 2 &&
                  currentDriveModelInfo.Series_TX.Equals("STH")))
                    {
                        #region SSD Stepper
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        // The 5-input variant uses the J home switch list. The 3-input variant
                        // uses the simple I/O list.
                        if (currentDriveModelInfo.DigitalInputCount_NR == 5)
                        {

                            if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForSSDC_J))
                            {
                                HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForSSDC_J);
                                ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForSSDC_J));
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                    HomeSwitchForSSDC_J.X7.ToString());
                            }

                        }
                        else
                        {
                            if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForSSDCSimpleIOEtherCAT))
                            {
                                HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForSSDCSimpleIOEtherCAT);
                                ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForSSDCSimpleIOEtherCAT));
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                    HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                            }
                        }

                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;
                        // Both STH variants share the 7x4 SSD stepper panel.
                        AppSettings.CurrnetInputOutputControlName =
                              IOTestTabControlName.Series7X4Y_SSD4Axis_Stepper;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // Inputs 1, 2 and 6 and output 4 are disabled for both variants.
                        UC_7X4Y_IO_Setting_SSD_Stepper.SetInputEnabled(1, false);
                        UC_7X4Y_IO_Setting_SSD_Stepper.SetInputEnabled(2, false);
                        UC_7X4Y_IO_Setting_SSD_Stepper.SetInputEnabled(6, false);
                        UC_7X4Y_IO_Setting_SSD_Stepper.SetOutputEnabled(4, false);

                        // Input 8 and output 3 are first enabled, then turned off again for the
                        // 3-input variant, so the result depends only on the input count.
                        UC_7X4Y_IO_Setting_SSD_Stepper.SetInputEnabled(8, true);
                        UC_7X4Y_IO_Setting_SSD_Stepper.SetOutputEnabled(3, true);
                        if (currentDriveModelInfo.DigitalInputCount_NR == 3)
                        {
                            // Example: the 3-input variant ends with inputs 3, 4 and 7 and outputs
                            // 1 and 2 usable. The 5-input variant also has inputs 5 and 8 and
                            // output 3.
                            UC_7X4Y_IO_Setting_SSD_Stepper.SetInputEnabled(5, false);
                            UC_7X4Y_IO_Setting_SSD_Stepper.SetInputEnabled(8, false);
                            UC_7X4Y_IO_Setting_SSD_Stepper.SetOutputEnabled(3, false);
                        }
                        else
                        {
                            UC_7X4Y_IO_Setting_SSD_Stepper.SetInputEnabled(5, true);
                            UC_7X4Y_IO_Setting_SSD_Stepper.SetInputEnabled(8, true);
                            UC_7X4Y_IO_Setting_SSD_Stepper.SetOutputEnabled(3, true);
                        }

                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build5X3Y_SSDC4Axis_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption5X3Y_SSDC4Axis_IO_34578();
                        BindOutputOption5X3Y_SSDC4Axis_IO();
                        DisplayInputOption5X3Y_SSDC4Axis_34578(temUIData);
                        DisplayOutputOption5X3Y_SSDC4Axis_IO(temUIData);

                        UC_7X4Y_IO_Setting_SSD_Stepper.InputFilter1Visible = false;
                        UC_7X4Y_IO_Setting_SSD_Stepper.InputFilter2Visible = false;
                        UC_7X4Y_IO_Setting_SSD_Stepper.InputFilter3Visible = true;
                        UC_7X4Y_IO_Setting_SSD_Stepper.InputFilter4Visible = true;
                        // Filters 5, 7 and 8 follow the variant: they are shown for five inputs
                        // and hidden for three.
                        UC_7X4Y_IO_Setting_SSD_Stepper.InputFilter5Visible =
                            currentDriveModelInfo.DigitalInputCount_NR == 5;
                        UC_7X4Y_IO_Setting_SSD_Stepper.InputFilter6Visible = false;
                        UC_7X4Y_IO_Setting_SSD_Stepper.InputFilter7Visible =
                            currentDriveModelInfo.DigitalInputCount_NR == 5;
                        UC_7X4Y_IO_Setting_SSD_Stepper.InputFilter8Visible =
                            currentDriveModelInfo.DigitalInputCount_NR == 5;

                        // This branch sets no analog range, so the ranges left by earlier calls
                        // stay in place.
                        if (UC_7X4Y_IO_Setting_SSD_Stepper.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_7X4Y_IO_Setting_SSD_Stepper.EnumTachOutOption = typeof(TachOutOption);
                            UC_7X4Y_IO_Setting_SSD_Stepper.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_7X4Y_IO_Setting_SSD_Stepper.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_7X4Y_IO_Setting_SSD_Stepper.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_7X4Y_IO_Setting_SSD_Stepper.TachOutOption4 = TachOutOption.PulsesPR100;

                        }

                        #region 把各个按键的还原为没有按下的样子
                        // The buttons for inputs 5 and 8 and output 3 are released even for the
                        // 3-input variant.
                        btn_InputTest_3_MouseDown_7x4_SSD_Stepper_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_7x4_SSD_Stepper_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_7x4_SSD_Stepper_MouseDown(null, null);
                        btn_InputTest_7_MouseDown_7x4_SSD_Stepper_MouseDown(null, null);
                        btn_InputTest_8_MouseDown_7x4_SSD_Stepper_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_7x4_SSD_Stepper_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_7x4_SSD_Stepper_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_7x4_SSD_Stepper_MouseDown(null, null);

                        #endregion
                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 8 &&
                             currentDriveModelInfo.OutputCount_NR == 4 &&
                             currentDriveModelInfo.Series_TX.Equals("SSE"))
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;

                        // 8x4 SSE servos use the 5x3 ForNewTXM34X panel.
                        AppSettings.CurrnetInputOutputControlName =
                            IOTestTabControlName.Series5X3Y_ForNewTXM34X;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build5X3Y_ForNewTXM34X_IOConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption5X3Y_ForNewTXM34X();
                        BindOutputOption5X3Y_ForNewTXM34X();
                        DisplayInputOption5X3Y_ForNewTXM34(temUIData);
                        DisplayOutputOption5X3Y_ForNewTXM34(temUIData);

                        // This 8-input/4-output SSE model shows the 5x3 panel with inputs 4 to 6
                        // and output 4 disabled.
                        UC_5X3Y_IO_Setting_ForNewTXM34X.SetInputEnabled(4, false);
                        UC_5X3Y_IO_Setting_ForNewTXM34X.SetInputEnabled(5, false);
                        UC_5X3Y_IO_Setting_ForNewTXM34X.SetInputEnabled(6, false);
                        UC_5X3Y_IO_Setting_ForNewTXM34X.SetOutputEnabled(4, false);

                        if (UC_5X3Y_IO_Setting_ForNewTXM34X.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_5X3Y_IO_Setting_ForNewTXM34X.EnumTachOutOption = typeof(TachOutOption);
                            UC_5X3Y_IO_Setting_ForNewTXM34X.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_5X3Y_IO_Setting_ForNewTXM34X.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_5X3Y_IO_Setting_ForNewTXM34X.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_5X3Y_IO_Setting_ForNewTXM34X.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        // This panel uses the plain AnalogRange list with 0 to 5000 limits.
                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;

                        #region 把各个按键的还原为没有按下的样子

                        // Five input buttons and three output buttons are released, including
                        // those for inputs 4 and 5, which were disabled above.
                        btn_InputTest_1_MouseDown_5x3_ForNewTXM34X_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_5x3_ForNewTXM34X_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_5x3_ForNewTXM34X_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_5x3_ForNewTXM34X_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_5x3_ForNewTXM34X_MouseDown(null, null);
                        btn_OutputTest_1_MouseDown_5x3_ForNewTXM34X_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_5x3_ForNewTXM34X_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_5x3_ForNewTXM34X_MouseDown(null, null);

                        #endregion
                    }
                    else if (currentDriveModelInfo.Series_TX.Equals("SSB") &&
                             currentDriveModelInfo.DigitalInputCount_NR == 2 &&
                             currentDriveModelInfo.OutputCount_NR == 0)
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        // These SSB/TSB models hide both current-gain groups.
                        grp_CurrentGain.Visible = grp_CurrentGainGeneral.Visible = false;

                        // SSB models with 2 inputs and no outputs take the 2x0 panel and bind no
                        // home-switch list.
                        AppSettings.CurrnetInputOutputControlName = IOTestTabControlName.Series2X0Y_TSM17X_MY;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;

                        // The panel labels are set in code to IN1 and IN2.
                        UC_2X0Y_IO_Setting_TSM17X_MY.InputOption1DisplayTest = "IN1";
                        UC_2X0Y_IO_Setting_TSM17X_MY.InputOption2DisplayTest = "IN2";

                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build2X0Y_TSM17X_MY_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption2X0Y_TSM17X_MY();
                        // Only input options are bound and displayed, since the panel has no
                        // outputs.
                        DisplayInputOption2X0Y_TSM17X_MY(temUIData);

                        // Neither input shows a filter.
                        UC_2X0Y_IO_Setting_TSM17X_MY.InputFilter1Visible = false;
                        UC_2X0Y_IO_Setting_TSM17X_MY.InputFilter2Visible = false;

                        // Only the two input buttons are released.
                        btn_InputTest_1_MouseDown_2x0_TSM17X_MY_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_2x0_TSM17X_MY_MouseDown(null, null);
                    }
                    else if ((currentDriveModelInfo.Series_TX.Equals("SSB") &&
                              currentDriveModelInfo.DigitalInputCount_NR == 3 &&
                              currentDriveModelInfo.OutputCount_NR == 0) ||
                             currentDriveModelInfo.Series_TX.Equals("TSB"))
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        grp_CurrentGain.Visible = grp_CurrentGainGeneral.Visible = false;

                        // A TSB model reaches this branch whatever its I/O counts, unless an
                        // earlier branch without a series check, such as the 4x2 one, has already
                        // matched it.
                        AppSettings.CurrnetInputOutputControlName = IOTestTabControlName.Series3X0Y_TSM24X_MY;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        uc_JogHoming.MovetoSensorVisible = true;
                        uc_JogHoming.SearchHomeVisible = true;

                        // Only SSB models bind the simple I/O home-switch list. TSB models keep
                        // whichever list is already bound.
                        if (currentDriveModelInfo.Series_TX.Equals("SSB"))
                        {
                            if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForSSDCSimpleIOEtherCAT))
                            {
                                HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForSSDCSimpleIOEtherCAT);
                                ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForSSDCSimpleIOEtherCAT));
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                    HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                            }
                        }

                        UC_3X0Y_IO_Setting_TSM24X_MY.InputOption1DisplayTest = "IN1";
                        UC_3X0Y_IO_Setting_TSM24X_MY.InputOption2DisplayTest = "IN2";
                        UC_3X0Y_IO_Setting_TSM24X_MY.InputOption3DisplayTest = "IN3";

                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build3X0Y_TSM24X_MY_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption3X0Y_TSM24X_MY();
                        DisplayInputOption3X0Y_TSM24X_MY(temUIData);

                        // None of the three inputs shows a filter.
                        UC_3X0Y_IO_Setting_TSM24X_MY.InputFilter1Visible = false;
                        UC_3X0Y_IO_Setting_TSM24X_MY.InputFilter2Visible = false;
                        UC_3X0Y_IO_Setting_TSM24X_MY.InputFilter3Visible = false;

                        btn_InputTest_1_MouseDown_3x0_TSM24X_MY_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_3x0_TSM24X_MY_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_3x0_TSM24X_MY_MouseDown(null, null);
                    }

                    #endregion
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    #region 步进的情况

                    // Every step model with I/O shows the status tab and the jog/homing sensor
                    // options before the per-count branch.
                    if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                    {
                        // Because the page is inserted here for every step model with I/O, the
                        // per-branch Contains checks below always find it already present.
                        tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                    }
                    uc_JogHoming.MovetoSensorVisible = true;
                    uc_JogHoming.SearchHomeVisible = true;

                    // The step branches are matched by I/O counts only, with no series tests.
                    if (currentDriveModelInfo.DigitalInputCount_NR == 8 &&
                        currentDriveModelInfo.OutputCount_NR == 4)
                    {
                        // The 8x4 step panel defaults the home switch to X7, where the 8x4 servo
                        // branches default to X8.
                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForEtherCAT))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForEtherCAT);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForEtherCAT));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchForEtherCAT.X7.ToString());
                        }

                        AppSettings.CurrnetInputOutputControlName =
                            IOTestTabControlName.Series8X4Y_F;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption8X4Y_STF_12();
                        BindInputOption8X4Y_STF_345678();
                        BindOutputOption8X4Y_STF();
                        DisplayInputOption8X4Y_STF(temUIData);
                        DisplayOutputOption8X4Y_STF(temUIData);

                        // Filters are shown on inputs 3 to 8, and those on inputs 7 and 8 may be
                        // hidden again below.
                        UC_8x4Y_IO_Setting_F.InputFilter1Visible = false;
                        UC_8x4Y_IO_Setting_F.InputFilter2Visible = false;
                        UC_8x4Y_IO_Setting_F.InputFilter3Visible = true;
                        UC_8x4Y_IO_Setting_F.InputFilter4Visible = true;
                        UC_8x4Y_IO_Setting_F.InputFilter5Visible = true;
                        UC_8x4Y_IO_Setting_F.InputFilter6Visible = true;
                        UC_8x4Y_IO_Setting_F.InputFilter7Visible = true;
                        UC_8x4Y_IO_Setting_F.InputFilter8Visible = true;

                        if (UC_8x4Y_IO_Setting_F.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_8x4Y_IO_Setting_F.EnumTachOutOption = typeof(TachOutOption);
                            UC_8x4Y_IO_Setting_F.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_8x4Y_IO_Setting_F.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_8x4Y_IO_Setting_F.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_8x4Y_IO_Setting_F.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = -10000;
                            uc_TorqueControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = -10000;
                            uc_VelocityControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = -10000;
                            uc_PositionControl.CommandOffsetMaximum = 10000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRangeForSS))
                        {
                            AnalogEnumRange = typeof(AnalogRangeForSS);
                            AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = -10000;
                        nud_TorqueCom_Otiginal.Maximum = 10000;

                        #region 把各个按键的还原为没有按下的样子
                        btn_InputTest_1_MouseDown_8x4_F_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_8x4_F_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_8x4_F_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_8x4_F_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_8x4_F_MouseDown(null, null);
                        btn_InputTest_6_MouseDown_8x4_F_MouseDown(null, null);
                        btn_InputTest_7_MouseDown_8x4_F_MouseDown(null, null);
                        btn_InputTest_8_MouseDown_8x4_F_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_8x4_F_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_8x4_F_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_8x4_F_MouseDown(null, null);
                        btn_OutputTest_4_MouseDown_8x4_F_MouseDown(null, null);
                        #endregion

                        // The availability flags are 0-based. Index 6 and index 7 are inputs 7 and
                        // 8, and index 3 is output 4. A zero disables both the option and its
                        // filter.
                        UC_8x4Y_IO_Setting_F.InputOption7Enabled =
                            UC_8x4Y_IO_Setting_F.InputFilter7Visible = inputAvailableFlags[6] != 0;
                        UC_8x4Y_IO_Setting_F.InputOption8Enabled =
                            UC_8x4Y_IO_Setting_F.InputFilter8Visible = inputAvailableFlags[7] != 0;
                        // Example: a flag list whose index 7 holds 0 disables input option 8 and
                        // hides its filter. A nonzero value enables and shows them.
                        UC_8x4Y_IO_Setting_F.OutputOption4Enabled = outputAvailableFlags[3] != 0;
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 5 &&
                            currentDriveModelInfo.OutputCount_NR == 2)
                    {
                        #region 暂时用BasicIO类型的来处理
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        // 5x2 and 5x3 step models use the STFH home-switch list, with X7 as the
                        // default.
                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchFor_STFH_EtherCAT))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchFor_STFH_EtherCAT);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchFor_STFH_EtherCAT));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchFor_STFH_EtherCAT.X7.ToString());
                        }
                        AppSettings.CurrnetInputOutputControlName =
                        IOTestTabControlName.Series5X2Y_STFH_BasicIO;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption5X2Y_STF_34578();
                        BindOutputOption5X2Y_STF();
                        DisplayInputOption5X2Y_STF(temUIData);
                        DisplayOutputOption5X2Y_STF(temUIData);

                        // Filters are shown on inputs 3, 4, 5, 7 and 8.
                        UC_5X2Y_IO_Setting_STF_BasicIO.InputFilter1Visible = false;
                        UC_5X2Y_IO_Setting_STF_BasicIO.InputFilter2Visible = false;
                        UC_5X2Y_IO_Setting_STF_BasicIO.InputFilter3Visible = true;
                        UC_5X2Y_IO_Setting_STF_BasicIO.InputFilter4Visible = true;
                        UC_5X2Y_IO_Setting_STF_BasicIO.InputFilter5Visible = true;
                        UC_5X2Y_IO_Setting_STF_BasicIO.InputFilter6Visible = false;
                        UC_5X2Y_IO_Setting_STF_BasicIO.InputFilter7Visible = true;
                        UC_5X2Y_IO_Setting_STF_BasicIO.InputFilter8Visible = true;
                        if (UC_5X2Y_IO_Setting_STF_BasicIO.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_5X2Y_IO_Setting_STF_BasicIO.EnumTachOutOption = typeof(TachOutOption);
                            UC_5X2Y_IO_Setting_STF_BasicIO.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_5X2Y_IO_Setting_STF_BasicIO.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_5X2Y_IO_Setting_STF_BasicIO.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_5X2Y_IO_Setting_STF_BasicIO.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = -10000;
                            uc_TorqueControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = -10000;
                            uc_VelocityControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = -10000;
                            uc_PositionControl.CommandOffsetMaximum = 10000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRangeForSS))
                        {
                            AnalogEnumRange = typeof(AnalogRangeForSS);
                            AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                        }

                        nud_TorqueCom_Otiginal.Minimum = -10000;
                        nud_TorqueCom_Otiginal.Maximum = 10000;
                        #region 把各个按键的还原为没有按下的样子
                        // The buttons for inputs 1 to 5 and both outputs are released.
                        btn_InputTest_1_MouseDown_5x2_STF_BasicIO_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_5x2_STF_BasicIO_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_5x2_STF_BasicIO_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_5x2_STF_BasicIO_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_5x2_STF_BasicIO_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_5x2_STF_BasicIO_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_5x2_STF_BasicIO_MouseDown(null, null);

                        #endregion
                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 5 &&
                            currentDriveModelInfo.OutputCount_NR == 3)
                    {
                        #region 暂时用BasicIO类型的来处理
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchFor_STFH_EtherCAT))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchFor_STFH_EtherCAT);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchFor_STFH_EtherCAT));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchFor_STFH_EtherCAT.X7.ToString());
                        }
                        AppSettings.CurrnetInputOutputControlName =
                        IOTestTabControlName.Series5X3Y_STFH_BasicIO;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build5X3Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption5X3Y_STF4Axis_34578();
                        BindOutputOption5X3Y_STF4Axis();
                        DisplayInputOption5X3Y_STF4Axis(temUIData);
                        DisplayOutputOption5X3Y_STF4Axis(temUIData);

                        // The filter pattern is the same as on the 5x2 step panel: inputs 3, 4, 5,
                        // 7 and 8.
                        UC_5X3Y_IO_Setting_STF4Axis_BasicIO.InputFilter1Visible = false;
                        UC_5X3Y_IO_Setting_STF4Axis_BasicIO.InputFilter2Visible = false;
                        UC_5X3Y_IO_Setting_STF4Axis_BasicIO.InputFilter3Visible = true;
                        UC_5X3Y_IO_Setting_STF4Axis_BasicIO.InputFilter4Visible = true;
                        UC_5X3Y_IO_Setting_STF4Axis_BasicIO.InputFilter5Visible = true;
                        UC_5X3Y_IO_Setting_STF4Axis_BasicIO.InputFilter6Visible = false;
                        UC_5X3Y_IO_Setting_STF4Axis_BasicIO.InputFilter7Visible = true;
                        UC_5X3Y_IO_Setting_STF4Axis_BasicIO.InputFilter8Visible = true;
                        if (UC_5X3Y_IO_Setting_STF4Axis_BasicIO.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_5X3Y_IO_Setting_STF4Axis_BasicIO.EnumTachOutOption = typeof(TachOutOption);
                            UC_5X3Y_IO_Setting_STF4Axis_BasicIO.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_5X3Y_IO_Setting_STF4Axis_BasicIO.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_5X3Y_IO_Setting_STF4Axis_BasicIO.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_5X3Y_IO_Setting_STF4Axis_BasicIO.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        if (uc_TorqueControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_TorqueControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = -10000;
                            uc_TorqueControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_VelocityControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = -10000;
                            uc_VelocityControl.CommandOffsetMaximum = 10000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRangeForSS))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRangeForSS);
                            uc_PositionControl.Range = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = -10000;
                            uc_PositionControl.CommandOffsetMaximum = 10000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRangeForSS))
                        {
                            AnalogEnumRange = typeof(AnalogRangeForSS);
                            AnalogRange = AnalogRangeForSS.Vol10; // 设置一个初始化最大最小值，后续会修改
                        }
                        nud_TorqueCom_Otiginal.Minimum = -10000;
                        nud_TorqueCom_Otiginal.Maximum = 10000;
                        #region 把各个按键的还原为没有按下的样子
                        // Input buttons 1 to 5 and output buttons 1 to 3 are released.
                        btn_InputTest_1_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_InputTest_4_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_OutputTest_3_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(null, null);
                        #endregion
                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 3 &&
                             currentDriveModelInfo.OutputCount_NR == 2)
                    {
                        #region 暂时用BasicIO类型的来处理
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        if (HomeSwitchForEtherCATEnumChanged != typeof(HomeSwitchForSSDCSimpleIOEtherCAT))
                        {
                            HomeSwitchForEtherCATEnumChanged = typeof(HomeSwitchForSSDCSimpleIOEtherCAT);
                            ComboBoxHelper.BindComboBox(cmb_HomeSwitchSensors, typeof(HomeSwitchForSSDCSimpleIOEtherCAT));
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                                HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                        AppSettings.CurrnetInputOutputControlName =
                       IOTestTabControlName.Series3X2Y_STF4Axis_BasicIO;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build3X2Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption3X2Y_STF4Axis_3457();
                        BindOutputOption3X2Y_STF4Axis();
                        DisplayInputOption3X2Y_STF4Axis(temUIData);
                        DisplayOutputOption3X2Y_STF4Axis(temUIData);

                        UC_3X2Y_IO_Setting_STF4Axis_BasicIO.InputFilter1Visible = false;
                        UC_3X2Y_IO_Setting_STF4Axis_BasicIO.InputFilter2Visible = false;
                        UC_3X2Y_IO_Setting_STF4Axis_BasicIO.InputFilter3Visible = true;
                        UC_3X2Y_IO_Setting_STF4Axis_BasicIO.InputFilter4Visible = true;
                        // Inputs 5, 6 and 8 have no filter on this panel. Only inputs 3, 4 and 7
                        // do.
                        UC_3X2Y_IO_Setting_STF4Axis_BasicIO.InputFilter5Visible = false; //We have no IN5 and IN6
                        UC_3X2Y_IO_Setting_STF4Axis_BasicIO.InputFilter6Visible = false;
                        UC_3X2Y_IO_Setting_STF4Axis_BasicIO.InputFilter7Visible = true;
                        UC_3X2Y_IO_Setting_STF4Axis_BasicIO.InputFilter8Visible = false;
                        // Only two tach options are reset on this panel.
                        if (UC_3X2Y_IO_Setting_STF4Axis_BasicIO.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_3X2Y_IO_Setting_STF4Axis_BasicIO.EnumTachOutOption = typeof(TachOutOption);
                            UC_3X2Y_IO_Setting_STF4Axis_BasicIO.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_3X2Y_IO_Setting_STF4Axis_BasicIO.TachOutOption2 = TachOutOption.PulsesPR100;
                        }

                        #region 把各个按键的还原为没有按下的样子
                        // Input buttons 1, 2, 3 and 7 and both output buttons are released.
                        btn_InputTest_1_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_InputTest_3_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_InputTest_7_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(null, null);

                        btn_OutputTest_1_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(null, null);
                        btn_OutputTest_2_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(null, null);
                        #endregion
                        #endregion
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 2 &&
                         currentDriveModelInfo.OutputCount_NR == 1)
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }

                        // The general current-gain group is hidden for the 2x1 step model,
                        // overriding the earlier step rule.
                        grp_CurrentGainGeneral.Visible = false;

                        // The 2-input/1-output step model hides search-home, overriding the
                        // setting made before this branch.
                        uc_JogHoming.SearchHomeVisible = false;

                        AppSettings.CurrnetInputOutputControlName = IOTestTabControlName.Series2x1Y_STF_IO;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);
                        // Both input filters are shown.
                        UC_2X1Y_STF_IO_Setting.InputFilter1Visible = true;
                        UC_2X1Y_STF_IO_Setting.InputFilter2Visible = true;
                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build2X1Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption2X1Y_STF_12();
                        BindOutputOption2X1Y_STF();
                        DisplayInputOption2X1Y_STF(temUIData);
                        DisplayOutputOption2X1Y_STF(temUIData);

                        if (UC_2X1Y_STF_IO_Setting.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_2X1Y_STF_IO_Setting.EnumTachOutOption = typeof(TachOutOption);
                            UC_2X1Y_STF_IO_Setting.TachOutOption1 = TachOutOption.PulsesPR100;
                        }

                        #region 用到的一些内容

                        // This is the only step panel that switches to the plain AnalogRange list
                        // with 0 to 5000 limits.
                        if (uc_TorqueControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_TorqueControl.EnumRange = typeof(AnalogRange);
                            uc_TorqueControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_TorqueControl.CommandOffsetMinimum = 0;
                            uc_TorqueControl.CommandOffsetMaximum = 5000;
                        }
                        if (uc_VelocityControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_VelocityControl.EnumRange = typeof(AnalogRange);
                            uc_VelocityControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_VelocityControl.CommandOffsetMinimum = 0;
                            uc_VelocityControl.CommandOffsetMaximum = 5000;
                            nud_TorqueCom_Otiginal.Minimum = 0;
                            nud_TorqueCom_Otiginal.Maximum = 5000;
                        }
                        if (uc_PositionControl.EnumRange != typeof(AnalogRange))
                        {
                            uc_PositionControl.EnumRange = typeof(AnalogRange);
                            uc_PositionControl.Range = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                            uc_PositionControl.CommandOffsetMinimum = 0;
                            uc_PositionControl.CommandOffsetMaximum = 5000;
                        }
                        if (AnalogEnumRange != typeof(AnalogRange))
                        {
                            AnalogEnumRange = typeof(AnalogRange);
                            AnalogRange = AppEnum.AnalogRange.Vol0To5; // 设置一个初始化最大最小值，后续会修改
                        }

                        nud_TorqueCom_Otiginal.Minimum = 0;
                        nud_TorqueCom_Otiginal.Maximum = 5000;
                        #endregion

                        // Both input buttons and the single output button are released.
                        btn_InputTest_1_MouseDown_2x1_STF_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_2x1_STF_MouseDown(null, null);
                        btn_OutputTest_1_MouseDown_2x1_STF_MouseDown(null, null);
                    }
                    else if (currentDriveModelInfo.DigitalInputCount_NR == 3 &&
                         currentDriveModelInfo.OutputCount_NR == 1)
                    {
                        if (!tc_Monitor.TabPages.Contains(tp_IOStatus))
                        {
                            tc_Monitor.TabPages.Insert(0, tp_IOStatus);
                        }
                        // The 3x1 step model uses the STF 6X SX panel.
                        AppSettings.CurrnetInputOutputControlName = IOTestTabControlName.Series3X1Y_STF_6X_SX;
                        ioControlHelper.SetInputOutputControlVisibleTrue(ioTestControlList, AppSettings.CurrnetInputOutputControlName);

                        // 先转换一次对应的数据
                        var temUIData = new OtherConfigDataInfo(
                            AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                        var ret = Build3X1Y_STF_6X_SX_IO_ConfigurationToOtherConfigDataInfo(ref temUIData);

                        // 然后将数据按照对应的内容显示在界面上
                        BindInputOption3X1Y_STF_6X_SX_125();
                        BindOutputOption3X1Y_STF_6X_SX();
                        DisplayInputOption3X1Y_STF_6X_SX(temUIData);
                        DisplayOutputOption3X1Y_STF_6X_SX(temUIData);

                        UC_3X1Y_STF_6X_SX_IO_Setting.InputFilter1Visible = false;
                        UC_3X1Y_STF_6X_SX_IO_Setting.InputFilter2Visible = false;
                        UC_3X1Y_STF_6X_SX_IO_Setting.InputFilter3Visible = false;
                        UC_3X1Y_STF_6X_SX_IO_Setting.InputFilter4Visible = false;
                        UC_3X1Y_STF_6X_SX_IO_Setting.InputFilter5Visible = false;
                        UC_3X1Y_STF_6X_SX_IO_Setting.InputFilter6Visible = false;
                        UC_3X1Y_STF_6X_SX_IO_Setting.InputFilter7Visible = false;
                        UC_3X1Y_STF_6X_SX_IO_Setting.InputFilter8Visible = false;

                        // Only inputs 1, 2 and 5 and output 3 stay enabled, and no input filters
                        // are shown.
                        UC_3X1Y_STF_6X_SX_IO_Setting.SetInputEnabled(3, false);
                        UC_3X1Y_STF_6X_SX_IO_Setting.SetInputEnabled(4, false);
                        UC_3X1Y_STF_6X_SX_IO_Setting.SetInputEnabled(6, false);
                        UC_3X1Y_STF_6X_SX_IO_Setting.SetInputEnabled(7, false);
                        UC_3X1Y_STF_6X_SX_IO_Setting.SetInputEnabled(8, false);

                        UC_3X1Y_STF_6X_SX_IO_Setting.SetOutputEnabled(1, false);
                        UC_3X1Y_STF_6X_SX_IO_Setting.SetOutputEnabled(2, false);
                        UC_3X1Y_STF_6X_SX_IO_Setting.SetOutputEnabled(4, false);

                        // All four tach options are reset, even though output 3 is the only one
                        // left enabled.
                        if (UC_3X1Y_STF_6X_SX_IO_Setting.EnumTachOutOption != typeof(TachOutOption))
                        {
                            UC_3X1Y_STF_6X_SX_IO_Setting.EnumTachOutOption = typeof(TachOutOption);
                            UC_3X1Y_STF_6X_SX_IO_Setting.TachOutOption1 = TachOutOption.PulsesPR100;
                            UC_3X1Y_STF_6X_SX_IO_Setting.TachOutOption2 = TachOutOption.PulsesPR100;
                            UC_3X1Y_STF_6X_SX_IO_Setting.TachOutOption3 = TachOutOption.PulsesPR100;
                            UC_3X1Y_STF_6X_SX_IO_Setting.TachOutOption4 = TachOutOption.PulsesPR100;
                        }

                        #region 把各个按键的还原为没有按下的样子

                        // The buttons for inputs 1, 2 and 5 and output button 1 are released.
                        btn_InputTest_1_MouseDown_3x1_STF_6X_SX_MouseDown(null, null);
                        btn_InputTest_2_MouseDown_3x1_STF_6X_SX_MouseDown(null, null);
                        btn_InputTest_5_MouseDown_3x1_STF_6X_SX_MouseDown(null, null);
                        btn_OutputTest_1_MouseDown_3x1_STF_6X_SXMouseDown(null, null);

                        #endregion
                    }

                    #endregion
                }

                #region 模块类型相关（这些模块暂时无法区分具体模块）

                // SSB CANopen models always show the ID range and bit rate. Other CANopen models
                // show either the node ID and bit rate, or the ID range and rotary switch,
                // depending on whether the node ID is configurable.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                {
                    // This CANopen block lies inside the branch for models with I/O, so a CANopen
                    // model with no inputs or outputs leaves the CANopen controls as they were.
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSB"))
                    {
                        uc_CANopenControlGroup.IDRangeVisible = true;
                        uc_CANopenControlGroup.RotorySwtichVisible = false;
                        uc_CANopenControlGroup.NodeIDVisible = false;
                        uc_CANopenControlGroup.BitRateVisible = true;
                    }
                    else
                    {
                        // Example: a configurable node ID shows the node ID and bit rate and hides
                        // the ID range and rotary switch. A fixed node ID does the reverse.
                        uc_CANopenControlGroup.IDRangeVisible = !AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN;
                        uc_CANopenControlGroup.RotorySwtichVisible = !AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN;
                        uc_CANopenControlGroup.NodeIDVisible = AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN;
                        uc_CANopenControlGroup.BitRateVisible = AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN;
                    }

                }

                #endregion
            }

            #region 模块类型相关（范围显示相关的内容）

            // Must run after the active I/O control name is set above.
            RefreshIOTestDisplay();
            // Ethernet links hide the serial node ID and baud rate. Serial links show the node ID,
            // editable only if the model allows it.
            if (uc_CommunicationSettingsMSeries.CommunicationType ==
                CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
            {
                // This overrides the baud rate visibility set earlier for SeriesName_TX and step
                // models.
                uc_DriveConfigSettings.NodeIDVisible = false;
                uc_DriveConfigSettings.BaudRateVisible = false;
            }
            else
            {
                uc_DriveConfigSettings.NodeIDVisible = true;
                // On serial links the node ID box is always visible, but it can be edited only
                // when the model allows it.
                uc_DriveConfigSettings.NodeIDEnable =
                    AppSettings.CurrentSelectedDriveModelInfo.NodeIDConfigurable_YN;

                uc_DriveConfigSettings.BaudRateVisible =
                    AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN;
            }

            // CANopen models are forced into CANopen mode. Non-Q models turn off Q auto-execute.
            // Pulse/direction Q models are forced into Position mode. The mode is assigned only
            // when it differs, to avoid an extra change event.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                // oldWorkMode2 was taken before the I/O branches. The mode is forced only when it
                // differs from that value.
                if (!(oldWorkMode2 == WorkModeForAll.CANopen))
                {
                    WorkMode = WorkModeForAll.CANopen;
                }
            }
            else if (!AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
            {
                // CANopen is tested first, so a CANopen model that is not a Q drive keeps its
                // auto-execute value.
                uc_DriveConfigSettings.AutoExecuteQProgram = false;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsPulseDir_YN)
            {
                // Example: a non-CANopen Q drive with pulse/direction that was in Velocity mode is
                // switched to Position.
                if (!(oldWorkMode2 == WorkModeForAll.Position))
                {
                    WorkMode = WorkModeForAll.Position;
                }
            }

            #endregion

            // Invoked directly to re-apply the layout for the current control mode after the
            // model-specific setup.
            cmb_MainControlMode_SelectedIndexChanged(null, null);
            // The status, fault and warning lists are rebound only when their enum type changes,
            // then translated and refreshed.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                // Step drives that support both USB and EtherCAT take the EtherCAT-connected
                // status list.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN
                    && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    if (uc_DriveStatusList.EnumStatusList !=
                    typeof(DriveStatus_STF_EtherCatConnected))
                    {
                        // Item 15 is renamed only on the call that rebinds the list, before the
                        // language helper runs, so the new name is translated with the rest of the
                        // list.
                        uc_DriveStatusList.EnumStatusList = typeof(DriveStatus_STF_EtherCatConnected);
                        // key in driveStatusList
                        uc_DriveStatusList.SetItemName(15, "Motor Enabled by Software");
                        
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_DriveStatusList);
                    }
                }
                else
                {
                    if (uc_DriveStatusList.EnumStatusList !=
                    typeof(DriveStatus_STF))
                    {
                        uc_DriveStatusList.EnumStatusList = typeof(DriveStatus_STF);
                        // key in driveStatusList
                        uc_DriveStatusList.SetItemName(15, "Motor Enabled by Software");

                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_DriveStatusList);
                    }
                }

                #region 判断有无急停告警
                
                // ELM EtherCAT steppers with the newer firmware flag use the fault list that
                // includes emergency stop. All other steppers use the plain STF list.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("ELM"))
                {
                    // Example: an ELM EtherCAT stepper with IsSTFLaterThan100H set gets the fault
                    // list with emergency stop. An ELM stepper without EtherCAT gets the plain
                    // list.
                    if (AppSettings.IsSTFLaterThan100H 
                         && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        if (uc_Faults.EnumStatusList != typeof(Faults_STF_WithEmgStop))
                        {
                            uc_Faults.EnumStatusList = typeof(Faults_STF_WithEmgStop);
                            AppSettings.GlobalLanguageHelper.SetLanguage(uc_Faults);
                            uc_Faults.Refresh();
                        }
                       
                    }
                    else
                    {
                        if (uc_Faults.EnumStatusList != typeof(Faults_STF))
                        {
                            uc_Faults.EnumStatusList = typeof(Faults_STF);
                            AppSettings.GlobalLanguageHelper.SetLanguage(uc_Faults);
                            uc_Faults.Refresh();
                        }
                    }
                }
                else
                {
                    if (uc_Faults.EnumStatusList != typeof(Faults_STF))
                    {
                        uc_Faults.EnumStatusList = typeof(Faults_STF);
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_Faults);
                        uc_Faults.Refresh();
                    }
                }
                
                #endregion
                // Every step model uses the STF warning list.
                if (uc_Warnings.EnumStatusList != typeof(Warnings_STF))
                {
                    uc_Warnings.EnumStatusList = typeof(Warnings_STF);
                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_Warnings);
                    uc_Warnings.Refresh();
                }
                // The STO fault list is shown for models with STO and hidden otherwise. It is
                // rebound only when its type differs.
                if(AppSettings.CurrentSelectedDriveModelInfo.HasSTO_YN)
                {
                    uc_FaultSTO.Visible = true;
                    if (uc_FaultSTO.EnumStatusList != typeof(Faults_STO))
                    {
                        uc_FaultSTO.EnumStatusList = typeof(Faults_STO);
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_FaultSTO);
                        uc_FaultSTO.Refresh();
                    }
                }
                else
                {
                    uc_FaultSTO.Visible = false;
                }
            }
            else
            {
                // Every servo model uses the same warning list.
                if (uc_Warnings.EnumStatusList != typeof(Warnings))
                {
                    uc_Warnings.EnumStatusList = typeof(Warnings);// Integrated 和 OEM 
                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_Warnings);
                    uc_Warnings.Refresh();
                }
                if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    // Integrated servos rename item 13 when the list is rebound and retranslate
                    // the list on every call.
                    if (uc_DriveStatusList.EnumStatusList != typeof(DriveStatus))
                    {
                        uc_DriveStatusList.EnumStatusList = typeof(DriveStatus);

                        // key in driveStatusList
                        uc_DriveStatusList.SetItemName(13, "Motor Enabled by Software");
                    }

                    // The language is applied on every call here, not only when the list type
                    // changes, so the renamed item 13 is translated as well.
                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_DriveStatusList);

                    if (uc_Faults.EnumStatusList != typeof(Faults))
                    {
                        uc_Faults.EnumStatusList = typeof(Faults);
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_Faults);
                        uc_Faults.Refresh();
                    }
                }
                else if(AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN
                        && AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("EDCAT"))
                {
                    // EDCAT EtherCAT servos also use DriveStatus, but give item 13 a different
                    // name when the list is rebound.
                    if (uc_DriveStatusList.EnumStatusList != typeof(DriveStatus))
                    {
                        uc_DriveStatusList.EnumStatusList = typeof(DriveStatus);

                        // key in driveStatusList
                        uc_DriveStatusList.SetItemName(13, "Drive Enabled");
                    }

                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_DriveStatusList);

                    // This list is refreshed on every call, unlike the other status lists.
                    uc_DriveStatusList.Refresh();
                    if (uc_Faults.EnumStatusList != typeof(FaultsForSSEtherCAT))
                    {
                        uc_Faults.EnumStatusList = typeof(FaultsForSSEtherCAT);
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_Faults);
                        uc_Faults.Refresh();
                    }
                    // In full closed loop, monitor 5 shows the second encoder position instead of
                    // the pulse counter.
                    if (AppSettings.InFullClosedLoopMode)
                        uc_SCLTestMonitor5.MonitorParameter = MonitorParameters.SecondEncoderPosition;
                    else
                        uc_SCLTestMonitor5.MonitorParameter = MonitorParameters.PulseCounter;
                    
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith(ResourcesRMPT.SeriesName_TX))
                {
                    // Series starting with SeriesName_TX pick their status and fault lists by USB
                    // support.
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        if (uc_DriveStatusList.EnumStatusList != typeof(DriveStatusWithEtherCatConnected))
                        {
                            uc_DriveStatusList.EnumStatusList = typeof(DriveStatusWithEtherCatConnected);

                            // key in driveStatusList
                            uc_DriveStatusList.SetItemName(15, "Motor Enabled by Software");
                        }
                    }
                    else
                    {
                        if (uc_DriveStatusList.EnumStatusList != typeof(DriveStatus))
                        {
                            uc_DriveStatusList.EnumStatusList = typeof(DriveStatus);

                            // key in driveStatusList
                            uc_DriveStatusList.SetItemName(13, "Motor Enabled by Software");
                        }
                    }

                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_DriveStatusList);

                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        // USB-capable models get the fault list with emergency stop.
                        if (uc_Faults.EnumStatusList != typeof(FaultsForSSDC_WithEmgStop))
                        {
                            uc_Faults.EnumStatusList = typeof(FaultsForSSDC_WithEmgStop);
                            AppSettings.GlobalLanguageHelper.SetLanguage(uc_Faults);
                            uc_Faults.Refresh();
                        }
                    }
                    else
                    {
                        if (uc_Faults.EnumStatusList != typeof(FaultsForSSDC))
                        {
                            uc_Faults.EnumStatusList = typeof(FaultsForSSDC);
                            AppSettings.GlobalLanguageHelper.SetLanguage(uc_Faults);
                            uc_Faults.Refresh();
                        }
                    }
                }
                else
                {
                    // All remaining servos use DriveStatus and FaultsForSS.
                    if (uc_DriveStatusList.EnumStatusList != typeof(DriveStatus))
                    {
                        uc_DriveStatusList.EnumStatusList = typeof(DriveStatus);

                        // key in driveStatusList
                        uc_DriveStatusList.SetItemName(13, "Motor Enabled by Software");
                    }

                    AppSettings.GlobalLanguageHelper.SetLanguage(uc_DriveStatusList);

                    if (uc_Faults.EnumStatusList != typeof(FaultsForSS))
                    {
                        uc_Faults.EnumStatusList = typeof(FaultsForSS);
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_Faults);
                        uc_Faults.Refresh();
                    }
                }
                // The closed-loop fault list is shown only for models that support full closed
                // loop.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportFullColsedLoop_YN)
                {
                    if (uc_FCFault.EnumStatusList != typeof(FC_Faults))
                    {
                        uc_FCFault.EnumStatusList = typeof(FC_Faults);
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_FCFault);
                        uc_FCFault.Refresh();
                    }
                    uc_FCFault.Visible = true;
                }
                else
                {
                    uc_FCFault.Visible = false;
                }
                // Servo models apply the same STO rule as step models.
                if (AppSettings.CurrentSelectedDriveModelInfo.HasSTO_YN)
                {
                    uc_FaultSTO.Visible = true;
                    if (uc_FaultSTO.EnumStatusList != typeof(Faults_STO))
                    {
                        uc_FaultSTO.EnumStatusList = typeof(Faults_STO);
                        AppSettings.GlobalLanguageHelper.SetLanguage(uc_FaultSTO);
                        uc_FaultSTO.Refresh();
                    }
                }
                else
                {
                    uc_FaultSTO.Visible = false;
                }
            }


            // 第二次更新UI
            DisplayOtherData(AppSettings.CurrentAxisUIData, true);

            // OM3 mode switches the control loop to Limit, hides the V/P loops and notch filter,
            // and shows the stepper group at a fixed location.
            if ((AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN)
                && cmb_RunningMode.SelectedValue == Convert.ToInt32(RunningMode.OM3).ToString())
            {
                // OM3 mode applies only when the model supports it and the running-mode combo
                // holds OM3's integer as a string.
                uc_ControlLoop.ControlLoop = ControlLoopStepServo.EnumControlLoopStepServo.Limit;
                grp_OM3Limit.Visible = true;
                uc_ControlLoop.VLoopVisible = false;
                uc_ControlLoop.PLoopVisible = false;
                uc_ControlLoop.NotchFilterVisible = false;
                grp_StepperSettings.Visible = true;
                grp_ServoSettings.Visible = false;
                // The stepper group is placed at a fixed point, and the step block below sets the
                // same location.
                grp_StepperSettings.Location = new Point(237, 35);
                // The handler is called with null arguments after the groups have been switched.
                uc_MotorDriveSCLCommand_CheckedChanged(null, null);
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("ESE"))
            {
                // ESE models only hide the notch filter. Group visibility and the V and P loops
                // keep their previous values.
                uc_ControlLoop.NotchFilterVisible = false;
            }
            else
            {
                grp_StepperSettings.Visible = false;
                grp_ServoSettings.Visible = true;
                uc_ControlLoop.VLoopVisible = true;
                uc_ControlLoop.PLoopVisible = true;
                uc_ControlLoop.NotchFilterVisible = true;
                uc_MotorDriveSCLCommand_CheckedChanged(null, null);
            }

            #region 步进与伺服的监视界面
            // This block runs after the OM3/servo block above and overrides its group visibility
            // for step drives. Step drives therefore always end with the stepper group shown.
            if ((AppSettings.CurrentSelectedDriveModelInfo != null) && AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                grp_StepperSettings.Visible = true;
                grp_ServoSettings.Visible = false;
                grp_StepperSettings.Location = new Point(237, 35);
                // Step drives lose the servo tuning tab. Servo drives have it put back at index 1.
                if (tc_Main.TabPages.Contains(tp_ServoTuning))
                {
                    // Servo models put this tab back at index 1 further down.
                    tc_Main.TabPages.Remove(tp_ServoTuning);
                }

                // Monitors 3 to 8 and the four servo labels are hidden for step drives.
                uc_SCLTestMonitor3.Visible = false;
                uc_SCLTestMonitor4.Visible = false;
                uc_SCLTestMonitor5.Visible = false;
                uc_SCLTestMonitor6.Visible = false;
                uc_SCLTestMonitor7.Visible = false;
                uc_SCLTestMonitor8.Visible = false;
                lbl_ServoMonitor1.Visible = false;
                lbl_ServoMonitor2.Visible = false;
                lbl_ServoMonitor3.Visible = false;
                lbl_ServoMonitor4.Visible = false;
                // The clear buttons are hidden here for every step drive, whatever the
                // absolute-encoder block chose.
                btn_ClearPulseCounter.Visible = false;
                btn_ClearPosition.Visible = false;

                // The button's Name, not its Text, is switched between the two resource names.
                btn_ClearPositionError.Name = ResourcesRMPT.Btn_ClearPostionName;
                // For step drives the Q program status tab is titled with the Q progress text.
                if (AppSettings.CurrentLanguage == ResourcesRMPT.zh_CN)
                {
                    tp_QProgramStatus.Text = ResourcesRMPT.CurrentProgress_LGC;
                }
                else
                {
                    tp_QProgramStatus.Text = ResourcesRMPT.CurrentQProgram_LGC;
                }
            }
            else
            {
                // Servo models get the second resource name and a full-closed-loop title on the
                // same tab.
                btn_ClearPositionError.Name = ResourcesRMPT.Btn_ClearPostionName2;
                if (AppSettings.CurrentLanguage == ResourcesRMPT.zh_CN)
                {
                    tp_QProgramStatus.Text = ResourcesRMPT.FullCloseLoopStatus;
                }
                else
                {
                    tp_QProgramStatus.Text = ResourcesRMPT.FullClosedLoopStatus;
                }

               
                grp_StepperSettings.Visible = false;
                grp_ServoSettings.Visible = true;

                if (!tc_Main.TabPages.Contains(tp_ServoTuning))
                {
                    // Index 1 makes the tuning tab the second tab, right after the first main tab.
                    tc_Main.TabPages.Insert(1, tp_ServoTuning);
                }
                // All servo monitors and labels are shown again.
                uc_SCLTestMonitor3.Visible = true;
                uc_SCLTestMonitor4.Visible = true;
                uc_SCLTestMonitor5.Visible = true;
                uc_SCLTestMonitor6.Visible = true;
                uc_SCLTestMonitor7.Visible = true;
                uc_SCLTestMonitor8.Visible = true;
                lbl_ServoMonitor1.Visible = true;
                lbl_ServoMonitor2.Visible = true;
                lbl_ServoMonitor3.Visible = true;
                lbl_ServoMonitor4.Visible = true;
                // For servo models the clear buttons are shown here, overriding the
                // absolute-encoder block that hid them.
                btn_ClearPulseCounter.Visible = true;
                btn_ClearPosition.Visible = true;
            }
            #endregion


            // The fault list height fits its items at 22 pixels each. Example: 12 faults give 264
            // pixels.
            uc_Faults.Height = 22 * uc_Faults.Count;

            // The caller's flag is restored before the communication settings refresh, so that
            // call runs with the caller's value.
            this.isRefreshingUI = backUpChanged; // 恢复界面更新程序的状态

            // This is the last step, and it runs after the flag has been restored.
            RefreshCommunicationSettings();
        }

        /// <summary>
        /// Rebuilds the axis data and the drive settings shown for the selected model.
        /// </summary>
        private void RefreshHardwareSettings() => this.DisplayDriveSettings();

        /// <summary>
        /// Binds and shows the I/O options of the layout now in use.
        /// </summary>
        private void RefreshIOTestDisplay() => this.OnSelectInputOutputConfiguration();

        /// <summary>
        /// The sender and event arguments are passed straight through, so the calls made from
        /// DisplayDriveSettings reach the target with nulls.
        /// </summary>
        private void cmb_MainControlMode_SelectedIndexChanged(object sender, EventArgs e) => this.cmb_MainControlMode_SelectedIndexChanged_For_4Output(sender, e);

        /// <summary>
        /// Shows the servo settings group in place of the stepper one.
        /// </summary>
        private void ServoControlSettings_Changed(object sender, EventArgs e)
        {
            // This makes the servo group visible. For step drives, later blocks show the stepper
            // group instead.
            grp_ServoSettings.Visible = true;
            grp_StepperSettings.Visible = false;
        }

        /// <summary>
        /// Called after the servo or stepper settings group is chosen; no control on this form
        /// depends on the motor drive SCL command choice.
        /// </summary>
        private void uc_MotorDriveSCLCommand_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called at the end of <see cref="DisplayDriveSettings"/>; the communication settings
        /// that depend on the model are already set there.
        /// </summary>
        private void RefreshCommunicationSettings()
        {
        }

        /// <summary>
        /// Called before the I/O layout is chosen; this form has no position table controls.
        /// </summary>
        private void SetPositionTableControlVisibleWhenDriveSTF_EtherCAT_OMX_ESX()
        {
        }

        /// <summary>
        /// Called before the I/O layout is chosen; this form has no position table page.
        /// </summary>
        private void SetPositionTableTabControlVisibleWhenDriveSTF_EtherCAT_OMX_ESX()
        {
        }

        #region I/O test buttons

        /// <summary>
        /// Puts input test button <paramref name="number"/> (counted from 1) back in its released state.
        /// </summary>
        private void ReleaseInputTestButton(int number)
        {
            // The number counts from 1, while the button control counts from 0. Example: number 3
            // sets index 2. SystemColors.Control is the colour of the released state.
            this.uc_InputTestButtons.SetButtonBackColor(number - 1, SystemColors.Control);
        }

        /// <summary>
        /// Puts output test button <paramref name="number"/> (counted from 1) back in its released state.
        /// </summary>
        private void ReleaseOutputTestButton(int number)
        {
            // Example: number 4 resets output index 3, the last of the four output buttons that
            // are hidden when a model has no I/O.
            this.uc_OutputTestButtons.SetButtonBackColor(number - 1, SystemColors.Control);
        }

        /// <summary>
        /// Puts input and output test buttons <paramref name="number"/> back in their released state.
        /// </summary>
        private void ReleaseInputOutputTestButtons(int number)
        {
            // The input and output buttons with the same number are released together.
            this.ReleaseInputTestButton(number);
            this.ReleaseOutputTestButton(number);
        }

        // The test buttons of each I/O layout; called with null arguments to release them.
        private void btn_InputOutputTestControlReset_1_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputOutputTestButtons(1);
        /// <summary>
        /// Each reset handler N releases input button N and output button N, so the ES/ESM branch
        /// releases both rows for numbers 1 to 4.
        /// </summary>
        private void btn_InputOutputTestControlReset_2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputOutputTestButtons(2);
        private void btn_InputOutputTestControlReset_3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputOutputTestButtons(3);
        private void btn_InputOutputTestControlReset_4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputOutputTestButtons(4);
        /// <summary>
        /// In each handler name, the number after btn_InputTest_ or btn_OutputTest_ is the 1-based
        /// button it releases. The suffix names the layout.
        /// </summary>
        private void btn_InputTest_1_MouseDown_2x0_TSM17X_MY_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_2x1_STF_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_3x0_TSM24X_MY_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_3x1_STF_6X_SX_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_4x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_4x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_4x3_SSDC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_5x2_STF_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_5x3_ForNewTXM34X_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_5x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_6x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_6x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_ESM08_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_ESM08_STD_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_1_MouseDown_ESMC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(1);
        private void btn_InputTest_2_MouseDown_2x0_TSM17X_MY_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_2x1_STF_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_3x0_TSM24X_MY_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_3x1_STF_6X_SX_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_4x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_4x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_4x3_SSDC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_5x2_STF_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_5x3_ForNewTXM34X_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_5x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_6x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_6x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_ESM08_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_ESM08_STD_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_2_MouseDown_ESMC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(2);
        private void btn_InputTest_3_MouseDown_3x0_TSM24X_MY_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_4x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_4x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_4x3_SSDC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_5x2_STF_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_5x3_ForNewTXM34X_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_5x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_6x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_6x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_7x4_SSD_Stepper_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_8x4_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_ESM08_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_ESM08_STD_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_3_MouseDown_ESMC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(3);
        private void btn_InputTest_4_MouseDown_4x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_4x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_4x3_SSDC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_5x2_STF_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_5x3_ForNewTXM34X_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_5x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_6x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_6x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_7x4_SSD_Stepper_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_8x4_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_ESM08_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        private void btn_InputTest_4_MouseDown_ESMC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(4);
        /// <summary>
        /// Input 5 of the 3x1 STF 6X SX panel releases button index 4.
        /// </summary>
        private void btn_InputTest_5_MouseDown_3x1_STF_6X_SX_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_5x2_STF_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_5x3_ForNewTXM34X_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_5x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_6x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_6x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_7x4_SSD_Stepper_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_5_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(5);
        private void btn_InputTest_6_MouseDown_6x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(6);
        private void btn_InputTest_6_MouseDown_6x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(6);
        private void btn_InputTest_6_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(6);
        private void btn_InputTest_6_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(6);
        private void btn_InputTest_6_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(6);
        private void btn_InputTest_6_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(6);
        private void btn_InputTest_6_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(6);
        private void btn_InputTest_6_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(6);
        private void btn_InputTest_7_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_7_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_7_MouseDown_7x4_SSD_Stepper_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_7_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_7_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_7_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_7_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_7_MouseDown_8x4_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_7_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_7_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(7);
        private void btn_InputTest_8_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(8);
        private void btn_InputTest_8_MouseDown_7x4_SSD_Stepper_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(8);
        private void btn_InputTest_8_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(8);
        private void btn_InputTest_8_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(8);
        private void btn_InputTest_8_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(8);
        private void btn_InputTest_8_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(8);
        private void btn_InputTest_8_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(8);
        private void btn_InputTest_8_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseInputTestButton(8);
        private void btn_OutputTest_1_MouseDown_2x1_STF_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        /// <summary>
        /// This name has no underscore before MouseDown, and the 3x1 step branch calls it by
        /// exactly that name.
        /// </summary>
        private void btn_OutputTest_1_MouseDown_3x1_STF_6X_SXMouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_4x2_CSM_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_4x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_4x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_4x3_SSDC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_5x2_STF_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_5x3_ForNewTXM34X_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_5x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_6x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_6x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_7x4_SSD_Stepper_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_8x4_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_1_MouseDown_ESM08_STD_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(1);
        private void btn_OutputTest_2_MouseDown_3x2_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_4x2_CSM_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_4x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_4x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_4x3_SSDC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_5x2_SSD_Stepper_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_5x2_STF_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_5x3_ForNewTXM34X_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_5x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_6x2_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_6x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_7x4_SSD_Stepper_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_2_MouseDown_ESM08_STD_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(2);
        private void btn_OutputTest_3_MouseDown_4x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_4x3_SSDC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_5x3_ForNewTXM34X_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_5x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_5x3_STF4Axis_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_6x3_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_7x4_SSD_Stepper_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        private void btn_OutputTest_3_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(3);
        /// <summary>
        /// Handlers for output button 4 exist only for the 8x4 layouts.
        /// </summary>
        private void btn_OutputTest_4_MouseDown_8x4_BasicIO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(4);
        private void btn_OutputTest_4_MouseDown_8x4_F_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(4);
        private void btn_OutputTest_4_MouseDown_8x4_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(4);
        private void btn_OutputTest_4_MouseDown_8x4_SSDC_Simple_IO_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(4);
        private void btn_OutputTest_4_MouseDown_8x4_SS_DC_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(4);
        private void btn_OutputTest_4_MouseDown_8x4_SS_MouseDown(object sender, MouseEventArgs e) => this.ReleaseOutputTestButton(4);

        #endregion
    }
}
