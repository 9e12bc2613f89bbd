/*
 * Event handlers on the main form that keep the digital I/O status labels and option colours in
 * step with the selected drive and axis. Each handler first returns if its option controls hold no
 * value. If the matching ioLayoutHelper layout flag is set, it rewrites an item of uc_InputStatus
 * or uc_OutputStatus and may toggle aDO9zbFWpC or NXs9GD4mvi. Unless fillingControlsFromCode is
 * set, it then derives a stored code v1 from axis data and a UI code v2 from the selected enum,
 * and passes both to DataSyncHelper.SetControlDataSyncColor. Several handlers write output item 0,
 * so whichever runs last sets its text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO.Ports;


using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using static ELLATRO.SSQuickTuner.Common.AppConst;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Handles input 8. The label depends on the drive model in
        /// AppSettings.CurrentSelectedDriveModelInfo, while the colouring depends on this.WorkMode,
        /// so the two can follow different branches.
        /// </summary>
        private void MainForm_Activated(object e, EventArgs i)
        {
            // Guards the casts of InputOption8 to the EtherCAT enum further down, which need a
            // value.
            if (this.WKthfm41Xm.InputOption8 == null) return;
            // WorkMode is read once here and only used in the colouring step after the
            // fillingControlsFromCode check.
            AppEnum.WorkModeForAll mode = this.WorkMode;

            // Input 8 means touch probe or emergency stop only on EtherCAT drives; the label is
            // set before the early return at the fillingControlsFromCode check so it stays current even when
            // colouring is skipped.
            if(this.ioLayoutHelper.IOSettings8X4Y_STFVisible)
            {
                // Only EtherCAT models give input 8 a touch-probe or emergency-stop label; every
                // other model gets the general-purpose text.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    // Only EtherCAT models with USB support choose between touch probe and
                    // emergency stop; EtherCAT models without USB always show touch probe.
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        // Item 7 of uc_InputStatus is the eighth input, counted from zero.
                        AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop state = (AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)this.WKthfm41Xm.InputOption8;
                        if(state == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb)
                             this.uc_InputStatus.SetItemText(7, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.TouchProb));
                        else 
                            this.uc_InputStatus.SetItemText(7, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.EmgStop));
                        
                        // SelectedItem can be null when nothing is chosen in the home-switch
                        // combo, so the text check is skipped in that case.
                        ComboBoxItem sel =  (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if( sel  != null )
                        {
                            // The combo may still show "Touch Prob" after input 8 has been
                            // switched to emergency stop. In that case the combo and the name of
                            // HomeSwitchForEtherCAT.X7 are passed to
                            // ComboBoxHelper.ShowDefaultText.
                            if (sel.Text == "Touch Prob" && (state != AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb))
                            {
                                ComboBoxHelper.ShowDefaultText (cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                    else
                    {
                        // EtherCAT model without USB support: input 8 is always labelled touch
                        // probe, whatever the option value.
                        this.uc_InputStatus.SetItemText(7, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.TouchProb));
                    }
                }
                else
                {
                    // Models that are not EtherCAT always get the general-purpose label for input
                    // 8.
                    this.uc_InputStatus.SetItemText(7, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.GeneralPurpose));
                }
            }
            // When fillingControlsFromCode is true, labels are refreshed but no option is coloured.
            if (this.fillingControlsFromCode) return;
            // v1 is the stored drive value and v2 is the value the UI selects; both stay 0 unless
            // the EtherCAT branch sets them.
            int v1=0, v2=0;
            // Colouring follows the work mode, not the drive model used for the label above.
            if (mode == AppEnum.WorkModeForAll.EtherCat)
            {
                AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop state = (AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)this.WKthfm41Xm.InputOption8;
                // v1 comes straight from the axis's EMERGENCY_STOP value, and v2 is the integer
                // behind the selected enum member, so the two are passed with no translation
                // between them.
                v1 = AppSettings.CurrentAxisUIData.EMERGENCY_STOP.Value;
                v2 = (int)((AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)this.WKthfm41Xm.InputOption8);
                DataSyncHelper.SetControlDataSyncColor(this.WKthfm41Xm.IInputOption8BackColor, v2, v1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // In other modes the same value 1 is passed for both sides, so the colour never
                // depends on the stored axis data.
                DataSyncHelper.SetControlDataSyncColor(this.WKthfm41Xm.IInputOption8BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        /// <summary>
        /// Colours the change-speed control by passing ChangeSpeed5 and the axis's
        /// CHANGE_VM_VELOCITY to DataSyncHelper.SetControlDataSyncColor. Unlike the other handlers,
        /// it does not check fillingControlsFromCode.
        /// </summary>
        private void MainForm_ActivatedX3(object e, EventArgs i)
        {
            if (this.WKthfm41Xm.InputOption3 != null)
            {
                // Both values are handled as doubles here, so non-integer velocities are passed
                // through unchanged.
                double v1 = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
                double v2 = this.WKthfm41Xm.ChangeSpeed5;
                DataSyncHelper.SetControlDataSyncColor(this.WKthfm41Xm.IChangeSpeed5BackColor, v2, v1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Handles output 1 on the 2X1Y layout, which offers brake or general-purpose use.
        /// </summary>
        private void MainForm_Activated2X1Y(object e, EventArgs i)
        {
            // Returns before any cast when no option value is present.
            if (this.zm8peiDXRH.OutputOption1 == null) return;

            if(this.ioLayoutHelper.IOSettings2X1Y_STFVisible)
            {
                // The cast below is only attempted when the control's enum type is
                // OutputOption2X1Y_STF_1; for any other enum type the label is left as it is.
                if(this.zm8peiDXRH.EnumOutputOption1 == typeof(AppEnum.OutputOption2X1Y_STF_1))
                {
                    AppEnum.OutputOption2X1Y_STF_1 state = (AppEnum.OutputOption2X1Y_STF_1)this.zm8peiDXRH.OutputOption1;
                    this.zm8peiDXRH.TachOut1Visible = false;
                    // aDO9zbFWpC is shown only for the two brake-release options and hidden for
                    // every other choice.
                    this.aDO9zbFWpC.Visible = state == AppEnum.OutputOption2X1Y_STF_1.ClosedToReleaseBrake ||
                                                 state == AppEnum.OutputOption2X1Y_STF_1.OpenToReleaseBrake;
                    if (state == AppEnum.OutputOption2X1Y_STF_1.ClosedToReleaseBrake || state == AppEnum.OutputOption2X1Y_STF_1.OpenToReleaseBrake)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.Brake));
                    }
                    else
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            // The layout-flag block above runs even while controls are being filled from code;
            // only the colouring stops here.
            if (this.fillingControlsFromCode) return;
            if (this.zm8peiDXRH.EnumOutputOption1 == typeof(AppEnum.OutputOption2X1Y_STF_1))
            {
                AppEnum.OutputOption2X1Y_STF_1 state = (AppEnum.OutputOption2X1Y_STF_1)this.zm8peiDXRH.OutputOption1;
                // Maps BRAKE_OUTPUT to the code used for comparison: 2 gives 2, 1 gives 1, and any
                // other value gives 3. For example, BRAKE_OUTPUT 0 gives v1 = 3.
                int v1 = 0;
                if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 2) v1 = 2;
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1) v1 = 1;
                else v1 = 3;
                // v2 is the integer value of the selected OutputOption2X1Y_STF_1 member, passed
                // with v1 to set the option's back colour.
                int v2 = (int)((AppEnum.OutputOption2X1Y_STF_1)this.zm8peiDXRH.OutputOption1);
                DataSyncHelper.SetControlDataSyncColor(this.zm8peiDXRH.IOutputOption1BackColor, v2, v1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        /// <summary>
        /// Handles output 1 on the 5X2Y layout, where it can signal motion, fault or general
        /// purpose.
        /// </summary>
        private void MainForm_ActivatedX4__1(object e, EventArgs i)
        {
            // Returns unless both output options of OsAp5NK76l have a value.
            if (this.OsAp5NK76l.OutputOption1 == null ||
                this.OsAp5NK76l.OutputOption2 == null) return;
            
            if(this.ioLayoutHelper.IOSettings5X2Y_STFVisible)
            {
                // Tach output 1 and NXs9GD4mvi are hidden whenever this option set is active,
                // whatever the chosen state.
                if(this.OsAp5NK76l.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
                {
                    AppEnum.OutputOption8X4Y_STF_1 state = (AppEnum.OutputOption8X4Y_STF_1)this.OsAp5NK76l.OutputOption1;
                    this.OsAp5NK76l.TachOut1Visible = false;
                    if(this.ioLayoutHelper.IOSettings5X2Y_STFVisible)
                        this.NXs9GD4mvi.Visible = false;
                    // Both the closed and the open variant of each function share one label; the
                    // fault pair is only checked when the motion pair does not match.
                    if (state == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving || state == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.Motion));
                    }
                    else if (state == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault || state == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.Fault));
                    }
                    else
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            // No colouring while controls are being filled from code.
            if (this.fillingControlsFromCode) return;
            if (this.OsAp5NK76l.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                AppEnum.OutputOption8X4Y_STF_1 state = (AppEnum.OutputOption8X4Y_STF_1)this.OsAp5NK76l.OutputOption1;
                // MOTION_OUTPUT1 is checked before ALARM_OUTPUT: 2 gives 5 and 1 gives 4,
                // otherwise ALARM_OUTPUT 1 gives 1, 2 gives 2, and anything else gives 3. For
                // example, MOTION_OUTPUT1 1 with ALARM_OUTPUT 1 gives 4, and MOTION_OUTPUT1 3 with
                // ALARM_OUTPUT 2 gives 2.
                int v1 = 0;
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2) v1 = 5;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1) v1 = 4;
                else if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1) v1 = 1;
                else if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 2) v1 = 2;
                else v1 = 3;
                int v2 = (int)((AppEnum.OutputOption8X4Y_STF_1)this.OsAp5NK76l.OutputOption1);
                DataSyncHelper.SetControlDataSyncColor(this.OsAp5NK76l.IOutputOption1BackColor, v2, v1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        /// <summary>
        /// Same labelling as the 5X2Y handler, but for the 5X3Y four-axis layout. It also writes
        /// the chosen output-1 function back into the selected axis's working data.
        /// </summary>
        private void MainForm_ActivatedX5__0(object e, EventArgs i)
        {
            if (this.jwEpV6jmu5.OutputOption1 == null ||
                this.jwEpV6jmu5.OutputOption2 == null) return;

            // Output item 0 and NXs9GD4mvi are shared with the other output-1 handlers, so the
            // last handler to run decides their state.
            if(this.ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible)
            {
                if(this.jwEpV6jmu5.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
                {
                    AppEnum.OutputOption8X4Y_STF_1 state = (AppEnum.OutputOption8X4Y_STF_1)this.jwEpV6jmu5.OutputOption1;
                    this.jwEpV6jmu5.TachOut1Visible = false;
                    if(this.ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible)
                        this.NXs9GD4mvi.Visible = false;
                    if (state == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving || state == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.Motion));
                    }
                    else if (state == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault || state == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.Fault));
                    }
                    else
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            if (this.fillingControlsFromCode) return;
            if (this.jwEpV6jmu5.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                AppEnum.OutputOption8X4Y_STF_1 state = (AppEnum.OutputOption8X4Y_STF_1)this.jwEpV6jmu5.OutputOption1;
                int v1 = 0;
                // The code v1 is read from AxisInfoListOriginal, while the write-back below goes
                // to AxisInfoList, so the colour compares against the original values and not the
                // ones just written. CurrentSelectAxis is treated as 1-based: axis 1 reads index
                // 0.
                OtherConfigDataInfo info = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis-1].OneAxisUIData;
                // Same precedence as the other output-1 handlers: MOTION_OUTPUT1 2 or 1 gives 5 or
                // 4 before ALARM_OUTPUT is checked.
                if (info.MOTION_OUTPUT1.Value == 2) v1 = 5;
                else if (info.MOTION_OUTPUT1.Value == 1) v1 = 4;
                else if (info.ALARM_OUTPUT.Value == 1) v1 = 1;
                else if (info.ALARM_OUTPUT.Value == 2) v1 = 2;
                else v1 = 3;
                int v2 = (int)((AppEnum.OutputOption8X4Y_STF_1)this.jwEpV6jmu5.OutputOption1);

                // The write-back only happens when the first argument is non-null; a call that
                // passes null just recolours the control.
                if(e != null)
                {
                    // Each choice writes the pair that maps back to the matching v1 code.
                    // ClosedOnFault writes MOTION 3 and ALARM 1, which reads back as 1.
                    // ClosedWhenMoving writes MOTION 1, which reads back as 4.
                    if(state == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault || state == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        // MOTION_OUTPUT1 is set to 3 so it does not win over ALARM_OUTPUT when the
                        // code is derived again.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.MOTION_OUTPUT1.Value = 3;
                        if (state == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault) AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 1;
                        else if (state == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault) AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 2;
                    }
                    else if(state == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving)
                    {
                        // ALARM_OUTPUT is set to 3 here; MOTION_OUTPUT1 1 alone then decides the
                        // code, which is 4.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 3;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.MOTION_OUTPUT1.Value = 1;
                    }
                    else if(state == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                    {
                        // OpenWhenMoving stores MOTION_OUTPUT1 2, which reads back as 5.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 3;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.MOTION_OUTPUT1.Value = 2;
                    }
                    else
                    {
                        // Any other choice sets both values to 3, which reads back as the
                        // general-purpose code 3.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 3;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.MOTION_OUTPUT1.Value = 3;
                        
                    }
                }

                // v2 is the integer value of the selected enum member; v1 still holds the value
                // derived from the original data before the write-back.
                DataSyncHelper.SetControlDataSyncColor(this.jwEpV6jmu5.IOutputOption1BackColor, v2, v1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        /// <summary>
        /// Same logic as the 5X3Y handler, but for the 3X2Y four-axis layout and the xmnP6THOxD
        /// controls. It also writes back to AxisInfoList when the first argument is non-null.
        /// </summary>
        private void MainForm_ActivatedX6__0(object e, EventArgs i)
        {
            if (this.xmnP6THOxD.OutputOption1 == null ||
                this.xmnP6THOxD.OutputOption2 == null) return;

            // Tach output 1 and NXs9GD4mvi are hidden as in the other output-1 handlers, and
            // output item 0 gets the motion, fault or general-purpose label.
            if(this.ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible)
            {
                if(this.xmnP6THOxD.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
                {
                    AppEnum.OutputOption8X4Y_STF_1 state = (AppEnum.OutputOption8X4Y_STF_1)this.xmnP6THOxD.OutputOption1;
                    this.xmnP6THOxD.TachOut1Visible = false;
                    if(this.ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible)
                        this.NXs9GD4mvi.Visible = false;
                    if (state == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving || state == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.Motion));
                    }
                    else if (state == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault || state == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.Fault));
                    }
                    else
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            if (this.fillingControlsFromCode) return;
            if (this.xmnP6THOxD.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                AppEnum.OutputOption8X4Y_STF_1 state = (AppEnum.OutputOption8X4Y_STF_1)this.xmnP6THOxD.OutputOption1;
                int v1 = 0;
                // Reads the original data for the 1-based CurrentSelectAxis; the mapping to v1 is
                // the same as in the 5X3Y handler.
                OtherConfigDataInfo info = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis-1].OneAxisUIData;
                if (info.MOTION_OUTPUT1.Value == 2) v1 = 5;
                else if (info.MOTION_OUTPUT1.Value == 1) v1 = 4;
                else if (info.ALARM_OUTPUT.Value == 1) v1 = 1;
                else if (info.ALARM_OUTPUT.Value == 2) v1 = 2;
                else v1 = 3;
                int v2 = (int)((AppEnum.OutputOption8X4Y_STF_1)this.xmnP6THOxD.OutputOption1);

                // Writes the chosen function back as an ALARM_OUTPUT and MOTION_OUTPUT1 pair, with
                // 3 for whichever value is not in use. A null first argument skips this step.
                if(e != null)
                {
                    if(state == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault || state == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.MOTION_OUTPUT1.Value = 3;
                        if (state == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault) AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 1;
                        else if (state == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault) AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 2;
                    }
                    else if(state == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 3;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.MOTION_OUTPUT1.Value = 1;
                    }
                    else if(state == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 3;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.MOTION_OUTPUT1.Value = 2;
                    }
                    else
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.ALARM_OUTPUT.Value = 3;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis-1].OneAxisUIData.MOTION_OUTPUT1.Value = 3;
                        
                    }
                }
                

                // The colour is still based on the original data, not on the values just written.
                DataSyncHelper.SetControlDataSyncColor(this.xmnP6THOxD.IOutputOption1BackColor, v2, v1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Handles output 2 on the 5X2Y layout, where it can signal motion, brake or general
        /// purpose. It labels item 1 of uc_OutputStatus and shares aDO9zbFWpC with the 2X1Y
        /// handler.
        /// </summary>
        private void MainForm_ActivatedX7__1(object e, EventArgs i)
        {
            if (this.OsAp5NK76l.OutputOption1 == null ||
                this.OsAp5NK76l.OutputOption2 == null) return;

            if(this.ioLayoutHelper.IOSettings5X2Y_STFVisible)
            {
                // The cast is only attempted when the second option's enum type is
                // OutputOption8X4Y_STF_2.
                if(this.OsAp5NK76l.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF_2))
                {
                    AppEnum.OutputOption8X4Y_STF_2 state = (AppEnum.OutputOption8X4Y_STF_2)this.OsAp5NK76l.OutputOption2;
                    this.OsAp5NK76l.TachOut2Visible = false;
                    // aDO9zbFWpC is shown only for the brake-release options; the 2X1Y handler
                    // sets the same control, so the last one to run wins.
                    this.aDO9zbFWpC.Visible = state == AppEnum.OutputOption8X4Y_STF_2.ClosedToReleaseBrake ||
                                                  state == AppEnum.OutputOption8X4Y_STF_2.OpenToReleaseBrake;
                    // Motion is checked before brake; any other option gives the general-purpose
                    // label.
                    if(state == AppEnum.OutputOption8X4Y_STF_2.OpenWhenMoving || state == AppEnum.OutputOption8X4Y_STF_2.ClosedWhenMoving)
                    {
                        this.uc_OutputStatus.SetItemText(1, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.Motion));
                    }
                    else if(state == AppEnum.OutputOption8X4Y_STF_2.ClosedToReleaseBrake || state == AppEnum.OutputOption8X4Y_STF_2.OpenToReleaseBrake)
                    {
                        this.uc_OutputStatus.SetItemText(1, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.Brake));
                    }
                    else
                    {
                        this.uc_OutputStatus.SetItemText(1, string.Format(StatusSignalPCWindow.SignalTextFormat, InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            if (this.fillingControlsFromCode) return;
            if (this.OsAp5NK76l.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF_2))
            {
                AppEnum.OutputOption8X4Y_STF_2 state = (AppEnum.OutputOption8X4Y_STF_2)this.OsAp5NK76l.OutputOption2;
                // MOTION_OUTPUT2 wins over BRAKE_OUTPUT: 2 gives 5 and 1 gives 4, otherwise
                // BRAKE_OUTPUT 2 gives 2, 1 gives 1, and anything else gives 3. For example,
                // MOTION_OUTPUT2 0 with BRAKE_OUTPUT 1 gives 1.
                int v1 = 0;
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2) v1 = 5;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1) v1 = 4;
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 2) v1 = 2;
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1) v1 = 1;
                else v1 = 3;
                int v2 = (int)((AppEnum.OutputOption8X4Y_STF_2)this.OsAp5NK76l.OutputOption2);
                // Colours the second output option's back colour, not the first's.
                DataSyncHelper.SetControlDataSyncColor(this.OsAp5NK76l.IOutputOption2BackColor, v2, v1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
    }
}
