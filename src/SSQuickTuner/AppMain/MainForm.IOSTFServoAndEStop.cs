/*
 * Handles change events for input options 5, 7 and 8 on the 5X2Y, 5X3Y and 3X2Y I/O settings
 * controls of MainForm. Each handler first returns if its control's option value is null. If the
 * layout helper reports the matching STF column as visible, it then rewrites the uc_InputStatus
 * item label for that input, choosing the description by work mode and drive model. While
 * fillingControlsFromCode is set, the handler stops after the label step. Otherwise it derives a
 * drive-side value from AppSettings.CurrentAxisUIData and a control-side value from the selected
 * enum, and passes both to DataSyncHelper.SetControlDataSyncColor to set the option's back colour.
 */
namespace ELLATRO.SSQuickTuner.AppMain {
    using ELLATRO.ControlHelper;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using AppConst = ELLATRO.SSQuickTuner.Common.AppConst;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;
    using ELLATRO.SSQuickTuner.Model;
    using ELLATRO.Utility;
    using ELLATRO.WinControl;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class MainForm : BaseForm {
        
        /// <summary>
        /// Refreshes the input-5 label and recolours OsAp5NK76l's option-5 selector. The same
        /// InputOption5 integer is cast to one of four enum types, chosen by work mode, USB support
        /// and IsSTFLaterThan100H, so the stored value is read differently in each branch.
        /// </summary>
        private void IOSettings5X2Y_InputOption5Changed(object sender, EventArgs e) {
            // A null selection leaves nothing to label or compare, so the handler does nothing.
            // This also guards every enum cast below.
            if (OsAp5NK76l.InputOption5 == null) {
                return;
            }
            WorkModeForAll workMode = this.WorkMode;
            int driveValue;
            int controlValue;
            // Labels are rewritten only when the 5X2Y STF column is visible. The colouring further
            // down runs whether or not this check passes.
            if (ioLayoutHelper.IOSettings5X2Y_STFVisible) {
                // SCL handling applies only while kyG9Ha2EnA is unchecked. When it is checked, SCL
                // mode falls through to the last else branch and uses InputOption8X4Y_STF_5.
                if (workMode == WorkModeForAll.SCL && !kyG9Ha2EnA.Checked) {
                    InputOption8X4Y_STF_5ForSCLMode sclOption = ((InputOption8X4Y_STF_5ForSCLMode)(OsAp5NK76l.InputOption5));
                    // Both NotUsed variants, servo off and servo on, label the input as general
                    // purpose. Every other SCL option labels it servo-on.
                    if (((sclOption == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff) 
                                || (sclOption == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn))) {
                        // Item index 4 belongs to input 5. Across these handlers the index is one
                        // less than the option number (5→4, 7→6, 8→7).
                        uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else {
                        uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.ServoOn));
                    }
                }
                else {
                    if ((workMode == WorkModeForAll.EtherCat)) {
                        // The emergency-stop enum is used only when this flag is set and the drive
                        // lacks USB support. With USB support, input 5 is labelled general
                        // purpose.
                        if (AppSettings.IsSTFLaterThan100H) {
                            if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN) {
                                InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop emgStopOption = ((InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)(OsAp5NK76l.InputOption5));
                                // Any option other than NotUsed is labelled as an emergency-stop
                                // assignment.
                                if ((emgStopOption != InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed)) {
                                    uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.EmgStop));
                                }
                                else {
                                    uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.GeneralPurpose));
                                }
                                // If the home-switch combo shows the resource text compared below
                                // while input 5 has any option other than NotUsed, the combo's
                                // default text is set to X7. A null SelectedItem skips the check.
                                ComboBoxItem selectedItem = ((ComboBoxItem)(this.cmb_HomeSwitchSensors.SelectedItem));
                                if ((selectedItem != null)) {
                                    if (((selectedItem.Text == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61178)) 
                                                && !(emgStopOption == InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed))) {
                                        ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                                    }
                                }
                            }
                            else {
                                uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.GeneralPurpose));
                            }
                        }
                        else {
                            // When the flag is false, the plain EtherCAT enum is used. The label
                            // is always general purpose, and the enum value matters only for the
                            // home-switch check.
                            InputOption8X4Y_STF_5_ForEtherCAT etherCatOption = ((InputOption8X4Y_STF_5_ForEtherCAT)(OsAp5NK76l.InputOption5));
                            uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.GeneralPurpose));
                            ComboBoxItem selectedItem = ((ComboBoxItem)(this.cmb_HomeSwitchSensors.SelectedItem));
                            if ((selectedItem != null)) {
                                if (((selectedItem.Text == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61178)) 
                                            && !(etherCatOption == InputOption8X4Y_STF_5_ForEtherCAT.NotUsed))) {
                                    ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                                }
                            }
                        }
                    }
                    else {
                        // Non-EtherCat work modes, and SCL with kyG9Ha2EnA checked, use the basic
                        // enum. NotUsed gives general purpose and anything else gives servo-on.
                        InputOption8X4Y_STF_5 option = ((InputOption8X4Y_STF_5)(OsAp5NK76l.InputOption5));
                        if ((option == InputOption8X4Y_STF_5.NotUsed)) {
                            uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else {
                            uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.ServoOn));
                        }
                        // This home-switch check depends on the drive model being EtherCat, not on
                        // the work mode tested above.
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) {
                            ComboBoxItem selectedItem = ((ComboBoxItem)(this.cmb_HomeSwitchSensors.SelectedItem));
                            if ((selectedItem != null)) {
                                if (((selectedItem.Text == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61178)) 
                                            && !(option == InputOption8X4Y_STF_5.NotUsed))) {
                                    ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                                }
                            }
                        }
                    }
                }
            }
            // While controls are being filled from code, the labels above are still updated but
            // the colouring below is skipped.
            if (fillingControlsFromCode) {
                return;
            }
            // Both values start at 0, so a branch that assigns nothing passes 0 and 0 to the
            // colouring call.
            driveValue = 0;
            controlValue = 0;
            if ((workMode == WorkModeForAll.SCL) 
                        && !kyG9Ha2EnA.Checked) {
                InputOption8X4Y_STF_5ForSCLMode sclOption = ((InputOption8X4Y_STF_5ForSCLMode)(OsAp5NK76l.InputOption5));
                // The change-speed item is hidden here and in the older-EtherCAT and default
                // branches, but not when IsSTFLaterThan100H is true.
                OsAp5NK76l.ChangeSpeed5Visible = false;
                // SCL drive mapping: OPERATION_MODE 5 or 10 gives 5. Otherwise SERVO_ENABLE 1
                // gives 1, any other value below 3 (including 0) gives 2, and 3 or more gives 3.
                // For example, OPERATION_MODE 7 with SERVO_ENABLE 0 yields 2.
                if (((AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5) 
                            || (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10))) {
                    driveValue = 5;
                }
                else {
                    if ((AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)) {
                        if ((AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)) {
                            driveValue = 1;
                        }
                        else {
                            driveValue = 2;
                        }
                    }
                    else {
                        driveValue = 3;
                    }
                }
                // The control value is the selected SCL enum's raw integer, which the helper sets
                // against driveValue.
                controlValue = ((int)(sclOption));
            }
            else {
                if ((workMode == WorkModeForAll.EtherCat)) {
                    // When the flag is true but the drive supports USB, no branch assigns, so both
                    // values stay 0.
                    if (AppSettings.IsSTFLaterThan100H) {
                        if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN) {
                            InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop emgStopOption = ((InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)(OsAp5NK76l.InputOption5));
                            // EMERGENCY_STOP_MI 1 maps to 7, 2 maps to 8, and anything else maps
                            // to 3. For example, a value of 0 yields 3.
                            if ((AppSettings.CurrentAxisUIData.EMERGENCY_STOP_MI.Value == 1)) {
                                driveValue = 7;
                            }
                            else {
                                if ((AppSettings.CurrentAxisUIData.EMERGENCY_STOP_MI.Value == 2)) {
                                    driveValue = 8;
                                }
                                else {
                                    driveValue = 3;
                                }
                            }
                            controlValue = ((int)(emgStopOption));
                        }
                    }
                    else {
                        InputOption8X4Y_STF_5_ForEtherCAT etherCatOption = ((InputOption8X4Y_STF_5_ForEtherCAT)(OsAp5NK76l.InputOption5));
                        OsAp5NK76l.ChangeSpeed5Visible = false;
                        // Only OPERATION_MODE 5 sets a drive value (3). Any other mode leaves
                        // driveValue at 0.
                        if ((AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5)) {
                            driveValue = 3;
                        }
                        controlValue = ((int)(etherCatOption));
                    }
                }
                else {
                    InputOption8X4Y_STF_5 option = ((InputOption8X4Y_STF_5)(OsAp5NK76l.InputOption5));
                    OsAp5NK76l.ChangeSpeed5Visible = false;
                    // This mapping differs from SCL: SERVO_ENABLE 2 gives 2, any other value below
                    // 3 gives 1, and 3 or more gives 3. So SERVO_ENABLE 0 yields 1 here but 2 in
                    // the SCL branch.
                    if ((AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)) {
                        if ((AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)) {
                            driveValue = 2;
                        }
                        else {
                            driveValue = 1;
                        }
                    }
                    else {
                        driveValue = 3;
                    }
                    controlValue = ((int)(option));
                }
            }
            // The control and drive values, the three AppSettings sync colours and white go to the
            // helper, which sets IInputOption5BackColor from them.
            DataSyncHelper.SetControlDataSyncColor(OsAp5NK76l.IInputOption5BackColor, controlValue, driveValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        
        /// <summary>
        /// Counterpart of the 5X2Y input-5 handler for jwEpV6jmu5, gated by
        /// IOSettings5X3Y_STF4AxisVisible. It has no IsSTFLaterThan100H or emergency-stop variant,
        /// so under EtherCat work mode input 5 is always labelled general purpose.
        /// </summary>
        private void IOSettings5X3Y_InputOption5Changed(object sender, EventArgs e) {
            if (jwEpV6jmu5.InputOption5 == null) {
                return;
            }
            WorkModeForAll workMode = this.WorkMode;
            int driveValue;
            int controlValue;
            if (ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible) {
                if (workMode == WorkModeForAll.SCL && !kyG9Ha2EnA.Checked) {
                    InputOption8X4Y_STF_5ForSCLMode sclOption = ((InputOption8X4Y_STF_5ForSCLMode)(jwEpV6jmu5.InputOption5));
                    if (((sclOption == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff) 
                                || (sclOption == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn))) {
                        uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else {
                        uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.ServoOn));
                    }
                }
                else {
                    if ((workMode == WorkModeForAll.EtherCat)) {
                        // The EtherCAT enum value is read only to decide whether the home-switch
                        // combo's default text becomes X7.
                        InputOption8X4Y_STF_5_ForEtherCAT etherCatOption = ((InputOption8X4Y_STF_5_ForEtherCAT)(jwEpV6jmu5.InputOption5));
                        uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.GeneralPurpose));
                        ComboBoxItem selectedItem = ((ComboBoxItem)(this.cmb_HomeSwitchSensors.SelectedItem));
                        if ((selectedItem != null)) {
                            if (((selectedItem.Text == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61178)) 
                                        && !(etherCatOption == InputOption8X4Y_STF_5_ForEtherCAT.NotUsed))) {
                                ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                    else {
                        InputOption8X4Y_STF_5 option = ((InputOption8X4Y_STF_5)(jwEpV6jmu5.InputOption5));
                        if ((option == InputOption8X4Y_STF_5.NotUsed)) {
                            uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else {
                            uc_InputStatus.SetItemText(4, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42398), AppConst.InputOutputDescription.ServoOn));
                        }
                        // As in the 5X2Y handler, this test uses the drive model's IsEtherCat_YN
                        // rather than the work mode.
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) {
                            ComboBoxItem selectedItem = ((ComboBoxItem)(this.cmb_HomeSwitchSensors.SelectedItem));
                            if ((selectedItem != null)) {
                                if (((selectedItem.Text == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61178)) 
                                            && !(option == InputOption8X4Y_STF_5.NotUsed))) {
                                    ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                                }
                            }
                        }
                    }
                }
            }
            if (fillingControlsFromCode) {
                return;
            }
            driveValue = 0;
            controlValue = 0;
            // The SCL mapping matches the 5X2Y handler. OPERATION_MODE 5 or 10 gives 5, then
            // SERVO_ENABLE 1 gives 1, other values below 3 give 2, and 3 or more gives 3.
            if ((workMode == WorkModeForAll.SCL) 
                        && !kyG9Ha2EnA.Checked) {
                InputOption8X4Y_STF_5ForSCLMode sclOption = ((InputOption8X4Y_STF_5ForSCLMode)(jwEpV6jmu5.InputOption5));
                jwEpV6jmu5.ChangeSpeed5Visible = false;
                if (((AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5) 
                            || (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10))) {
                    driveValue = 5;
                }
                else {
                    if ((AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)) {
                        if ((AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)) {
                            driveValue = 1;
                        }
                        else {
                            driveValue = 2;
                        }
                    }
                    else {
                        driveValue = 3;
                    }
                }
                controlValue = ((int)(sclOption));
            }
            else {
                if ((workMode == WorkModeForAll.EtherCat)) {
                    // Under EtherCat work mode, the helper is called here with equal control and
                    // drive values of 1. Execution then reaches the final call with both values
                    // still 0.
                    DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.IInputOption5BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else {
                    InputOption8X4Y_STF_5 option = ((InputOption8X4Y_STF_5)(jwEpV6jmu5.InputOption5));
                    jwEpV6jmu5.ChangeSpeed5Visible = false;
                    // SERVO_ENABLE 2 gives 2, other values below 3 give 1, and 3 or more gives 3.
                    // For example, SERVO_ENABLE 5 yields 3.
                    if ((AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)) {
                        if ((AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)) {
                            driveValue = 2;
                        }
                        else {
                            driveValue = 1;
                        }
                    }
                    else {
                        driveValue = 3;
                    }
                    controlValue = ((int)(option));
                }
            }
            DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.IInputOption5BackColor, controlValue, driveValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        
        /// <summary>
        /// Input 7 is not mapped through an enum. Its label (item 6) depends only on whether the
        /// drive model is EtherCat: touch-probe if so, general purpose otherwise.
        /// </summary>
        private void IOSettings5X2Y_InputOption7Changed(object sender, EventArgs e) {
            if (OsAp5NK76l.InputOption7 == null) {
                return;
            }
            if (this.ioLayoutHelper.IOSettings5X2Y_STFVisible) {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) {
                    this.uc_InputStatus.SetItemText(6, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61116), AppConst.InputOutputDescription.TouchProb));
                }
                else {
                    this.uc_InputStatus.SetItemText(6, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61116), AppConst.InputOutputDescription.GeneralPurpose));
                }
            }
            if (fillingControlsFromCode) {
                return;
            }
            // Control and drive values are both fixed at 1, so the colour does not depend on the
            // selected option or on drive data.
            DataSyncHelper.SetControlDataSyncColor(OsAp5NK76l.IInputOption7BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        
        /// <summary>
        /// Same behaviour as the 5X2Y input-7 handler, applied to jwEpV6jmu5 and gated by the 5X3Y
        /// STF4 visibility flag.
        /// </summary>
        private void IOSettings5X3Y_InputOption7Changed(object sender, EventArgs e) {
            if (jwEpV6jmu5.InputOption7 == null) {
                return;
            }
            if (this.ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible) {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) {
                    this.uc_InputStatus.SetItemText(6, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61116), AppConst.InputOutputDescription.TouchProb));
                }
                else {
                    this.uc_InputStatus.SetItemText(6, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61116), AppConst.InputOutputDescription.GeneralPurpose));
                }
            }
            if (fillingControlsFromCode) {
                return;
            }
            DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.IInputOption7BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        
        /// <summary>
        /// Same pattern for xmnP6THOxD, with one extra exit.
        /// </summary>
        private void IOSettings3X2Y_InputOption7Changed(object sender, EventArgs e) {
            if (xmnP6THOxD.InputOption7 == null) {
                return;
            }
            // When a drive model is selected and it is an R drive, neither the label nor the
            // colour is touched.
            if (((AppSettings.CurrentSelectedDriveModelInfo != null) 
                        && AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)) {
                return;
            }
            if (this.ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible) {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) {
                    this.uc_InputStatus.SetItemText(6, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61116), AppConst.InputOutputDescription.TouchProb));
                }
                else {
                    this.uc_InputStatus.SetItemText(6, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61116), AppConst.InputOutputDescription.GeneralPurpose));
                }
            }
            if (fillingControlsFromCode) {
                return;
            }
            // Both values are 1, as in the other input-7 handlers.
            DataSyncHelper.SetControlDataSyncColor(xmnP6THOxD.IInputOption7BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        
        /// <summary>
        /// Handles input 8 on OsAp5NK76l, labelling item 7 and colouring IInputOption8BackColor.
        /// The label step keys on the drive model's IsEtherCat_YN, while the colouring step keys on
        /// WorkMode. The two steps can therefore read the same InputOption8 value through different
        /// enums.
        /// </summary>
        private void IOSettings5X2Y_InputOption8Changed(object sender, EventArgs e) {
            if (OsAp5NK76l.InputOption8 == null) {
                return;
            }
            WorkModeForAll workMode = this.WorkMode;
            int driveValue;
            int controlValue;
            if (ioLayoutHelper.IOSettings5X2Y_STFVisible) {
                // EtherCat models with USB support use the EtherCAT emergency-stop enum. Without
                // USB support, input 8 is always labelled touch-probe.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) {
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN) {
                        InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop etherCatOption = ((InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)(OsAp5NK76l.InputOption8));
                        // Every value except TouchProb is labelled emergency stop.
                        if ((etherCatOption != InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb)) {
                            uc_InputStatus.SetItemText(7, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61134), AppConst.InputOutputDescription.EmgStop));
                        }
                        else {
                            uc_InputStatus.SetItemText(7, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61134), AppConst.InputOutputDescription.TouchProb));
                        }
                        // The combo text is compared with a different resource string than in the
                        // input-5 handlers. A match while input 8 is not TouchProb sets the
                        // combo's default text to X7.
                        ComboBoxItem selectedItem = ((ComboBoxItem)(this.cmb_HomeSwitchSensors.SelectedItem));
                        if ((selectedItem != null)) {
                            if (((selectedItem.Text == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61194)) 
                                        && !(etherCatOption == InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb))) {
                                ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                    else {
                        uc_InputStatus.SetItemText(7, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61134), AppConst.InputOutputDescription.TouchProb));
                    }
                }
                else {
                    // For non-EtherCat models, any option other than NotUsed is labelled emergency
                    // stop, and NotUsed is labelled general purpose.
                    InputOption8X4Y_STF_8_WithEmgStop option = ((InputOption8X4Y_STF_8_WithEmgStop)(OsAp5NK76l.InputOption8));
                    if ((option != InputOption8X4Y_STF_8_WithEmgStop.NotUsed)) {
                        uc_InputStatus.SetItemText(7, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61134), AppConst.InputOutputDescription.EmgStop));
                    }
                    else {
                        uc_InputStatus.SetItemText(7, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61134), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
            }
            if (fillingControlsFromCode) {
                return;
            }
            driveValue = 0;
            controlValue = 0;
            // Each branch below makes its own colouring call instead of sharing one at the end.
            if ((workMode == WorkModeForAll.EtherCat)) {
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN) {
                    InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop etherCatOption = ((InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)(OsAp5NK76l.InputOption8));
                    // The drive value is EMERGENCY_STOP used as is, without remapping, set against
                    // the EtherCAT emergency-stop enum's integer.
                    driveValue = AppSettings.CurrentAxisUIData.EMERGENCY_STOP.Value;
                    controlValue = ((int)(etherCatOption));
                    DataSyncHelper.SetControlDataSyncColor(OsAp5NK76l.IInputOption8BackColor, controlValue, driveValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else {
                    // Without USB support, the colour comes from fixed values of 1 and 1.
                    DataSyncHelper.SetControlDataSyncColor(OsAp5NK76l.IInputOption8BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
            else {
                InputOption8X4Y_STF_8_WithEmgStop option = ((InputOption8X4Y_STF_8_WithEmgStop)(OsAp5NK76l.InputOption8));
                // EMERGENCY_STOP 1 and 2 pass through unchanged, and any other value becomes 3.
                // For example, 0 and 4 both yield 3.
                if ((AppSettings.CurrentAxisUIData.EMERGENCY_STOP.Value == 1)) {
                    driveValue = 1;
                }
                else {
                    if ((AppSettings.CurrentAxisUIData.EMERGENCY_STOP.Value == 2)) {
                        driveValue = 2;
                    }
                    else {
                        driveValue = 3;
                    }
                }
                controlValue = ((int)(option));
                DataSyncHelper.SetControlDataSyncColor(OsAp5NK76l.IInputOption8BackColor, controlValue, driveValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
    }
}
