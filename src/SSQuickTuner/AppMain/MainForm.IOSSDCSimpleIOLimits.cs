/*
 * Keeps the two linked limit selectors, option 3 and option 4 on rZMhQ1203v, equal whenever either
 * one changes, while the simple-IO layout is visible. Each handler first picks the enum pair from
 * the control's reported enum type, copies its own value into the partner, and refreshes the limit
 * description. On EtherCAT drives it may also move the home-switch selector to X7. The
 * fillingControlsFromCode flag is raised while the partner is written. Only user-driven changes,
 * seen when that flag is clear, go on to recolor both selectors against the axis's stored
 * DEFINE_LIMITS value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.CRC;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Runs when option 3 changes. It pushes option 3's value into option 4 rather than the
        /// reverse, so option 3 wins. Example: option 3 picked as value 2 while option 4 holds 0,
        /// so option 4 becomes value 2, and 2 is passed to the limit description.
        /// </summary>
        void Input3_ValueChanged(object s, EventArgs e)
        {
            // Both options are cast to enum types in every branch below. The handler therefore
            // bails out until both controls hold a value, for example while the form is still
            // being filled.
            if (this.rZMhQ1203v.InputOption3 == null || this.rZMhQ1203v.InputOption4 == null)
            {
                return;
            }
            // Changes made while the simple-IO layout is hidden cause no syncing, description
            // update or recoloring.
            if (!ioLayoutHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                return;
            }

            // Holds the integer value of option 3 after syncing. It stays 0 only if neither enum
            // type matches, and in that case it is never used.
            int comboBox3SelectedIndex = 0;
            // The DL40 and plain enum pairs have separate member sets. The branch chosen here
            // decides which casts and which member lists apply.
            if (rZMhQ1203v.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
            {
                InputOption8X4Y_SSDC_3_WithDL40 inputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)this.rZMhQ1203v.InputOption3;
                InputOption8X4Y_SSDC_4_WithDL40 inputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)this.rZMhQ1203v.InputOption4;
                // Compares by integer value, because option 3 and option 4 are different enum
                // types that share numbering.
                if ((int)inputOption3 != (int)inputOption4)
                {
                    // Saves the current flag rather than assuming false, so a call made while code
                    // is already filling controls leaves the flag raised afterwards.
                    bool isCalledFromInputControlTwiceFlag = this.fillingControlsFromCode;
                    // Raised before writing option 4. Any handler reached through that write then
                    // sees the flag set and stops before recoloring.
                    this.fillingControlsFromCode = true;
                    this.rZMhQ1203v.InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)inputOption3;
                    // Reads back from the control so the local value matches what option 4
                    // actually holds after the write.
                    inputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)this.rZMhQ1203v.InputOption4;
                    this.fillingControlsFromCode = isCalledFromInputControlTwiceFlag;
                }
                // Uses option 3's value for the description. After the write above, option 4 holds
                // the same integer value.
                comboBox3SelectedIndex = (int)inputOption3;
                // The two trailing arguments tell the helper which pair of inputs the description
                // covers.
                ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimitDescription(this, comboBox3SelectedIndex, 3, 4);

                #region 设置STF回零开关的默认值到X7(EtherCAT建议)
                // The home-switch default is adjusted only for drives whose model is flagged as
                // EtherCAT.
                if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    // SelectedItem is null when nothing is chosen in the home-switch selector,
                    // which the next check guards against.
                    ELLATRO.ControlHelper.ComboBoxItem Item3 = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (Item3 != null)
                    {
                        // Acts only when X6 is the selected home switch and option 3 is one of the
                        // listed values whose names put a limit on X3. That covers sixteen values,
                        // with and without NoAlarm. For these the selector is moved to X7. Any
                        // other home-switch choice is left alone.
                        if ((Item3.Text == ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X6.ToString())
                            && ((inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosed) || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpen)
                            || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosed) || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpen)
                            || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosed) || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpen)
                            || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosed) || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpen)
                            || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm) || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm)
                            || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosedNoAlarm) || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpenNoAlarm)
                            || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm) || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm)
                            || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosedNoAlarm) || (inputOption3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpenNoAlarm)))
                        {
                            ELLATRO.ControlHelper.ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                    }
                }
                #endregion
            }
            else if (rZMhQ1203v.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3))
            {
                // Same sequence as the DL40 branch, using the plain option 3 and option 4 enums.
                InputOption8X4Y_SSDC_3 inputOption3 = (InputOption8X4Y_SSDC_3)this.rZMhQ1203v.InputOption3;
                InputOption8X4Y_SSDC_4 inputOption4 = (InputOption8X4Y_SSDC_4)this.rZMhQ1203v.InputOption4;
                // Mismatched integer values trigger the same guarded write of option 3's value
                // into option 4.
                if ((int)inputOption3 != (int)inputOption4)
                {
                    bool isCalledFromInputControlTwiceFlag = this.fillingControlsFromCode;
                    this.fillingControlsFromCode = true;
                    this.rZMhQ1203v.InputOption4 = (InputOption8X4Y_SSDC_4)inputOption3;
                    inputOption4 = (InputOption8X4Y_SSDC_4)this.rZMhQ1203v.InputOption4;
                    this.fillingControlsFromCode = isCalledFromInputControlTwiceFlag;
                }
                // The description again takes option 3's integer value.
                comboBox3SelectedIndex = (int)inputOption3;
                ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimitDescription(this, comboBox3SelectedIndex, 3, 4);

                #region 设置STF回零开关的默认值到X7(EtherCAT建议)
                if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    inputOption3 = (InputOption8X4Y_SSDC_3)this.rZMhQ1203v.InputOption3;
                    ELLATRO.ControlHelper.ComboBoxItem Item3 = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (Item3 != null)
                    {
                        // Same X6 to X7 rule as the DL40 branch. Here the list holds eight values,
                        // none of them NoAlarm members.
                        if ((Item3.Text == ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X6.ToString())
                            && ((inputOption3 == InputOption8X4Y_SSDC_3.X3CWX4CCWLimitWhenClosed) || (inputOption3 == InputOption8X4Y_SSDC_3.X3CWX4CCWLimitWhenOpen)
                            || (inputOption3 == InputOption8X4Y_SSDC_3.X3CWLimitWhenClosed) || (inputOption3 == InputOption8X4Y_SSDC_3.X3CWLimitWhenOpen)
                            || (inputOption3 == InputOption8X4Y_SSDC_3.X3CCWX4CWLimitWhenClosed) || (inputOption3 == InputOption8X4Y_SSDC_3.X3CCWX4CWLimitWhenOpen)
                            || (inputOption3 == InputOption8X4Y_SSDC_3.X3CCWLimitWhenClosed) || (inputOption3 == InputOption8X4Y_SSDC_3.X3CCWLimitWhenOpen)))
                        {
                            ELLATRO.ControlHelper.ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                    }
                }
                #endregion
            }
            
            // Programmatic updates, including the partner write above, return here. Only a change
            // made directly by the user recolors the selectors.
            if (this.fillingControlsFromCode) return;
            if (rZMhQ1203v.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
            {
                InputOption8X4Y_SSDC_3_WithDL40 inputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)this.rZMhQ1203v.InputOption3;
                InputOption8X4Y_SSDC_4_WithDL40 inputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)this.rZMhQ1203v.InputOption4;
                // Each selector's integer value is handed to the helper with the axis's
                // DEFINE_LIMITS value, the three sync colors and white, and the helper picks that
                // control's back color from them.
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption3BackColor, (int)inputOption3,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                // Option 4 is checked against the same DEFINE_LIMITS value as option 3, since both
                // selectors show one setting.
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption4BackColor, (int)inputOption4,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (rZMhQ1203v.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3))
            {
                // Plain-enum version of the same recoloring.
                InputOption8X4Y_SSDC_3 inputOption3 = (InputOption8X4Y_SSDC_3)this.rZMhQ1203v.InputOption3;
                InputOption8X4Y_SSDC_4 inputOption4 = (InputOption8X4Y_SSDC_4)this.rZMhQ1203v.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption3BackColor, (int)inputOption3,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption4BackColor, (int)inputOption4,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Mirror of the option 3 handler, run when option 4 changes. Here option 4's value is
        /// pushed into option 3, so option 4 wins.
        /// </summary>
        void Input4_ValueChanged(object s, EventArgs e)
        {
            // Same guard: both options must hold values before any cast.
            if (this.rZMhQ1203v.InputOption3 == null || this.rZMhQ1203v.InputOption4 == null)
            {
                return;
            }
            // Same layout-visibility gate as the option 3 handler.
            if (!ioLayoutHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                return;
            }

            int comboBox3SelectedIndex = 0;
            // The enum pair is chosen from option 4's reported type here, not option 3's.
            if (rZMhQ1203v.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4_WithDL40))
            {
                InputOption8X4Y_SSDC_3_WithDL40 inputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)this.rZMhQ1203v.InputOption3;
                InputOption8X4Y_SSDC_4_WithDL40 inputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)this.rZMhQ1203v.InputOption4;
                // Integer comparison across the two enum types, as in the option 3 handler.
                if ((int)inputOption3 != (int)inputOption4)
                {
                    // The same save, raise, write and restore pattern as the option 3 handler
                    // keeps handlers reached through the write from recoloring.
                    bool isCalledFromInputControlTwiceFlag = this.fillingControlsFromCode;
                    this.fillingControlsFromCode = true;
                    this.rZMhQ1203v.InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)inputOption4;
                    // Option 3 is re-read from the control after the write, so the description
                    // below uses the synced value.
                    inputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)this.rZMhQ1203v.InputOption3;
                    this.fillingControlsFromCode = isCalledFromInputControlTwiceFlag;
                }
                // Still built from option 3, which now equals option 4 by integer value.
                comboBox3SelectedIndex = (int)inputOption3;
                // Same description call as the option 3 handler, so both handlers leave the same
                // text for equal values.
                ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimitDescription(this, comboBox3SelectedIndex, 3, 4);

                #region 设置STF回零开关的默认值到X7(EtherCAT建议)
                if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    ELLATRO.ControlHelper.ComboBoxItem Item3 = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (Item3 != null)
                    {
                        if ((Item3.Text == ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString())
                            && ((inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosed) || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpen)
                            || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosed) || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpen)
                            || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosed) || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpen)
                            || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosed) || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpen)
                            || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm) || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm)
                            || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosedNoAlarm) || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpenNoAlarm)
                            || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm) || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm)
                            || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosedNoAlarm) || (inputOption4 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpenNoAlarm)))
                        {
                            ELLATRO.ControlHelper.ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                    }
                }
                #endregion
            }
            else if (rZMhQ1203v.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4))
            {
                // Plain-enum version of the option 4 sync.
                InputOption8X4Y_SSDC_3 inputOption3 = (InputOption8X4Y_SSDC_3)this.rZMhQ1203v.InputOption3;
                InputOption8X4Y_SSDC_4 inputOption4 = (InputOption8X4Y_SSDC_4)this.rZMhQ1203v.InputOption4;
                if ((int)inputOption3 != (int)inputOption4)
                {
                    bool isCalledFromInputControlTwiceFlag = this.fillingControlsFromCode;
                    this.fillingControlsFromCode = true;
                    // Option 4's value is cast across to the option 3 enum type, relying on the
                    // shared numbering.
                    this.rZMhQ1203v.InputOption3 = (InputOption8X4Y_SSDC_3)inputOption4;
                    inputOption3 = (InputOption8X4Y_SSDC_3)this.rZMhQ1203v.InputOption3;
                    this.fillingControlsFromCode = isCalledFromInputControlTwiceFlag;
                }
                // As in the DL40 branch, the description takes the synced option 3 value.
                comboBox3SelectedIndex = (int)inputOption3;
                ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimitDescription(this, comboBox3SelectedIndex, 3, 4);

                #region 设置STF回零开关的默认值到X7(EtherCAT建议)
                if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    inputOption4 = (InputOption8X4Y_SSDC_4)this.rZMhQ1203v.InputOption4;
                    ELLATRO.ControlHelper.ComboBoxItem Item3 = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (Item3 != null)
                    {
                        if ((Item3.Text == ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString())
                            && ((inputOption4 == InputOption8X4Y_SSDC_4.X3CWX4CCWLimitWhenClosed) || (inputOption4 == InputOption8X4Y_SSDC_4.X3CWX4CCWLimitWhenOpen)
                            || (inputOption4 == InputOption8X4Y_SSDC_4.X4CCWLimitWhenClosed) || (inputOption4 == InputOption8X4Y_SSDC_4.X4CCWLimitWhenOpen)
                            || (inputOption4 == InputOption8X4Y_SSDC_4.X3CCWX4CWLimitWhenClosed) || (inputOption4 == InputOption8X4Y_SSDC_4.X3CCWX4CWLimitWhenOpen)
                            || (inputOption4 == InputOption8X4Y_SSDC_4.X4CWLimitWhenClosed) || (inputOption4 == InputOption8X4Y_SSDC_4.X4CWLimitWhenOpen)))
                        {
                            ELLATRO.ControlHelper.ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                    }
                }
                #endregion
            }

            // As in the option 3 handler, programmatic updates stop here so only user edits are
            // recolored.
            if (this.fillingControlsFromCode) return;
            if (rZMhQ1203v.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4_WithDL40))
            {
                // Values are read again here because the locals from the branch above are out of
                // scope.
                InputOption8X4Y_SSDC_3_WithDL40 inputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)this.rZMhQ1203v.InputOption3;
                InputOption8X4Y_SSDC_4_WithDL40 inputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)this.rZMhQ1203v.InputOption4;
                // Both selectors are recolored the same way as in the option 3 handler.
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption3BackColor, (int)inputOption3,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption4BackColor, (int)inputOption4,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (rZMhQ1203v.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4))
            {
                // Plain-enum version of the recoloring.
                InputOption8X4Y_SSDC_3 inputOption3 = (InputOption8X4Y_SSDC_3)this.rZMhQ1203v.InputOption3;
                InputOption8X4Y_SSDC_4 inputOption4 = (InputOption8X4Y_SSDC_4)this.rZMhQ1203v.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption3BackColor, (int)inputOption3,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                // Option 4 is passed the same DEFINE_LIMITS value and colors as option 3.
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption4BackColor, (int)inputOption4,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
    }
}
