/*
 * Recolours IO-setting fields against the current axis data, and keeps the 4-input/2-output
 * panel's input options and input labels in step with the selected work mode. Every handler first
 * returns when AppSettings.AxisInfoList is empty. The two count handlers also return when their
 * device value is null. All colouring goes through DataSyncHelper.SetControlDataSyncColor, which
 * gets a panel value, a reference value (usually from AppSettings.CurrentAxisUIData) and the
 * shared DataSyn, DataSynOK and DataChanged flags. In the limit branch the round-index handler may
 * overwrite IN2 with IN1's option, setting m_BlnFlagSyn around that write and putting back its
 * prior value afterwards.
 */
using System;
using System.Drawing;
using ELLATRO.SSQuickTuner.BLL;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {

        #region 页面数据的响应事件
        #region 更新数据字典对应的控件的颜色
        /// <summary>
        /// Colours the 3X1Y brake-engage field by passing its value and
        /// CurrentAxisUIData.BRAKE_ENGAGE.Value to DataSyncHelper, along with the sync flags and
        /// white as the last colour argument.
        /// </summary>
        private void uc_InputStatus_DataRefreshed(object sender, EventArgs e)
        {
            // With no axes loaded there is no current axis data to compare against, so the field
            // keeps whatever colour it had.
            if (AppSettings.AxisInfoList.Count == 0) { return; }
            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings3X1Y.IBrakeEngage1BackColor, uc_IOSettings3X1Y.BrakeEngage1, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Colours the 3X1Y in-position counts field against the current axis's static in-position
        /// count.
        /// </summary>
        private void uc_InputStatus_DataRefreshed1(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList.Count == 0) { return; }
            // This check comes before .Value is read in the call below, so an axis without this
            // value skips the recolour instead of dereferencing null.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null) { return; }

            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings3X1Y.IInPositionCounts1BackColor, uc_IOSettings3X1Y.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Colours the 3X1Y motion counts field against the current axis's dynamic in-position
        /// count, with the same two early exits as the static count handler.
        /// </summary>
        private void uC_InputStatusForEventMonitor_DataRefreshed2(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList.Count == 0) { return; }
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null) { return; }

            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings3X1Y.IMotionCounts1BackColor, uc_IOSettings3X1Y.MotionCounts1, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Relabels input items 0 and 1 of uc_InputStatus and recolours the 4X2Y IN1/IN2 option
        /// fields. Which labels and comparisons apply depends on the work mode, the position
        /// control type and, for digital position, the signal type. In the remaining modes it can
        /// also force IN2 to match IN1.
        /// </summary>
        private void uc_InputStatusForRoundIndex_DataRefreshed(object sender, EventArgs e)
        {
            // Both option fields are read and cast further down, so the handler does nothing until
            // both hold a value.
            if (uc_IOSettings4X2Y.InputOption1 == null || uc_IOSettings4X2Y.InputOption2 == null) { return; }

            // Nothing is relabelled or recoloured while m_InputOutputControlHelper reports the
            // 4X2Y panel as hidden.
            if (!m_InputOutputControlHelper.IOSettings4X2YVisible) { return; }

            if (AppSettings.AxisInfoList.Count == 0) { return; }

            // Work mode and position control type choose one of three branches: digital position,
            // velocity, or every other case, which is handled as limit configuration.
            WorkModeForAll workMode = this.WorkMode;
            TorqueControlType torqueControlType = (TorqueControlType)uc_ControlModeTorque.TorqueControlType;
            PositionControlType positionControlType = (PositionControlType)uc_ControlModePosition.PositionControlType;


            // Both user-side reference values start as the axis's DEFINE_LIMITS value. The
            // analog-torque layouts replace the IN2 one with CONTROL_MODE when that mode is 3 or
            // 4.
            int inputOption1Value = 0;
            int IInputOption1BackColorUser = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;

            int inputOption2Value = 0;
            int IInputOption2BackColorUser = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;


            // Device-side value for IN2. It stays 0 unless a limit layout sets it from IN2's
            // current option.
            int IInputOption2BackColorSys = 0;
            // In digital position mode the two inputs carry the command signal, so their labels
            // follow the signal type rather than the option fields.
            if (workMode == WorkModeForAll.Position && positionControlType == PositionControlType.Digital)
            {
                // Pulse-and-direction gives the labels Pulse and Dir, and CW/CCW gives CWPulse and
                // CCWPulse. Any other signal type falls through to the quadrature A/B labels.
                DigitalSignalType digitalSignalType = (DigitalSignalType)uc_ControlModePosition.DigitalSignalType;
                //脉冲加方向
                if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                {
                    uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.Pulse));
                    uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.Dir));
                }
                else if (digitalSignalType == DigitalSignalType.CWAndCCW)  //正反脉冲
                {
                    uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.CWPulse));
                    uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.CCWPulse));
                }
                else  //正交脉冲        
                {
                    uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.AQuad));
                    uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.BQuad));
                }

                // Identical values are passed on both sides for both fields, so the result here
                // does not depend on the stored axis data.
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                // In velocity mode IN1 is read through the velocity enum. Only NotUsed gives the
                // general-purpose label; every other choice shows RunStop, and IN2 is always
                // labelled Dir.
                InputOption4X2Y_1ForVelocityMode enumIn4Out2YThird = (InputOption4X2Y_1ForVelocityMode)uc_IOSettings4X2Y.InputOption1;

                if (enumIn4Out2YThird == InputOption4X2Y_1ForVelocityMode.NotUsed)   //=======IN1===无：
                {
                    uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.GeneralPurpose));
                }
                else  //其余：运行/停止
                {
                    uc_InputStatus.SetItemText(0, string.Format("{0}", InputOutputDescription.RunStop));
                }
                //===========IN2：方向: =================
                uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.Dir));

                // The bool overload is used: the bool "IN1 is set to RunStop" is compared with
                // RunStop_YN. For example, IN1 at NotUsed gives false on the panel side whatever
                // the axis flag holds.
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption1BackColor, enumIn4Out2YThird == InputOption4X2Y_1ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else//有限位
            {
                // The enum type behind IN1 tells which of three panel variants is shown, and each
                // variant has its own IN2 enum types. If IN1's type matches none of them, nothing
                // is relabelled or recoloured.
                if (uc_IOSettings4X2Y.EnumInputOption1 == typeof(InputOption4X2Y_1))  //统一4X2Y的第1面板
                {
                    InputOption4X2Y_1 value = (InputOption4X2Y_1)uc_IOSettings4X2Y.InputOption1;
                    // IN1 as an int feeds the description helper. The panel value for IN1's
                    // colour, inputOption2Value, is given this same number a few lines down.
                    inputOption1Value = (int)value;
                    //===========IN1：设置下拉框的文本提示 这里需要加个切换，在用被动模拟模式1时，避免选择限制了的选项而执行修改事件===============
                    if (uc_IOSettings4X2Y.EnumInputOption2 == typeof(InputOption4X2Y_2))
                    {
                        InputOption4X2Y_2 enumIn42Second = (InputOption4X2Y_2)uc_IOSettings4X2Y.InputOption2;
                        // IN1 and IN2 are compared as ints, and IN2 is overwritten with IN1's
                        // value when they differ. For example, IN1 = 2 and IN2 = 0 leaves both at
                        // 2.
                        if ((int)value != (int)enumIn42Second)
                        {
                            // The previous flag value is saved and restored rather than simply
                            // cleared, so if the flag was already set before this write it stays
                            // set afterwards.
                            bool tmpFlagSyn = m_BlnFlagSyn;
                            m_BlnFlagSyn = true;
                            uc_IOSettings4X2Y.InputOption2 = (InputOption4X2Y_2)value;
                            // IN2 is read back from the control, so the code that follows sees
                            // what the field actually holds after the write.
                            enumIn42Second = (InputOption4X2Y_2)uc_IOSettings4X2Y.InputOption2;
                            m_BlnFlagSyn = tmpFlagSyn;
                        }
                    }

                    // This variant sets the limit descriptions for inputs 1 and 2 in one call from
                    // IN1's value. The other variants use separate Limit1 and Limit2 calls.
                    LimitDescriptionHelper.SetLimitDescription(this, inputOption1Value, 1, 2);
                    inputOption2Value = (int)value;
                    // Colours are only set when IN2 uses the matching limit enum. With any other
                    // IN2 type both fields keep their previous colours.
                    if (uc_IOSettings4X2Y.EnumInputOption2 == typeof(InputOption4X2Y_2))
                    {
                        InputOption4X2Y_2 enumIn42Second = (InputOption4X2Y_2)uc_IOSettings4X2Y.InputOption2;
                        IInputOption2BackColorSys = (int)enumIn42Second;   //模式
                        //单元
                        DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption1BackColor, inputOption2Value, IInputOption1BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        //单元2
                        DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption2BackColor, IInputOption2BackColorSys, IInputOption2BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                }
                else if (uc_IOSettings4X2Y.EnumInputOption1 == typeof(InputOption4X2Y_1_103AForSSMOr102XForSS))
                {
                    InputOption4X2Y_1_103AForSSMOr102XForSS value = (InputOption4X2Y_1_103AForSSMOr102XForSS)uc_IOSettings4X2Y.InputOption1;
                    inputOption1Value = (int)value;
                    //===========IN1：设置下拉框的文本提示 这里需要加个切换，在用被动模式1时，避免选择限制了的选项而执行修改事件===============
                    LimitDescriptionHelper.SetLimit1Description(this, inputOption1Value, 1);
                    inputOption2Value = (int)value;
                    // This variant has two possible IN2 layouts: the limit enum, and an
                    // analog-torque enum that also offers direction choices.
                    if (uc_IOSettings4X2Y.EnumInputOption2 == typeof(InputOption4X2Y_2_103AForSSMOr102XForSS))
                    {
                        InputOption4X2Y_2_103AForSSMOr102XForSS enumIn42Second = (InputOption4X2Y_2_103AForSSMOr102XForSS)uc_IOSettings4X2Y.InputOption2;
                        // This is the same int comparison and forced copy as in the unified panel,
                        // and the flag is again saved and restored around the write.
                        if ((int)value != (int)enumIn42Second)
                        {
                            bool tmpFlagSyn = m_BlnFlagSyn;
                            m_BlnFlagSyn = true;
                            uc_IOSettings4X2Y.InputOption2 = (InputOption4X2Y_2_103AForSSMOr102XForSS)value;
                            enumIn42Second = (InputOption4X2Y_2_103AForSSMOr102XForSS)uc_IOSettings4X2Y.InputOption2;
                            m_BlnFlagSyn = tmpFlagSyn;
                        }
                        // Taken after the forced copy, so the colour uses the value IN2 now holds.
                        IInputOption2BackColorSys = (int)enumIn42Second;   //模式
                        // IN2's description is built from IN1's value, consistent with the copy
                        // just made.
                        LimitDescriptionHelper.SetLimit2Description(this, inputOption1Value, 2);
                        //单元
                        DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption1BackColor, inputOption2Value, IInputOption1BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        //单元2
                        DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption2BackColor, IInputOption2BackColorSys, IInputOption2BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else if (uc_IOSettings4X2Y.EnumInputOption2 == typeof(InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                    {
                        InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS thirdEnumIn42Second = (InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)uc_IOSettings4X2Y.InputOption2;
                        // When IN1 is NotUsed and IN2 holds one of the two direction options, IN2
                        // is left alone and input item 1 is labelled Dir. Any other combination
                        // copies IN1 into IN2 and sets the limit 2 description.
                        if (value == InputOption4X2Y_1_103AForSSMOr102XForSS.NotUsed && (thirdEnumIn42Second == InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed || thirdEnumIn42Second == InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen))
                        {
                            uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.Dir));
                        }
                        else
                        {
                            if ((int)value != (int)thirdEnumIn42Second)
                            {
                                bool tmpFlagSyn = m_BlnFlagSyn;
                                m_BlnFlagSyn = true;
                                uc_IOSettings4X2Y.InputOption2 = (InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)value;
                                thirdEnumIn42Second = (InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)uc_IOSettings4X2Y.InputOption2;
                                m_BlnFlagSyn = tmpFlagSyn;
                            }
                            LimitDescriptionHelper.SetLimit2Description(this, inputOption1Value, 2);
                        }
                        // Taken after any forced copy, like the 103A/102X limit panel above, so
                        // the colour uses IN2's current value.
                        IInputOption2BackColorSys = (int)thirdEnumIn42Second;
                        // A CONTROL_MODE of 3 or 4 switches the reference values. IN1's value is
                        // compared with the constant 3, and IN2's reference becomes the control
                        // mode itself.
                        if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3 || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
                        {
                            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption1BackColor, (int)value, 3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            IInputOption2BackColorUser = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                            // IN2's option is mapped onto the control-mode numbers: CWWhenClosed
                            // gives 3, CWWhenOpen gives 4, and anything else gives 2. For example,
                            // CONTROL_MODE 4 with CWWhenOpen compares 4 with 4, while CONTROL_MODE
                            // 4 with CWWhenClosed compares 3 with 4.
                            if (thirdEnumIn42Second == InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed)
                            {
                                IInputOption2BackColorSys = 3;
                            }
                            else if (thirdEnumIn42Second == InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
                            {
                                IInputOption2BackColorSys = 4;
                            }
                            else
                            {
                                IInputOption2BackColorSys = 2;
                            }
                            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption2BackColor, IInputOption2BackColorSys, IInputOption2BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else
                        {
                            // For any other control mode, both fields are compared with
                            // DEFINE_LIMITS, as in the limit layout.
                            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption1BackColor, inputOption2Value, IInputOption1BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption2BackColor, IInputOption2BackColorSys, IInputOption2BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                    }
                }
                else if (uc_IOSettings4X2Y.EnumInputOption1 == typeof(InputOption4X2Y_1_105A))
                {
                    // The 105A variant follows the same steps as the 103A/102X variant, using its
                    // own IN1 and IN2 enums.
                    InputOption4X2Y_1_105A value = (InputOption4X2Y_1_105A)uc_IOSettings4X2Y.InputOption1;
                    inputOption1Value = (int)value;
                    //===========IN1：设置下拉框的文本提示 这里需要加个切换，在用被动模式1时，避免选择限制了的选项而执行修改事件===============
                    LimitDescriptionHelper.SetLimit1Description(this, inputOption1Value, 1);
                    inputOption2Value = (int)value;
                    if (uc_IOSettings4X2Y.EnumInputOption2 == typeof(InputOption4X2Y_2_105A))
                    {
                        InputOption4X2Y_2_105A enumIn42Second = (InputOption4X2Y_2_105A)uc_IOSettings4X2Y.InputOption2;
                        // The options are compared through a cast to IN1's enum instead of ints.
                        // Both sides still compare by their underlying numbers.
                        if (value != (InputOption4X2Y_1_105A)enumIn42Second)
                        {
                            bool tmpFlagSyn = m_BlnFlagSyn;
                            m_BlnFlagSyn = true;
                            uc_IOSettings4X2Y.InputOption2 = (InputOption4X2Y_2_105A)value;
                            enumIn42Second = (InputOption4X2Y_2_105A)uc_IOSettings4X2Y.InputOption2;
                            m_BlnFlagSyn = tmpFlagSyn;
                        }
                        // Here the IN2 description is set before the colour value is taken.
                        // enumIn42Second already holds the value read back after any forced copy.
                        LimitDescriptionHelper.SetLimit2Description(this, inputOption1Value, 2);
                        IInputOption2BackColorSys = (int)enumIn42Second;   //模式
                        //单元
                        DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption1BackColor, inputOption2Value, IInputOption1BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        //单元2
                        DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption2BackColor, IInputOption2BackColorSys, IInputOption2BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else if (uc_IOSettings4X2Y.EnumInputOption2 == typeof(InputOption4X2Y_2ForAnalogTorqueMode_105A))
                    {
                        InputOption4X2Y_2ForAnalogTorqueMode_105A enumIn42Second = (InputOption4X2Y_2ForAnalogTorqueMode_105A)uc_IOSettings4X2Y.InputOption2;
                        // This has the same exception as the 103A/102X torque layout: an unused
                        // IN1 with a direction option on IN2 keeps IN2 and labels input item 1
                        // Dir.
                        if (value == InputOption4X2Y_1_105A.NotUsed && (enumIn42Second == InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed || enumIn42Second == InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen))
                        {
                            uc_InputStatus.SetItemText(1, string.Format("{0}", InputOutputDescription.Dir));
                        }
                        else
                        {
                            if (value != (InputOption4X2Y_1_105A)enumIn42Second)
                            {
                                bool tmpFlagSyn = m_BlnFlagSyn;
                                m_BlnFlagSyn = true;
                                uc_IOSettings4X2Y.InputOption2 = (InputOption4X2Y_2ForAnalogTorqueMode_105A)value;
                                enumIn42Second = (InputOption4X2Y_2ForAnalogTorqueMode_105A)uc_IOSettings4X2Y.InputOption2;
                                m_BlnFlagSyn = tmpFlagSyn;
                            }
                            LimitDescriptionHelper.SetLimit2Description(this, inputOption1Value, 2);
                        }
                        // This value is taken after any forced copy, so it reflects IN2's current
                        // option before the control-mode remapping below.
                        IInputOption2BackColorSys = (int)enumIn42Second;
                        if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3 || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
                        {
                            // inputOption2Value equals IN1's value here, so this matches the
                            // 103A/102X branch passing (int)value against the constant 3.
                            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption1BackColor, inputOption2Value, 3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            IInputOption2BackColorUser = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                            // Same mapping onto control-mode numbers: CWWhenClosed gives 3,
                            // CWWhenOpen gives 4, and other options give 2.
                            if (enumIn42Second == InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed)
                            {
                                IInputOption2BackColorSys = 3;
                            }
                            else if (enumIn42Second == InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
                            {
                                IInputOption2BackColorSys = 4;
                            }
                            else
                            {
                                IInputOption2BackColorSys = 2;
                            }
                            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption2BackColor, IInputOption2BackColorSys, IInputOption2BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else
                        {
                            // Outside control modes 3 and 4, both fields fall back to comparison
                            // with DEFINE_LIMITS.
                            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption1BackColor, inputOption2Value, IInputOption1BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings4X2Y.IInputOption2BackColor, IInputOption2BackColorSys, IInputOption2BackColorUser, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }

                    }
                }
            }

        }
        #endregion
        #endregion

        /// <summary>
        /// Set while the code itself writes an input option, so the write is not handled as a user edit.
        /// </summary>
        private bool m_BlnFlagSyn;
    }
}
