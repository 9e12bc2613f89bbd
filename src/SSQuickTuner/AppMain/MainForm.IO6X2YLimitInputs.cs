/*
 * Keeps the 6X2Y input settings panel (lIO9rNDayY) in step with the current work mode and with the
 * axis data held in AppSettings. The first handler sets the label of status item 1 from the work
 * mode, the option 2 enum and the position signal type, then colours option 1 or option 2. The
 * option 3 and option 4 handlers keep the two limit options equal by copying the changed one into
 * the other. They then refresh the limit description through LimitDescriptionHelper and colour
 * both options. Each handler does its label or mirroring work first, then stops while
 * fillingControlsFromCode is set, so DataSyncHelper colours are recomputed only for changes that
 * did not come from code filling the controls.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using ELLATRO.SSQuickTuner.AppMain.CommonUI;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;
    using ELLATRO.SSQuickTuner.Model;
    using ELLATRO.WinControl;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : BaseForm
    {
        #region 事件
        /// <summary>
        /// IOSettings6X2Y的选项1发生变化
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void ioSettings6X2Y1_OptionNumberChanged(object sender, System.EventArgs e)
        {
            // Both the label logic and the colouring below read InputOption2, so while it has no
            // value the handler leaves the label and the colours as they were.
            if (this.lIO9rNDayY.InputOption2 == null)
            {
                return;
            }

            // The work mode is read once and then used by both the label branch and the colouring
            // branch further down.
            var workMode = this.WorkMode;

            // The item 1 label is rewritten only while the SS layout is shown. The enum type of
            // option 2 is tested first, so the analog torque variant overrides whatever the work
            // mode says.
            if (this.ioLayoutHelper.IOSettings6X2Y_SSVisible)
            {
                if (this.lIO9rNDayY.EnumInputOption2 == typeof(InputOption6X2Y_SS_2ForAnalogTorqueMode))
                {
                    InputOption6X2Y_SS_2ForAnalogTorqueMode input2 = (InputOption6X2Y_SS_2ForAnalogTorqueMode)this.lIO9rNDayY.InputOption2;
                    // With the analog torque enum, NotUsed labels item 1 as general purpose and
                    // every other value labels it as a direction input.
                    if (input2 == InputOption6X2Y_SS_2ForAnalogTorqueMode.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format(LangResource.MainForm_IOSettings6X2Y1_OptionTypeChanged_, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format(LangResource.MainForm_IOSettings6X2Y1_OptionTypeChanged_, AppConst.InputOutputDescription.Dir));
                    }
                }
                else if (workMode == WorkModeForAll.Velocity)
                {
                    this.uc_InputStatus.SetItemText(1, string.Format(LangResource.MainForm_IOSettings6X2Y1_OptionTypeChanged_, AppConst.InputOutputDescription.Dir));
                }
                else if (workMode == WorkModeForAll.Position)
                {
                    // In position mode with digital control, the label follows the pulse format:
                    // pulse and direction gives Dir, CW and CCW gives CCWPulse, and A/B quadrature
                    // gives BQuad. A digital type with any other signal type leaves the label
                    // unchanged.
                    PositionControlType controlType = (PositionControlType)this.DGKWE7ik8r.PositionControlType;

                    if (controlType == PositionControlType.Digital)
                    {
                        if ((PositionControlType)this.DGKWE7ik8r.PositionControlType == PositionControlType.Digital)
                        {
                            if ((DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType == DigitalSignalType.PulseAndDirection)
                            {
                                this.uc_InputStatus.SetItemText(1, string.Format(LangResource.MainForm_IOSettings6X2Y1_OptionTypeChanged_, AppConst.InputOutputDescription.Dir));
                            }
                            else if ((DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType == DigitalSignalType.CWAndCCW)
                            {
                                this.uc_InputStatus.SetItemText(1, string.Format(LangResource.MainForm_IOSettings6X2Y1_OptionTypeChanged_, AppConst.InputOutputDescription.CCWPulse));
                            }
                            else if ((DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType == DigitalSignalType.AorBQuadrature)
                            {
                                this.uc_InputStatus.SetItemText(1, string.Format(LangResource.MainForm_IOSettings6X2Y1_OptionTypeChanged_, AppConst.InputOutputDescription.BQuad));
                            }
                        }
                    }
                    else
                    {
                        // Any position control type other than digital labels item 1 as general
                        // purpose.
                        this.uc_InputStatus.SetItemText(1, string.Format(LangResource.MainForm_IOSettings6X2Y1_OptionTypeChanged_, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    // Work modes other than velocity and position, when option 2 is not the analog
                    // torque enum, also fall back to general purpose.
                    this.uc_InputStatus.SetItemText(1, string.Format(LangResource.MainForm_IOSettings6X2Y1_OptionTypeChanged_, AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            // Everything above runs even while controls are being filled from code, so the label
            // always matches loaded values. Only the colouring below is skipped in that case.
            if (this.fillingControlsFromCode)
            {
                return;
            }

            int controlModeValue = 0;
            int input2Value = 0;
            // The colouring uses the same enum-type test as the label but is not gated by SS
            // visibility, so the final else branch also covers layouts that are not SS.
            if (this.lIO9rNDayY.EnumInputOption2 == typeof(InputOption6X2Y_SS_2ForAnalogTorqueMode))
            {
                InputOption6X2Y_SS_2ForAnalogTorqueMode input2 = (InputOption6X2Y_SS_2ForAnalogTorqueMode)this.lIO9rNDayY.InputOption2;

                // Option 1 gets 1 as both its control value and its axis value. Option 2, below,
                // is paired with CONTROL_MODE instead.
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                controlModeValue = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;

                // The option 2 choice is mapped to the integer that is paired with CONTROL_MODE:
                // NotUsed gives 2, DirectionCWWhenClosed gives 3 and DirectionCWWhenOpen gives 4;
                // any other value stays 0. Example: choosing DirectionCWWhenOpen while
                // CONTROL_MODE holds 4 pairs 4 with 4.
                if (input2 == InputOption6X2Y_SS_2ForAnalogTorqueMode.NotUsed)
                {
                    input2Value = 2;
                }
                else if (input2 == InputOption6X2Y_SS_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                {
                    input2Value = 3;
                }
                else if (input2 == InputOption6X2Y_SS_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                {
                    input2Value = 4;
                }

                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption2BackColor, input2Value, controlModeValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                // In velocity mode, option 1 is reduced to a bool that is true only for RunStop,
                // and that bool is paired with the axis flag RunStop_YN.
                InputOption6X2Y_SS_1ForVelocityMode password = (InputOption6X2Y_SS_1ForVelocityMode)this.lIO9rNDayY.InputOption1;
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption1BackColor, (password == InputOption6X2Y_SS_1ForVelocityMode.RunStop), AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // All remaining cases pass 1 as both values for option 2.
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// IOSettings6X2Y的选项3发生变化
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void ioSettings6X2Y1_OptionNumberChanged3(object sender, EventArgs e)
        {
            // Both options must have values because each branch reads one of them and may
            // overwrite the other.
            if (this.lIO9rNDayY.InputOption3 == null
                || this.lIO9rNDayY.InputOption4 == null)
            {
                return;
            }

            if (this.ioLayoutHelper.IOSettings6X2Y_SSVisible)
            {
                // Only the SS layout ties options 3 and 4 together. Three enum families are
                // handled; an option of any other type is neither mirrored nor described.
                int originalEnabledLimit = 0;
                if (this.lIO9rNDayY.EnumInputOption3 == typeof(InputOption6X2Y_SS_3))
                {
                    InputOption6X2Y_SS_3 input3 = (InputOption6X2Y_SS_3)this.lIO9rNDayY.InputOption3;
                    InputOption6X2Y_SS_4 input4 = (InputOption6X2Y_SS_4)this.lIO9rNDayY.InputOption4;

                    // The two enums are compared and copied by their integer codes, so within one
                    // family the option 3 and option 4 enums must share numeric values. Example:
                    // changing option 3 to code 2 while option 4 holds 0 sets option 4 to 2.
                    if ((int)input3 != (int)input4)
                    {
                        // fillingControlsFromCode is raised while option 4 is overwritten. If that assignment
                        // raises the option-4 handler, that handler finds both options already
                        // equal and the flag set. It then neither mirrors back nor recolours, so
                        // the two handlers cannot ping-pong. The previous value is restored rather
                        // than cleared, so an outer suppression stays in force.
                        bool oldValue = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;

                        this.lIO9rNDayY.InputOption4 = (InputOption6X2Y_SS_4)input3;
                        // Option 4 is read back from the panel after the write, so input4 holds
                        // what the control reports now.
                        input4 = (InputOption6X2Y_SS_4)this.lIO9rNDayY.InputOption4;

                        this.fillingControlsFromCode = oldValue;
                    }

                    // After mirroring both options hold the same code. Option 3's code is passed
                    // to LimitDescriptionHelper together with the option numbers 3 and 4.
                    originalEnabledLimit = (int)input3;

                    LimitDescriptionHelper.SetLimitDescription(this, originalEnabledLimit, 3, 4);
                }
                else if (this.lIO9rNDayY.EnumInputOption3 == typeof(InputOption6X2Y_SS_3_103AForSSMOr102XForSS))
                {
                    InputOption6X2Y_SS_3_103AForSSMOr102XForSS input3 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption3;
                    InputOption6X2Y_SS_4_103AForSSMOr102XForSS input4 = (InputOption6X2Y_SS_4_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption4;

                    if ((int)input3 != (int)input4)
                    {
                        // This is the same guarded mirroring as the first branch, for the
                        // 103A/102X enum family.
                        bool oldValue = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;

                        this.lIO9rNDayY.InputOption4 = (InputOption6X2Y_SS_4_103AForSSMOr102XForSS)input3;
                        input4 = (InputOption6X2Y_SS_4_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption4;

                        this.fillingControlsFromCode = oldValue;
                    }

                    originalEnabledLimit = (int)input3;

                    LimitDescriptionHelper.SetLimitDescription(this, originalEnabledLimit, 3, 4);
                }
                else if (this.lIO9rNDayY.EnumInputOption3 == typeof(InputOption6X2Y_SS_3_105A))
                {
                    InputOption6X2Y_SS_3_105A input3 = (InputOption6X2Y_SS_3_105A)this.lIO9rNDayY.InputOption3;
                    InputOption6X2Y_SS_4_105A input4 = (InputOption6X2Y_SS_4_105A)this.lIO9rNDayY.InputOption4;

                    if ((int)input3 != (int)input4)
                    {
                        // This is the same guarded mirroring again, for the 105A enum family.
                        bool oldValue = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;

                        this.lIO9rNDayY.InputOption4 = (InputOption6X2Y_SS_4_105A)input3;
                        input4 = (InputOption6X2Y_SS_4_105A)this.lIO9rNDayY.InputOption4;

                        this.fillingControlsFromCode = oldValue;
                    }

                    originalEnabledLimit = (int)input3;

                    LimitDescriptionHelper.SetLimitDescription(this, originalEnabledLimit, 3, 4);
                }
            }

            // While the flag is set, for example in a nested call raised by the mirror write in
            // the option 4 handler, the method stops after the description update and leaves the
            // colours alone.
            if (this.fillingControlsFromCode)
            {
                return;
            }

            // Both options are coloured against the single DEFINE_LIMITS value, so each shows its
            // own match state. This part is not gated by SS visibility, and an unrecognised enum
            // type leaves both colours unchanged.
            if (this.lIO9rNDayY.EnumInputOption3 == typeof(InputOption6X2Y_SS_3))
            {
                InputOption6X2Y_SS_3 input3 = (InputOption6X2Y_SS_3)this.lIO9rNDayY.InputOption3;
                InputOption6X2Y_SS_4 input4 = (InputOption6X2Y_SS_4)this.lIO9rNDayY.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption3BackColor, (int)input3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption4BackColor, (int)input4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (this.lIO9rNDayY.EnumInputOption3 == typeof(InputOption6X2Y_SS_3_103AForSSMOr102XForSS))
            {
                InputOption6X2Y_SS_3_103AForSSMOr102XForSS input3 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption3;
                InputOption6X2Y_SS_4_103AForSSMOr102XForSS input4 = (InputOption6X2Y_SS_4_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption3BackColor, (int)input3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption4BackColor, (int)input4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (this.lIO9rNDayY.EnumInputOption3 == typeof(InputOption6X2Y_SS_3_105A))
            {
                InputOption6X2Y_SS_3_105A input3 = (InputOption6X2Y_SS_3_105A)this.lIO9rNDayY.InputOption3;
                InputOption6X2Y_SS_4_105A input4 = (InputOption6X2Y_SS_4_105A)this.lIO9rNDayY.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption3BackColor, (int)input3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption4BackColor, (int)input4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// IOSettings6X2Y的选项4发生变化
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void ioSettings6X2Y1_OptionNumberChanged4(object sender, EventArgs e)
        {
            // This handler mirrors the option 3 handler: it picks the family by option 4's enum
            // type and copies option 4 into option 3.
            if (this.lIO9rNDayY.InputOption3 == null
                || this.lIO9rNDayY.InputOption4 == null)
            {
                return;
            }

            if (this.ioLayoutHelper.IOSettings6X2Y_SSVisible)
            {
                int originalEnabledLimit = 0;
                if (this.lIO9rNDayY.EnumInputOption4 == typeof(InputOption6X2Y_SS_4))
                {
                    InputOption6X2Y_SS_3 input3 = (InputOption6X2Y_SS_3)this.lIO9rNDayY.InputOption3;
                    InputOption6X2Y_SS_4 input4 = (InputOption6X2Y_SS_4)this.lIO9rNDayY.InputOption4;

                    // Here option 4's code wins. If writing option 3 raises the option 3 handler,
                    // that call sees equal codes and the raised flag, so it only refreshes the
                    // limit description and returns before colouring.
                    if ((int)input3 != (int)input4)
                    {
                        bool oldValue = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;

                        this.lIO9rNDayY.InputOption3 = (InputOption6X2Y_SS_3)input4;
                        input3 = (InputOption6X2Y_SS_3)this.lIO9rNDayY.InputOption3;

                        this.fillingControlsFromCode = oldValue;
                    }

                    // input3 was read back after the write, so it equals input4, and either value
                    // produces the same description.
                    originalEnabledLimit = (int)input3;

                    LimitDescriptionHelper.SetLimitDescription(this, originalEnabledLimit, 3, 4);
                }
                else if (this.lIO9rNDayY.EnumInputOption4 == typeof(InputOption6X2Y_SS_4_103AForSSMOr102XForSS))
                {
                    InputOption6X2Y_SS_3_103AForSSMOr102XForSS input3 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption3;
                    InputOption6X2Y_SS_4_103AForSSMOr102XForSS input4 = (InputOption6X2Y_SS_4_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption4;

                    // This is the same guarded copy from option 4 into option 3, for the 103A/102X
                    // enum family.
                    if ((int)input3 != (int)input4)
                    {
                        bool oldValue = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;

                        this.lIO9rNDayY.InputOption3 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)input4;
                        input3 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption3;

                        this.fillingControlsFromCode = oldValue;
                    }

                    originalEnabledLimit = (int)input3;

                    LimitDescriptionHelper.SetLimitDescription(this, originalEnabledLimit, 3, 4);
                }
                else if (this.lIO9rNDayY.EnumInputOption4 == typeof(InputOption6X2Y_SS_4_105A))
                {
                    InputOption6X2Y_SS_3_105A input3 = (InputOption6X2Y_SS_3_105A)this.lIO9rNDayY.InputOption3;
                    InputOption6X2Y_SS_4_105A input4 = (InputOption6X2Y_SS_4_105A)this.lIO9rNDayY.InputOption4;

                    // This is the same guarded copy for the 105A enum family.
                    if ((int)input3 != (int)input4)
                    {
                        bool oldValue = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;

                        this.lIO9rNDayY.InputOption3 = (InputOption6X2Y_SS_3_105A)input4;
                        input3 = (InputOption6X2Y_SS_3_105A)this.lIO9rNDayY.InputOption3;

                        this.fillingControlsFromCode = oldValue;
                    }

                    originalEnabledLimit = (int)input3;

                    LimitDescriptionHelper.SetLimitDescription(this, originalEnabledLimit, 3, 4);
                }
            }

            // After a mirror, the flag is restored to its earlier value. When that value is false,
            // both options are recoloured here with their new, equal code.
            if (this.fillingControlsFromCode)
            {
                return;
            }

            // The colouring matches the option 3 handler against DEFINE_LIMITS, but the family is
            // chosen by option 4's enum type.
            if (this.lIO9rNDayY.EnumInputOption4 == typeof(InputOption6X2Y_SS_4))
            {
                InputOption6X2Y_SS_3 input3 = (InputOption6X2Y_SS_3)this.lIO9rNDayY.InputOption3;
                InputOption6X2Y_SS_4 input4 = (InputOption6X2Y_SS_4)this.lIO9rNDayY.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption3BackColor, (int)input3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption4BackColor, (int)input4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (this.lIO9rNDayY.EnumInputOption4 == typeof(InputOption6X2Y_SS_4_103AForSSMOr102XForSS))
            {
                InputOption6X2Y_SS_3_103AForSSMOr102XForSS input3 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption3;
                InputOption6X2Y_SS_4_103AForSSMOr102XForSS input4 = (InputOption6X2Y_SS_4_103AForSSMOr102XForSS)this.lIO9rNDayY.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption3BackColor, (int)input3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption4BackColor, (int)input4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (this.lIO9rNDayY.EnumInputOption4 == typeof(InputOption6X2Y_SS_4_105A))
            {
                InputOption6X2Y_SS_3_105A input3 = (InputOption6X2Y_SS_3_105A)this.lIO9rNDayY.InputOption3;
                InputOption6X2Y_SS_4_105A input4 = (InputOption6X2Y_SS_4_105A)this.lIO9rNDayY.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption3BackColor, (int)input3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.lIO9rNDayY.IInputOption4BackColor, (int)input4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        #endregion
    }
}
