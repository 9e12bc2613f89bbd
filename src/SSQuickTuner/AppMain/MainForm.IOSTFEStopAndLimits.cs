/*
 * Handles change events for two STF I/O settings controls on the main form: input 8 (emergency
 * stop, touch probe or general purpose) and the paired inputs 3 and 4 (limit options). Each
 * handler first refreshes what the user reads: a status item label, the limit description, and the
 * default text of the home switch sensor combo. It then returns early if fillingControlsFromCode
 * is set; otherwise it colors the option control's background through DataSyncHelper by comparing
 * the selected value with a value from the axis data in AppSettings. The input 3/4 handler also
 * forces input 4 to the same numeric value as input 3, turning the flag on around that write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ELLATRO.Globalization;
using ELLATRO.WinControlForMServo;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;
using ELLATRO.QProgramPlatform;

using ELLATRO.CRC;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.AppMain.UtilityHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The I/O layout helper (the one held in ioLayoutHelper).
        /// </summary>
        private InputOutputControlHelper m_objCtrlHelper => ioLayoutHelper;

        /// <summary>
        /// Set while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool bIgnoreSTFInputOptionEvent { get => fillingControlsFromCode; set => fillingControlsFromCode = value; }

        #region Draw STF inputs and outputs

        /// <summary>
        /// Input 8 trigger event
        /// </summary>
        private void _InputOption0_Changed(object sender, EventArgs e)
        {
            // If input 8 has no selection, the handler does nothing; the enum casts below would
            // throw on a null value.
            if (_wucIOSettings8X4Y_STF01234.InputOption8 == null)
            {
                ;
            }
            else
            {
                // The work mode is read once here, and only the color step after the flag check
                // uses it.
                WorkModeForAll _workMode = this.WorkMode;

                // Label refresh runs before the fillingControlsFromCode check, so labels stay
                // current even when the form is filled by code, but only when the helper reports
                // the STF4-axis 5X3Y layout as visible.
                if (m_objCtrlHelper.IOSettings5X3Y_STF4AxisVisible)
                {
                    // EtherCAT drive models store input 8 as a different enum type, so the same
                    // boxed value is cast to the type that matches the current drive model.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop _inputOption0 = (InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)_wucIOSettings8X4Y_STF01234.InputOption8;
                        // On EtherCAT, only TouchProb labels status item 7 as touch probe; every
                        // other value labels it emergency stop.
                        if (_inputOption0 == InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb)
                        {
                            this.uc_InputStatus.SetItemText(7, string.Format(ELLATRO.Globalization.Constants.set_order_button, AppConst.InputOutputDescription.TouchProb));
                        }
                        else
                        {
                            this.uc_InputStatus.SetItemText(7, string.Format(ELLATRO.Globalization.Constants.set_order_button, AppConst.InputOutputDescription.EmgStop));
                        }

                        // If the home switch sensor combo currently shows the X7 sensor text and
                        // input 8 is not TouchProb, ComboBoxHelper.ShowDefaultText gives the combo
                        // the X7 default text; with nothing selected the item is null and this is
                        // skipped.
                        ELLATRO.ControlHelper.ComboBoxItem item = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (item != null)
                        {
                            if (item.Text == ELLATRO.SSQuickTuner.AppMain.UtilityHelper.SensorTypeHelper.GetSensorType((int)COMMU.HOME_SWITCH_SENSORS_EtherCAT.X7).ToString() &&
                                _inputOption0 != InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb)
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }

                    }
                    else
                    {
                        InputOption8X4Y_STF_8_WithEmgStop _inputOption0 = (InputOption8X4Y_STF_8_WithEmgStop)_wucIOSettings8X4Y_STF01234.InputOption8;
                        // On non-EtherCAT models, NotUsed labels item 7 as general purpose and any
                        // other value labels it emergency stop.
                        if (_inputOption0 == InputOption8X4Y_STF_8_WithEmgStop.NotUsed)
                        {
                            this.uc_InputStatus.SetItemText(7, string.Format(ELLATRO.Globalization.Constants.set_order_button, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else
                        {
                            this.uc_InputStatus.SetItemText(7, string.Format(ELLATRO.Globalization.Constants.set_order_button, AppConst.InputOutputDescription.EmgStop));
                        }
                    }
                }

                // When the form is being filled by code, the handler stops here, so filling
                // neither recolors the control nor writes the selection into the axis data.
                if (bIgnoreSTFInputOptionEvent)
                    return;

                // _intIndex holds the reference value and _intIOIndicator8 the selected one;
                // SetControlDataSyncColor receives both to pick the background color.
                int _intIndex = 0;
                int _intIOIndicator8 = 0;
                // This branch follows the form's WorkMode, not the drive model's IsEtherCat_YN
                // flag used for the labels above.
                if (_workMode ==ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.EtherCat)
                {
                    // Only USB-capable models compare against stored axis data; for the others,
                    // the else branch supplies fixed values.
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop _inputOption0 = (InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)_wucIOSettings8X4Y_STF01234.InputOption8;
                        
                        // The reference comes from AxisInfoListOriginal, not the working list;
                        // CurrentSelectAxis counts from 1, so axis 1 reads element 0.
                        _intIndex = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.EMERGENCY_STOP.Value;
                        _intIOIndicator8 = (int)(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)_wucIOSettings8X4Y_STF01234.InputOption8;

                        // The new selection goes into the working AxisInfoList only when EventArgs
                        // is non-null, so calling the handler with null just recolors without
                        // changing the axis data.
                        if (e != null)
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.EMERGENCY_STOP.Value = _intIOIndicator8;

                        DataSyncHelper.SetControlDataSyncColor(_wucIOSettings8X4Y_STF01234.IInputOption8BackColor,
                                                       _intIOIndicator8, _intIndex,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                       Color.White);
                    }
                    else
                    {
                        // Passing 1 for both the selected and reference values gives the color
                        // computed for equal values, whatever option is chosen.
                        DataSyncHelper.SetControlDataSyncColor(_wucIOSettings8X4Y_STF01234.IInputOption8BackColor,
                                           1, 1,
                                           AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                           Color.White);
                    }
                   
                }
                else
                {
                    InputOption8X4Y_STF_8_WithEmgStop _inputOption0 = (InputOption8X4Y_STF_8_WithEmgStop)_wucIOSettings8X4Y_STF01234.InputOption8;
                   
                    // The stored EMERGENCY_STOP value is normalized: 1 and 2 pass through, and
                    // anything else, for example 0 or 7, becomes 3 before the comparison.
                    if (AppSettings.CurrentAxisUIData.EMERGENCY_STOP.Value == 1)
                    {
                        _intIndex = 1;
                    }
                    else if (AppSettings.CurrentAxisUIData.EMERGENCY_STOP.Value == 2)
                    {
                        _intIndex = 2;
                    }
                    else
                    {
                        _intIndex = 3;
                    }

                    // The selected option's integer value is compared with that normalized index,
                    // e.g. selection 2 with stored 2 is the equal case, selection 1 with stored 0
                    // (index 3) is not.
                    _intIOIndicator8 = (int)(InputOption8X4Y_STF_8_WithEmgStop)_wucIOSettings8X4Y_STF01234.InputOption8;
                    DataSyncHelper.SetControlDataSyncColor(_wucIOSettings8X4Y_STF01234.IInputOption8BackColor,
                                                                       _intIOIndicator8, _intIndex,
                                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                                       Color.White);

                }
               
            }
        }
            
        /// <summary>
        /// Input 3、4 trigger event
        /// </summary>
        private void _InputOption1_Changed(object sender, EventArgs e)
        {
            // Both inputs must have a selection before anything is done, because both are cast
            // below.
            if (_wucIOSettings8X4Y_STF567Y1234.InputOption3 == null || _wucIOSettings8X4Y_STF567Y1234.InputOption4 == null)
            {
                ;
            }
            else
            {
                //SHOW LIMIT DESCRIPTION
                if (m_objCtrlHelper.IOSettings8X4Y_STFVisible)
                {
                    int _intIOIndicatorLimit = 0;

                    // The enum type bound to input 3 decides how both values are read: the DL40
                    // variants here, the plain variants below; any other type skips this block.
                    if (_wucIOSettings8X4Y_STF567Y1234.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                    {
                        InputOption8X4Y_STF_3_WithDL40 p1 = (InputOption8X4Y_STF_3_WithDL40)_wucIOSettings8X4Y_STF567Y1234.InputOption3;
                        InputOption8X4Y_STF_4_WithDL40 p2 = (InputOption8X4Y_STF_4_WithDL40)_wucIOSettings8X4Y_STF567Y1234.InputOption4;

                        // Input 4 is forced to input 3's numeric value, e.g. if input 3 is 5 and
                        // input 4 is 2, input 4 is set to 5 by casting between the two enums,
                        // which relies on matching numbering.
                        if ((int)p1 != (int)p2)
                        {
                            // The flag's previous value is saved and restored, not cleared, so an
                            // outer fill from code stays suppressed; while it is set, any handler
                            // reached through the InputOption4 setter stops at its flag check.
                            bool _ignoreEvent = bIgnoreSTFInputOptionEvent;
                            bIgnoreSTFInputOptionEvent = true;
                            _wucIOSettings8X4Y_STF567Y1234.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)p1;
                            // p2 is re-read from the control after the write, so it holds what the
                            // control now reports.
                            p2 = (InputOption8X4Y_STF_4_WithDL40)_wucIOSettings8X4Y_STF567Y1234.InputOption4;
                            bIgnoreSTFInputOptionEvent = _ignoreEvent;
                        }

                        _intIOIndicatorLimit = (int)p1;
                        // The limit description for inputs 3 and 4 is driven by input 3's value
                        // alone, since input 4 now mirrors it.
                        LimitDescriptionHelper.SetLimitDescription(this, _intIOIndicatorLimit, 3, 4);

                        //SelectHomeSwitchSensors
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            // On EtherCAT models, if the combo shows the X7 sensor and input 3 is
                            // any of the sixteen listed CW/CCW limit options (alarm and no-alarm
                            // forms), the combo gets the X7 default text; other input 3 values
                            // leave it unchanged.
                            ComboBoxItem item = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                            if (item != null)
                            {
                                if (
                                    item.Text == SensorTypeHelper.GetSensorType((int)COMMU.HOME_SWITCH_SENSORS_EtherCAT.X7).ToString() &&
                                    (p1 == InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenClosed ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenOpen ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenClosed ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenOpen ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenClosed ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenOpen ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenClosed ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenOpen ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenClosedNoAlarm ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CWLimitWhenOpenNoAlarm ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenClosedNoAlarm ||
                                    p1 == InputOption8X4Y_STF_3_WithDL40.X3CCWLimitWhenOpenNoAlarm))
                                {
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                                }
                            }
                        }
                    }
                    else if (_wucIOSettings8X4Y_STF567Y1234.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
                    {
                        // Same sync and description steps as the DL40 branch, using the plain enum
                        // pair.
                        InputOption8X4Y_STF_3 p1 = (InputOption8X4Y_STF_3)_wucIOSettings8X4Y_STF567Y1234.InputOption3;
                        InputOption8X4Y_STF_4 p2 = (InputOption8X4Y_STF_4)_wucIOSettings8X4Y_STF567Y1234.InputOption4;
                        if ((int)p1 != (int)p2)
                        {
                            bool _ignoreEvent = bIgnoreSTFInputOptionEvent;
                            bIgnoreSTFInputOptionEvent = true;
                            _wucIOSettings8X4Y_STF567Y1234.InputOption4 = (InputOption8X4Y_STF_4)p1;
                            p2 = (InputOption8X4Y_STF_4)_wucIOSettings8X4Y_STF567Y1234.InputOption4;
                            bIgnoreSTFInputOptionEvent = _ignoreEvent;
                        }
                        _intIOIndicatorLimit = (int)p1;
                        LimitDescriptionHelper.SetLimitDescription(this, _intIOIndicatorLimit, 3, 4);

                        //SelectHomeSwitchSensors
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            ComboBoxItem item = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                            if (item != null)
                            {
                                // Here the check covers eight limit options with no no-alarm
                                // forms, and a match gives the combo the X8 default text.
                                if (
                                    item.Text == SensorTypeHelper.GetSensorType((int)COMMU.HOME_SWITCH_SENSORS_EtherCAT.X7).ToString() &&
                                    (p1 == InputOption8X4Y_STF_3.X3CWX4CCWLimitWhenClosed ||
                                    p1 == InputOption8X4Y_STF_3.X3CWX4CCWLimitWhenOpen ||
                                    p1 == InputOption8X4Y_STF_3.X3CWLimitWhenClosed ||
                                    p1 == InputOption8X4Y_STF_3.X3CWLimitWhenOpen ||
                                    p1 == InputOption8X4Y_STF_3.X3CCWX4CWLimitWhenClosed ||
                                    p1 == InputOption8X4Y_STF_3.X3CCWX4CWLimitWhenOpen ||
                                    p1 == InputOption8X4Y_STF_3.X3CCWLimitWhenClosed ||
                                    p1 == InputOption8X4Y_STF_3.X3CCWLimitWhenOpen))
                                {
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X8.ToString());
                                }
                            }
                        }
                        
                    }
                }

                // As with input 8, filling from code ends the handler before any recoloring.
                if (bIgnoreSTFInputOptionEvent)
                    return;

                // Both inputs are colored against the same DEFINE_LIMITS value of the current
                // axis, because input 4 is kept equal to input 3.
                if (_wucIOSettings8X4Y_STF567Y1234.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                {
                    InputOption8X4Y_STF_3_WithDL40 p1 = (InputOption8X4Y_STF_3_WithDL40)_wucIOSettings8X4Y_STF567Y1234.InputOption3;
                    InputOption8X4Y_STF_4_WithDL40 p2 = (InputOption8X4Y_STF_4_WithDL40)_wucIOSettings8X4Y_STF567Y1234.InputOption4;
                    DataSyncHelper.SetControlDataSyncColor(_wucIOSettings8X4Y_STF567Y1234.IInputOption3BackColor,
                                                                   (int)p1, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                                   Color.White);
                    DataSyncHelper.SetControlDataSyncColor(_wucIOSettings8X4Y_STF567Y1234.IInputOption4BackColor,
                                                                   (int)p2, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                                   Color.White);
                }
                else if (_wucIOSettings8X4Y_STF567Y1234.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
                {
                    // The plain-enum branch colors both controls the same way, each value compared
                    // with DEFINE_LIMITS.
                    InputOption8X4Y_STF_3 p1 = (InputOption8X4Y_STF_3)_wucIOSettings8X4Y_STF567Y1234.InputOption3;
                    InputOption8X4Y_STF_3 p2 = (InputOption8X4Y_STF_3)_wucIOSettings8X4Y_STF567Y1234.InputOption4;
                    DataSyncHelper.SetControlDataSyncColor(_wucIOSettings8X4Y_STF567Y1234.IInputOption3BackColor,
                                                                   (int)p1, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                                   Color.White);
                    DataSyncHelper.SetControlDataSyncColor(_wucIOSettings8X4Y_STF567Y1234.IInputOption4BackColor,
                                                                   (int)p2, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                                   Color.White);
                }
            }
        }

        #endregion
    }
}
