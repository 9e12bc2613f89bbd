/*
 * Handles value changes for inputs 3 to 7 of the 8-input, 4-output I/O settings panel on the main
 * form. Each handler first returns if its option is null. Then, while the STF panel is visible, it
 * updates that input's row in the input status list, and on EtherCAT drives it may reset the home
 * switch combo to X7 when the new option conflicts with the chosen home sensor. Next, unless the
 * form is being filled by code (the shared flag behind _isFirstTimeToSetIO8X4Y_3_4), it passes the
 * panel value and a drive-side value from CurrentAxisUIData to DataSyncHelper to colour the
 * option's background. Inputs 3 and 4 are kept equal: input 3 is overwritten with input 4's value
 * while the flag is raised, so the colouring step is skipped for that assignment.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ZedGraph;
namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Set while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool _isFirstTimeToSetIO8X4Y_3_4 { get => fillingControlsFromCode; set => fillingControlsFromCode = value; }

        /// <summary>
        /// handle IOSettings Input3, Input 4  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ioSettings8X4Y_Input3_Input4_ValueChanged(object sender, EventArgs e)
        {
 
            // Both options are unboxed to enums below, and unboxing a null throws, so nothing
            // happens until both controls hold a value.
            if (ioSettings8X4Y.InputOption3 == null || ioSettings8X4Y.InputOption4 == null)
                return;

            // Limit pairing and the home switch check run only while the STF panel is shown; the
            // sync colouring further down does not depend on this.
            if (ioControlHelper.IOSettings8X4Y_STFVisible)
            {
                #region handle external limits connections
                // Holds the shared numeric limit value that both inputs end up with; it is handed
                // to the description helper together with the input numbers 3 and 4.
                int LimitsOption = 0;

                // EnumInputOption4 tells which enum family backs input 4, the WithDL40 one or the
                // plain one. If it is neither, both this region and the colouring region do
                // nothing.
                if (ioSettings8X4Y.EnumInputOption4 == typeof(AppEnum.InputOption8X4Y_STF_4_WithDL40))
                {
                    AppEnum.InputOption8X4Y_STF_3_WithDL40 limitsOption3 =
                        (AppEnum.InputOption8X4Y_STF_3_WithDL40)ioSettings8X4Y.InputOption3;
                    AppEnum.InputOption8X4Y_STF_4_WithDL40 limitsOption4 =
                        (AppEnum.InputOption8X4Y_STF_4_WithDL40)ioSettings8X4Y.InputOption4;

                    // The two enums are distinct types, so they are compared by number. Input 3
                    // always follows input 4: if input 3 holds 2 and input 4 holds 5, input 3 is
                    // set to the member whose value is 5.
                    if ((int)limitsOption3 != (int)limitsOption4)
                    {
                        // The previous flag value is saved and restored, not reset to false, so an
                        // outer fill by code stays marked after this nested write.
                        bool preValue = _isFirstTimeToSetIO8X4Y_3_4;
                        // Raising the flag makes any handling that runs during the write to
                        // InputOption3 return before sync colouring.
                        _isFirstTimeToSetIO8X4Y_3_4 = true;
                        ioSettings8X4Y.InputOption3 = (AppEnum.InputOption8X4Y_STF_3_WithDL40)limitsOption4;
                        // Input 3 is read back from the control rather than copied from
                        // limitsOption4, so the description uses what the control really holds.
                        limitsOption3 = (AppEnum.InputOption8X4Y_STF_3_WithDL40)ioSettings8X4Y.InputOption3;
                        _isFirstTimeToSetIO8X4Y_3_4 = preValue;
                    }
                    LimitsOption = (int)limitsOption3;
                    // Updates the limit description text for the input pair 3 and 4 from the
                    // single agreed value.
                    LimitDescriptionHelper.SetLimitDescription(this, LimitsOption, 3, 4);

                    // The home switch correction applies only to EtherCAT drive models.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem HomeemCurSusp = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        // The selected item can be null when nothing is chosen; only the
                        // HomeEmgSusp caption, looked up in the current language, triggers the
                        // check.
                        if (HomeemCurSusp != null && HomeemCurSusp.Text == l818("HomeEmgSusp"))
                        {
                            // The sixteen WithDL40 options listed are the ones that put a CW or
                            // CCW limit on X4, alone or with X3, in open, closed and NoAlarm
                            // forms. Any of them conflicts with the HomeEmgSusp home setting.
                            if (ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenClosed)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenOpen)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenClosed)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenOpen)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenClosed)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenOpen)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenClosed)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenOpen)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenClosedNoAlarm)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenOpenNoAlarm)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenClosedNoAlarm)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenOpenNoAlarm))
                            {

                                // Shows X7 as the home switch text in place of the conflicting
                                // choice.
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                }
                else if (ioSettings8X4Y.EnumInputOption4 == typeof(AppEnum.InputOption8X4Y_STF_4))
                {
                    // Same pairing as above for the plain enum family; the logic and restore order
                    // must stay the same.
                    AppEnum.InputOption8X4Y_STF_3 limitsOption3 =
                        (AppEnum.InputOption8X4Y_STF_3)ioSettings8X4Y.InputOption3;
                    AppEnum.InputOption8X4Y_STF_4 limitsOption4 =
                        (AppEnum.InputOption8X4Y_STF_4)ioSettings8X4Y.InputOption4;

                    // As above, a mismatch copies input 4's number into input 3 under the raised
                    // flag.
                    if ((int)limitsOption3 != (int)limitsOption4)
                    {
                        bool preValue = _isFirstTimeToSetIO8X4Y_3_4;
                        _isFirstTimeToSetIO8X4Y_3_4 = true;
                        ioSettings8X4Y.InputOption3 = (AppEnum.InputOption8X4Y_STF_3)limitsOption4;
                        limitsOption3 = (AppEnum.InputOption8X4Y_STF_3)ioSettings8X4Y.InputOption3;
                        _isFirstTimeToSetIO8X4Y_3_4 = preValue;
                    }
                    // The value read back from input 3 drives the limit description.
                    LimitsOption = (int)limitsOption3;
                    LimitDescriptionHelper.SetLimitDescription(this, LimitsOption, 3, 4);

                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem HomeemCurSusp = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (HomeemCurSusp != null && HomeemCurSusp.Text == l818("HomeEmgSusp"))
                        {
                            // This family has only the eight limit options without NoAlarm
                            // variants; any of them moves the home switch to X7.
                            if (ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4.X3CWX4CCWLimitWhenClosed)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4.X3CWX4CCWLimitWhenOpen)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4.X4CCWLimitWhenClosed)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4.X4CCWLimitWhenOpen)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4.X3CCWX4CWLimitWhenClosed)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4.X3CCWX4CWLimitWhenOpen)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4.X4CWLimitWhenClosed)
                                || ioSettings8X4Y.InputOption4.Equals(AppEnum.InputOption8X4Y_STF_4.X4CWLimitWhenOpen))
                            {

                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }

                }


                #endregion
            }

            // Returns while controls are filled by code, including the input 3 copy above, so
            // loaded or copied values are not coloured as user changes.
            if (_isFirstTimeToSetIO8X4Y_3_4)
                return;

            #region handle value synchronization status
            // Chooses the same enum family as in the limit region so the unboxing casts match the
            // values in the controls.
            if (ioSettings8X4Y.EnumInputOption4 == typeof(AppEnum.InputOption8X4Y_STF_4_WithDL40))
            {
                AppEnum.InputOption8X4Y_STF_3_WithDL40 inputOption3 =
                    (AppEnum.InputOption8X4Y_STF_3_WithDL40)ioSettings8X4Y.InputOption3;
                AppEnum.InputOption8X4Y_STF_4_WithDL40 inputOption4 =
                    (AppEnum.InputOption8X4Y_STF_4_WithDL40)ioSettings8X4Y.InputOption4;
                // Both inputs are compared with the one DEFINE_LIMITS drive value because, after
                // pairing, they carry one shared limit setting.
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption3BackColor,
                    (int)inputOption3,
                       AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                           AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                // Input 4 gets the same comparison as input 3, each on its own back colour.
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption4BackColor,
                    (int)inputOption4,
                       AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                           AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (ioSettings8X4Y.EnumInputOption4 == typeof(AppEnum.InputOption8X4Y_STF_4))
            {
                AppEnum.InputOption8X4Y_STF_3 inputOption3 =
                    (AppEnum.InputOption8X4Y_STF_3)ioSettings8X4Y.InputOption3;
                AppEnum.InputOption8X4Y_STF_4 inputOption4 =
                    (AppEnum.InputOption8X4Y_STF_4)ioSettings8X4Y.InputOption4;

                // Plain-family version of the same two comparisons against DEFINE_LIMITS.
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption3BackColor,
                    (int)inputOption3,
                       AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                           AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption4BackColor,
                    (int)inputOption4,
                       AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                           AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            #endregion
        }


        /// <summary>
        /// handle IOSettings Input5  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ioSettings8X4Y_Input5_ValueChanged(object sender, EventArgs e)
        {
 
            // The option is unboxed in several branches, so a null value stops the handler.
            if (ioSettings8X4Y.InputOption5 == null)
                return;

            // The work mode is read once and used for both the description and the colouring, so
            // the two regions always agree on the enum type.
            AppEnum.WorkModeForAll wkMode = this.WorkMode;

            if (ioControlHelper.IOSettings8X4Y_STFVisible)
            {
                #region handle I/O status description

                // SCL mode without the CAN position radio uses the SCL-specific enum; in CAN
                // position mode the code falls through to the general branch.
                if (wkMode == AppEnum.WorkModeForAll.SCL && !rdo_CAN_Position_Mode.Checked)
                {
                    AppEnum.InputOption8X4Y_STF_5ForSCLMode tmpInput5ForSCL =
                        (AppEnum.InputOption8X4Y_STF_5ForSCLMode)ioSettings8X4Y.InputOption5;

                    // Either NotUsed value, servo off or servo on, labels input 5 as general
                    // purpose; any other value labels it as servo on. Row 4 is the zero-based row
                    // that input 5 uses.
                    if (tmpInput5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff
                        || tmpInput5ForSCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn)
                    {
                        uc_InputStatus.SetItemText(4,
                        string.Format(l818("InputsFor"), AppConst.InputOutputDescription.GeneralPurpose)
                    );
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4,
                        string.Format(l818("InputsFor"), AppConst.InputOutputDescription.ServoOn)
                    );
                    }
                }
                else if (wkMode == AppEnum.WorkModeForAll.EtherCat)
                {
                    // TX series drives and STF later than 100H use an enum with an emergency stop
                    // option, but only on models without USB support.
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TX")
                         || AppSettings.IsSTFLaterThan100H)
                    {
                        if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                        {

                            AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop tmpInput5ForEtherCAT =
                             (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)ioSettings8X4Y.InputOption5;

                            // Any value other than NotUsed labels input 5 as the emergency stop
                            // input.
                            if (tmpInput5ForEtherCAT != AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed)
                            {
                                uc_InputStatus.SetItemText(4,
                                    string.Format(l818("InputsFor"), AppConst.InputOutputDescription.EmgStop)
                                );
                            }
                            else
                            {
                                uc_InputStatus.SetItemText(4,
                                    string.Format(l818("InputsFor"), AppConst.InputOutputDescription.GeneralPurpose)
                                );
                            }

                            // The selected home switch item may be null, so it is checked before
                            // its text is compared.
                            ComboBoxItem etherCatHomeSwitchItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                            // if current task is emgstop and this parameter's setting value is not GpIn
                            // then modify the value with default value                           
                            if (etherCatHomeSwitchItem != null)
                            {
                                // If the home switch shows the selectLimit caption while input 5
                                // is in use, the home switch is reset to X7.
                                if (etherCatHomeSwitchItem.Text == l818("selectLimit") && tmpInput5ForEtherCAT != AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed)
                                {
                                    // The text passed comes from parsing X7's name back into
                                    // HomeSwitchForEtherCAT and converting it to a string.
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors
                                        , ((AppEnum.HomeSwitchForEtherCAT)((int)((AppEnum.HomeSwitchForEtherCAT)Enum.Parse(typeof(AppEnum.HomeSwitchForEtherCAT), AppEnum.HomeSwitchForEtherCAT.X7.ToString())))).ToString()
                                    );
                                }
                            }

                        }
                        else
                        {
                            // On models with USB support, input 5 is always described as general
                            // purpose, whatever its value.
                            uc_InputStatus.SetItemText(4,
                                string.Format(l818("InputsFor"), AppConst.InputOutputDescription.GeneralPurpose)
                            );
                        }

                    }
                    else
                    {
                        // Older EtherCAT drives: input 5 is always described as general purpose,
                        // but its value still feeds the home switch check below.
                        AppEnum.InputOption8X4Y_STF_5_ForEtherCAT tmpInput5ForEtherCAT =
                            (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT)ioSettings8X4Y.InputOption5;

                        uc_InputStatus.SetItemText(4,
                            string.Format(l818("InputsFor"), AppConst.InputOutputDescription.GeneralPurpose)
                        );

                        ComboBoxItem etherCatHomeSwitchItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        // if current task is emgstop and this parameter's setting value is not GpIn
                        // then modify the value with default value                           
                        if (etherCatHomeSwitchItem != null)
                        {
                            // Same selectLimit check against this enum's NotUsed value.
                            if (etherCatHomeSwitchItem.Text == l818("selectLimit") && tmpInput5ForEtherCAT != AppEnum.InputOption8X4Y_STF_5_ForEtherCAT.NotUsed)
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors
                                   , ((AppEnum.HomeSwitchForEtherCAT)((int)((AppEnum.HomeSwitchForEtherCAT)Enum.Parse(typeof(AppEnum.HomeSwitchForEtherCAT), AppEnum.HomeSwitchForEtherCAT.X7.ToString())))).ToString()
                                );
                            }
                        }
                    }
                }
                else
                {
                    // Other work modes use the plain enum: NotUsed means general purpose, and any
                    // other value means servo on.
                    AppEnum.InputOption8X4Y_STF_5 tmpInput5 =
                         (AppEnum.InputOption8X4Y_STF_5)ioSettings8X4Y.InputOption5;
                    if (tmpInput5 == AppEnum.InputOption8X4Y_STF_5.NotUsed)
                    {
                        uc_InputStatus.SetItemText(4,
                        string.Format(l818("InputsFor"), AppConst.InputOutputDescription.GeneralPurpose)
                    );
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4,
                        string.Format(l818("InputsFor"), AppConst.InputOutputDescription.ServoOn)
                    );
                    }
                    // The home switch check here depends on the drive model being EtherCAT, not on
                    // the work mode.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        // if current task is emgstop and this parameter's setting value is not GpIn
                        // then modify the value with default value
                        ComboBoxItem etherCatHomeSwitchItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (etherCatHomeSwitchItem != null)
                        {
                            if (etherCatHomeSwitchItem.Text == l818("selectLimit") && tmpInput5 != AppEnum.InputOption8X4Y_STF_5.NotUsed)
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors
                                   , ((AppEnum.HomeSwitchForEtherCAT)((int)((AppEnum.HomeSwitchForEtherCAT)Enum.Parse(typeof(AppEnum.HomeSwitchForEtherCAT), AppEnum.HomeSwitchForEtherCAT.X7.ToString())))).ToString()
                                );
                            }
                        }
                    }
                }
                #endregion
            }


            //------------------This step must be in behind, or must call once again---------------------------
            if (_isFirstTimeToSetIO8X4Y_3_4)
                return;



            #region handle value synchronization status
            // iFile2 will hold input 5's panel value and iRAM2 a drive-side state code. Both stay
            // 0 on branches that do not set them, and the helper then compares 0 with 0.
            int iFile2 = 0;
            int iRAM2 = 0;


            // Same condition as the description region, so the same enum type is used to unbox.
            if (wkMode == AppEnum.WorkModeForAll.SCL && !rdo_CAN_Position_Mode.Checked)
            {
                AppEnum.InputOption8X4Y_STF_5ForSCLMode tmpInput5 =
                   (AppEnum.InputOption8X4Y_STF_5ForSCLMode)ioSettings8X4Y.InputOption5;


                // The change-speed part of input 5 is hidden in this mode.
                ioSettings8X4Y.ChangeSpeed5Visible = false;

                // OPERATION_MODE 5 or 10 gives drive code 5 no matter what SERVO_ENABLE holds.
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5
                    || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10
                    )
                {
                    iRAM2 = 5;
                }
                else
                {
                    // Values below NotChange are real states: ON gives 1 and any other such value
                    // gives 2. NotChange or higher gives 3.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < (int)AppEnum.SERVO_ENABLE_VALUE.NotChange)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == (int)AppEnum.SERVO_ENABLE_VALUE.ON)
                            iRAM2 = 1;//ON
                        else
                            iRAM2 = 2;//OFF
                    }
                    else
                    {
                        iRAM2 = 3;//NaN
                    }
                }
                // The panel side is the option's numeric value in the SCL enum.
                iFile2 = (int)((AppEnum.InputOption8X4Y_STF_5ForSCLMode)ioSettings8X4Y.InputOption5);
            }
            else  if (wkMode == AppEnum.WorkModeForAll.EtherCat)
            {
                // Uses the same split as the description region so the emergency stop enum is
                // unboxed only where it applies.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TX")
                    || AppSettings.IsSTFLaterThan100H)
                {
                    // With USB support, nothing is set here, so both codes stay 0.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop tmpInput5 =
                          (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)ioSettings8X4Y.InputOption5;
                        // The drive side comes from EMERGENCY_STOP_MI: TaskStopContinue gives 7,
                        // TaskStopServoOffContinue gives 8, and anything else gives 3.
                        if (AppSettings.CurrentAxisUIData.EMERGENCY_STOP_MI.Value
                            == (int)AppEnum.EMERGENCY_STOP_MI_VALUE.TaskStopContinue)
                            iRAM2 = 7;
                        else if (AppSettings.CurrentAxisUIData.EMERGENCY_STOP_MI.Value
                            == (int)AppEnum.EMERGENCY_STOP_MI_VALUE.TaskStopServoOffContinue)
                            iRAM2 = 8;
                        else
                            iRAM2 = 3;//NaN
                        // The panel side is the numeric value of the emergency stop option.
                        iFile2 = (int)((AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)ioSettings8X4Y.InputOption5);
                    }
                }
                else
                {
                    AppEnum.InputOption8X4Y_STF_5_ForEtherCAT tmpInput5 =
                         (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT)ioSettings8X4Y.InputOption5;

                    // Older EtherCAT drives also hide the change-speed part.
                    ioSettings8X4Y.ChangeSpeed5Visible = false;

                    // OPERATION_MODE 5 gives drive code 3 and skips the servo enable check.
                    if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5)
                    {
                        iRAM2 = 3;//NaN
                    }
                    else
                    {
                        // Same mapping as SCL mode: ON gives 1, other values below NotChange give
                        // 2, and anything else gives 3.
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < (int)AppEnum.SERVO_ENABLE_VALUE.NotChange)
                        {
                            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == (int)AppEnum.SERVO_ENABLE_VALUE.ON)
                                iRAM2 = 1;//ON
                            else
                                iRAM2 = 2;//OFF
                        }
                        else
                        {
                            iRAM2 = 3;//NaN
                        }
                        // Sets the panel side from the EtherCAT enum when the operation mode is
                        // not 5.
                        iFile2 = (int)((AppEnum.InputOption8X4Y_STF_5_ForEtherCAT)ioSettings8X4Y.InputOption5);
                    }





                    // iFile2 is set again after the branch above, from input 5 read through the
                    // SCL-mode enum type.
                    iFile2 = (int)((AppEnum.InputOption8X4Y_STF_5ForSCLMode)ioSettings8X4Y.InputOption5);
                }
            }
            else
            {
                // Unboxed only so that a value of the wrong type fails here; the result is not
                // used in this region.
                AppEnum.InputOption8X4Y_STF_5 tmpInput5 =
                     (AppEnum.InputOption8X4Y_STF_5)ioSettings8X4Y.InputOption5;

                // The change-speed part is hidden in the remaining modes as well.
                ioSettings8X4Y.ChangeSpeed5Visible = false;




                // The test is reversed from SCL mode. OFF gives 2, and any other value below
                // NotChange counts as ON and gives 1, so a value that is neither ON nor OFF maps
                // to 1 here but to 2 in SCL mode.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < (int)AppEnum.SERVO_ENABLE_VALUE.NotChange)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == (int)AppEnum.SERVO_ENABLE_VALUE.OFF)
                        iRAM2 = 2;//OFF
                    else
                        iRAM2 = 1;//ON
                }
                else
                {
                    // A SERVO_ENABLE value at or above NotChange has no defined state and gives 3.
                    iRAM2 = 3;//NaN
                }
                // The panel side is the plain enum's numeric value.
                iFile2 = (int)((AppEnum.InputOption8X4Y_STF_5)ioSettings8X4Y.InputOption5);
            }



            // Compares the panel value with the drive code and colours input 5's background from
            // the shared colour settings, with white passed as the last colour.
            DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption5BackColor,
                iFile2,
                       iRAM2,
                           AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            #endregion
        }
        /// <summary>
        /// handle IOSettings Input6  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ioSettings8X4Y_Input6_ValueChanged(object sender, EventArgs e)
        {
 
            // Input 6 is unboxed right away, so a null value must stop the handler first.
            if (ioSettings8X4Y.InputOption6 == null)
                return;

            // Unboxed once because both the description and the home switch check use it.
            AppEnum.InputOption8X4Y_STF_6 tmpInput6 = (AppEnum.InputOption8X4Y_STF_6)ioSettings8X4Y.InputOption6;

            if (ioControlHelper.IOSettings8X4Y_STFVisible)
            {
                #region handle I/O status description
                // NotUsed labels row 5, which input 6 uses, as general purpose; any other value
                // labels it as alarm reset. The Input1Text caption is used as the format string.
                if (tmpInput6 == AppEnum.InputOption8X4Y_STF_6.NotUsed)
                {
                    uc_InputStatus.SetItemText(5,
                        string.Format(l818("Input1Text"), AppConst.InputOutputDescription.GeneralPurpose)
                    );
                }
                else
                {
                    uc_InputStatus.SetItemText(5,
                        string.Format(l818("Input1Text"), AppConst.InputOutputDescription.ResetAlarm)
                    );
                }

               
                // As with input 5, the home switch check depends on the drive model being
                // EtherCAT.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    ComboBoxItem etherCatHomeSwitchItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    // if current task is emgstop and this parameter's setting value is not GpIn
                    // then modify the value with default value                           
                    if (etherCatHomeSwitchItem != null)
                    {
                        // Input 6 is checked against the selectAll caption, not selectLimit; using
                        // input 6 while that is selected resets the home switch to X7.
                        if (etherCatHomeSwitchItem.Text == l818("selectAll") && tmpInput6 != AppEnum.InputOption8X4Y_STF_6.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors
                                , ((AppEnum.HomeSwitchForEtherCAT)((int)((AppEnum.HomeSwitchForEtherCAT)Enum.Parse(typeof(AppEnum.HomeSwitchForEtherCAT), AppEnum.HomeSwitchForEtherCAT.X7.ToString())))).ToString()
                            );
                        }
                    }
                }
                #endregion
            }


            //------------------This step must be in behind, or must call once again---------------------------
            if (_isFirstTimeToSetIO8X4Y_3_4)
                return;


            #region handle value synchronization status
            // Panel value and drive code for input 6, with codes 1 to 3 meaning ON, OFF and
            // undefined as for input 5.
            int iFile2 = 0;
            int iRAM2 = 0;

            // ALARM_RESET below NotChange is a real state: ON gives 1 and any other such value
            // gives 2.
            if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < (int)AppEnum.ALARM_RESET_VALUE.NotChange)
            {
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == (int)AppEnum.ALARM_RESET_VALUE.ON)
                    iRAM2 = 1;//ON 
                else
                    iRAM2 = 2;//OFF 
            }
            else
            {
                // NotChange or higher has no defined state.
                iRAM2 = 3;//NaN
            }

            // The panel side is input 6's numeric value, read again from the control.
            iFile2 = (int)((AppEnum.InputOption8X4Y_STF_6)ioSettings8X4Y.InputOption6);

            // Colours input 6's background from the comparison with the ALARM_RESET state.
            DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption6BackColor,
                iFile2,
                       iRAM2,
                           AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            #endregion
        }

        /// <summary>
        /// handle ioSettings Input7 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ioSettings8X4Y_Input7_ValueChanged(object sender, EventArgs e)
        {
 
            // Input 7's value is never read below, but a null value still stops the handler.
            if (ioSettings8X4Y.InputOption7 == null)
                return;

            if (ioControlHelper.IOSettings8X4Y_STFVisible)
            { 
                // On EtherCAT drives row 6 is labelled as the touch probe input, and otherwise as
                // general purpose, using the InputsForAuto caption.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    uc_InputStatus.SetItemText(6,
                       string.Format(l818("InputsForAuto"), AppConst.InputOutputDescription.TouchProb)
                    );
                }
                else
                {
                    uc_InputStatus.SetItemText(6,
                        string.Format(l818("InputsForAuto"), AppConst.InputOutputDescription.GeneralPurpose)
                    );
                }
            }

            //------------------This step must be in behind, or must call once again---------------------------
            if (_isFirstTimeToSetIO8X4Y_3_4)
                return;


            // Both sides are fixed to GPIn, so input 7 is always compared as equal values,
            // whatever the option holds.
            int iRAM2 = (int)AppEnum.UndefinedIO.GPIn;//GP IN and GP OUT is always only one
            int iFile2 = (int)AppEnum.UndefinedIO.GPIn;//GP IN and GP OUT is always only one

            // Runs only when the form is not being filled by code, like the other handlers.
            DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption7BackColor,
              iFile2,
                   iRAM2,
                      AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// The caption text stored under the given key in the current language.
        /// </summary>
        private string l818(string key) => AppSettings.GlobalLanguageHelper.GetCaption(key);
    }
}
