/*
 * Keeps the 8X4Y input-option selectors for inputs 3 to 8 in step with the form. Each ValueChanged
 * handler first rewrites the matching uc_InputStatus item text when the 8X4Y I/O panel is visible;
 * for inputs 3 to 6, input n uses item n-1. Then, unless CurrentValueSyncFlag is set, it derives a
 * comparison value from AppSettings.CurrentAxisUIData and passes it, with the selection as an int,
 * to DataSyncHelper.SetControlDataSyncColor for that selector's back colour. The work mode and,
 * for input 3, chk_InputOf3IsEnableSCLtDrience decide which enum the option value is read as.
 * Inputs 7 and 8 share one handler that, while the panel is visible, forces input 8 to input 7's
 * underlying value with the flag raised.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.Utility;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Handles a change of input 3. It labels status item 2 as servo-on or general purpose,
        /// then colours the selector against a value derived from SERVO_ENABLE or OPERATION_MODE.
        /// </summary>
        private void InputOption3_ValueChanged(object sender, EventArgs e)
        {
            // With no option value there is nothing to cast, so neither the label nor the colour
            // is touched.
            if (IOSettings8X4Y.InputOption3 == null) return;

            AppEnum.WorkModeForAll curWorkMode = this.WorkMode;

            if (inputOutputControlHelper.IOSettings8X4YVisible)
            {
                // In SCL mode with the checkbox unchecked, the value is read as
                // InputOption8X4Y_3ForSCLMode, where both NotUsedServoOff and NotUsedServoOn count
                // as general purpose. In every other case it is read as InputOption8X4Y_3, where
                // only NotUsed does.
                if (curWorkMode == AppEnum.WorkModeForAll.SCL && !chk_InputOf3IsEnableSCLtDrience.Checked)
                {
                    if (((AppEnum.InputOption8X4Y_3ForSCLMode)IOSettings8X4Y.InputOption3) == AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOff
                        || ((AppEnum.InputOption8X4Y_3ForSCLMode)IOSettings8X4Y.InputOption3) == AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOn)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Properties.Resources.string_input04, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Properties.Resources.string_input04, AppConst.InputOutputDescription.ServoOn));
                    }
                }
                else
                {
                    if (((AppEnum.InputOption8X4Y_3)IOSettings8X4Y.InputOption3) == AppEnum.InputOption8X4Y_3.NotUsed)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Properties.Resources.string_input04, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Properties.Resources.string_input04, AppConst.InputOutputDescription.ServoOn));
                    }
                }
            }

            // The label above is refreshed even during code-driven writes. Only the colouring
            // below is skipped while the flag is set.
            if (CurrentValueSyncFlag) return;

            int syncau8_7 = 0;
            int currentSelItem_InputOption3 = 0;
            // Uses the same mode test as the label. In SCL mode, OPERATION_MODE 5 or 10 gives 5
            // whatever SERVO_ENABLE holds. Otherwise SERVO_ENABLE 1 gives 1, any other value below
            // 3 gives 2, and 3 or more gives 4.
            if (curWorkMode == AppEnum.WorkModeForAll.SCL && !chk_InputOf3IsEnableSCLtDrience.Checked)
            {
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5
                    || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
                {
                    syncau8_7 = 5;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            syncau8_7 = 1;
                        }
                        else
                        {
                            syncau8_7 = 2;
                        }
                    }
                    else
                    {
                        syncau8_7 = 4;
                    }
                }

                // The selection is read through the SCL enum here so the int passed on matches the
                // branch's mapping.
                currentSelItem_InputOption3 = (int)(AppEnum.InputOption8X4Y_3ForSCLMode)IOSettings8X4Y.InputOption3;
            }
            else
            {
                // Outside SCL mode the mapping differs: SERVO_ENABLE 2 gives 2, any other value
                // below 3 gives 1, and 3 or more gives 3. So SERVO_ENABLE 0 yields 1 here but 2 in
                // SCL mode.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                    {
                        syncau8_7 = 2;
                    }
                    else
                    {
                        syncau8_7 = 1;
                    }
                }
                else
                {
                    syncau8_7 = 3;
                }
                currentSelItem_InputOption3 = (int)(AppEnum.InputOption8X4Y_3)IOSettings8X4Y.InputOption3;
            }


            // The selection as an int and the derived value go to the helper together with the
            // three AppSettings colours and Color.White, targeting the input 3 back colour.
            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption3BackColor, currentSelItem_InputOption3, syncau8_7, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Handles a change of input 4. It labels status item 3 as alarm reset or general purpose,
        /// then colours the selector against a value derived from ALARM_RESET.
        /// </summary>
        private void InputOption4_ValueChanged(object sender, EventArgs e)
        {
            if (IOSettings8X4Y.InputOption4 == null) return;

            AppEnum.WorkModeForAll curWorkMode = this.WorkMode;

            if (inputOutputControlHelper.IOSettings8X4YVisible)
            {
                // Only NotUsed counts as general purpose; every other value of InputOption8X4Y_4
                // is shown as alarm reset.
                if (((AppEnum.InputOption8X4Y_4)IOSettings8X4Y.InputOption4) == AppEnum.InputOption8X4Y_4.NotUsed)
                {
                    uc_InputStatus.SetItemText(3, string.Format(Properties.Resources.string_input05, AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_InputStatus.SetItemText(3, string.Format(Properties.Resources.string_input05, AppConst.InputOutputDescription.ResetAlarm));
                }
            }

            if (CurrentValueSyncFlag) return;

            int syncau8_8 = 0;
            // ALARM_RESET 1 gives 1, any other value below 3 gives 2, and 3 or more gives 3. The
            // work mode read above plays no part in this mapping.
            if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
            {
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                {
                    syncau8_8 = 1;
                }
                else
                {
                    syncau8_8 = 2;
                }
            }
            else
            {
                syncau8_8 = 3;
            }

            int currentSelItem_InputOption4 = (int)(AppEnum.InputOption8X4Y_4)IOSettings8X4Y.InputOption4;

            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption4BackColor, currentSelItem_InputOption4, syncau8_8, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Handles a change of input 5. It labels status item 4, shows or hides the change-speed
        /// field, and colours the selector against 3 or 4.
        /// </summary>
        private void InputOption5_ValueChanged(object sender, EventArgs e)
        {
            if (IOSettings8X4Y.InputOption5 == null) return;

            AppEnum.WorkModeForAll curWorkMode = this.WorkMode;

            if (inputOutputControlHelper.IOSettings8X4YVisible)
            {
                // Only Velocity mode can label input 5 as change speed, and only for
                // ChangeSpeedTo. Every other mode shows general purpose.
                if (curWorkMode == AppEnum.WorkModeForAll.Velocity)
                {
                    if (((AppEnum.InputOption8X4Y_5ForVelocityMode)IOSettings8X4Y.InputOption5) == AppEnum.InputOption8X4Y_5ForVelocityMode.ChangeSpeedTo)
                    {
                        uc_InputStatus.SetItemText(4, string.Format(Properties.Resources.string_input06, AppConst.InputOutputDescription.ChangeSpeed));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4, string.Format(Properties.Resources.string_input06, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    uc_InputStatus.SetItemText(4, string.Format(Properties.Resources.string_input06, AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            if (CurrentValueSyncFlag) return;

            int syncau8_9 = 0;
            int currentSelItem_InputOption5 = 0;
            if (curWorkMode == AppEnum.WorkModeForAll.Velocity)
            {
                AppEnum.InputOption8X4Y_5ForVelocityMode selItem = (AppEnum.InputOption8X4Y_5ForVelocityMode)IOSettings8X4Y.InputOption5;

                // The change-speed field is shown only for ChangeSpeedTo in Velocity mode. Because
                // this sits after the flag check, its visibility is not updated during code-driven
                // writes.
                IOSettings8X4Y.ChangeSpeed5Visible = selItem == AppEnum.InputOption8X4Y_5ForVelocityMode.ChangeSpeedTo;
                // TwoSpeeds_YN raises the comparison value from 3 to 4. For example, with two
                // speeds set the selection is compared with 4.
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                {
                    syncau8_9 = 4;
                }
                else
                {
                    syncau8_9 = 3;
                }
                currentSelItem_InputOption5 = (int)selItem;
            }
            else
            {
                // Outside Velocity mode the field is hidden and the comparison value is fixed at
                // 3. The selection is read through the plain InputOption8X4Y_5 enum.
                IOSettings8X4Y.ChangeSpeed5Visible = false;
                syncau8_9 = 3;
                AppEnum.InputOption8X4Y_5 selItem = (AppEnum.InputOption8X4Y_5)IOSettings8X4Y.InputOption5;
                IOSettings8X4Y.ChangeSpeed5Visible = false;
                currentSelItem_InputOption5 = (int)selItem;
            }

            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption5BackColor, currentSelItem_InputOption5, syncau8_9, 
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Handles a change of input 6. It always labels status item 5 as general purpose.
        /// </summary>
        private void InputOption6_ValueChanged(object sender, EventArgs e)
        {
            if (IOSettings8X4Y.InputOption6 == null) return;

            if (inputOutputControlHelper.IOSettings8X4YVisible)
            {
                uc_InputStatus.SetItemText(5, string.Format(Properties.Resources.string_input07, AppConst.InputOutputDescription.GeneralPurpose));
            }

            if (CurrentValueSyncFlag) return;

            // Passes 1 as both the selection and the comparison value, so the option chosen has no
            // effect on which case the colour helper sees.
            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption6BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Handles a change of input 7 or 8. It keeps input 8 equal to input 7, refreshes the limit
        /// descriptions, and colours both selectors against DEFINE_LIMITS.
        /// </summary>
        private void InputOption78_ValueChanged(object sender, EventArgs e)
        {
            // Both values are cast below, so the handler stops if either is missing.
            if (IOSettings8X4Y.InputOption7 == null || IOSettings8X4Y.InputOption8 == null) return;

            if (inputOutputControlHelper.IOSettings8X4YVisible)
            {
                // EnumInputOption7 names the enum family the pair uses. The three branches differ
                // only in the enum types they cast to.
                if (IOSettings8X4Y.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7))
                {
                    AppEnum.InputOption8X4Y_7 sel = (AppEnum.InputOption8X4Y_7)IOSettings8X4Y.InputOption7;
                    AppEnum.InputOption8X4Y_8 selInput8 = (AppEnum.InputOption8X4Y_8)IOSettings8X4Y.InputOption8;
                    // Casting input 8 to input 7's enum compares underlying integers. For example,
                    // if input 7 holds 2 and input 8 holds 1, input 8 is set to 2.
                    if (!(sel == (AppEnum.InputOption8X4Y_7)selInput8))
                    {
                        // The flag is raised around the write so any change event it triggers here
                        // stops after the label step. The old value is restored, not cleared, so
                        // an outer code-driven write stays protected.
                        bool oldSyncFlag = CurrentValueSyncFlag;
                        CurrentValueSyncFlag = true;
                        IOSettings8X4Y.InputOption8 = (AppEnum.InputOption8X4Y_8)sel;
                        CurrentValueSyncFlag = oldSyncFlag;
                    }

                    int currentSelItem_InputOption7 = (int)sel;
                    // LimitDescriptionHelper receives input 7's value as an int together with the
                    // numbers 7 and 8 for this pair.
                    LimitDescriptionHelper.SetLimitDescription(this, currentSelItem_InputOption7, 7, 8);
                }
                else if (IOSettings8X4Y.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS))
                {
                    AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS sel = (AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS)IOSettings8X4Y.InputOption7;
                    AppEnum.InputOption8X4Y_8_103AForSSMOr102XForSS selInput8 = (AppEnum.InputOption8X4Y_8_103AForSSMOr102XForSS)IOSettings8X4Y.InputOption8;
                    if (!(sel == (AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS)selInput8))
                    {
                        bool oldSyncFlag = CurrentValueSyncFlag;
                        CurrentValueSyncFlag = true;
                        IOSettings8X4Y.InputOption8 = (AppEnum.InputOption8X4Y_8_103AForSSMOr102XForSS)sel;
                        CurrentValueSyncFlag = oldSyncFlag;
                    }

                    int currentSelItem_InputOption7 = (int)sel;
                    LimitDescriptionHelper.SetLimitDescription(this, currentSelItem_InputOption7, 7, 8);
                }
                else
                {
                    AppEnum.InputOption8X4Y_7_105A sel = (AppEnum.InputOption8X4Y_7_105A)IOSettings8X4Y.InputOption7;
                    AppEnum.InputOption8X4Y_8_105A selInput8 = (AppEnum.InputOption8X4Y_8_105A)IOSettings8X4Y.InputOption8;
                    if (!(sel == (AppEnum.InputOption8X4Y_7_105A)selInput8))
                    {
                        bool oldSyncFlag = CurrentValueSyncFlag;
                        CurrentValueSyncFlag = true;
                        IOSettings8X4Y.InputOption8 = (AppEnum.InputOption8X4Y_8_105A)sel;
                        CurrentValueSyncFlag = oldSyncFlag;
                    }

                    int currentSelItem_InputOption7 = (int)sel;
                    LimitDescriptionHelper.SetLimitDescription(this, currentSelItem_InputOption7, 7, 8);
                }
            }

            // Input 8 is mirrored only while the panel is visible. When hidden, the two values can
            // differ and are coloured as they stand.
            if (CurrentValueSyncFlag) return;

            // Both selectors are compared with the same DEFINE_LIMITS value. Unlike the label
            // step, only the three listed enum types are coloured; any other type leaves both
            // colours unchanged.
            if (IOSettings8X4Y.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7))
            {
                AppEnum.InputOption8X4Y_7 currentSelItem_InputOption7 = (AppEnum.InputOption8X4Y_7)IOSettings8X4Y.InputOption7;
                AppEnum.InputOption8X4Y_8 currentSelItem_InputOption8 = (AppEnum.InputOption8X4Y_8)IOSettings8X4Y.InputOption8;

                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption7BackColor, (int)currentSelItem_InputOption7, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption8BackColor, (int)currentSelItem_InputOption8, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (IOSettings8X4Y.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS))
            {
                AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS currentSelItem_InputOption7 = (AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS)IOSettings8X4Y.InputOption7;
                AppEnum.InputOption8X4Y_8_103AForSSMOr102XForSS currentSelItem_InputOption8 = (AppEnum.InputOption8X4Y_8_103AForSSMOr102XForSS)IOSettings8X4Y.InputOption8;

                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption7BackColor, (int)currentSelItem_InputOption7, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption8BackColor, (int)currentSelItem_InputOption8, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (IOSettings8X4Y.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7_105A))
            {
                AppEnum.InputOption8X4Y_7_105A currentSelItem_InputOption7 = (AppEnum.InputOption8X4Y_7_105A)IOSettings8X4Y.InputOption7;
                AppEnum.InputOption8X4Y_8_105A currentSelItem_InputOption8 = (AppEnum.InputOption8X4Y_8_105A)IOSettings8X4Y.InputOption8;

                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption7BackColor, (int)currentSelItem_InputOption7, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption8BackColor, (int)currentSelItem_InputOption8, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Set while option values are written by code, so only the labels follow and the sync
        /// colours are left alone.
        /// </summary>
        private bool CurrentValueSyncFlag;
    }
}
