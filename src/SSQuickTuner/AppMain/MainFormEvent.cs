/*
 * Handles change events from the I/O settings panel and from several numeric fields, and keeps two
 * things current: the text in the input and output status lists, and the background colour showing
 * whether each edited value matches the stored axis parameter. Every colour decision goes through
 * DataSyncHelper.SetControlDataSyncColor. Each call passes the edited value, a reference value
 * read from AppSettings.CurrentAxisUIData, and the sync colours from AppSettings. In the limits
 * case, the two input handlers copy input 1 and input 2 onto each other. The _canOutIOEvent flag
 * is raised around those code-driven writes, and the output handler skips its colouring while the
 * flag is set. The input labels depend on WorkMode and the position control's settings at the
 * moment the event fires.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ELLATRO.Comm;
using ELLATRO.Utility;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Runs when output option 1 changes. It first updates the visibility of related
        /// sub-controls and the row 0 text in the output status list, then recolours the option
        /// against a reference value derived from the drive's output parameters.
        /// </summary>
        private void ucc_IOSettings1X1Y1_OutputOption1SelectedChanged(object sender, EventArgs ee)
        {
            // With no enum type bound to output option 1 there is nothing to cast or compare, so
            // neither the label nor the colour is touched.
            if (ucc_IOSettings3X1Y.EnumOutputOption1 == null)
                return;

            // The label and visibility updates only run when the TSMX08 variant of the panel is
            // shown; otherwise the method falls through to the colouring section.
            if (ioControlHelper.IOSettings3X1Y_TSMX08_Visible)
            {
                // Checking the bound enum type first makes the cast on the next line valid. A null
                // selection also skips the block instead of failing the unboxing cast.
                if (ucc_IOSettings3X1Y.EnumOutputOption1 == typeof(AppEnum.OutputOption3X1Y_TSMX08) && ucc_IOSettings3X1Y.OutputOption1 != null)
                {
                    OutputOption3X1Y_TSMX08 outputOption1 = (OutputOption3X1Y_TSMX08)ucc_IOSettings3X1Y.OutputOption1;

                    // The motion-state group box is shown only for the two static position error
                    // choices, and hidden for every other choice.
                    if (ioControlHelper.IOSettings3X1Y_TSMX08_Visible)
                        Ucc_gbAnalogOutputMotionStateOut1.Visible = (outputOption1 == OutputOption3X1Y_TSMX08.ClosedWhenInStaticPositionError || outputOption1 == OutputOption3X1Y_TSMX08.OpenWhenInStaticPositionError);

                    // Motion out 1 belongs to the dynamic position error choices, and tach out 1
                    // belongs to the TachOut choice. Each visibility is recomputed on every
                    // change, so switching away from a choice hides its control again.
                    ucc_IOSettings3X1Y.MotionOut1Visible = (outputOption1 == OutputOption3X1Y_TSMX08.ClosedWhenInDynamicPositionError || outputOption1 == OutputOption3X1Y_TSMX08.OpenWhenInDynamicPositionError);
                    ucc_IOSettings3X1Y.TachOut1Visible = (outputOption1 == OutputOption3X1Y_TSMX08.TachOut);

                    if (outputOption1 == OutputOption3X1Y_TSMX08.NotUsed)
                    {
                        // Row 0 of the output status list stands for output 1. Its text is the
                        // localized format filled with a description chosen by the selected
                        // option. Choices not listed in this chain leave the previous text in
                        // place.
                        uc_OutputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.OutputSettingFormat, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (outputOption1 == OutputOption3X1Y_TSMX08.OpenOnFault
                        || outputOption1 == OutputOption3X1Y_TSMX08.ClosedOnFault)
                    {
                        // The open and closed variants of a condition share one description,
                        // because the list shows only what the output reports, not its polarity.
                        uc_OutputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.OutputSettingFormat, AppConst.InputOutputDescription.Fault));
                    }
                    else if (outputOption1 == OutputOption3X1Y_TSMX08.ClosedWhenInDynamicPositionError
                            || outputOption1 == OutputOption3X1Y_TSMX08.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.OutputSettingFormat, AppConst.InputOutputDescription.DynPE));
                    }
                    else if (outputOption1 == OutputOption3X1Y_TSMX08.OpenWhenInStaticPositionError
                        || outputOption1 == OutputOption3X1Y_TSMX08.ClosedWhenInStaticPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.OutputSettingFormat, AppConst.InputOutputDescription.InPos));
                    }
                    else if (outputOption1 == OutputOption3X1Y_TSMX08.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.OutputSettingFormat, AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (outputOption1 == OutputOption3X1Y_TSMX08.TachOut)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.OutputSettingFormat, AppConst.InputOutputDescription.TachOut));
                    }
                }
            }

            #region 设置背景颜色

            // While code is writing an option, the labels above are still refreshed, but the
            // colour is left as it was.
            if (_canOutIOEvent)
                return;


            // The colour is computed only for the TSMX08 enum type; other types leave the
            // background unchanged.
            if (ucc_IOSettings3X1Y.EnumOutputOption1 == typeof(AppEnum.OutputOption3X1Y_TSMX08))
            {
                if (ucc_IOSettings3X1Y.OutputOption1 == null)
                    return;

                // The selection is read again here because the block above may have been skipped
                // when the panel variant was hidden.
                OutputOption3X1Y_TSMX08 outputOption1 = (OutputOption3X1Y_TSMX08)ucc_IOSettings3X1Y.OutputOption1;

                WorkModeForAll tmpWorkModeForAll = WorkMode;

                int refValue0 = 0;

                // The reference number is picked by priority: ALARM_OUTPUT first, then
                // BRAKE_OUTPUT, then MOTION_OUTPUT1. For example, ALARM_OUTPUT 1 gives 1, and
                // ALARM_OUTPUT 0 gives 2. With ALARM_OUTPUT 3 and BRAKE_OUTPUT 1, the brake branch
                // is empty, so refValue0 stays 0.
                if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1)
                    {
                        refValue0 = 1;
                    }
                    else
                    {
                        refValue0 = 2;
                    }
                }
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value < 3)
                {
                    //序号3
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value < 3)
                {
                    // This is reached only when ALARM_OUTPUT and BRAKE_OUTPUT are both 3 or more.
                    // MOTION_OUTPUT1 2 gives 6, and 0 or 1 gives 7.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                    {
                        refValue0 = 6;
                    }
                    else
                    {
                        refValue0 = 7;
                    }
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value <= 8)
                {
                    // Every MOTION_OUTPUT1 value from 4 through 8 collapses to a single reference
                    // of 8.
                    refValue0 = 8;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                {
                    // Values 9, 10 and 11 map to themselves. Anything left over, such as exactly 3
                    // or 12, falls to the final else and gives 3.
                    refValue0 = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                {
                    refValue0 = 10;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 11)
                {
                    refValue0 = 11;
                }
                else
                {
                    refValue0 = 3;
                }


                // The option's underlying integer is compared directly with refValue0. For
                // example, if MOTION_OUTPUT1 is 5, the colour shows a match only for the option
                // whose value is 8.
                int curValue0 = (int)outputOption1;

                // The passed colours, ending with White, are what the helper chooses between when
                // it compares curValue0 with refValue0.
                DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X1Y.IOutputOption1BackColor, curValue0, refValue0, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
        }
        #endregion





        // 应对用户不按ENTER直接修改下一个控件导致反馈值回弹问题
        private void dnsQALimitTime_ValueChanged1(object sender, EventArgs e)
        {
            // The handler waits until the input option 3 selector holds a value before colouring
            // the change-speed field.
            if (ucc_IOSettings3X1Y.InputOption3 == null) return;

            // The stored velocity is the reference, and the field's current number is compared
            // against it as doubles.
            double refValue3T = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
            double curValue3 = ucc_IOSettings3X1Y.ChangeSpeed3;
            DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X1Y.IChangeSpeed3BackColor, curValue3, refValue3T, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Brake delay 1 is coloured against the BRAKE_DELAY parameter each time the field's value
        /// changes.
        /// </summary>
        private void dnsBrakeDelayTime_ValueChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X1Y.IBrakeDelay1BackColor, ucc_IOSettings3X1Y.BrakeDelay1, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

        }

        /// <summary>
        /// Brake engage 1 follows the same pattern against BRAKE_ENGAGE.
        /// </summary>
        private void dnsEngageDelayTime_ValueChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X1Y.IBrakeEngage1BackColor, ucc_IOSettings3X1Y.BrakeEngage1, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void dnsInPositionRange_ValueChanged(object sender, EventArgs e)
        {
            // The parameter object can be absent for some axes, and reading .Value would then
            // throw, so the colour update is skipped.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
                return;

            // The static in-position count entered in the panel is compared with
            // STATIC_INPOSITION_COUNT.
            DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X1Y.IInPositionCounts1BackColor, ucc_IOSettings3X1Y.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void dnsMotionRange_ValueChanged(object sender, EventArgs e)
        {
            // Same guard for the dynamic count, which is compared with DYNAMIC_INPOSITION_COUNT
            // below.
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
                return;

            DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X1Y.IMotionCounts1BackColor, ucc_IOSettings3X1Y.MotionCounts1, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// The tach-out sub-option is compared with the same MOTION_OUTPUT1 parameter that feeds
        /// the output option 1 reference.
        /// </summary>
        private void uc_cbTachOutOption_OutputOption1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ucc_IOSettings3X1Y.TachOutOption1 == null)
                return;

            int refValue3 = AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value;
            // The boxed selection is unboxed as TachOutOption and then converted to its integer
            // value for the comparison.
            int curValue3 = (int)((AppEnum.TachOutOption)ucc_IOSettings3X1Y.TachOutOption1);

            DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X1Y.ITachOut1BackColor, curValue3, refValue3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Runs when input option 1 changes. It relabels rows 0 and 1 of the input status list for
        /// the current work mode and recolours both inputs. In the remaining modes it also copies
        /// input 1 into input 2, so both always carry the same limit option.
        /// </summary>
        private void ucc_IOSettings3X2Y_InputOption1SelectedChanged(object sender, EventArgs e)
        {
            // Both selections must exist, because the later branches read and cast each of them.
            if (ucc_IOSettings3X2Y.InputOption1 == null || ucc_IOSettings3X2Y.InputOption2 == null)
                return;

            // Nothing is updated unless the TSMX08 standard 3X2Y panel is the one shown.
            if (!ioControlHelper.IOSettings3X2Y_TSMX08_STD_Visible)
            {
                return;
            }



            // The mode and position control type decide which of the three branches below handles
            // the change.
            WorkModeForAll tmpWorkModeForAll = WorkMode;
            TorqueControlType tmpTorqueControlType = (TorqueControlType)ucControlModeTorque1.TorqueControlType;
            PositionControlType tmpPositionControlType = (PositionControlType)ucControlModePosition1.PositionControlType;

            int refValue = 0;

            #region (1)位置模式+脉冲 运动行为判断处理

            // Both inputs are compared with the one DEFINE_LIMITS parameter. For example, with
            // DEFINE_LIMITS 2, input 1 shows a match only when its option value is 2.
            int refValue3 = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
            int curValue = 0;

            int refValue2 = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
            int curValue2 = 0;


            // With digital position control, inputs 1 and 2 carry the command signal pair, so
            // their labels come from the signal type rather than the selected options.
            if (tmpWorkModeForAll == WorkModeForAll.Position && tmpPositionControlType == PositionControlType.Digital)
            {
                // The signal type picks one of three label pairs: pulse and direction, CW and CCW
                // pulses, or A and B quadrature as the fallback for any other type.
                DigitalSignalType tmpDigitalSignalType = (DigitalSignalType)ucControlModePosition1.DigitalSignalType;

                if (tmpDigitalSignalType == DigitalSignalType.PulseAndDirection)
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.Pulse));

                    uc_InputStatus.SetItemText(1, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.Dir));
                }
                else if (tmpDigitalSignalType == DigitalSignalType.CWAndCCW)
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.CWPulse));

                    uc_InputStatus.SetItemText(1, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.CCWPulse));
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.AQuad));

                    uc_InputStatus.SetItemText(1, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.BQuad));
                }

                // 背景色初始化
                DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White); ;
                // Passing 1 and 1 gives the helper an equal pair, so both inputs get the matched
                // colour whatever is selected while they serve as signal inputs.
                DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
            #endregion

            else if (tmpWorkModeForAll == WorkModeForAll.Velocity)
            {
                // In velocity mode input 1 is read as the velocity-mode option set, and input 2 is
                // always labelled as direction.
                InputOption3X1Y_1ForVelocityMode tmpULVelocity = (InputOption3X1Y_1ForVelocityMode)ucc_IOSettings3X2Y.InputOption1;

                // 2016/07/22与14.033版本SM一致
                if (tmpULVelocity == InputOption3X1Y_1ForVelocityMode.NotUsed)
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.RunStop));
                }

                uc_InputStatus.SetItemText(1, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.Dir));

                // This overload compares two booleans: whether RunStop is selected, and the stored
                // RunStop_YN flag. For example, selecting NotUsed while RunStop_YN is true gives a
                // mismatch.
                DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption1BackColor, 
                    tmpULVelocity == InputOption3X1Y_1ForVelocityMode.RunStop, 
                    AppSettings.CurrentAxisUIData.RunStop_YN, 
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);


                // 背景色初始化
                DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                
            }
            else
            {
                // Only the 105A option types are handled; any other enum type leaves labels and
                // colours unchanged in this branch.
                if (ucc_IOSettings3X2Y.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                {
                    InputOption3X1Y_1_105A inputOption1 = (InputOption3X1Y_1_105A)ucc_IOSettings3X2Y.InputOption1;

                    refValue = (int)inputOption1;

                    // The limit description helper receives the selected option's integer value
                    // and the input number it describes.
                    ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimit1Description(this, refValue, 1);

                    curValue = (int)inputOption1;

                    if (ucc_IOSettings3X2Y.EnumInputOption2 == typeof(AppEnum.InputOption3X1Y_2_105A))
                    {
                        InputOption3X1Y_2_105A inputOption2 = (InputOption3X1Y_2_105A)ucc_IOSettings3X2Y.InputOption2;

                        // Input 2 is forced to the same limit option as input 1 whenever the two
                        // differ.
                        if (inputOption1 != (InputOption3X1Y_1_105A)inputOption2)
                        {
                            // The earlier flag value is saved and restored rather than cleared, so
                            // a write nested inside another guarded write keeps the outer guard in
                            // force.
                            bool previousCanOutIOEvent = _canOutIOEvent;
                            _canOutIOEvent = true;    // 禁止事件内部循环调用
                            // If this assignment raises input 2's handler, that handler finds both
                            // options equal and does not write input 1 back, so the two handlers
                            // cannot bounce a value between them.
                            ucc_IOSettings3X2Y.InputOption2 = (InputOption3X1Y_2_105A)inputOption1;
                            // The value is read back from the control so the colour uses what the
                            // control actually holds after the assignment.
                            inputOption2 = (InputOption3X1Y_2_105A)ucc_IOSettings3X2Y.InputOption2;
                            _canOutIOEvent = previousCanOutIOEvent;
                        }

                        // Input 2's description is built from input 1's value, since after the
                        // copy above both hold the same option.
                        ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimit2Description(this, refValue, 2);
                        curValue2 = (int)inputOption2;

                        DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption1BackColor, curValue, refValue3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption2BackColor, curValue2, refValue2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else
                    {
                        // When input 2 is not a 105A type, curValue2 is still 0, so input 2 is
                        // coloured by comparing 0 with DEFINE_LIMITS.
                        DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption1BackColor, curValue, refValue3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption2BackColor, curValue2, refValue2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                }
            }
        }

        /// <summary>
        /// This handler mirrors the input 1 handler. Here input 2 is the source, so a changed input
        /// 2 is copied into input 1 before both are labelled and coloured.
        /// </summary>
        private void ucc_IOSettings3X2Y_InputOption2SelectedChanged(object sender, EventArgs e)
        {
            // Both selections are required, as in the input 1 handler.
            if (ucc_IOSettings3X2Y.InputOption1 == null || ucc_IOSettings3X2Y.InputOption2 == null)
                return;

            // Again limited to the TSMX08 standard 3X2Y panel.
            if (!ioControlHelper.IOSettings3X2Y_TSMX08_STD_Visible)
            {
                return;
            }


            // The same mode readings as the input 1 handler pick the branch, so a change to either
            // input produces the same labels.
            WorkModeForAll tmpWorkModeForAll = WorkMode;
            TorqueControlType tmpTorqueControlType = (TorqueControlType)ucControlModeTorque1.TorqueControlType;
            PositionControlType tmpPositionControlType = (PositionControlType)ucControlModePosition1.PositionControlType;

            int curValue2 = 0;
            int refValue3 = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;    // 单独赋值
            int curValue = 0;
            int refValue = 0;

            int refValue2 = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;


            #region (2)新增速度模式 运动行为判断处理

            // The signal-type labels and the forced 1-to-1 colours are the same as in the input 1
            // handler, because either input's change leaves the signal pair unchanged.
            if (tmpWorkModeForAll == WorkModeForAll.Position && tmpPositionControlType == PositionControlType.Digital)
            {
                DigitalSignalType tmpDigitalSignalType = (DigitalSignalType)ucControlModePosition1.DigitalSignalType;

                if (tmpDigitalSignalType == DigitalSignalType.PulseAndDirection)
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.Pulse));

                    uc_InputStatus.SetItemText(1, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.Dir));
                }
                else if (tmpDigitalSignalType == DigitalSignalType.CWAndCCW)
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.CWPulse));

                    uc_InputStatus.SetItemText(1, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.CCWPulse));
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.AQuad));

                    uc_InputStatus.SetItemText(1, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.BQuad));
                }

                // 背景色初始化
                DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White); ;
                DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
            else if (tmpWorkModeForAll == WorkModeForAll.Velocity)
            {
                // The velocity-mode labels are derived from input 1 even though this event came
                // from input 2, so both handlers show the same result.
                InputOption3X1Y_1ForVelocityMode tmpULVelocity = (InputOption3X1Y_1ForVelocityMode)ucc_IOSettings3X2Y.InputOption1;

                // 2016/07/22与14.033版本SM一致
                if (tmpULVelocity == InputOption3X1Y_1ForVelocityMode.NotUsed)
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.RunStop));
                }

                uc_InputStatus.SetItemText(1, string.Format(LocalizationOutputHelper.InputSettingFormat, AppConst.InputOutputDescription.Dir));

                DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption1BackColor,
                    tmpULVelocity == InputOption3X1Y_1ForVelocityMode.RunStop,
                    AppSettings.CurrentAxisUIData.RunStop_YN,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);


                // 背景色初始化
                DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }

            #endregion

            //检查当前Input1,Input2的输入参数是否与伺服参数一致，一致的话在更改时变绿色，否则变白色
            else
            {
                // Only the 105A type of input 2 is handled; other types leave everything
                // unchanged.
                if (ucc_IOSettings3X2Y.EnumInputOption2 == typeof(AppEnum.InputOption3X1Y_2_105A))
                {
                    InputOption3X1Y_2_105A inputOption2 = (InputOption3X1Y_2_105A)ucc_IOSettings3X2Y.InputOption2;
                    // Input 2's value is both the description source and the value coloured for
                    // input 2.
                    refValue = (int)inputOption2;
                    curValue2 = (int)inputOption2;

                    InputOption3X1Y_1_105A inputOption1 = (InputOption3X1Y_1_105A)ucc_IOSettings3X2Y.InputOption1;

                    // Input 1 is overwritten with input 2's option when they differ; the flag and
                    // the read-back follow the same pattern as the input 1 handler.
                    if (inputOption1 != (InputOption3X1Y_1_105A)inputOption2)
                    {
                        bool previousCanOutIOEvent = _canOutIOEvent;
                        _canOutIOEvent = true;    // 禁止事件内部循环调用
                        ucc_IOSettings3X2Y.InputOption1 = (InputOption3X1Y_1_105A)inputOption2;
                        inputOption1 = (InputOption3X1Y_1_105A)ucc_IOSettings3X2Y.InputOption1;
                        _canOutIOEvent = previousCanOutIOEvent;
                    }

                    // One call updates the descriptions of both inputs, using input 2's value for
                    // inputs 1 and 2.
                    ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimitDescription(this, refValue, 1, 2);
                    curValue = (int)inputOption1;

                    // Both colours compare against DEFINE_LIMITS. After the copy, both inputs hold
                    // the same option and so get the same colour.
                    DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption1BackColor, curValue, refValue3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ucc_IOSettings3X2Y.IInputOption2BackColor, curValue2, refValue2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }


        /// <summary>
        /// Set while an output option is written by code; the handler then leaves the colours
        /// alone.
        /// </summary>
        private bool _canOutIOEvent;
    }





}
