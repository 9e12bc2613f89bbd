/*
 * Keeps the input options in the IO settings in step with the selected axis's data while the SSDC
 * 4-axis IO layout is shown. Each handler returns first if its option is unset. It then updates
 * the input status labels. Options 3 and 4 are kept paired on one limit value. When an option now
 * uses the input chosen for the home switch, the home switch combo is reset to the X7 default
 * text. The shared fillingControlsFromCode flag splits every handler: while it is true only this
 * display work runs, and otherwise the option backgrounds are coloured against
 * AxisInfoListOriginal and, for a non-null sender, the value is stored in AxisInfoList.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Drawing;

using ELLATRO.QProgramPlatform;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ZedGraph;
using Microsoft.Win32;
using System.Net.Sockets;
using ELLATRO.ControlHelper;
using System.Security.Cryptography;
using System.Security;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Changing Unit Event

        #region 2.2.5 IO Connections

        /// <summary>
        /// Handles a change to input option 3. On the SSDC 4-axis layout it copies the value into
        /// option 4, refreshes the limit descriptions and checks for a home switch conflict.
        /// Outside code filling, it colours both options against the original DEFINE_LIMITS and,
        /// when a sender is given, stores option 3 as the new DEFINE_LIMITS.
        /// </summary>
        private void ioSettings_InputOption3Changed(object sender, EventArgs e)
        {
            if (BvlPnLMNaF.InputOption3 == null || BvlPnLMNaF.InputOption4 == null) // 2014-09-10 优化:防止未赋值时入键
            {
                return;
            }

            #region check limit setting

            // The pairing, the labels and the home switch check run only on this layout. The OK/NG
            // part below does not depend on it.
            if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)
            {
                int nSelectIndex = 0;

                // The casts below are valid only while option 3 is bound to the WithDL40 enum, so
                // other enum types skip the pairing entirely.
                if (BvlPnLMNaF.EnumInputOption3 == typeof(SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
                {
                    SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40 inputOption3 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40)BvlPnLMNaF.InputOption3;
                    SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40 inputOption4 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)BvlPnLMNaF.InputOption4;
                    // Options 3 and 4 share one DEFINE_LIMITS value, so a mismatch is resolved by
                    // copying option 3's number into option 4. For example, option 3 at 2 and
                    // option 4 at 0 both end up at 2.
                    if ((int)inputOption3 != (int)inputOption4)
                    {
                        // The old flag is saved rather than cleared afterwards, so a change that
                        // arrives during a bulk fill leaves the flag true when it returns.
                        bool isDataChange = fillingControlsFromCode;
                        // With the flag set, any handler that runs during the assignment stops at
                        // its fillingControlsFromCode check, so it neither colours nor writes
                        // DEFINE_LIMITS.
                        fillingControlsFromCode = true;
                        BvlPnLMNaF.InputOption4 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)inputOption3;

                        // The local is read back from the control, so it holds whatever option 4
                        // actually accepted.
                        inputOption4 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)BvlPnLMNaF.InputOption4;
                        fillingControlsFromCode = isDataChange;
                    }
                    nSelectIndex = (int)inputOption3;

                    // The paired value is passed as the index along with option numbers 3 and 4
                    // for LimitDescriptionHelper to label the limit inputs.
                    LimitDescriptionHelper.SetLimitDescription(this, nSelectIndex, 3, 4);

                    // On EtherCAT drives a limit option that uses X3 clashes with a home switch
                    // set to X7. Every CW, CCW and paired limit variant, with or without alarm,
                    // counts as a clash.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ELLATRO.ControlHelper.ComboBoxItem homeSwitchCbItem = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (homeSwitchCbItem != null &&
                            homeSwitchCbItem.Text == SSQuickTuner.Common.AppConst.InputOutputDescription.X7 &&
                            (
                                inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosed
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpen
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosed
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpen
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosed
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpen
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosed
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpen
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosedNoAlarm
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpenNoAlarm
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosedNoAlarm
                                || inputOption3 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpenNoAlarm)
                            )
                        {
                            // The selection is replaced by the X7 default text of
                            // HomeSwitchForEtherCAT, so the combo no longer shows the clashing
                            // choice.
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, SSQuickTuner.Common.AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                        }
                    }
                }
            }
            #endregion

            // While fillingControlsFromCode is true, only labels and pairing are updated. Colouring and writing
            // back to AxisInfoList are skipped.
            if (fillingControlsFromCode)
            {
                return;
            }

            #region OK/NG

            if (BvlPnLMNaF.EnumInputOption3 == typeof(SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
            {
                SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40 inputOption3 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40)BvlPnLMNaF.InputOption3;
                SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40 inputOption4 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)BvlPnLMNaF.InputOption4;
                // CurrentSelectAxis is 1-based, so axis 1 reads element 0. Both options are
                // compared with the same original DEFINE_LIMITS, because they encode one setting.
                int original = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value;

                // The colour is chosen from the current value, the original value and the three
                // sync states, with white as the plain colour.
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInputOption3BackColor, (int)inputOption3, original, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInputOption4BackColor, (int)inputOption4, original, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                // A direct call with a null sender only refreshes the colours and leaves
                // AxisInfoList unchanged.
                if (sender != null)
                {
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)inputOption3;
                }
            }
            #endregion
        }

        /// <summary>
        /// Handles a change to input option 4 by mirroring the option 3 handler: it copies option 4
        /// into option 3 and stores option 4 as DEFINE_LIMITS. Here the filling check and the OK/NG
        /// colouring sit inside the layout check, so they are skipped when the SSDC 4-axis layout
        /// is hidden.
        /// </summary>
        private void ioSettings_InputOption4Changed(object sender, EventArgs e)
        {
            if (BvlPnLMNaF.InputOption3 == null || BvlPnLMNaF.InputOption4 == null) // 2014-09-10 优化:防止未赋值时入键
            {
                return;
            }

            #region Check IO setting

            if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)
            {
                int nSelectIndex = 0;
                if (BvlPnLMNaF.EnumInputOption4 == typeof(SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40))
                {
                    SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40 inputOption3 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40)BvlPnLMNaF.InputOption3;
                    SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40 inputOption4 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)BvlPnLMNaF.InputOption4;
                    // The same saved-flag pattern as in the option 3 handler applies. Any handler
                    // that runs while option 3 is being set stops at its filling check, and the
                    // local is read back from the control.
                    if ((int)inputOption3 != (int)inputOption4)
                    {
                        bool isDataChange = fillingControlsFromCode;
                        fillingControlsFromCode = true;
                        BvlPnLMNaF.InputOption3 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40)inputOption4;
                        inputOption3 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40)BvlPnLMNaF.InputOption3;
                        fillingControlsFromCode = isDataChange;
                    }
                    // The limit description index comes from option 3 after pairing, which equals
                    // option 4 at this point.
                    nSelectIndex = (int)inputOption3;
                    LimitDescriptionHelper.SetLimitDescription(this, nSelectIndex, 3, 4);

                    // This is the X4 counterpart of the clash check. It tests the home switch text
                    // against X8 and the option 4 limit variants that involve X4, then calls
                    // ShowDefaultText with the X7 value.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ELLATRO.ControlHelper.ComboBoxItem homeSwitchCbItem = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (homeSwitchCbItem != null &&
                            homeSwitchCbItem.Text == SSQuickTuner.Common.AppConst.InputOutputDescription.X8 &&
                            (
                                inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosed
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpen
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosed
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpen
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosed
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpen
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosed
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpen
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosedNoAlarm
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpenNoAlarm
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosedNoAlarm
                                || inputOption4 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpenNoAlarm)
                            )
                        {
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, SSQuickTuner.Common.AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                        }
                    }
                }
                #endregion

                if (fillingControlsFromCode)
                {
                    return;
                }

                #region OK/NG

                // The OK/NG step runs only while option 3 uses the WithDL40 enum, because both
                // casts below rely on it.
                if (BvlPnLMNaF.EnumInputOption3 == typeof(SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
                {
                    SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40 inputOption3 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40)BvlPnLMNaF.InputOption3;
                    SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40 inputOption4 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)BvlPnLMNaF.InputOption4;
                    int original = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value;

                    DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInputOption3BackColor, (int)inputOption3, original, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInputOption4BackColor, (int)inputOption4, original, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                    if (sender != null)
                    {
                        // Option 4's value is stored; after pairing it is the same number that
                        // option 3 holds.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)inputOption4;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Handles a change to input option 5. It relabels status item 4 and checks the home
        /// switch. Outside code filling, it colours the option against a value derived from the
        /// work mode and SERVO_ENABLE; unlike the limit handlers, it writes nothing back to
        /// AxisInfoList.
        /// </summary>
        private void ioSettings_InputOption5Changed(object sender, EventArgs e)
        {
            // Drive models with exactly three digital inputs are skipped entirely. A null model
            // info falls through to the later checks.
            if ((AppSettings.CurrentSelectedDriveModelInfo != null)
                && (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3))
                return;

            if (BvlPnLMNaF.InputOption5 == null)  //2014-09-10 add,防止未赋值时入键
            {
                return;
            }

            // The work mode is read once, so the labelling and the colouring below use the same
            // mode.
            ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll workMode = this.WorkMode;

            #region check limit setting

            if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)
            {
                // In EtherCAT work mode the item is always labelled general purpose, whatever the
                // option value is.
                if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.EtherCat)
                {
                    ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT inputOption5 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT)BvlPnLMNaF.InputOption5;
                    uc_InputStatus.SetItemText(4, string.Format("{0}", SSQuickTuner.Common.AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5 inputOption5 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5)BvlPnLMNaF.InputOption5;
                    // Outside EtherCAT mode, NotUsed leaves the input as general purpose and any
                    // other value labels it as servo on.
                    if (inputOption5 == SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5.NotUsed)
                    {
                        uc_InputStatus.SetItemText(4, string.Format("{0}", SSQuickTuner.Common.AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4, string.Format("{0}", SSQuickTuner.Common.AppConst.InputOutputDescription.ServoOn));
                    }
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT inputOption5 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT)BvlPnLMNaF.InputOption5;
                    ELLATRO.ControlHelper.ComboBoxItem homeSwitchCbItem = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (homeSwitchCbItem != null)
                    {
                        // On EtherCAT drives, if the home switch is set to EmgStop and input 5 is
                        // in use, the home switch combo is given the X7 default text.
                        if (homeSwitchCbItem.Text == "EmgStop" && inputOption5 != ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                        }
                    }
                }
            }
            #endregion

            if (fillingControlsFromCode)
            {
                return;
            }
            #region OK/NG

            // final holds the reference value the option is compared against, and original holds
            // the option's current number.
            int final = 0;
            int original = 0;
            
            if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.EtherCat)
            {
                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT inputOption5 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT)BvlPnLMNaF.InputOption5;
                // In EtherCAT work mode the reference is fixed at 3.
                final = 3;
                original = (int)(SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT)BvlPnLMNaF.InputOption5;

            }
            else
            {
                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5 inputOption5 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5)BvlPnLMNaF.InputOption5;

                // The change speed 5 control is hidden whenever the work mode is not EtherCAT and
                // the handler gets past the filling check.
                BvlPnLMNaF.ChangeSpeed5Visible = false;

                // The reference comes from SERVO_ENABLE: 2 gives 2, any other value below 3 gives
                // 1, and 3 or more gives 3. For example, 0 gives 1 and 5 gives 3.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                    {
                        final = 2;
                    }
                    else
                    {
                        final = 1;
                    }
                }
                else
                {
                    final = 3;
                }
                original = (int)(SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_5)BvlPnLMNaF.InputOption5;
            }
            
            // The arguments are passed as current option value first and derived reference second.
            // They are compared only for the colour, and the axis data is left as it is.
            DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInputOption5BackColor, original, final, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            #endregion
        }

        /// <summary>
        /// Handles a change to input option 7. It labels status item 6 as touch probe on EtherCAT
        /// drives and as general purpose otherwise, then recolours the option.
        /// </summary>
        private void ioSettings_InputOption7Changed(object sender, EventArgs e)
        {
            if (BvlPnLMNaF.InputOption7 == null)  //2014-09-10 add,防止未赋值时入键
            {
                return;
            }

            if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    uc_InputStatus.SetItemText(6, string.Format("{0}", SSQuickTuner.Common.AppConst.InputOutputDescription.TouchProb));

                }
                else
                {
                    uc_InputStatus.SetItemText(6, string.Format("{0}", SSQuickTuner.Common.AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            if (fillingControlsFromCode)
            {
                return;
            }

            #region OK/NG

            // The same value of 1 is passed twice, so no value difference enters the colouring and
            // only the three sync states change the result.
            DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInputOption7BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            #endregion
        }

        /// <summary>
        /// Handles a change to input option 8, which is tied to EMERGENCY_STOP. It relabels status
        /// item 7 and may reset the home switch combo. Outside code filling, it stores the value
        /// and colours it against the original.
        /// </summary>
        private void ioSettings_InputOption8Changed(object sender, EventArgs e)
        {
            // As with input 5, drive models with exactly three digital inputs are skipped.
            if ((AppSettings.CurrentSelectedDriveModelInfo != null)
                && (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3))
                return;

            if (BvlPnLMNaF.InputOption8 == null)  //2014-09-10 add,防止未赋值时入键
            {
                return;
            }
            ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll workMode = this.WorkMode;

            #region check limit setting

            if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)
            {
                // The value is cast to the EtherCAT enum with EmgStop regardless of drive type or
                // work mode.
                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop inputOption8 = (SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)BvlPnLMNaF.InputOption8;
                // Every value other than TouchProb labels item 7 as an emergency stop.
                if (inputOption8 != SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb)
                {
                    uc_InputStatus.SetItemText(7, string.Format("{0}", SSQuickTuner.Common.AppConst.InputOutputDescription.EmgStop));
                }
                else
                {
                    uc_InputStatus.SetItemText(7, string.Format("{0}", SSQuickTuner.Common.AppConst.InputOutputDescription.TouchProb));
                }

                ELLATRO.ControlHelper.ComboBoxItem homeSwitchCbItem = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                if (homeSwitchCbItem != null)
                {
                    // A home switch set to X7 clashes when input 8 is not used as the touch probe,
                    // so the combo is given the X7 default text.
                    if (homeSwitchCbItem.Text == SSQuickTuner.Common.AppConst.InputOutputDescription.X7 &&
                        inputOption8 != SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb)
                    {
                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, SSQuickTuner.Common.AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                    }
                }
            }
            #endregion

            if (fillingControlsFromCode)
            {
                return;
            }
            #region OK/NG
            int final = 0;
            int original = 0;

            // The original value is read from the 1-based axis slot, so axis 2 reads element 1.
            original = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.EMERGENCY_STOP.Value;
            final = (int)(SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)BvlPnLMNaF.InputOption8;
            // Only event-raised calls store the new value. A null sender just recolours the
            // option.
            if (sender != null)
            {
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.EMERGENCY_STOP.Value = final;
            }
            // The colour compares the value now stored in the option with the EMERGENCY_STOP value
            // originally read from the drive.
            DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInputOption8BackColor, final, original, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            #endregion

        }

        #endregion

        #endregion
    }
}
