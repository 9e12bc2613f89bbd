/*
 * Keeps the two confirm-limit input options (3 and 4) of the STF I/O setting dialogs in step, and
 * colours each one by how it compares with the stored DEFINE_LIMITS value. Each of the two
 * handlers serves one dialog: the first serves IOSettings8X4YForm_STF when
 * IOSettings5X2Y_STFVisible is set, and the second serves IOSettings8X4YForm when
 * IOSettings5X3Y_STF4AxisVisible is set. Both follow the same path. While the layout is visible,
 * option 4 is forced to option 3's value under the fillingControlsFromCode flag, and the limit
 * description is refreshed. On EtherCAT drives, the home switch combo also gets a default sensor
 * text. Unless the flag is set, both options are then recoloured, and the 4-axis handler also
 * stores option 3 into the selected axis's working data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;
using System.Resources; 


namespace ELLATRO.SSQuickTuner.AppMain
{
    using InputOption8X4Y_STF_3 = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_STF_3;
    using InputOption8X4Y_STF_4 = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_STF_4;
    using InputOption8X4Y_STF_3_WithDL40 = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_STF_3_WithDL40;
    using InputOption8X4Y_STF_4_WithDL40 = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_STF_4_WithDL40;
    using HomeSwitchForEtherCAT = ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForEtherCAT;

    public partial class MainForm : BaseForm 
    {
        /// <summary>
        /// The I/O layout helper (the one held in ioLayoutHelper).
        /// </summary>
        private InputOutputControlHelper m_inputOutputControlHelper => ioLayoutHelper;

        /// <summary>
        /// Set while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool m_handlingInputOptionSTFSensor { get => fillingControlsFromCode; set => fillingControlsFromCode = value; }

        /// <summary>
        /// The text of the home switch choice that names no sensor yet (the first one).
        /// </summary>
        private string HomeSwitchSensors => AppEnum.HomeSwitchForEtherCAT.Input.ToString();

        /// <summary>
        /// I/O对话框
        /// </summary>
        #region IO Dialog
        private void IOSettingForm_ConfirmInputOption3_4_ValueChanged(object sender, EventArgs e)
        {
            // Both options must hold a value before anything is cast or compared, so a dialog with
            // an empty option makes the handler return and changes nothing, colours included.
            if (IOSettings8X4YForm_STF.InputOption3 == null || IOSettings8X4YForm_STF.InputOption4 == null)
            {
                return;
            }
            // Syncing option 4, the description and the home switch default only happens while
            // this layout is shown; the colouring further down runs whether or not it is visible.
            if (m_inputOutputControlHelper.IOSettings5X2Y_STFVisible)
            {
                // Starts at 0 and is overwritten below with option 3's numeric value in whichever
                // enum branch matches.
                int selectIndex = 0;
                // Options are held as objects of one of two enum sets, and the cast must match the
                // runtime type reported by EnumInputOption3. If the type is neither set, both
                // branches are skipped and the options are left as they are.
                if (this.IOSettings8X4YForm_STF.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                {
                    InputOption8X4Y_STF_3_WithDL40 input3Option = (InputOption8X4Y_STF_3_WithDL40)IOSettings8X4YForm_STF.InputOption3;
                    InputOption8X4Y_STF_4_WithDL40 input4Option = (InputOption8X4Y_STF_4_WithDL40)IOSettings8X4YForm_STF.InputOption4;
                    // The two options are different enum types, so they are compared by integer
                    // value. For example, option 3 = 5 and option 4 = 2 differ, so option 4 is set
                    // to the member with value 5.
                    if ((int)input3Option != (int)input4Option)
                    {
                        // The previous flag value is saved and the flag is raised, so that a
                        // ValueChanged re-entered by the assignment below stops at the flag check
                        // instead of recolouring mid-update.
                        bool handlingBefore = m_handlingInputOptionSTFSensor;
                        m_handlingInputOptionSTFSensor = true;
                        IOSettings8X4YForm_STF.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)input3Option;
                        // Restoring the saved value rather than clearing it keeps the flag raised
                        // when this handler itself runs inside a code-driven fill.
                        m_handlingInputOptionSTFSensor = handlingBefore;
                    }
                    // The limit description is picked by option 3's numeric value. After the sync
                    // above, this equals option 4's value.
                    selectIndex = (int)input3Option;

                    // Passes this form, the option value and the input numbers 3 and 4 so the
                    // description shown matches the chosen limit option.
                    LimitDescriptionHelper.SetLimitDescription(this, selectIndex, 3, 4);

                    // The home switch default text applies only when the selected drive model is
                    // EtherCAT; other drives leave cmb_HomeSwitchSensors untouched.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        // SelectedItem can be null when the combo has no selection, and the next
                        // check guards against that before reading Text.
                        ComboBoxItem homeSwitchSensorsSelectedItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        // Acts only while the combo still shows the Input choice, the one that
                        // names no sensor, so a sensor the user already picked is never replaced.
                        if (homeSwitchSensorsSelectedItem != null &&
                            homeSwitchSensorsSelectedItem.Text == HomeSwitchSensors)
                        {
                            // Each listed DL40 option, including the NoAlarm variants, uses X3 as
                            // a CW or CCW limit; options not listed fall to default and leave the
                            // combo text unchanged.
                            switch (input3Option)
                            {
                                case InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenOpen:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenClosed:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenOpen:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenClosed:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenOpen:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenOpen:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenOpenNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                    {
                                        // Shows X7's name as the combo's default text for these
                                        // limit options.
                                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchForEtherCAT)HomeSwitchForEtherCAT.X7).ToString());
                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }
                            }
                        }
                    }

                }
                else if (this.IOSettings8X4YForm_STF.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
                {
                    // Same steps as the DL40 branch, but with the plain enum set for both options.
                    InputOption8X4Y_STF_3 input3Option = (InputOption8X4Y_STF_3)IOSettings8X4YForm_STF.InputOption3;
                    InputOption8X4Y_STF_4 input4Option = (InputOption8X4Y_STF_4)IOSettings8X4YForm_STF.InputOption4;
                    // As above, a mismatch in integer value copies option 3 into option 4 while
                    // the flag is raised, then restores the flag.
                    if ((int)input3Option != (int)input4Option)
                    {
                        bool handlingBefore = m_handlingInputOptionSTFSensor;
                        m_handlingInputOptionSTFSensor = true;
                        IOSettings8X4YForm_STF.InputOption4 = (InputOption8X4Y_STF_4)input3Option;
                        m_handlingInputOptionSTFSensor = handlingBefore;
                    }
                    selectIndex = (int)input3Option;

                    // Refreshes the description from option 3's value, exactly as in the DL40
                    // branch.
                    LimitDescriptionHelper.SetLimitDescription(this, selectIndex, 3, 4);
                
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem homeSwitchSensorsSelectedItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (homeSwitchSensorsSelectedItem != null && 
                            homeSwitchSensorsSelectedItem.Text == HomeSwitchSensors)
                        {
                            // Only the eight X3 limit options of the plain set are listed, with no
                            // NoAlarm variants, and they show X8 rather than X7.
                            switch (input3Option)
                            {
                                case InputOption8X4Y_STF_3.X3CWX4CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_3.X3CWX4CCWLimitWhenOpen:
                                case InputOption8X4Y_STF_3.X3CWLimitWhenClosed:
                                case InputOption8X4Y_STF_3.X3CWLimitWhenOpen:
                                case InputOption8X4Y_STF_3.X3CCWX4CWLimitWhenClosed:
                                case InputOption8X4Y_STF_3.X3CCWX4CWLimitWhenOpen:
                                case InputOption8X4Y_STF_3.X3CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_3.X3CCWLimitWhenOpen:
                                    {
                                        // Shows X8's name as the combo's default text; any other
                                        // option 3 value leaves the combo as it is.
                                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchForEtherCAT)HomeSwitchForEtherCAT.X8).ToString());
                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            // While the flag is set, by a code-driven fill or by the nested change from the sync
            // above, the handler stops here, so colours are only set once the values have settled.
            if (m_handlingInputOptionSTFSensor)
            {
                return;
            }
            // Colouring uses the same enum-type test as above; if the type is neither set, nothing
            // is recoloured.
            if (this.IOSettings8X4YForm_STF.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                InputOption8X4Y_STF_3_WithDL40 Input3Value = (InputOption8X4Y_STF_3_WithDL40)this.IOSettings8X4YForm_STF.InputOption3;
                InputOption8X4Y_STF_4_WithDL40 Input4Value = (InputOption8X4Y_STF_4_WithDL40)this.IOSettings8X4YForm_STF.InputOption4;

                // Option 3's value is compared with the current axis UI data's DEFINE_LIMITS, and
                // the helper picks the back colour from DataSyn, DataSynOK, DataChanged and white.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YForm_STF.IInputOption3BackColor, (int)Input3Value,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                // Option 4 is compared with the same DEFINE_LIMITS value, so its colour tracks
                // option 3 once the two are in step.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YForm_STF.IInputOption4BackColor, (int)Input4Value,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (this.IOSettings8X4YForm_STF.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
            {
                InputOption8X4Y_STF_3 Input3Value = (InputOption8X4Y_STF_3)this.IOSettings8X4YForm_STF.InputOption3;
                InputOption8X4Y_STF_3 Input4Value = (InputOption8X4Y_STF_3)this.IOSettings8X4YForm_STF.InputOption4;

                // Same colouring for the plain enum set, again against the current axis UI data's
                // DEFINE_LIMITS.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YForm_STF.IInputOption3BackColor, (int)Input3Value,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YForm_STF.IInputOption4BackColor, (int)Input4Value,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        
        /// <summary>
        /// Mirror of the handler above for the 4-axis dialog IOSettings8X4YForm. Here colours are
        /// judged against the original axis data, and a call with a non-null sender also writes the
        /// chosen option into the working axis data.
        /// </summary>
        private void IOSettingForm_4Axis_ConfirmInput3_4Option_ValueChanged(object sender, EventArgs e)
        {
            // As in the other handler, an empty option 3 or 4 returns at once with nothing synced,
            // coloured or stored.
            if (IOSettings8X4YForm.InputOption3 == null || IOSettings8X4YForm.InputOption4 == null)
            {
                return;
            }
            // The 4-axis dialog is synced only while IOSettings5X3Y_STF4AxisVisible is set;
            // recolouring and storing below still run when it is not.
            if (m_inputOutputControlHelper.IOSettings5X3Y_STF4AxisVisible)
            {
                int selectIndex = 0;
                if (this.IOSettings8X4YForm.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                {
                    InputOption8X4Y_STF_3_WithDL40 input3Option = (InputOption8X4Y_STF_3_WithDL40)IOSettings8X4YForm.InputOption3;
                    InputOption8X4Y_STF_4_WithDL40 input4Option = (InputOption8X4Y_STF_4_WithDL40)IOSettings8X4YForm.InputOption4;
                    // An integer mismatch copies option 3 into option 4 under the raised flag, so
                    // a nested change event stops at the flag check.
                    if ((int)input3Option != (int)input4Option)
                    {
                        bool handlingBefore = m_handlingInputOptionSTFSensor;
                        m_handlingInputOptionSTFSensor = true;
                        IOSettings8X4YForm.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)input3Option;
                        // The saved flag value is restored, not cleared, so an enclosing
                        // code-driven fill stays flagged.
                        m_handlingInputOptionSTFSensor = handlingBefore;
                    }
                    selectIndex = (int)input3Option;

                    LimitDescriptionHelper.SetLimitDescription(this, selectIndex, 3, 4);

                    // As in the single-dialog handler, the EtherCAT home switch default is applied
                    // only while the combo still shows the Input choice.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem homeSwitchSensorsSelectedItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (homeSwitchSensorsSelectedItem != null &&
                            homeSwitchSensorsSelectedItem.Text == HomeSwitchSensors)
                        {
                            // The sixteen DL40 X3 limit options show X7, and other values leave
                            // the combo alone.
                            switch (input3Option)
                            {
                                case InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenOpen:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenClosed:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenOpen:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenClosed:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenOpen:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenOpen:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenOpenNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                    {
                                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchForEtherCAT)HomeSwitchForEtherCAT.X7).ToString());
                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }
                            }
                        }
                    }

                }
                else if (this.IOSettings8X4YForm.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
                {
                    // Plain enum set branch for the 4-axis dialog, with the same sync and
                    // description steps.
                    InputOption8X4Y_STF_3 input3Option = (InputOption8X4Y_STF_3)IOSettings8X4YForm.InputOption3;
                    InputOption8X4Y_STF_4 input4Option = (InputOption8X4Y_STF_4)IOSettings8X4YForm.InputOption4;
                    if ((int)input3Option != (int)input4Option)
                    {
                        bool handlingBefore = m_handlingInputOptionSTFSensor;
                        m_handlingInputOptionSTFSensor = true;
                        IOSettings8X4YForm.InputOption4 = (InputOption8X4Y_STF_4)input3Option;
                        m_handlingInputOptionSTFSensor = handlingBefore;
                    }
                    selectIndex = (int)input3Option;

                    LimitDescriptionHelper.SetLimitDescription(this, selectIndex, 3, 4);
                
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem homeSwitchSensorsSelectedItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (homeSwitchSensorsSelectedItem != null && 
                            homeSwitchSensorsSelectedItem.Text == HomeSwitchSensors)
                        {
                            // The eight plain X3 limit options show X8 as the default home switch
                            // text.
                            switch (input3Option)
                            {
                                case InputOption8X4Y_STF_3.X3CWX4CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_3.X3CWX4CCWLimitWhenOpen:
                                case InputOption8X4Y_STF_3.X3CWLimitWhenClosed:
                                case InputOption8X4Y_STF_3.X3CWLimitWhenOpen:
                                case InputOption8X4Y_STF_3.X3CCWX4CWLimitWhenClosed:
                                case InputOption8X4Y_STF_3.X3CCWX4CWLimitWhenOpen:
                                case InputOption8X4Y_STF_3.X3CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_3.X3CCWLimitWhenOpen:
                                    {
                                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchForEtherCAT)HomeSwitchForEtherCAT.X8).ToString());
                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }
                            }
                        }
                    }
                }
                }
            // Skips recolouring and storing while the form is filled from code or during the
            // nested sync change.
            if (m_handlingInputOptionSTFSensor)
            {
                return;
            }
            if (this.IOSettings8X4YForm.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                // Axis numbers are 1-based, so axis 1 reads index 0. The reference is the list of
                // original axis values, so the colour shows whether the option differs from what
                // was loaded rather than from the edited copy.
                int LimitCodeValue = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value;


                InputOption8X4Y_STF_3_WithDL40 Input3Value = (InputOption8X4Y_STF_3_WithDL40)this.IOSettings8X4YForm.InputOption3;
                InputOption8X4Y_STF_4_WithDL40 Input4Value = (InputOption8X4Y_STF_4_WithDL40)this.IOSettings8X4YForm.InputOption4;

                // Both options are coloured against the same original DEFINE_LIMITS value, using
                // DataSyn, DataSynOK, DataChanged and white.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YForm.IInputOption3BackColor, (int)Input3Value,
                    LimitCodeValue,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YForm.IInputOption4BackColor, (int)Input4Value,
                    LimitCodeValue,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                // A null sender means the handler was called from code, and it then only
                // recolours. An event with a sender also records the choice.
                if (sender != null)
                {
                    // Only option 3 is stored, into the working AxisInfoList entry for the same
                    // 1-based axis. Option 4 has no separate field, and it holds the same value
                    // after the sync above.
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)Input3Value;
                }
            }
            else if (this.IOSettings8X4YForm.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
            {
                // Same original DEFINE_LIMITS baseline for the plain enum set, read from the
                // selected axis at index CurrentSelectAxis - 1.
                int LimitCodeValue = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value;
                InputOption8X4Y_STF_3 Input3Value = (InputOption8X4Y_STF_3)this.IOSettings8X4YForm.InputOption3;
                InputOption8X4Y_STF_3 Input4Value = (InputOption8X4Y_STF_3)this.IOSettings8X4YForm.InputOption4;

                // Option 3 is coloured by comparing its integer value with the loaded limit code.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YForm.IInputOption3BackColor, (int)Input3Value,
                    LimitCodeValue,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                // Option 4 is coloured against the same loaded limit code, so both boxes show the
                // same state once synced.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YForm.IInputOption4BackColor, (int)Input4Value,
                    LimitCodeValue,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                // As in the DL40 branch, only a call with a sender stores option 3's value into
                // the selected axis's working DEFINE_LIMITS.
                if (sender != null)
                {
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)Input3Value;
                }
            }
        }
      
        #endregion IO Dialog

    }
}
