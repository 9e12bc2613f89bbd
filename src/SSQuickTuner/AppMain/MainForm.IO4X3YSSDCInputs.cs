/*
 * Event handlers on the main form that keep the four-input, three-output I/O panel and the
 * tach-out option showing the right status text and data-sync background colors. Each input
 * handler first rewrites its uc_InputStatus item (indexes 0 to 3, labelled /I3 to /I6) when the
 * SSDC layout is visible, choosing the description from the work mode and, in position mode, from
 * the control type and digital signal type. Unless the fill-from-code flag is set, it then passes
 * the option chosen on the control and a value taken from AppSettings.CurrentAxisUIData to
 * DataSyncHelper.SetControlDataSyncColor. Outside velocity and position modes, inputs 1 and 2
 * carry one shared limit option. Each of their handlers copies its value to the other control with
 * the flag raised, so a handler run by that assignment stops after its status text.
 */
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using System;
using System.Drawing;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The I/O layout helper (the one held in ioLayoutHelper).
        /// </summary>
        private InputOutputControlHelper vm_InputOutputControlHelper => ioLayoutHelper;

        /// <summary>
        /// Set while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool blockUpdateStatusAndDataSyncColor_FlagForcibly { get => fillingControlsFromCode; set => fillingControlsFromCode = value; }

        /// <summary>
        /// Applies the tach-out option from an OutputOptions sender to all four output slots and
        /// recolors each slot against its own stored motion-output value.
        /// </summary>
        private void TachOut_UpdateDataSyncColor(object sender, EventArgs e)
        {
            // With no axes configured there is no current axis, so nothing is changed before any
            // axis data is read.
            if (AppSettings.AxisInfoList.Count == 0) return;
            OutputOptions options = (OutputOptions)sender;
            if (options != null)
            {
                AppEnum.TachOutOption option1 = (AppEnum.TachOutOption)options.TachOutOption;
                // The integer form of the one selected option is compared with each of the four
                // stored values below.
                int value = (int)option1;
                vc_OutputSettings.TachOutOption1 = option1;
                vc_OutputSettings.TachOutOption2 = option1;
                vc_OutputSettings.TachOutOption3 = option1;
                vc_OutputSettings.TachOutOption4 = option1;
                // Each output is checked against its own MOTION_OUTPUTn value, so the four
                // backgrounds can differ even though all four slots were just given the same
                // option.
                DataSyncHelper.SetControlDataSyncColor(vc_OutputSettings.ITachOut1BackColor, value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(vc_OutputSettings.ITachOut2BackColor, value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(vc_OutputSettings.ITachOut3BackColor, value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(vc_OutputSettings.ITachOut4BackColor, value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        /// <summary>
        /// Input Option1 UpdateDataSyncColor and UpdateStatusText
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IOSettings4X3Y_InputOption_1_UpdateStatusAndDataSyncColor(object sender, EventArgs e)
        {
            // Both options are required because the limit branch reads and pairs inputs 1 and 2
            // together.
            if (vc_IOSettings4X3Y.InputOption1 == null || vc_IOSettings4X3Y.InputOption2 == null)
                return;
            // Work mode is read once so the text step and the color step use the same mode.
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            #region  Update uc_InputStatus[0]
            // Status text is written only in the SSDC layout; the color step further down runs
            // whatever this check gives.
            if (vm_InputOutputControlHelper.IOSettings4X3Y_SSDCVisible)
            {
                if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    AppEnum.InputOption4X3Y_SSDC_1_ForVelocityMode option = (AppEnum.InputOption4X3Y_SSDC_1_ForVelocityMode)vc_IOSettings4X3Y.InputOption1;
                    // In velocity mode, input 1 is general purpose when NotUsed is selected and
                    // Run/Stop for any other choice.
                    if (option == AppEnum.InputOption4X3Y_SSDC_1_ForVelocityMode.NotUsed)
                    {
                        uc_InputStatus.SetItemText(0, "/I3-" + AppConst.InputOutputDescription.GeneralPurpose);
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(0, "/I3-" + AppConst.InputOutputDescription.RunStop);
                    }
                }
                else if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    // Only a digital position command gives input 1 a pulse role; any other
                    // position control type leaves it general purpose.
                    if ((AppEnum.PositionControlType)vc_ControlModePosition.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)vc_ControlModePosition.DigitalSignalType;
                        switch (digitalSignalType)
                        {
                            case AppEnum.DigitalSignalType.PulseAndDirection:
                                uc_InputStatus.SetItemText(0, "/I3-" + AppConst.InputOutputDescription.Pulse);
                                break;
                            case AppEnum.DigitalSignalType.CWAndCCW:
                                uc_InputStatus.SetItemText(0, "/I3-" + AppConst.InputOutputDescription.CWPulse);
                                break;
                            default:
                                // Every signal type other than pulse-and-direction and CW/CCW
                                // falls here and is shown as the A quadrature input.
                                uc_InputStatus.SetItemText(0, "/I3-" + AppConst.InputOutputDescription.AQuad);
                                break;
                        }
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(0, "/I3-" + AppConst.InputOutputDescription.GeneralPurpose);
                    }
                }
                else
                {
                    // Any other mode (SCL and the rest) treats inputs 1 and 2 as a limit pair, but
                    // only when the control is using the limit enum for input 1.
                    int iOption1 = 0;
                    if (vc_IOSettings4X3Y.EnumInputOption1 == typeof(AppEnum.InputOption4X3Y_SSDC_1))
                    {
                        AppEnum.InputOption4X3Y_SSDC_1 option1 = (AppEnum.InputOption4X3Y_SSDC_1)vc_IOSettings4X3Y.InputOption1;
                        AppEnum.InputOption4X3Y_SSDC_2 option2 = (AppEnum.InputOption4X3Y_SSDC_2)vc_IOSettings4X3Y.InputOption2;
                        // The two enums are compared by number. For example, if input 1 is set to
                        // value 2 while input 2 still holds 0, input 2 is forced to 2.
                        if ((int)option1 != (int)option2)
                        {
                            // The flag's earlier value is saved so that an outer programmatic fill
                            // that already set it is not cleared on restore.
                            bool tempTag = blockUpdateStatusAndDataSyncColor_FlagForcibly;
                            blockUpdateStatusAndDataSyncColor_FlagForcibly = true;
                            vc_IOSettings4X3Y.InputOption2 = (AppEnum.InputOption4X3Y_SSDC_2)option1;
                            // Re-read from the control so option2 holds what the control actually
                            // accepted.
                            option2 = (AppEnum.InputOption4X3Y_SSDC_2)vc_IOSettings4X3Y.InputOption2;
                            blockUpdateStatusAndDataSyncColor_FlagForcibly = tempTag;
                        }
                        iOption1 = (int)option1;
                        // The limit description is rebuilt from input 1's value; inputs 1 and 2
                        // are passed as the pair it applies to.
                        CommonUI.LimitDescriptionHelper.SetLimitDescription(this, iOption1, 1, 2);
                    }
                }
            }
            #endregion

            // During programmatic fills only the status text is refreshed, and the background
            // color is left alone.
            if (blockUpdateStatusAndDataSyncColor_FlagForcibly)
            {
                return;
            }

            #region  Update IOControlSettings.IInputOption1BackColor

            if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                AppEnum.InputOption4X3Y_SSDC_1_ForVelocityMode option1 = (AppEnum.InputOption4X3Y_SSDC_1_ForVelocityMode)vc_IOSettings4X3Y.InputOption1;
                // Velocity mode compares a yes/no (Run/Stop selected or not) with the stored
                // RunStop_YN flag, not an enum number.
                DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption1BackColor, option1 == AppEnum.InputOption4X3Y_SSDC_1_ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (workMode == AppEnum.WorkModeForAll.Position)
            {
                // Position mode passes 1 against 1, a constant match, so the background does not
                // follow the selection here.
                DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                AppEnum.InputOption4X3Y_SSDC_1 option1 = (AppEnum.InputOption4X3Y_SSDC_1)vc_IOSettings4X3Y.InputOption1;
                AppEnum.InputOption4X3Y_SSDC_2 option2 = (AppEnum.InputOption4X3Y_SSDC_2)vc_IOSettings4X3Y.InputOption2;
                // Both inputs are compared with the single DEFINE_LIMITS value; after the pairing
                // above they hold the same number, so their colors agree.
                DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption1BackColor, (int)option1, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption2BackColor, (int)option2, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            #endregion
        }

        /// <summary>
        /// Input Option2 UpdateDataSyncColor and UpdateStatusText
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IOSettings4X3Y_InputOption_2_UpdateStatusAndDataSyncColor(object sender, EventArgs e)
        {
            // Same guard as input 1, since the limit pairing below reads both options.
            if (vc_IOSettings4X3Y.InputOption1 == null || vc_IOSettings4X3Y.InputOption2 == null)
                return;
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            #region  Update uc_InputStatus[1]

            // Unlike input 1, the color step for input 2 sits inside this block, so when the SSDC
            // layout is hidden neither text nor color is updated.
            if (vm_InputOutputControlHelper.IOSettings4X3Y_SSDCVisible)
            {
                if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // In velocity mode input 4 is labelled direction whatever option is chosen.
                    uc_InputStatus.SetItemText(1, "/I4-" + AppConst.InputOutputDescription.Dir);
                }
                else if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    if ((AppEnum.PositionControlType)vc_ControlModePosition.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)vc_ControlModePosition.DigitalSignalType;
                        switch (digitalSignalType)
                        {
                            case AppEnum.DigitalSignalType.PulseAndDirection:
                                uc_InputStatus.SetItemText(1, "/I4-" + AppConst.InputOutputDescription.Dir);
                                break;
                            case AppEnum.DigitalSignalType.CWAndCCW:
                                // With CW/CCW signalling this input carries the CCW pulses,
                                // matching the CW label on input 1.
                                uc_InputStatus.SetItemText(1, "/I4-" + AppConst.InputOutputDescription.CCWPulse);
                                break;
                            default:
                                // All other digital signal types label it as the B quadrature
                                // input.
                                uc_InputStatus.SetItemText(1, "/I4-" + AppConst.InputOutputDescription.BQuad);
                                break;
                        }
                    }
                    else
                    {
                        // Non-digital position control leaves input 4 general purpose.
                        uc_InputStatus.SetItemText(1, "/I4-" + AppConst.InputOutputDescription.GeneralPurpose);
                    }
                }
                else
                {
                    int iOption1 = 0;
                    // Mirror of input 1's pairing, guarded on input 2's enum type instead.
                    if (vc_IOSettings4X3Y.EnumInputOption2 == typeof(AppEnum.InputOption4X3Y_SSDC_2))
                    {
                        AppEnum.InputOption4X3Y_SSDC_1 option1 = (AppEnum.InputOption4X3Y_SSDC_1)vc_IOSettings4X3Y.InputOption1;
                        AppEnum.InputOption4X3Y_SSDC_2 option2 = (AppEnum.InputOption4X3Y_SSDC_2)vc_IOSettings4X3Y.InputOption2;
                        if ((int)option1 != (int)option2)
                        {
                            bool tempTag = blockUpdateStatusAndDataSyncColor_FlagForcibly;
                            blockUpdateStatusAndDataSyncColor_FlagForcibly = true;
                            // Here the direction is reversed: input 2's value is copied into input
                            // 1, so whichever control the user changed wins.
                            vc_IOSettings4X3Y.InputOption1 = (AppEnum.InputOption4X3Y_SSDC_1)option2;
                            option1 = (AppEnum.InputOption4X3Y_SSDC_1)vc_IOSettings4X3Y.InputOption1;
                            blockUpdateStatusAndDataSyncColor_FlagForcibly = tempTag;
                        }
                        iOption1 = (int)option1;
                        // The limit description is rebuilt from the paired value, which now equals
                        // option2.
                        CommonUI.LimitDescriptionHelper.SetLimitDescription(this, iOption1, 1, 2);
                    }
                }
                #endregion

                // Programmatic fills and the pairing assignment stop here, after the text step.
                if (blockUpdateStatusAndDataSyncColor_FlagForcibly)
                {
                    return;
                }

                #region  Update IOControlSettings.IInputOption2BackColor
                if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // Velocity and position modes pass a constant 1 against 1, so input 2's color
                    // is not tied to any stored setting there.
                    DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else
                {
                    // Both input 1 and input 2 are recolored, so either handler leaves the pair
                    // consistent against DEFINE_LIMITS.
                    if (vc_IOSettings4X3Y.EnumInputOption2 == typeof(AppEnum.InputOption4X3Y_SSDC_2))
                    {
                        AppEnum.InputOption4X3Y_SSDC_1 option1 = (AppEnum.InputOption4X3Y_SSDC_1)vc_IOSettings4X3Y.InputOption1;
                        AppEnum.InputOption4X3Y_SSDC_2 option2 = (AppEnum.InputOption4X3Y_SSDC_2)vc_IOSettings4X3Y.InputOption2;
                        DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption1BackColor, (int)option1, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption2BackColor, (int)option2, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }

                }
                #endregion
            }

        }

        /// <summary>
        /// Input Option3 UpdateDataSyncColor and UpdateStatusText and ChangeSpeed3Visible 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IOSettings4X3Y_InputOption_3_UpdateStatusAndDataSyncColor(object sender, EventArgs e)
        {
            // Only input 3 is read by this handler, so only it is checked.
            if (vc_IOSettings4X3Y.InputOption3 == null)
                return;
            AppEnum.WorkModeForAll workMode = this.WorkMode;

            #region  Update uc_InputStatus[2]
            if (vm_InputOutputControlHelper.IOSettings4X3Y_SSDCVisible)
            {
                if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    AppEnum.InputOption4X3Y_SSDC_3_ForVelocityMode option = (AppEnum.InputOption4X3Y_SSDC_3_ForVelocityMode)vc_IOSettings4X3Y.InputOption3;
                    // In velocity mode input 3 can be a change-speed input, a servo-on input
                    // (closed or open), or general purpose.
                    if (option == AppEnum.InputOption4X3Y_SSDC_3_ForVelocityMode.ChangeSpeedTo)
                    {
                        uc_InputStatus.SetItemText(2, "/I5-" + AppConst.InputOutputDescription.ChangeSpeed);
                    }
                    else if (option == AppEnum.InputOption4X3Y_SSDC_3_ForVelocityMode.ServoOnWhenClosed || option == AppEnum.InputOption4X3Y_SSDC_3_ForVelocityMode.ServoOnWhenOpen)
                    {
                        uc_InputStatus.SetItemText(2, "/I5-" + AppConst.InputOutputDescription.ServoOn);
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, "/I5-" + AppConst.InputOutputDescription.GeneralPurpose);
                    }
                }
                else if (workMode == AppEnum.WorkModeForAll.SCL && (!CheckBox_ServoOn.Checked))
                {
                    AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode option = (AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode)vc_IOSettings4X3Y.InputOption3;
                    // Both NotUsed variants (servo off or servo on) leave the terminal general
                    // purpose; any other SCL option makes it a servo-on input.
                    if (option == AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode.NotUsedServoOff || option == AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode.NotUsedServoOn)
                    {
                        uc_InputStatus.SetItemText(2, "/I5-" + AppConst.InputOutputDescription.GeneralPurpose);
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, "/I5-" + AppConst.InputOutputDescription.ServoOn);
                    }
                }
                else
                {
                    // Generic case: NotUsed means general purpose, and every other value means
                    // servo-on.
                    AppEnum.InputOption4X3Y_SSDC_3 option = (AppEnum.InputOption4X3Y_SSDC_3)vc_IOSettings4X3Y.InputOption3;
                    if (option == AppEnum.InputOption4X3Y_SSDC_3.NotUsed)
                    {
                        uc_InputStatus.SetItemText(2, "/I5-" + AppConst.InputOutputDescription.GeneralPurpose);
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, "/I5-" + AppConst.InputOutputDescription.ServoOn);
                    }
                }
            }
            #endregion

            // Text is still refreshed during programmatic fills, but the visibility and color work
            // below is skipped.
            if (blockUpdateStatusAndDataSyncColor_FlagForcibly)
            {
                return;
            }


            #region  Update IOControlSettings.IInputOption3BackColor and ChangeSpeed3Visible
            // optionValue3 is the expected option number derived from stored axis data, and
            // optionEnumValue3 is the number chosen on the control; the two are compared at the
            // end.
            int optionValue3 = 0;
            int optionEnumValue3 = 0;
            if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                AppEnum.InputOption4X3Y_SSDC_3_ForVelocityMode option3_forVelocity = (AppEnum.InputOption4X3Y_SSDC_3_ForVelocityMode)vc_IOSettings4X3Y.InputOption3;
                // The change-speed field is shown only in velocity mode with ChangeSpeedTo
                // selected; every other branch hides it.
                vc_IOSettings4X3Y.ChangeSpeed3Visible = option3_forVelocity == AppEnum.InputOption4X3Y_SSDC_3_ForVelocityMode.ChangeSpeedTo;

                // When two-speed operation is stored, the expected value is 6 regardless of
                // SERVO_ENABLE.
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                {
                    optionValue3 = 6;
                }
                else
                {
                    // SERVO_ENABLE 1 maps to 1, any other value below 3 (for example 0 or 2) maps
                    // to 2, and 3 or more maps to 3.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            optionValue3 = 1;
                        }
                        else
                        {
                            optionValue3 = 2;
                        }
                    }
                    else
                    {
                        optionValue3 = 3;
                    }
                }

                optionEnumValue3 = (int)option3_forVelocity;
            }
            else if (workMode == AppEnum.WorkModeForAll.SCL && (!CheckBox_ServoOn.Checked))
            {
                AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode option3_forScl = (AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode)vc_IOSettings4X3Y.InputOption3;
                vc_IOSettings4X3Y.ChangeSpeed3Visible = false;
                // OPERATION_MODE 5 or 10 forces an expected value of 5; otherwise SERVO_ENABLE is
                // mapped as in velocity mode.
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
                {
                    optionValue3 = 5;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            optionValue3 = 1;
                        }
                        else
                        {
                            optionValue3 = 2;
                        }
                    }
                    else
                    {
                        optionValue3 = 3;
                    }
                }
                // The same control value is cast again through the SCL enum; only its number is
                // used.
                optionEnumValue3 = (int)(AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode)vc_IOSettings4X3Y.InputOption3;
            }
            else
            {
                AppEnum.InputOption4X3Y_SSDC_3 option3_forNormal = (AppEnum.InputOption4X3Y_SSDC_3)vc_IOSettings4X3Y.InputOption3;
                vc_IOSettings4X3Y.ChangeSpeed3Visible = false;
                // This mapping differs from the two above: SERVO_ENABLE 2 gives 2, but 0 or 1
                // gives 1, so a stored 0 expects 1 here and 2 in velocity or SCL mode.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                    {
                        optionValue3 = 2;
                    }
                    else
                    {
                        optionValue3 = 1;
                    }
                }
                else
                {
                    optionValue3 = 3;
                }
                optionEnumValue3 = (int)(AppEnum.InputOption4X3Y_SSDC_3)vc_IOSettings4X3Y.InputOption3;
            }
            // A single color call covers all three branches, using the chosen number and the
            // expected number set above.
            DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption3BackColor, optionEnumValue3, optionValue3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            #endregion
        }

        /// <summary>
        /// Input Option4 UpdateDataSyncColor and UpdateStatusText
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IOSettings4X3Y_InputOption_4_UpdateStatusAndDataSyncColor(object sender, EventArgs e)
        {
            if (vc_IOSettings4X3Y.InputOption4 == null)
                return;
            // Input 4 uses one enum in every work mode, so it is cast once up front.
            AppEnum.InputOption4X3Y_SSDC_4 option4 = (AppEnum.InputOption4X3Y_SSDC_4)vc_IOSettings4X3Y.InputOption4;

            #region  Update uc_InputStatus[3]
            if (vm_InputOutputControlHelper.IOSettings4X3Y_SSDCVisible)
            {
                // NotUsed leaves /I6 general purpose; any other choice labels it as alarm reset.
                if (option4 == AppEnum.InputOption4X3Y_SSDC_4.NotUsed)
                {
                    uc_InputStatus.SetItemText(3, "/I6-" + AppConst.InputOutputDescription.GeneralPurpose);
                }
                else
                {
                    uc_InputStatus.SetItemText(3, "/I6-" + AppConst.InputOutputDescription.ResetAlarm);
                }
            }
            #endregion

            // As with the other inputs, programmatic fills refresh only the text.
            if (blockUpdateStatusAndDataSyncColor_FlagForcibly)
            {
                return;
            }

            #region  Update IOControlSettings.IInputOption4BackColor
            int optionValue4 = 0;
            int optionEnumValue4 = 0;
            // ALARM_RESET 1 maps to 1, any other value below 3 maps to 2 (so 0 expects 2), and 3
            // or more maps to 3.
            if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
            {
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                {
                    optionValue4 = 1;
                }
                else
                {
                    optionValue4 = 2;
                }
            }
            else
            {
                optionValue4 = 3;
            }
            optionEnumValue4 = (int)(AppEnum.InputOption4X3Y_SSDC_4)vc_IOSettings4X3Y.InputOption4;
            // The chosen option number is compared with the expected number derived from
            // ALARM_RESET, with no dependence on work mode.
            DataSyncHelper.SetControlDataSyncColor(vc_IOSettings4X3Y.IInputOption4BackColor, optionEnumValue4, optionValue4, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            #endregion
        }


    }
}
