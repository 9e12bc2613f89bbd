/*
 * Handles selection changes on the input option 3 to 6 and change-speed 3 controls of UqBp4w8jOr
 * for the 8X4Y TSMX I/O layout. Most handlers first refresh visible text: the matching
 * uc_InputStatus label, or on EtherCAT drives the mirrored partner option, the limit description
 * and the home-switch default. They then return early while fillingControlsFromCode is set, so
 * only user-driven changes reach DataSyncHelper.SetControlDataSyncColor. That call receives the
 * chosen value, a reference value derived from AppSettings.CurrentAxisUIData, and the configured
 * AppSettings colours. On EtherCAT drives, options 3 and 4 are kept equal by integer value:
 * changing one writes the other while fillingControlsFromCode is temporarily true.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using ELLATRO.SSQuickTuner.BLL;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Reacts to a change of input option 3. It first updates labels and, on EtherCAT, mirrors
        /// the value into option 4 and may preset the home-switch combo. For user changes only, it
        /// then colours option 3, and on EtherCAT also option 4.
        /// </summary>
        private void DataSynColorHelper_InputOption3_CurrentItemSelectChanged(object sender, EventArgs e)
        {
            // When the 8X4Y TSMX layout is hidden, the handler does nothing at all, neither labels
            // nor colours.
            if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
            {
                // The handler quits if either option is still unset or if element 2 or 3 of
                // driveInputNumbers is zero. The casts below assume both options hold values of the
                // expected enum types.
                if ((UqBp4w8jOr.InputOption3 == null)
                || (driveInputNumbers[2] == 0)
                || (UqBp4w8jOr.InputOption4 == null)
                || (driveInputNumbers[3] == 0))
                {
                    return;
                }

                // The mode is read once, so the label section and the colour section below branch
                // on the same value even if WorkMode changes in between.
                WorkModeForAll workMode = WorkMode;
                int cmbHomeSwitchSensorsDataSyncState;
                int cmbHomeSwitchSensorsDataSyncColor;

                // EtherCAT drives only act here when option 3 holds the EC enum type. With any
                // other type this branch changes nothing, and no status label is written.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    // Starts at 0 and is overwritten by the option 3 value before it is used.
                    int cmbHomeSwitchSensorsDataSyncColorTemp = 0;
                    if (UqBp4w8jOr.EnumInputOption3 == typeof(InputOption8X4Y_TSMX_3_EC))
                    {
                        InputOption8X4Y_TSMX_3_EC dataType1 = (InputOption8X4Y_TSMX_3_EC)
                       (object)UqBp4w8jOr.InputOption3;
                        InputOption8X4Y_TSMX_4_EC dataType2 = (InputOption8X4Y_TSMX_4_EC)
                       (object)UqBp4w8jOr.InputOption4;
                        // The two EC enums are compared by integer value. A mismatch means the
                        // user moved option 3 away from option 4, so option 4 is forced to the
                        // same number. For example, if option 3 is now 5 and option 4 is 2, option
                        // 4 becomes the member whose value is 5.
                        if ((int)dataType1 != (int)dataType2)
                        {
                            // The flag is saved and set around the write, so a change handler
                            // raised by setting InputOption4 stops before its colour step. It is
                            // restored to its earlier value, not to false, so an outer code-driven
                            // fill stays marked.
                            bool oldTriggerValue = fillingControlsFromCode;
                            fillingControlsFromCode = true;
                            UqBp4w8jOr.InputOption4 = (Enum)(InputOption8X4Y_TSMX_4_EC)dataType1;
                            // Reads the value back from the control so that dataType2, used in the
                            // limit test below, reflects what option 4 actually holds after the
                            // write.
                            dataType2 = (InputOption8X4Y_TSMX_4_EC)
                       (object)UqBp4w8jOr.InputOption4;
                            fillingControlsFromCode = oldTriggerValue;
                        }

                        cmbHomeSwitchSensorsDataSyncColorTemp = (int)dataType1;

                        // Passes the synced option value to LimitDescriptionHelper, together with
                        // the two input numbers it applies to.
                        LimitDescriptionHelper.SetLimitDescription(this, cmbHomeSwitchSensorsDataSyncColorTemp, 3, 4);
                        // The direct cast throws if SelectedItem is not a ComboBoxItem. A null
                        // SelectedItem passes the cast and then fails the null check, so the
                        // home-switch combo is left unchanged.
                        ComboBoxItem selectItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (selectItem != null && (selectItem.Text == AppEnumDescription.GetString(HomeSwitchOption.None)))
                        {
                            // True when either option is any of the six limit pairings (X3/X4 CW
                            // or CCW, alone or combined), in its closed or open form. Only then,
                            // and only while the home switch shows None, is X7 offered as its
                            // default text. Any other value leaves the combo as it is.
                            if ((dataType2 == InputOption8X4Y_TSMX_4_EC.X3CWX4CCWLimitWhenClosed) || (dataType2 == InputOption8X4Y_TSMX_4_EC.X3CWX4CCWLimitWhenOpen)
                                    || (dataType2 == InputOption8X4Y_TSMX_4_EC.X3CWLimitWhenClosed) || (dataType2 == InputOption8X4Y_TSMX_4_EC.X3CWLimitWhenOpen)

                                    || (dataType2 == InputOption8X4Y_TSMX_4_EC.X4CCWLimitWhenClosed) || (dataType2 == InputOption8X4Y_TSMX_4_EC.X4CCWLimitWhenOpen)
                                    || (dataType2 == InputOption8X4Y_TSMX_4_EC.X3CCWX4CWLimitWhenClosed) || (dataType2 == InputOption8X4Y_TSMX_4_EC.X3CCWX4CWLimitWhenOpen)
                                    || (dataType2 == InputOption8X4Y_TSMX_4_EC.X3CCWLimitWhenClosed) || (dataType2 == InputOption8X4Y_TSMX_4_EC.X3CCWLimitWhenOpen)
                                    || (dataType2 == InputOption8X4Y_TSMX_4_EC.X4CWLimitWhenClosed) || (dataType2 == InputOption8X4Y_TSMX_4_EC.X4CWLimitWhenOpen)
                                    || (dataType1 == InputOption8X4Y_TSMX_3_EC.X3CWX4CCWLimitWhenClosed) || (dataType1 == InputOption8X4Y_TSMX_3_EC.X3CWX4CCWLimitWhenOpen)
                                    || (dataType1 == InputOption8X4Y_TSMX_3_EC.X3CWLimitWhenClosed) || (dataType1 == InputOption8X4Y_TSMX_3_EC.X3CWLimitWhenOpen)

                                    || (dataType1 == InputOption8X4Y_TSMX_3_EC.X4CCWLimitWhenClosed) || (dataType1 == InputOption8X4Y_TSMX_3_EC.X4CCWLimitWhenOpen)
                                    || (dataType1 == InputOption8X4Y_TSMX_3_EC.X3CCWX4CWLimitWhenClosed) || (dataType1 == InputOption8X4Y_TSMX_3_EC.X3CCWX4CWLimitWhenOpen)
                                    || (dataType1 == InputOption8X4Y_TSMX_3_EC.X3CCWLimitWhenClosed) || (dataType1 == InputOption8X4Y_TSMX_3_EC.X3CCWLimitWhenOpen)
                                    || (dataType1 == InputOption8X4Y_TSMX_3_EC.X4CWLimitWhenClosed) || (dataType1 == InputOption8X4Y_TSMX_3_EC.X4CWLimitWhenOpen))
                            {
                                // The STO flag selects which home-switch enum supplies the X7
                                // text.
                                if (AppSettings.CurrentSelectedDriveModelInfo.HasSTO_YN)
                                {
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchFor_TSMX_EtherCAT_ECS.X7.ToString());
                                }
                                else
                                {
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchFor_TSMX_EtherCAT_EC.X7.ToString());
                                }
                            }
                        }

                    }
                }
                else
                {
                    // In Velocity mode, status item 2 shows ChangeSpeed for ChangeSpeedTo, ServoOn
                    // for either ServoOn variant, and GeneralPurpose for every other value.
                    if (workMode == WorkModeForAll.Velocity)
                    {
                        InputOption8X4Y_TSMX_3_ForVelocityMode forVelocityModedataType3 = (InputOption8X4Y_TSMX_3_ForVelocityMode)
                       (object)UqBp4w8jOr.InputOption3;
                        if (forVelocityModedataType3 == InputOption8X4Y_TSMX_3_ForVelocityMode.ChangeSpeedTo)
                        {
                            uc_InputStatus.SetItemText(
                            2,
                            string.Format(ConstString.StatusListInputItemText, InputOutputDescription.ChangeSpeed));
                        }
                        else if (forVelocityModedataType3 == InputOption8X4Y_TSMX_3_ForVelocityMode.ServoOnWhenClosed ||
                        forVelocityModedataType3 == InputOption8X4Y_TSMX_3_ForVelocityMode.ServoOnWhenOpen)
                        {
                            uc_InputStatus.SetItemText(
                            2,
                            string.Format(
                            ConstString.StatusListInputItemText, InputOutputDescription.ServoOn));
                        }
                        else
                        {
                            uc_InputStatus.SetItemText(
                            2,
                            string.Format(ConstString.StatusListInputItemText, InputOutputDescription.GeneralPurpose));
                        }
                    }
                    else if (workMode == WorkModeForAll.SCL && !kyG9Ha2EnA.Checked)
                    {
                        // SCL mode counts only while kyG9Ha2EnA is unchecked. Both NotUsed
                        // variants, servo off or on, show GeneralPurpose, and any other value
                        // shows ServoOn.
                        InputOption8X4Y_TSMX_3_ForSCLMode forSCLModedataType2 = (InputOption8X4Y_TSMX_3_ForSCLMode)
                        (object)UqBp4w8jOr.InputOption3;
                        if (forSCLModedataType2 == InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOff
                         || forSCLModedataType2 == InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOn)
                        {
                            uc_InputStatus.SetItemText(
                            2,
                            string.Format(ConstString.StatusListInputItemText, InputOutputDescription.GeneralPurpose));
                        }
                        else
                        {
                            uc_InputStatus.SetItemText(
                              2,
                              string.Format(ConstString.StatusListInputItemText, InputOutputDescription.ServoOn));
                        }
                    }
                    else
                    {
                        // Covers every remaining mode, including SCL while kyG9Ha2EnA is checked.
                        // Only NotUsed shows GeneralPurpose, and everything else shows ServoOn.
                        InputOption8X4Y_TSMX_3 dataType2 = (InputOption8X4Y_TSMX_3)
                        (object)UqBp4w8jOr.InputOption3;
                        if (dataType2 == InputOption8X4Y_TSMX_3.NotUsed)
                        {
                            uc_InputStatus.SetItemText(
                            2,
                            string.Format(ConstString.StatusListInputItemText, InputOutputDescription.GeneralPurpose));
                        }
                        else
                        {
                            uc_InputStatus.SetItemText(
                              2,
                              string.Format(ConstString.StatusListInputItemText, InputOutputDescription.ServoOn));
                        }
                    }
                }


                // Code-driven fills stop here, so labels stay current while colours and the
                // ChangeSpeed3 visibility below only follow user changes.
                if (fillingControlsFromCode)
                {
                    return;
                }

                #region 设置Input 3、Input 4和SENSOR选择灯是否显示

                // Both values are reset to 0. A path that assigns neither of them (EtherCAT) does
                // not use them.
                cmbHomeSwitchSensorsDataSyncState = 0;
                cmbHomeSwitchSensorsDataSyncColor = 0;

                // On EtherCAT, both options are coloured against the same DEFINE_LIMITS value,
                // because they always hold one shared setting. A non-EC option 3 type skips
                // colouring.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    if (UqBp4w8jOr.EnumInputOption3 == typeof(InputOption8X4Y_TSMX_3_EC))
                    {
                        InputOption8X4Y_TSMX_3_EC dataType1 = (InputOption8X4Y_TSMX_3_EC)
                      (object)UqBp4w8jOr.InputOption3;
                        InputOption8X4Y_TSMX_4_EC dataType2 = (InputOption8X4Y_TSMX_4_EC)
                      (object)UqBp4w8jOr.InputOption4;
                        DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption3BackColor,
                       (int)dataType1,
                       AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                       AppSettings.DataSyn,
                       AppSettings.DataSynOK,
                       AppSettings.DataChanged,
                       System.Drawing.Color.White);

                        DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption4BackColor,
                        (int)dataType2,
                        AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged,
                        System.Drawing.Color.White);
                    }
                }
                else
                {
                    // Velocity mode shows the ChangeSpeed3 control only for ChangeSpeedTo. Because
                    // this sits after the early return, its visibility is not updated by
                    // code-driven fills.
                    if (workMode == WorkModeForAll.Velocity)
                    {
                        InputOption8X4Y_TSMX_3_ForVelocityMode forVelocityModedataType4 = (InputOption8X4Y_TSMX_3_ForVelocityMode)
                     (object)UqBp4w8jOr.InputOption3;
                        UqBp4w8jOr.ChangeSpeed3Visible = forVelocityModedataType4 == InputOption8X4Y_TSMX_3_ForVelocityMode.ChangeSpeedTo;
                        // TwoSpeeds_YN overrides the SERVO_ENABLE mapping with the fixed reference
                        // 6.
                        if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                        {
                            cmbHomeSwitchSensorsDataSyncState = 6;
                        }
                        else
                        {
                            // SERVO_ENABLE values of 3 or more map to 3, exactly 1 maps to 1, and
                            // anything else below 3 maps to 2. For example, 0 gives 2, 1 gives 1,
                            // and 7 gives 3.
                            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                            {
                                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                                {
                                    cmbHomeSwitchSensorsDataSyncState = 1;
                                }
                                else
                                {
                                    cmbHomeSwitchSensorsDataSyncState = 2;
                                }
                            }
                            else
                            {
                                cmbHomeSwitchSensorsDataSyncState = 3;
                            }
                        }
                        // The option's integer value is what gets paired with the reference state.
                        cmbHomeSwitchSensorsDataSyncColor = (int)forVelocityModedataType4;
                    }
                    else if (workMode == WorkModeForAll.SCL && !kyG9Ha2EnA.Checked)
                    {
                        InputOption8X4Y_TSMX_3_ForSCLMode forSCLModedataType3 = (InputOption8X4Y_TSMX_3_ForSCLMode)
             (object)UqBp4w8jOr.InputOption3;
                        // ChangeSpeed3 is hidden outside Velocity mode.
                        UqBp4w8jOr.ChangeSpeed3Visible = false;

                        // OPERATION_MODE 5 or 10 fixes the reference at 5. Otherwise the same
                        // SERVO_ENABLE mapping as in Velocity mode applies.
                        if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 ||
                            AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
                        {
                            cmbHomeSwitchSensorsDataSyncState = 5;
                        }
                        else
                        {
                            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                            {
                                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                                {
                                    cmbHomeSwitchSensorsDataSyncState
= 1;
                                }
                                else
                                {
                                    cmbHomeSwitchSensorsDataSyncState
= 2;
                                }
                            }
                            else
                            {
                                cmbHomeSwitchSensorsDataSyncState= 3;
                            }
                        }
                        cmbHomeSwitchSensorsDataSyncColor = (int)(InputOption8X4Y_TSMX_3_ForSCLMode)
              (object)UqBp4w8jOr.InputOption3;
                    }
                    else
                    {
                        // Default mode maps SERVO_ENABLE differently: exactly 2 gives 2, and any
                        // other value below 3 gives 1. So 0 yields 1 here but 2 in the Velocity
                        // and SCL branches, while values of 3 or more still give 3.
                        InputOption8X4Y_TSMX_3 dataType2 = (InputOption8X4Y_TSMX_3)
               (object)UqBp4w8jOr.InputOption3;
                        UqBp4w8jOr.ChangeSpeed3Visible = false;
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                        {
                            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                            {
                                cmbHomeSwitchSensorsDataSyncState = 2;
                            }
                            else
                            {
                                cmbHomeSwitchSensorsDataSyncState = 1;
                            }
                        }
                        else
                        {
                            cmbHomeSwitchSensorsDataSyncState = 3;
                        }
                        cmbHomeSwitchSensorsDataSyncColor = (int)(InputOption8X4Y_TSMX_3)
               (object)UqBp4w8jOr.InputOption3;
                    }

                    // Only option 3 is coloured on non-EtherCAT drives. Option 4 keeps its own
                    // colour, which its own handler sets.
                    DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption3BackColor,
                      cmbHomeSwitchSensorsDataSyncColor,
                      cmbHomeSwitchSensorsDataSyncState,
                      AppSettings.DataSyn,
                      AppSettings.DataSynOK,
                      AppSettings.DataChanged,
                      System.Drawing.Color.White);
                }
                #endregion
            }
        }



        /// <summary>
        /// Reacts to a change of input option 4. Unlike the option 3 handler, it runs whether or
        /// not the 8X4Y TSMX layout is visible. Its first branch is chosen by option 4's enum type,
        /// not by the drive's EtherCAT flag.
        /// </summary>
        private void DataSynColorHelper_InputOption4_CurrentItemSelectChanged(object sender, EventArgs e)
        {
            // The EC type needs option 3 as well, because it is mirrored and cast below. A null
            // option 3 with a non-EC option 4 is still allowed.
            if ((UqBp4w8jOr.InputOption4 == null)
            || (UqBp4w8jOr.EnumInputOption4 == typeof(InputOption8X4Y_TSMX_4_EC) && UqBp4w8jOr.InputOption3 == null))
            {
                return;
            }

            #region 设置Sensor选择项

            // Holds the synced integer value. It is used only for the limit description.
            int dataType1
                = 0;
            if (UqBp4w8jOr.EnumInputOption4 == typeof(InputOption8X4Y_TSMX_4_EC))
            {
                InputOption8X4Y_TSMX_3_EC temp
                    = (InputOption8X4Y_TSMX_3_EC)(object)UqBp4w8jOr.InputOption3;
                InputOption8X4Y_TSMX_4_EC temp2
                    = (InputOption8X4Y_TSMX_4_EC)(object)UqBp4w8jOr.InputOption4;

                // The mirror runs in the opposite direction from the option 3 handler: option 3 is
                // rewritten to option 4's integer value, with the flag raised around the write and
                // restored afterwards.
                if (temp != (InputOption8X4Y_TSMX_3_EC)temp2)
                {
                    bool oldValue = fillingControlsFromCode;
                    fillingControlsFromCode = true;
                    UqBp4w8jOr.InputOption3 = (Enum)(InputOption8X4Y_TSMX_3_EC)temp2;
                    // Re-reads option 3, so the limit test below sees the value the control now
                    // holds.
                    temp = (InputOption8X4Y_TSMX_3_EC)(object)UqBp4w8jOr.InputOption3;
                    fillingControlsFromCode = oldValue;
                }
                dataType1 = (int)temp;

                LimitDescriptionHelper.SetLimitDescription(this, dataType1, 3, 4);
                ComboBoxItem selectItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                // The same None-only check and limit test as in the option 3 handler decide
                // whether the home-switch combo defaults to X7.
                if (selectItem != null && (selectItem.Text == AppEnumDescription.GetString(HomeSwitchOption.None)))
                {
                    if ((temp2 == InputOption8X4Y_TSMX_4_EC.X3CWX4CCWLimitWhenClosed) || (temp2 == InputOption8X4Y_TSMX_4_EC.X3CWX4CCWLimitWhenOpen)
                            || (temp2 == InputOption8X4Y_TSMX_4_EC.X3CWLimitWhenClosed) || (temp2 == InputOption8X4Y_TSMX_4_EC.X3CWLimitWhenOpen)

                            || (temp2 == InputOption8X4Y_TSMX_4_EC.X4CCWLimitWhenClosed) || (temp2 == InputOption8X4Y_TSMX_4_EC.X4CCWLimitWhenOpen)
                            || (temp2 == InputOption8X4Y_TSMX_4_EC.X3CCWX4CWLimitWhenClosed) || (temp2 == InputOption8X4Y_TSMX_4_EC.X3CCWX4CWLimitWhenOpen)
                            || (temp2 == InputOption8X4Y_TSMX_4_EC.X3CCWLimitWhenClosed) || (temp2 == InputOption8X4Y_TSMX_4_EC.X3CCWLimitWhenOpen)
                            || (temp2 == InputOption8X4Y_TSMX_4_EC.X4CWLimitWhenClosed) || (temp2 == InputOption8X4Y_TSMX_4_EC.X4CWLimitWhenOpen)
                            || (temp == InputOption8X4Y_TSMX_3_EC.X3CWX4CCWLimitWhenClosed) || (temp == InputOption8X4Y_TSMX_3_EC.X3CWX4CCWLimitWhenOpen)
                            || (temp == InputOption8X4Y_TSMX_3_EC.X3CWLimitWhenClosed) || (temp == InputOption8X4Y_TSMX_3_EC.X3CWLimitWhenOpen)

                            || (temp == InputOption8X4Y_TSMX_3_EC.X4CCWLimitWhenClosed) || (temp == InputOption8X4Y_TSMX_3_EC.X4CCWLimitWhenOpen)
                            || (temp == InputOption8X4Y_TSMX_3_EC.X3CCWX4CWLimitWhenClosed) || (temp == InputOption8X4Y_TSMX_3_EC.X3CCWX4CWLimitWhenOpen)
                            || (temp == InputOption8X4Y_TSMX_3_EC.X3CCWLimitWhenClosed) || (temp == InputOption8X4Y_TSMX_3_EC.X3CCWLimitWhenOpen)
                            || (temp == InputOption8X4Y_TSMX_3_EC.X4CWLimitWhenClosed) || (temp == InputOption8X4Y_TSMX_3_EC.X4CWLimitWhenOpen))
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.HasSTO_YN)
                        {
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchFor_TSMX_EtherCAT_ECS.X7.ToString());
                        }
                        else
                        {
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchFor_TSMX_EtherCAT_EC.X7.ToString());
                        }
                    }
                }

            }
            else
            {
                // Non-EC option 4 only updates a label, and only while the layout is visible. Item
                // 3 shows GeneralPurpose for NotUsed and ResetAlarm otherwise.
                InputOption8X4Y_TSMX_4 dataType2Temp = (InputOption8X4Y_TSMX_4)
              (object)UqBp4w8jOr.InputOption4;
                if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
                {
                    if (dataType2Temp == InputOption8X4Y_TSMX_4.NotUsed)
                    {
                        uc_InputStatus.SetItemText(
                      3,
                      string.Format(
                      ConstString.StatusListInputItemText, InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(
                      3,
                      string.Format(
                      ConstString.StatusListInputItemText, InputOutputDescription.ResetAlarm));
                    }
                }
            }

            #endregion

            // Code-driven fills, including the nested call raised by the option 3 handler's mirror
            // write, stop before colouring.
            if (fillingControlsFromCode)
            {
                return;
            }

            #region 设置Input 3、Input 4和SENSOR选择灯是否显示

            // The colour step is chosen by the drive's EtherCAT flag. An EtherCAT drive whose
            // option 4 is not the EC type gets no colouring.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                // Both options are coloured against DEFINE_LIMITS, matching the option 3 handler,
                // so either handler leaves the pair coloured alike.
                if (UqBp4w8jOr.EnumInputOption4 == typeof(InputOption8X4Y_TSMX_4_EC))
                {
                    InputOption8X4Y_TSMX_3_EC temp3
                   = (InputOption8X4Y_TSMX_3_EC)(object)UqBp4w8jOr.InputOption3;
                    InputOption8X4Y_TSMX_4_EC temp4
                        = (InputOption8X4Y_TSMX_4_EC)(object)UqBp4w8jOr.InputOption4;

                    DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption3BackColor,
                       (int)temp3,
                       AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                       AppSettings.DataSyn,
                       AppSettings.DataSynOK,
                       AppSettings.DataChanged,
                       System.Drawing.Color.White);

                    DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption4BackColor,
                        (int)temp4,
                        AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged,
                        System.Drawing.Color.White);
                }
            }
            else
            {
                int dataSyncState = 0;
                int dataSynColorTemp = 0;
                // ALARM_RESET maps like SERVO_ENABLE in Velocity mode. Values of 3 or more give 3,
                // exactly 1 gives 1, and other values below 3 give 2; for example, 2 gives 2 and 5
                // gives 3.
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                    {
                        dataSyncState
    = 1;
                    }
                    else
                    {
                        dataSyncState
    = 2;
                    }
                }
                else
                {
                    dataSyncState = 3;
                }

                // This cast assumes a non-EtherCAT drive's option 4 holds the plain TSMX_4 enum.
                dataSynColorTemp = (int)(InputOption8X4Y_TSMX_4)
                 (object)UqBp4w8jOr.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption4BackColor,
                      dataSynColorTemp,
                      dataSyncState,
                      AppSettings.DataSyn,
                      AppSettings.DataSynOK,
                      AppSettings.DataChanged,
                      System.Drawing.Color.White);
            }
            #endregion
        }



        /// <summary>
        /// Reacts to a change of input option 5. It sets a fixed label and a fixed colour call.
        /// </summary>
        private void DataSynColorHelper_InputOption5_CurrentItemSelectChanged(object sender, EventArgs e)
        {
            if (UqBp4w8jOr.InputOption5 == null)
            {
                return;
            }

            // Item 4 always reads GeneralPurpose, whatever option was chosen.
            if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
            {
                uc_InputStatus.SetItemText(
                4,
                string.Format(
                ConstString.StatusListInputItemText, InputOutputDescription.GeneralPurpose));
            }

            if (fillingControlsFromCode)
            {
                return;
            }

            // Both value arguments are the constant 1, so the colour passed through does not
            // depend on the selected option or on any axis data.
            DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption5BackColor,
                     1,
                     1,
                     AppSettings.DataSyn,
                     AppSettings.DataSynOK,
                     AppSettings.DataChanged,
                     System.Drawing.Color.White);
        }

        /// <summary>
        /// Reacts to a change of input option 6, following the same steps as option 5 but using
        /// status item 5 and the option 6 back colour.
        /// </summary>
        private void DataSynColorHelper_InputOption6_CurrentItemSelectChanged(object sender, EventArgs e)
        {
            if (UqBp4w8jOr.InputOption6 == null)
            {
                return;
            }

            if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
            {
                uc_InputStatus.SetItemText(
                5,
                string.Format(
                ConstString.StatusListInputItemText, InputOutputDescription.GeneralPurpose));
            }

            if (fillingControlsFromCode)
            {
                return;
            }

            // As with option 5, the constant 1 is passed for both values, so the selection does
            // not affect the colour.
            DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption6BackColor,
                    1,
                    1,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    System.Drawing.Color.White);
        }

        /// <summary>
        /// Colours the ChangeSpeed3 value. Unlike the option handlers, it has no
        /// fillingControlsFromCode check, so code-driven changes also recolour it.
        /// </summary>
        private void DataSynColorHelper_ChangeSpeed3_CurrentItemSelectChanged(object sender, EventArgs e)
        {
            // The guard checks option 3, not ChangeSpeed3 itself, because ChangeSpeed3 only
            // applies alongside option 3.
            if (UqBp4w8jOr.InputOption3 == null)
            {
                return;
            }

            #region 设置IIE的Input 3的选择灯
            // Both values are doubles: CHANGE_VM_VELOCITY from the axis data is the reference, and
            // the ChangeSpeed3 entry is the chosen value.
            double changeSpeed3DataSyncState = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
            double changeSpeed3DataSyncColor = UqBp4w8jOr.ChangeSpeed3;

            DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IChangeSpeed3BackColor,
                   changeSpeed3DataSyncColor,
                   changeSpeed3DataSyncState,
                   AppSettings.DataSyn,
                   AppSettings.DataSynOK,
                   AppSettings.DataChanged,
                   System.Drawing.Color.White);
            #endregion
        }
    }
}
