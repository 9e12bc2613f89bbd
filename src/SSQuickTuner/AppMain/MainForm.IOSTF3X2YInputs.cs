/*
 * Handles selection changes of the input 3, input 4 and input 5 option combos in the main form's
 * I/O settings. When the STF 4-axis layout is visible and the options use the WithDL40 enums,
 * inputs 3 and 4 are kept at the same number: changing either one copies its value into the other
 * while the fillingControlsFromCode flag is raised. The limit description and, for EtherCAT or
 * Ethernet drives, the home switch sensor combo are then refreshed. Each handler then stops if the
 * flag is set. Otherwise it colors the option's background against the current axis's original
 * data and, when an EventArgs is passed, writes the selection into DEFINE_LIMITS or SERVO_ENABLE
 * in AxisInfoList.
 */
#region using

using System;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.Common;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.Globalization4;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The I/O layout helper (the one held in ioLayoutHelper).
        /// </summary>
        private InputOutputControlHelper m_InputOutputControlHelper => ioLayoutHelper;

        /// <summary>
        /// Set while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool m_SetInput3OptionState { get => fillingControlsFromCode; set => fillingControlsFromCode = value; }

        #region IO Handle

        /// <summary>
        /// Handle User 3 Input cmb Selected Index Changed
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void HandleChangeInput3Selection(object s, EventArgs e)
        {

            //if user DL40/DL41 /DL42/DL43 exist then return
            //Due to these Input3 is not changed
            //Return for STF 3 Axis
            if (IoSettings.InputOption3 == null || IoSettings.InputOption4 == null)
            {
                // Both options must be present, because the code below unboxes both of them,
                // whichever combo changed.
                return;
            }
            //for STF 4Axis and STF 4Axis + HD
            if (m_InputOutputControlHelper.IOSettings3X2Y_STF4AxisVisible)
            {
                // v carries the shared number of inputs 3 and 4 into the limit description call.
                int v = 0;

                // EnumInputOption3 holds the enum Type behind the option. The casts below are only
                // made when it is the WithDL40 type, so another enum type skips the pairing.
                if (IoSettings.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                {
                    var input3 = (InputOption8X4Y_STF_3_WithDL40)IoSettings.InputOption3;
                    var input4 = (InputOption8X4Y_STF_4_WithDL40)IoSettings.InputOption4;

                    // The two options are different enum types, so they are compared by their
                    // integer values. For example, input 3 at 2 and input 4 at 0 differ, so input
                    // 4 is set to 2.
                    if ((int)input3 != (int)input4)
                    {
                        // The previous flag value is saved and restored afterwards, not reset to
                        // false. This keeps the flag raised if the form was already being filled
                        // from code. While the copy is made, any handler run that it triggers
                        // stops at the flag check before coloring or storing.
                        var isSetInput3OptionState = m_SetInput3OptionState;
                        m_SetInput3OptionState = true;
                        //Input4 set same value of Input3 
                        IoSettings.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)input3;
                        // input4 is re-read from IoSettings after the copy, so it holds the value
                        // actually applied.
                        input4 = (InputOption8X4Y_STF_4_WithDL40)IoSettings.InputOption4;
                        m_SetInput3OptionState = isSetInput3OptionState;

                    }
                    // After the copy, input 3 and input 4 share this number, so the limit
                    // description is built from it. The 3 and 4 passed with it are fixed
                    // arguments.
                    v = (int)input3;

                    //[Hide Axis 3][0]
                    LimitDescriptionHelper.SetLimitDescription(this, v, 3, 4);

                    //if Home Switch Sensors is [X7] change [X7] to [Default]
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN
                        || AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
                    {
                        // SelectedItem is null when nothing is selected; the null check below
                        // covers that case.
                        var currentHomeSwithSensorValue = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (currentHomeSwithSensorValue != null
                            && currentHomeSwithSensorValue.Text == HomeSwitchForEtherCAT.Input.ToString())
                        {
                            // Only the sixteen input 3 options listed here move the combo to the
                            // X7 text, and only when the current text is the Input entry. Any
                            // other option leaves the combo unchanged.
                            switch (input3)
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
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                                    break;
                            }
                        }
                    }

                }
            }


            // While the flag is set, the code above still keeps the pair and labels in step, but
            // coloring and storing are skipped.
            if (m_SetInput3OptionState)
            {
                return;
            }
            //for STF 4Axis and STF 4Axis + HD.
            if (IoSettings.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                // CurrentSelectAxis is used as a 1-based axis number. The original list gives the
                // DEFINE_LIMITS value the selection is compared against.
                int definelimitData = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value;
                var input3 = (InputOption8X4Y_STF_3_WithDL40)IoSettings.InputOption3;
                var input4 = (InputOption8X4Y_STF_4_WithDL40)IoSettings.InputOption4;
                // Both backgrounds are given the same original value, because inputs 3 and 4 share
                // one DEFINE_LIMITS setting. They are colored with the app's DataSyn, DataSynOK
                // and DataChanged colors and white.
                DataSyncHelper.SetControlDataSyncColor(IoSettings.IInputOption3BackColor
                                                              , (int)input3
                                                              , definelimitData
                                                              , AppSettings.DataSyn
                                                              , AppSettings.DataSynOK
                                                              , AppSettings.DataChanged
                                                              , Color.White);
                DataSyncHelper.SetControlDataSyncColor(IoSettings.IInputOption4BackColor
                                                             , (int)input4
                                                             , definelimitData
                                                             , AppSettings.DataSyn
                                                             , AppSettings.DataSynOK
                                                             , AppSettings.DataChanged
                                                             , Color.White);

                // A call with a null e only recolors; a non-null e also writes the selection to
                // the working axis list.
                if (e != null)
                {
                    // The working list is written, not AxisInfoListOriginal, so later comparisons
                    // still use the original value.
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)input3;
                }
            }




        }

        /// <summary>
        /// Handle User 4 Input cmb Selected Index Changed
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void HandleChangeInput4Selection(object s, EventArgs e)
        {

            //if user DL40/DL41 /DL42/DL43 exist then return
            //Due to these Input3 is not changed
            //Return for STF 3 Axis
            if (IoSettings.InputOption3 == null || IoSettings.InputOption4 == null)
            {
                return;
            }
            //for STF 4Axis and STF 4Axis + HD
            if (m_InputOutputControlHelper.IOSettings3X2Y_STF4AxisVisible)
            {
                int v = 0;
                // Mirrors the input 3 handler, but the check is made on input 4's enum type and
                // input 3 is made to follow input 4.
                if (IoSettings.EnumInputOption4 == typeof(InputOption8X4Y_STF_4_WithDL40))
                {
                    var input3 = (InputOption8X4Y_STF_3_WithDL40)IoSettings.InputOption3;
                    var input4 = (InputOption8X4Y_STF_4_WithDL40)IoSettings.InputOption4;

                    // Input 3 takes input 4's number through a cast between the two enum types.
                    // For example, input 4 at 5 sets input 3 to 5.
                    if ((int)input3 != (int)input4)
                    {
                        // The previous flag value is saved and restored, as in the input 3
                        // handler, so that any handler run the copy triggers stops before coloring
                        // or storing.
                        var isSetInput3OptionState = m_SetInput3OptionState;
                        m_SetInput3OptionState = true;
                        //Input3 set same value of Input4 
                        IoSettings.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)input4;
                        input3 = (InputOption8X4Y_STF_3_WithDL40)IoSettings.InputOption3;
                        m_SetInput3OptionState = isSetInput3OptionState;
                    }
                    // Read from input3 after the copy, so it equals input 4's number.
                    v = (int)input3;

                    //[Hide Axis 3][0]
                    LimitDescriptionHelper.SetLimitDescription(this, v, 3, 4);

                    //if Home Switch Sensors is [X7] change [X7] to [Default]
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN
                        || AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
                    {
                        var currentHomeSwithSensorValue = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (currentHomeSwithSensorValue != null && currentHomeSwithSensorValue.Text == HomeSwitchForEtherCAT.Input.ToString())
                        {
                            // Only the sixteen input 4 options listed here, those naming an X4
                            // limit, move the combo to the X7 text when it currently shows Input.
                            switch (input4)
                            {
                                case InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenOpen:
                                case InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenClosed:
                                case InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenOpen:
                                case InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenClosed:
                                case InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenOpen:
                                case InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenClosed:
                                case InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenOpen:
                                case InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm:
                                case InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenOpenNoAlarm:
                                case InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm:
                                case InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenClosedNoAlarm:
                                case InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenOpenNoAlarm:
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                                    break;
                            }
                        }
                    }

                }
            }



            // Coloring and storing are skipped while the form is filled from code.
            if (m_SetInput3OptionState)
            {
                return;
            }
            //for STF 4Axis and STF 4Axis + HD.
            if (IoSettings.EnumInputOption4 == typeof(InputOption8X4Y_STF_4_WithDL40))
            {
                // The original DEFINE_LIMITS of the selected axis, 1-based, is the reference for
                // both colors.
                int definelimitData = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value;
                var input3 = (InputOption8X4Y_STF_3_WithDL40)IoSettings.InputOption3;
                var input4 = (InputOption8X4Y_STF_4_WithDL40)IoSettings.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(IoSettings.IInputOption3BackColor
                                                              , (int)input3
                                                              , definelimitData
                                                              , AppSettings.DataSyn
                                                              , AppSettings.DataSynOK
                                                              , AppSettings.DataChanged
                                                              , Color.White);
                DataSyncHelper.SetControlDataSyncColor(IoSettings.IInputOption4BackColor
                                                              , (int)input4
                                                              , definelimitData
                                                              , AppSettings.DataSyn
                                                              , AppSettings.DataSynOK
                                                              , AppSettings.DataChanged
                                                              , Color.White);

                // Only a non-null e stores input 4's number as the axis's DEFINE_LIMITS.
                if (e != null)
                {
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)input4;
                }
            }
        }

        /// <summary>
        /// Handle Change Input5 Selection
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void HandleChangeInput5Selection(object s, EventArgs e)
        {
            // Input 5 is handled only when the option exists and the drive is not EtherCAT.
            if (IoSettings.InputOption5 == null || AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                return;
            }
            // The work mode is read once and used both for the label and for the expected value.
            var workMode = WorkMode;

            // In SCL mode without bypass, input 5 uses the SCL enum; in every other mode it uses
            // the plain enum.
            if (m_InputOutputControlHelper.IOSettings3X2Y_STF4AxisVisible)
            {
                if (workMode == WorkModeForAll.SCL && !chk_BypassEnable.Checked)//for IP
                {
                    var inputOption5 = (InputOption8X4Y_STF_5ForSCLMode)IoSettings.InputOption5;

                    // Either NotUsed choice labels the input status item at index 4 as general
                    // purpose; every other choice labels it servo on.
                    if (inputOption5 == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff ||
                        inputOption5 == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn)//for IP
                    {
                        uc_InputStatus.SetItemText(4, String.Format(TxtAnotherEllatro.MsgText(115555), InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4, String.Format(TxtAnotherEllatro.MsgText(115555), InputOutputDescription.ServoOn));
                    }

                }

                else
                {
                    var inputOption5 = (InputOption8X4Y_STF_5)IoSettings.InputOption5;
                    // In the plain enum, only NotUsed gives the general purpose label.
                    if (inputOption5 == InputOption8X4Y_STF_5.NotUsed)//for IP
                    {
                        uc_InputStatus.SetItemText(4, String.Format(TxtAnotherEllatro.MsgText(115555), InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4, String.Format(TxtAnotherEllatro.MsgText(115555), InputOutputDescription.ServoOn));
                    }
                }
            }
            // The status label above is updated even during a fill from code; only coloring and
            // storing stop here.
            if (m_SetInput3OptionState)
            {
                return;
            }

            // checkedValidOption is the reference value the selection is colored against, derived
            // from the axis's operation mode and SERVO_ENABLE.
            var checkedValidOption = 0;
            var input5Data = 0;
            if (workMode == WorkModeForAll.SCL && !chk_BypassEnable.Checked)//for IP
            {
                var inputOption5 = (InputOption8X4Y_STF_5ForSCLMode)IoSettings.InputOption5;
                IoSettings.ChangeSpeed5Visible = false;//for IP
                // In SCL mode, OPERATION_MODE 5 or 10 makes 5 the reference, whatever SERVO_ENABLE
                // holds.
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
                {
                    checkedValidOption = 5;
                }
                else
                {
                    // In SCL mode, a SERVO_ENABLE of 1 gives 1, any other value below 3 (such as 0
                    // or 2) gives 2, and 3 or more gives 3.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            checkedValidOption = 1;
                        }
                        else
                        {
                            checkedValidOption = 2;
                        }
                    }
                    else
                    {
                        checkedValidOption = 3;
                    }
                }
                // The SCL enum value is taken as an int for coloring and storing.
                input5Data = (int)(InputOption8X4Y_STF_5ForSCLMode)IoSettings.InputOption5;
            }
            else
            {
                var inputOption5 = (InputOption8X4Y_STF_5)IoSettings.InputOption5;
                IoSettings.ChangeSpeed5Visible = false;//for IP
                // Outside SCL mode the mapping differs: 2 gives 2, any other value below 3 (such
                // as 0) gives 1, and 3 or more gives 3. So a SERVO_ENABLE of 0 gives 2 in SCL mode
                // but 1 here.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                    {
                        checkedValidOption = 2;
                    }
                    else
                    {
                        checkedValidOption = 1;
                    }
                }
                else
                {
                    checkedValidOption = 3;
                }
                input5Data = (int)(InputOption8X4Y_STF_5)IoSettings.InputOption5;
            }
            // The selection is colored against the derived reference, not against an original-list
            // value as inputs 3 and 4 are.
            DataSyncHelper.SetControlDataSyncColor(IoSettings.IInputOption5BackColor
                                                       , input5Data
                                                        , checkedValidOption
                                                        , AppSettings.DataSyn
                                                        , AppSettings.DataSynOK
                                                        , AppSettings.DataChanged
                                                        , Color.White);
            // Storing happens only when an EventArgs is passed; a null e just refreshes the color.
            if (e != null)
            {
                // The stored value is limited to 3. For example, a selected option of 5
                // stores 3.
                int inputValue = input5Data > 3 ? 3 : input5Data;
                // SERVO_ENABLE of the selected axis, 1-based, receives the limited value.
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.SERVO_ENABLE.Value
                        = inputValue;


            }
        }
        #endregion


    }
}
