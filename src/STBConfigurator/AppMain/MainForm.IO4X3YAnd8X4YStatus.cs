/*
 * Partial MainForm event logic that keeps the 4X3Y output options and the 8X4Y input options in
 * step with the configuration loaded into AppSettings.CurrentOtherConfigDataInfo. For each option
 * change, a handler updates the status text in uc_OutputStatus or uc_InputStatus and shows or
 * hides related controls. It then passes the option's integer value and the stored setting to
 * DataSyncHelper.SetControlDataSyncColor, which colors the control. The shared isUpdatingControls
 * flag lets text and visibility refresh while skipping that color step. The input handlers raise
 * the flag briefly while copying one option of a pair (1/2 or 3/4) into the other, restoring its
 * earlier value afterwards. Every status method is reached through thin one-line handlers that
 * only forward sender and e.
 */
#region using

using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.AppMain.CommonUI;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Globalization;
using static ELLATRO.STBConfigurator.Common.AppConst;
using static ELLATRO.STBConfigurator.Common.AppEnum;
using ELLATRO.WinControl;

#endregion using

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm
    {
        /// <summary>
        /// Refreshes output option 1 on c5a7z8jDhx. It does nothing while OutputOption1 is null.
        /// NotUsed is shown as general purpose and every other value as fault. Outside the 4X3Y
        /// layout, the text is written only in the second block, so during isUpdatingControls the
        /// text there stays unchanged. OutputOption1 is cast to OutputOption4X3Y_1 whatever the
        /// layout.
        /// </summary>
        private void SetStatusOnOutPutOption1_Selecte(object sender, EventArgs e)
        {
            if (this.c5a7z8jDhx.OutputOption1 != null)
            {
                // This first block runs before the isUpdatingControls check, so the 4X3Y status
                // text is refreshed even during programmatic updates.
                if (this.is4X3YLayout)
                {                    
                    if ((OutputOption4X3Y_1)this.c5a7z8jDhx.OutputOption1 == OutputOption4X3Y_1.NotUsed)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.Fault));
                    }
                }

                // Set default
                this.c5a7z8jDhx.MotionOut1Visible = false;
                // Both flags are cleared before the early return below, so motion and tach for
                // output 1 stay hidden in every case that reaches this point.
                this.c5a7z8jDhx.TachOut1Visible = false;

                // During programmatic updates, the text and visibility above are enough, and the
                // sync-color comparison is skipped.
                if (this.isUpdatingControls)
                {
                    return;
                } 

                OutputOption4X3Y_1 outputOption4X3Y_1 = (OutputOption4X3Y_1)this.c5a7z8jDhx.OutputOption1;
                if (outputOption4X3Y_1 == OutputOption4X3Y_1.NotUsed)
                {
                    this.uc_OutputStatus.SetItemText(0, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    this.uc_OutputStatus.SetItemText(0, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.Fault));
                }

                // The stored ALARM_OUTPUT value is the baseline. The enum's integer value stands
                // in for the combo index, and the two are compared inside DataSyncHelper.
                int orgSettingValue = AppSettings.CurrentOtherConfigDataInfo.ALARM_OUTPUT.Value;
                int cbxSelectedIndex = (int)(OutputOption4X3Y_1)this.c5a7z8jDhx.OutputOption1;
                // DataSyn, DataSynOK and DataChanged are the candidate colors, with white as the
                // last argument. DataSyncHelper picks the color from the index and the stored
                // value.
                DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IOutputOption1BackColor, cbxSelectedIndex, orgSettingValue,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);                
            }
        }
        /// <summary>
        /// Both handlers forward unchanged to SetStatusOnOutPutOption1_Selecte, so either can be
        /// wired to an event with the same result.
        /// </summary>
        private void vgBFrUrDRG(object sender, EventArgs e) { SetStatusOnOutPutOption1_Selecte(sender, e); }
        private void BindChangeFor4X3Y_Output1(object sender, EventArgs e) { SetStatusOnOutPutOption1_Selecte(sender, e); }

        /// <summary>
        /// Refreshes output option 2. It leaves at once if option 2 or option 3 is still null. All
        /// of its work, including the sync color, happens only in the 4X3Y layout and only when
        /// EnumOutputOption2 is OutputOption4X3Y_2.
        /// </summary>
        private void SetStatusOnOutPutOption2_Selecte(object sender, EventArgs e)
        {
            if (this.c5a7z8jDhx.OutputOption2 == null || this.c5a7z8jDhx.OutputOption3 == null)
            {
                return;
            }

            if (this.is4X3YLayout)
            {
                if (this.c5a7z8jDhx.EnumOutputOption2 == typeof(OutputOption4X3Y_2))
                {
                    OutputOption4X3Y_2 outputOption = (OutputOption4X3Y_2)this.c5a7z8jDhx.OutputOption2;
                    // G22U6QIZTe is visible only for the two brake-release options and is hidden
                    // for NotUsed or any other value.
                    this.G22U6QIZTe.Visible = outputOption == OutputOption4X3Y_2.ClosedToReleaseBrake
                                                                    || outputOption == OutputOption4X3Y_2.OpenToReleaseBrake;
                    
                    // Set defult.
                    this.c5a7z8jDhx.MotionOut2Visible = false;
                    // Motion and tach for output 2 are reset to hidden on every pass. Options
                    // other than NotUsed and the two brake values leave the status text as it was.
                    this.c5a7z8jDhx.TachOut2Visible = false;
                                        
                    if (outputOption == OutputOption4X3Y_2.NotUsed)
                    {
                        this.uc_OutputStatus.SetItemText(1, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (outputOption == OutputOption4X3Y_2.ClosedToReleaseBrake || outputOption == OutputOption4X3Y_2.OpenToReleaseBrake)
                    {
                        this.uc_OutputStatus.SetItemText(1, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.Brake));
                    }
                }

                // This return sits inside the 4X3Y branch, so the brake sync color below is
                // skipped during programmatic updates.
                if (this.isUpdatingControls)
                {
                    return;
                }

                // If select brake type, render the brake sync color.
                if (this.c5a7z8jDhx.EnumOutputOption2 == typeof(OutputOption4X3Y_2))
                {
                    OutputOption4X3Y_2 outputOption = (OutputOption4X3Y_2)this.c5a7z8jDhx.OutputOption2;

                    // The selection is compared with the stored BRAKE_OUTPUT value, using the
                    // enum's integer value as the index.
                    int orgSettingValue = AppSettings.CurrentOtherConfigDataInfo.BRAKE_OUTPUT.Value;
                    int cbxSelectedIndex = (int)outputOption;
                    DataSyncHelper.SetControlDataSyncColor(c5a7z8jDhx.IOutputOption2BackColor, cbxSelectedIndex, orgSettingValue,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }
        /// <summary>
        /// Thin forwarders to SetStatusOnOutPutOption2_Selecte.
        /// </summary>
        private void ScPFLQ8Kiq(object sender, EventArgs e) { SetStatusOnOutPutOption2_Selecte(sender, e); }
        private void BindChangeFor4X3Y_Output2(object sender, EventArgs e) { SetStatusOnOutPutOption2_Selecte(sender, e); }

        /// <summary>
        /// Refreshes output option 3 and needs both option 2 and option 3 to be non-null. Unlike
        /// option 2, the sync-color step below sits outside the layout check and depends only on
        /// EnumOutputOption3 being OutputOption4X3Y_3.
        /// </summary>
        private void SetStatusOnOutPutOption3_Selecte(object sender, EventArgs e)
        {
            if (this.c5a7z8jDhx.OutputOption2 == null || this.c5a7z8jDhx.OutputOption3 == null)
            {
                return;
            }

            if (this.is4X3YLayout)
            {
                if (this.c5a7z8jDhx.EnumOutputOption3 == typeof(OutputOption4X3Y_3))
                {
                    OutputOption4X3Y_3 outputOption = (OutputOption4X3Y_3)this.c5a7z8jDhx.OutputOption3;
                    // The tach control for output 3 is shown only when TachOut is chosen.
                    // aW3UI9RWek is hidden for every option.
                    this.c5a7z8jDhx.TachOut3Visible = outputOption == OutputOption4X3Y_3.TachOut;

                    this.aW3UI9RWek.Visible = false;

                    // NotUsed maps to general purpose, the two moving options to motion, TimingOut
                    // to timeout and TachOut to tach. Any other value leaves item 2's text
                    // unchanged.
                    if (outputOption == OutputOption4X3Y_3.NotUsed)
                    {
                        this.uc_OutputStatus.SetItemText(2, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (outputOption == OutputOption4X3Y_3.ClosedWhenMoving || outputOption == OutputOption4X3Y_3.OpenWhenMoving)
                    {
                        this.uc_OutputStatus.SetItemText(2, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.Motion));
                    }
                    else if (outputOption == OutputOption4X3Y_3.TimingOut)
                    {
                        this.uc_OutputStatus.SetItemText(2, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (outputOption == OutputOption4X3Y_3.TachOut)
                    {
                        this.uc_OutputStatus.SetItemText(2, string.Format(AppConst.SwitchOutputStatusDescription, AppConst.InputOutputDescription.TachOut));
                    }
                }                
            }
             
            if (this.isUpdatingControls)
            {
                return;
            }

            if (this.c5a7z8jDhx.EnumOutputOption3 == typeof(OutputOption4X3Y_3))
            {
                OutputOption4X3Y_3 outputOption = (OutputOption4X3Y_3)this.c5a7z8jDhx.OutputOption3;

                int orgSettingValue = 0;
                int cbxSelectedIndex = (int)outputOption;
                // Stored MOTION_OUTPUT values 4 through 8 all collapse to 4 before the comparison.
                // For example, a stored 7 compares as 4, so a selection whose integer is 4 matches
                // any of them. A stored 11, or any value outside 4 to 8, is compared unchanged.
                if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT.Value >= 4 && AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT.Value <= 8)
                {
                    orgSettingValue = 4;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT.Value == 11)
                {
                    orgSettingValue = 11;
                }
                else
                {
                    orgSettingValue = AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT.Value;
                }

                // The collapsed stored value and the option's integer value decide the color of
                // output 3's control.
                DataSyncHelper.SetControlDataSyncColor(c5a7z8jDhx.IOutputOption3BackColor, cbxSelectedIndex, orgSettingValue,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }

        }
        /// <summary>
        /// Thin forwarders to SetStatusOnOutPutOption3_Selecte.
        /// </summary>
        private void PUBFdSlOr0(object sender, EventArgs e) { SetStatusOnOutPutOption3_Selecte(sender, e); }
        private void BindChangeFor4X3Y_Output3(object sender, EventArgs e) { SetStatusOnOutPutOption3_Selecte(sender, e); }

        /// <summary>
        /// Sets status on brake input delay 3 text box.
        /// </summary>
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e"> Event information. </param>
        private void SetStatusOnBrakeInputDelay3TextBox(object sender, EventArgs e)
        {
            // The current BrakeDelay3 value is compared with the stored BRAKE_DELAY value. No
            // layout or isUpdatingControls check is made here.
            DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IBrakeDelay3BackColor,
                        this.c5a7z8jDhx.BrakeDelay3, AppSettings.CurrentOtherConfigDataInfo.BRAKE_DELAY.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Forwards to SetStatusOnBrakeInputDelay3TextBox.
        /// </summary>
        private void dataSyncHandler17(object sender, EventArgs e) { SetStatusOnBrakeInputDelay3TextBox(sender, e); }

        /// <summary>
        /// Sets status on brake input engage 3 text box.
        /// </summary>
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e"> Event information. </param>
        private void SetStatusOnBrakeInputEngage3TextBox(object sender, EventArgs e)
        {
            // BrakeEngage3 is compared with the stored BRAKE_ENGAGE value, and again neither the
            // layout nor isUpdatingControls is checked.
            DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IBrakeEngage3BackColor,
                        this.c5a7z8jDhx.BrakeEngage3, AppSettings.CurrentOtherConfigDataInfo.BRAKE_ENGAGE.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Forwards to SetStatusOnBrakeInputEngage3TextBox.
        /// </summary>
        private void dataSyncHandler18(object sender, EventArgs e) { SetStatusOnBrakeInputEngage3TextBox(sender, e); }

        /// <summary> Satatus changed. </summary>
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e"> Event information. </param>
        private void SetStatusOnPlanScaleWheelBandwidth(object sender, EventArgs e)
        {
            OutputOptions cfd = (OutputOptions)sender;
        }
        private void dataSyncHandler19(object sender, EventArgs e) { SetStatusOnPlanScaleWheelBandwidth(sender, e); }

        /// <summary>
        /// Sets status on upload.
        /// </summary>
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e"> Event information. </param>
        private void SetStatusOnUpload(object sender, EventArgs e)
        {
            if (this.isUpdatingControls)
            {
            }
        }

        /// <summary>
        /// Sets status on motor changed in frame position clicked.
        /// </summary>
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e"> Event information. </param>
        private void SetStatusOnMotorChangedInFramePositionClicked(object sender, EventArgs e)
        {
            // Nothing is colored until a drive model has been selected.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            // Output 3's tach option is colored only when EnumOutputOption3 is OutputOption4X3Y_3
            // and a tach option is set.
            if (this.c5a7z8jDhx.EnumOutputOption3 == typeof(OutputOption4X3Y_3))
            {
                if (this.c5a7z8jDhx.TachOutOption3 != null)
                {
                    TachOutOption tachOutOption = (TachOutOption)this.c5a7z8jDhx.TachOutOption3;

                    int cbxSelectedIndex = (int)tachOutOption;
                    // The tach option's integer value is compared with the raw MOTION_OUTPUT
                    // value. This check does not collapse 4 to 8 into 4 the way the output 3
                    // handler does.
                    DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.ITachOut3BackColor,
                        cbxSelectedIndex, AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }
        /// <summary>
        /// Forwards to SetStatusOnMotorChangedInFramePositionClicked.
        /// </summary>
        private void dataSyncHandler20(object sender, EventArgs e) { SetStatusOnMotorChangedInFramePositionClicked(sender, e); }

        /// <summary>
        /// Sets status on input option 1 selected.
        /// </summary>
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e"> Event information. </param>
        private void SetStatusOnInPutOption1_Selected(object sender, EventArgs e)
        {
            // Handles a change of input option 1 on y5AUygSZid. Inputs 1 and 2 are treated as a
            // pair that must hold the same integer value. This handler copies option 1 into option
            // 2, while the option 2 handler copies the other way. It returns while either option
            // is null.
            if (this.y5AUygSZid.InputOption1 == null || this.y5AUygSZid.InputOption2 == null)
            {
                return;
            }

            WorkModeForAll workMode = this.WorkMode;
            if (this.is8X4YLayout)
            {
                InputOption8X4Y_SS_1 inputOption8X4Y1 = (InputOption8X4Y_SS_1)this.y5AUygSZid.InputOption1;
                InputOption8X4Y_SS_2 inputOption8X4Y2 = (InputOption8X4Y_SS_2)this.y5AUygSZid.InputOption2;

                #region Input Option settings.
                // The two enums are compared by integer value. When they differ, option 1 wins:
                // for example, if input 1 is QuadratureAPulse and input 2 is NotUsed, input 2
                // receives the value with QuadratureAPulse's integer.
                if ((int)inputOption8X4Y1 != (int)inputOption8X4Y2)
                {
                    bool bPreSetStatus = this.isUpdatingControls;
                    // The flag is raised for the assignment and then restored to its saved value,
                    // not cleared. Any handler reached through the assignment therefore stops
                    // before the sync-color step, and an outer caller that already set the flag
                    // keeps it set.
                    this.isUpdatingControls = true;

                    this.y5AUygSZid.InputOption2 = (InputOption8X4Y_SS_2)inputOption8X4Y1;
                    inputOption8X4Y2 = (InputOption8X4Y_SS_2)this.y5AUygSZid.InputOption2;

                    this.isUpdatingControls = bPreSetStatus;
                }

                // Item 0 of the input status shows A-quad, B-quad or general purpose, depending on
                // input 1.
                if (inputOption8X4Y1 == InputOption8X4Y_SS_1.QuadratureAPulse)
                {
                    this.uc_InputStatus.SetItemText(0, string.Format(AppConst.SwitchInputStatusDescription, AppConst.InputOutputDescription.AQuad));
                }
                else if (inputOption8X4Y1 == InputOption8X4Y_SS_1.QuadratureBPulse)
                {
                    this.uc_InputStatus.SetItemText(0, string.Format(AppConst.SwitchInputStatusDescription, AppConst.InputOutputDescription.BQuad));
                }
                else
                {
                    this.uc_InputStatus.SetItemText(0, string.Format(AppConst.SwitchInputStatusDescription, AppConst.InputOutputDescription.GeneralPurpose));
                }
                #endregion

                // On EtherCAT drive models, if the home switch combo currently shows a particular
                // sensor entry and input 1 is now in use, that combo is reset to
                // AppSettings.DefaultHomeSwitchIndex. This step assumes a drive model is selected.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    ComboBoxItem selectedItem = (ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                    if (selectedItem != null)
                    {
                        // Set default.
                        if (selectedItem.Text == StringResources.Instance.ELLATRO_STL_430
                            && inputOption8X4Y1 != InputOption8X4Y_SS_1.NotUsed)
                        {
                            cmb_HomeSwitchSensors.SelectedIndex = AppSettings.DefaultHomeSwitchIndex;
                        }
                    }
                }

            }

            if (this.isUpdatingControls)
            {
                return;
            }

            int atoInDirection = 0;
            int cbxSelectedIndex = 0;

            // The stored PULSE_TYPE value is the baseline for both input 1 and input 2.
            atoInDirection = AppSettings.CurrentOtherConfigDataInfo.PULSE_TYPE.Value;

            InputOption8X4Y_SS_1 selectedInputOption8X4Y1 = (InputOption8X4Y_SS_1)this.y5AUygSZid.InputOption1;
            // Input 1 maps to a fixed index: QuadratureAPulse gives 2, QuadratureBPulse gives 6
            // and anything else gives 0.
            if (selectedInputOption8X4Y1 == InputOption8X4Y_SS_1.QuadratureAPulse)
            {
                cbxSelectedIndex = 2;
            }
            else if (selectedInputOption8X4Y1 == InputOption8X4Y_SS_1.QuadratureBPulse)
            {
                cbxSelectedIndex = 6;
            }
            else
            {
                cbxSelectedIndex = 0;
            }
            // Both controls of the pair receive the same comparison, since the pair was forced to
            // match above.
            DataSyncHelper.SetControlDataSyncColor(y5AUygSZid.IInputOption1BackColor, cbxSelectedIndex, atoInDirection,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(y5AUygSZid.IInputOption2BackColor, cbxSelectedIndex, atoInDirection,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Both names forward to SetStatusOnInPutOption1_Selected.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Input1(object sender, EventArgs e) { SetStatusOnInPutOption1_Selected(sender, e); }
        private void dataSyncHandler21(object sender, EventArgs e) { SetStatusOnInPutOption1_Selected(sender, e); }


        /// <summary>
        /// Cmb input option 2 changed.
        /// </summary>
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e"> Event information. </param>
        private void SetStatusOnInPutOption2_Selected(object sender, EventArgs e)
        {
            // Mirrors the input 1 handler with the roles reversed: option 2 is the source that
            // option 1 is overwritten with when their integer values differ.
            if (this.y5AUygSZid.InputOption1 == null
                || this.y5AUygSZid.InputOption2 == null)
            {
                return;
            }

            WorkModeForAll workMode = this.WorkMode;
            if (this.is8X4YLayout)
            {
                InputOption8X4Y_SS_1 inputOption8X4Y1 = (InputOption8X4Y_SS_1)this.y5AUygSZid.InputOption1;
                InputOption8X4Y_SS_2 inputOption8X4Y2 = (InputOption8X4Y_SS_2)this.y5AUygSZid.InputOption2;

                #region Input Option settings.
                if ((int)inputOption8X4Y1 != (int)inputOption8X4Y2)
                {
                    // The saved flag is restored after the copy, so nested handlers skip coloring
                    // without clearing an outer update.
                    bool bPreSetStatus = this.isUpdatingControls;
                    this.isUpdatingControls = true;
                    this.y5AUygSZid.InputOption1 = (InputOption8X4Y_SS_1)inputOption8X4Y2;
                    inputOption8X4Y1 = (InputOption8X4Y_SS_1)this.y5AUygSZid.InputOption1;
                    this.isUpdatingControls = bPreSetStatus;
                }

                // Item 1 of the input status shows B-quad, A-quad or general purpose, depending on
                // input 2.
                if (inputOption8X4Y2 == InputOption8X4Y_SS_2.QuadratureBPulse)
                {
                    this.uc_InputStatus.SetItemText(1, string.Format(AppConst.SwitchInputStatusDescription, AppConst.InputOutputDescription.BQuad));
                }
                else if (inputOption8X4Y2 == InputOption8X4Y_SS_2.QuadratureAPulse)
                {
                    this.uc_InputStatus.SetItemText(1, string.Format(AppConst.SwitchInputStatusDescription, AppConst.InputOutputDescription.AQuad));
                }
                else
                {
                    this.uc_InputStatus.SetItemText(1, string.Format(AppConst.SwitchInputStatusDescription, AppConst.InputOutputDescription.GeneralPurpose));
                }
                #endregion

                // On EtherCAT models, a home switch combo showing another particular sensor entry
                // is reset to the default index once input 2 is in use.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    ComboBoxItem selectedItem = (ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                    if (selectedItem != null)
                    {
                        // Set the default.
                        if (selectedItem.Text == StringResources.Instance.ELLATRO_STL_432
                            && inputOption8X4Y2 != InputOption8X4Y_SS_2.NotUsed)
                        {
                            cmb_HomeSwitchSensors.SelectedIndex = AppSettings.DefaultHomeSwitchIndex;
                        }
                    }
                }
            }

            if (this.isUpdatingControls)
            {
                return;
            }

            int atoInDirection = 0;
            int cbxSelectedIndex = 0;

            atoInDirection = AppSettings.CurrentOtherConfigDataInfo.PULSE_TYPE.Value;

            // Normal
            InputOption8X4Y_SS_2 selectedInputOption8X4Y2 = (InputOption8X4Y_SS_2)this.y5AUygSZid.InputOption2;
            // In this handler, QuadratureBPulse maps to 2 and QuadratureAPulse maps to 6, the
            // reverse of the input 1 handler. Both are compared with the stored PULSE_TYPE.
            if (selectedInputOption8X4Y2 == InputOption8X4Y_SS_2.QuadratureBPulse)
            {
                cbxSelectedIndex = 2;
            }
            else if (selectedInputOption8X4Y2 == InputOption8X4Y_SS_2.QuadratureAPulse)
            {
                cbxSelectedIndex = 6;
            }
            else
            {
                cbxSelectedIndex = 0;
            }

            DataSyncHelper.SetControlDataSyncColor(y5AUygSZid.IInputOption1BackColor, cbxSelectedIndex, atoInDirection,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(y5AUygSZid.IInputOption2BackColor, cbxSelectedIndex, atoInDirection,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Both names forward to SetStatusOnInPutOption2_Selected.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Input2(object sender, EventArgs e) { SetStatusOnInPutOption2_Selected(sender, e); }
        private void dataSyncHandler22(object sender, EventArgs e) { SetStatusOnInPutOption2_Selected(sender, e); }

        /// <summary>
        /// Cmb SetStatusOnInPutOption3_Selected on selected index changed.
        /// </summary>
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e"> Event information. </param>
        private void SetStatusOnInPutOption3_Selected(object sender, EventArgs e)
        {
            // Handles inputs 3 and 4 as a pair. It returns while either is null, and it does the
            // mirroring and limit work only in the 8X4Y layout when EnumInputOption3 is
            // InputOption8X4Y_SS_3.
            if (this.y5AUygSZid.InputOption3 == null || this.y5AUygSZid.InputOption4 == null)
            {
                return;
            }

            if (this.is8X4YLayout)
            {
                int inputOption8X4Y3Val = 0;

                if (this.y5AUygSZid.EnumInputOption3 == typeof(InputOption8X4Y_SS_3))
                {
                    InputOption8X4Y_SS_3 inputOption8X4Y3 = (InputOption8X4Y_SS_3)this.y5AUygSZid.InputOption3;
                    InputOption8X4Y_SS_4 inputOption8X4Y4 = (InputOption8X4Y_SS_4)this.y5AUygSZid.InputOption4;

                    // Option 3 is the source: a differing option 4 is overwritten with option 3's
                    // value while isUpdatingControls is held, and the flag is then restored to its
                    // saved value.
                    if (inputOption8X4Y3 != (InputOption8X4Y_SS_3)inputOption8X4Y4)
                    {
                        bool bPreSetStatus = this.isUpdatingControls;
                        this.isUpdatingControls = true;
                        this.y5AUygSZid.InputOption4 = (InputOption8X4Y_SS_4)inputOption8X4Y3;
                        inputOption8X4Y4 = (InputOption8X4Y_SS_4)this.y5AUygSZid.InputOption4;
                        this.isUpdatingControls = bPreSetStatus;
                    }

                    inputOption8X4Y3Val = (int)inputOption8X4Y3;

                    // The integer value of option 3 is passed to LimitDescriptionHelper along with
                    // the constants 3 and 4.
                    LimitDescriptionHelper.SetLimitDescription(this, inputOption8X4Y3Val, 3, 4);

                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem selectedItem = (ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                        if (selectedItem != null)
                        {
                            // Set default.
                            if (selectedItem.Text == StringResources.Instance.ELLATRO_STL_434
                                && (inputOption8X4Y3 == InputOption8X4Y_SS_3.X3CWX4CCWLimitWhenClosed
                                    || inputOption8X4Y3 == InputOption8X4Y_SS_3.X3CWX4CCWLimitWhenOpen
                                    || inputOption8X4Y3 == InputOption8X4Y_SS_3.X3CWLimitWhenClosed
                                    || inputOption8X4Y3 == InputOption8X4Y_SS_3.X3CWLimitWhenOpen
                                    || inputOption8X4Y3 == InputOption8X4Y_SS_3.X3CCWX4CWLimitWhenClosed
                                    || inputOption8X4Y3 == InputOption8X4Y_SS_3.X3CCWX4CWLimitWhenOpen
                                    || inputOption8X4Y3 == InputOption8X4Y_SS_3.X3CCWLimitWhenClosed
                                    || inputOption8X4Y3 == InputOption8X4Y_SS_3.X3CCWLimitWhenOpen))
                            {
                                cmb_HomeSwitchSensors.SelectedIndex = AppSettings.DefaultHomeSwitchIndex;
                            }
                        }
                    }
                }
            }

            // Coloring is skipped during programmatic updates. Outside the 8X4Y layout, this check
            // is the first gate the method reaches after the null test.
            if (this.isUpdatingControls)
            {
                return;
            }

            // Options 3 and 4 are each compared by integer value against the stored DEFINE_LIMITS
            // value.
            if (this.y5AUygSZid.EnumInputOption3 == typeof(InputOption8X4Y_SS_3))
            {
                InputOption8X4Y_SS_3 inputOption8X4Y3 = (InputOption8X4Y_SS_3)this.y5AUygSZid.InputOption3;
                InputOption8X4Y_SS_3 inputOption8X4Y4 = (InputOption8X4Y_SS_3)this.y5AUygSZid.InputOption4;

                int cbxSelectedIndex = (int)inputOption8X4Y3;
                DataSyncHelper.SetControlDataSyncColor(this.y5AUygSZid.IInputOption3BackColor, cbxSelectedIndex,
                    AppSettings.CurrentOtherConfigDataInfo.DEFINE_LIMITS.Value, AppSettings.DataSyn,
                    AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                cbxSelectedIndex = (int)inputOption8X4Y4;
                DataSyncHelper.SetControlDataSyncColor(this.y5AUygSZid.IInputOption4BackColor, cbxSelectedIndex,
                    AppSettings.CurrentOtherConfigDataInfo.DEFINE_LIMITS.Value, AppSettings.DataSyn,
                    AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }


        }
        /// <summary>
        /// Both names forward to SetStatusOnInPutOption3_Selected.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Input3(object sender, EventArgs e) { SetStatusOnInPutOption3_Selected(sender, e); }
        private void dataSyncHandler23(object sender, EventArgs e) { SetStatusOnInPutOption3_Selected(sender, e); }
    }
}
