/*
 * Three event handlers on MainForm keep the four-input, three-output I/O panel in step with the
 * axis data held in AppSettings.CurrentAxisUIData. They relabel input option 4 and output option 1
 * in the status controls, and colour the option controls through
 * DataSyncHelper.SetControlDataSyncColor by comparing the panel's selection with the drive-side
 * value. Each handler exits early while its option is still null. The current work mode decides
 * which enum InputOption4 is read as, and 34P series drives take a separate output path with their
 * own enums. The shared _isAutoCheckIO flag lets the first and third handlers update labels but
 * skip the colouring.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region IO Settings
        /// <summary>
        /// Handles the change of Input Option 4 visual.
        /// Since Velocity mode and Position mode use different defination of Input Option 4,
        /// need to use different settings at real time.
        /// </summary>
        private void IOSettings41_RefreshMessageWhenAllDataRefreshedEvent(object e, EventArgs i)
        {
            //if the data is not ready(this means the tool just start up), return directly.
            if (_IOSettings4X3Y.InputOption4 == null)
            {
                // Both the labelling and the colouring below cast InputOption4 to an enum, so they
                // must not run before the value exists.
                return;
            }

            // WorkMode is read once so the labelling step and the colouring step interpret
            // InputOption4 under the same mode.
            WorkModeForAll workMode = WorkMode;

            //Refresh Input Option 4 visual according to the current work mode
            if (_inputOutputControlHelper.IOSettings4X3YVisible)
            {

                // In Velocity mode the stored option is read as InputOption4X3Y_4ForVelocityMode,
                // which adds a ChangeSpeedTo choice; every other mode reads it as
                // InputOption4X3Y_4.
                if (workMode == WorkModeForAll.Velocity)
                {
                    InputOption4X3Y_4ForVelocityMode param = (InputOption4X3Y_4ForVelocityMode)_IOSettings4X3Y.InputOption4;
                    if (param == InputOption4X3Y_4ForVelocityMode.ChangeSpeedTo)
                    {
                        // Item index 3 of uc_InputStatus is the row for input option 4; its text
                        // is the description formatted into the string returned by
                        // StringDecryptor.Decrypt.
                        uc_InputStatus.SetItemText(3, string.Format(StringDecryptor.Decrypt(61062), InputOutputDescription.ChangeSpeed));
                    }
                    else if (param == InputOption4X3Y_4ForVelocityMode.NotUsed)
                    {
                        uc_InputStatus.SetItemText(3, string.Format(StringDecryptor.Decrypt(61062), InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        // Any velocity option other than ChangeSpeedTo and NotUsed is labelled as
                        // alarm reset.
                        uc_InputStatus.SetItemText(3, string.Format(StringDecryptor.Decrypt(61062), InputOutputDescription.ResetAlarm));
                    }

                }
                else
                {
                    // Outside Velocity mode only NotUsed gets its own label; every other value is
                    // labelled as alarm reset.
                    if ((InputOption4X3Y_4)_IOSettings4X3Y.InputOption4 == InputOption4X3Y_4.NotUsed)
                    {
                        uc_InputStatus.SetItemText(3, string.Format(StringDecryptor.Decrypt(61062), InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(3, string.Format(StringDecryptor.Decrypt(61062), InputOutputDescription.ResetAlarm));
                    }
                }
            }

            //refresh input option 4
            //but while the IO is auto checked, skip below logic to avoid refreshing UI to mess.
            if (_isAutoCheckIO == true)
            {
                // During an automatic I/O check the labels above are still updated, but colouring
                // and ChangeSpeed4 visibility are left unchanged.
                return;
            }

            // value holds the drive-side setting and selectedIndex the panel's choice;
            // SetControlDataSyncColor compares the two to pick among the DataSyn, DataSynOK and
            // DataChanged colours, with White passed as the final argument.
            int value = 0;
            int selectedIndex = 0;
            if (workMode == WorkModeForAll.Velocity)
            {
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN == true)
                {
                    // With two speeds on, the drive-side value is fixed at 6 whatever ALARM_RESET
                    // holds, so only a selection whose enum value is 6 compares as equal.
                    value = 6;
                }
                else
                {
                    value = AppSettings.CurrentAxisUIData.ALARM_RESET.Value;
                }

                InputOption4X3Y_4ForVelocityMode mode = (InputOption4X3Y_4ForVelocityMode)_IOSettings4X3Y.InputOption4;
                // The ChangeSpeed4 field is shown only when ChangeSpeedTo is selected; the second
                // handler colours that field.
                _IOSettings4X3Y.ChangeSpeed4Visible = mode == InputOption4X3Y_4ForVelocityMode.ChangeSpeedTo;
                selectedIndex = (int)mode;
                DataSyncHelper.SetControlDataSyncColor(_IOSettings4X3Y.IInputOption4BackColor, selectedIndex, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // ALARM_RESET is folded into three values: 1 stays 1, any other value below 3
                // becomes 2, and 3 or more becomes 3. For example, ALARM_RESET 0 gives value 2, so
                // a selection of 2 compares as equal.
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                    {
                        value = 1;
                    }
                    else
                    {
                        value = 2;
                    }
                }
                else
                {
                    value = 3;
                }

                selectedIndex = (int)(InputOption4X3Y_4)_IOSettings4X3Y.InputOption4;
                // The change-speed field never applies outside Velocity mode.
                _IOSettings4X3Y.ChangeSpeed4Visible = false;

                DataSyncHelper.SetControlDataSyncColor(_IOSettings4X3Y.IInputOption4BackColor, selectedIndex, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Refreshes the data sync color of the Change Speed value of Input Option 4.
        /// </summary>
        private void IOSettings41_RefreshMessageWhenAllDataRefreshedEvent1(object e, EventArgs i)
        {
            // This handler ignores _isAutoCheckIO. It compares the ChangeSpeed4 entry with
            // CHANGE_VM_VELOCITY as doubles once InputOption4 has been loaded.
            if (_IOSettings4X3Y.InputOption4 != null)
            {
                double value = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
                double selectedValue = _IOSettings4X3Y.ChangeSpeed4;
                DataSyncHelper.SetControlDataSyncColor(_IOSettings4X3Y.IChangeSpeed4BackColor, selectedValue, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Handles the change of Output Option visual.
        /// Since 34P series drives have a different support for OutputOption, 
        /// Need to use available Output Options at real time.
        /// </summary>
        private void IOSettings41_RefreshMessageWhenAllDataRefreshedEvent2(object e, EventArgs i)
        {
            //if the data is not ready(this means the tool just start up), return directly.
            if (_IOSettings4X3Y.OutputOption1 == null)
            {
                // Output option 1 not loaded yet; every path below casts it to an enum.
                return;
            }

            #region Support TXM/STM 34P
            // For 34P series drives this block always returns, so the Normal region never runs for
            // them and _isAutoCheckIO is not consulted.
            if (DriveModelHelper.DriveIs34PSeries(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                if (_IOSettings4X3Y.OutputOption1 == null || _IOSettings4X3Y.OutputOption2 == null || _IOSettings4X3Y.OutputOption3 == null)
                {
                    return;
                }

                int selectedIndex = 0;
                int value = 0;
                // Labels and colouring happen only when output option 1 uses the 34P enum type;
                // otherwise the block returns without changing anything.
                if (_IOSettings4X3Y.EnumOutputOption1 == typeof(OutputOption5X3Y_TXM34TSM34P_1))
                {
                    OutputOption5X3Y_TXM34TSM34P_1 option1 = (OutputOption5X3Y_TXM34TSM34P_1)_IOSettings4X3Y.OutputOption1;
                    OutputOption5X3Y_TXM34TSM34P_2 option2 = (OutputOption5X3Y_TXM34TSM34P_2)_IOSettings4X3Y.OutputOption2;
                    OutputOption5X3Y_TXM34TSM34P_3 option3 = (OutputOption5X3Y_TXM34TSM34P_3)_IOSettings4X3Y.OutputOption3;

                    // The MotionOut1 field appears only for the dynamic position error choices of
                    // output 1.
                    _IOSettings4X3Y.MotionOut1Visible = option1 == OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInDynamicPositionError
                                                        || option1 == OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInDynamicPositionError;

                    // gbOut1 is shown when any of the three outputs is set to a static position
                    // error choice.
                    if (option1 == OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError ||
                        option1 == OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError ||
                        option2 == OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError ||
                        option2 == OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError ||
                        option3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError ||
                        option3 == OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError)
                    {
                        gbOut1.Visible = true;
                    }
                    else
                    {
                        gbOut1.Visible = false;
                    }
                    // Item index 0 of uc_OutputStatus is relabelled from output 1; a value
                    // matching none of these branches leaves the previous text in place.
                    if (option1 == OutputOption5X3Y_TXM34TSM34P_1.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(StringDecryptor.Decrypt(61044), InputOutputDescription.GeneralPurpose));
                    }
                    else if (option1 == OutputOption5X3Y_TXM34TSM34P_1.OpenOnFault || option1 == OutputOption5X3Y_TXM34TSM34P_1.ClosedOnFault)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(StringDecryptor.Decrypt(61044), InputOutputDescription.Fault));

                    }
                    else if (option1 == OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError ||
                              option1 == OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(StringDecryptor.Decrypt(61044), InputOutputDescription.InPos));
                    }
                    else if (option1 == OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInDynamicPositionError ||
                              option1 == OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(StringDecryptor.Decrypt(61044), InputOutputDescription.DynPE));
                    }

                    // The drive-side index is built from two parameters. ALARM_OUTPUT 1 or 2 takes
                    // precedence; otherwise MOTION_OUTPUT1 maps 1 to 7, 2 to 6, 10 to 10 and 9 to
                    // 9, and anything else to 3. For example, ALARM_OUTPUT 0 with MOTION_OUTPUT1 2
                    // gives 6.
                    if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1)
                    {
                        selectedIndex = 1;
                    }
                    else if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 2)
                    {
                        selectedIndex = 2;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1)
                    {
                        selectedIndex = 7;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                    {
                        selectedIndex = 6;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                    {
                        selectedIndex = 10;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                    {
                        selectedIndex = 9;
                    }
                    else
                    {
                        selectedIndex = 3;
                    }

                    // The numeric value of the selected 34P option is compared with the index
                    // derived above.
                    value = (int)option1;
                    DataSyncHelper.SetControlDataSyncColor(_IOSettings4X3Y.IOutputOption1BackColor, value, selectedIndex, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                }
                return;
            }
            #endregion

            #region Normal
            // Path for drives outside the 34P series, where output option 1 is read as
            // OutputOption4X3Y_1.
            if (_inputOutputControlHelper.IOSettings4X3YVisible)
            {
                if ((OutputOption4X3Y_1)_IOSettings4X3Y.OutputOption1 == OutputOption4X3Y_1.NotUsed)
                {
                    uc_OutputStatus.SetItemText(0, string.Format(StringDecryptor.Decrypt(61044), InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_OutputStatus.SetItemText(0, string.Format(StringDecryptor.Decrypt(61044), InputOutputDescription.Fault));

                }
            }
            // Motion and tach fields are hidden for these drives, even during an automatic I/O
            // check.
            _IOSettings4X3Y.MotionOut1Visible = false;
            _IOSettings4X3Y.TachOut1Visible = false;
            //while the IO is auto checked, skip below logic to avoid refreshing UI to mess.
            if (_isAutoCheckIO == true)
            {
                // During an automatic check, only the panel-visible label above and the hidden
                // fields are applied.
                return;
            }

            // The output 1 label is set again here whether or not the panel is visible.
            OutputOption4X3Y_1 outputOption1234 = (OutputOption4X3Y_1)_IOSettings4X3Y.OutputOption1;
            if (outputOption1234 == OutputOption4X3Y_1.NotUsed)
            {
                uc_OutputStatus.SetItemText(0, string.Format(StringDecryptor.Decrypt(61044), InputOutputDescription.GeneralPurpose));
            }
            else
            {
                uc_OutputStatus.SetItemText(0, string.Format(StringDecryptor.Decrypt(61044), InputOutputDescription.Fault));
            }
            // Unlike the 34P path, ALARM_OUTPUT is compared directly with the selected enum value,
            // without any mapping.
            int value1 = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
            int selectedIndex1 = (int)(OutputOption4X3Y_1)_IOSettings4X3Y.OutputOption1;

            DataSyncHelper.SetControlDataSyncColor(_IOSettings4X3Y.IOutputOption1BackColor, selectedIndex1, value1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            #endregion
        }

        #endregion IO Settings

        /// <summary>
        /// Set while the I/O is checked automatically; the option handlers then skip their refresh.
        /// </summary>
        private bool _isAutoCheckIO;
    }
}
