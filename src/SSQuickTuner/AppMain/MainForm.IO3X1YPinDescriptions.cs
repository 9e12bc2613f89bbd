/*
 * Keeps the two input-pin labels, the linked pair of input-option selectors and their sync colors
 * consistent whenever an I/O setting changes on the 3X1Y layout. The handler picks a path from the
 * current work mode: digital position mode, velocity mode, or otherwise the enum type that input
 * option 2 currently uses. In most paths input option 1 is rewritten to follow input option 2 by
 * numeric value, or forced to NotUsed when input 2 is a torque direction choice, with
 * IgnoreEventOneTime raised only for that write. Each path ends by passing a current value and a
 * reference value to DataSyncHelper to color both option controls.
 */
using System;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Globalization;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 图不显示输出引脚电平状态，根据使能的引脚切换输入输出功能描述，刷新输入引脚颜色
        /// </summary>
        private void uc_IOSetting_ValueChanged(object sender, EventArgs e)
        {
            // When either option has no value or the 3X1Y layout is hidden, the handler returns at
            // once and leaves labels, options and colors as they were.
            if (ioSettings3X1YInstance.InputOption1 == null || ioSettings3X1YInstance.InputOption2 == null || !ioSettingHelper.IOSettings3X1YVisible)
                return;

            // The modes are read once here, and the branches below test only these copies.
            WorkModeForAll oldWorkMode = WorkMode;
            TorqueControlType oldTorqueControlType = (TorqueControlType)controlModeTorque.TorqueControlType;
            // Only the position control type is tested later, to single out digital position mode.
            PositionControlType oldPositionControlType = (PositionControlType)controlModePosition.PositionControlType;

            int inputOpt1Value = 0;
            // Both reference values start at DEFINE_LIMITS; only the analog-torque branches
            // replace the input 2 reference, and only when CONTROL_MODE is 3 or 4.
            int inputOpt1LimitValue = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;

            int inputOpt2Value = 0;
            int inputOpt2LimitValue = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;

            // opt2 carries the numeric value of input option 2 into its color call; it stays 0 in
            // the digital position and velocity branches, which do not use it.
            int opt2 = 0;
            #region 位置模式-数字量
            // Only digital position mode is handled here; any other position control type falls to
            // the final else and is handled by the enum type of input option 2.
            if (oldWorkMode == WorkModeForAll.Position && oldPositionControlType == PositionControlType.Digital)
            {
                //输入CW脉冲和CCW脉冲
                DigitalSignalType signalType = (DigitalSignalType)controlModePosition.DigitalSignalType;
                // Any signal type other than pulse/direction and CW/CCW is labeled as quadrature
                // A/B.
                if (signalType == DigitalSignalType.PulseAndDirection)
                {
                    // Both pin labels use the same format string, so the two pins differ only by
                    // the description passed in.
                    uc_InputStatus.SetItemText(0, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.Pulse));
                    uc_InputStatus.SetItemText(1, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.Dir));
                }
                else if (signalType == DigitalSignalType.CWAndCCW)
                {
                    uc_InputStatus.SetItemText(0, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.CWPulse));
                    uc_InputStatus.SetItemText(1, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.CCWPulse));
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.AQuad));
                    uc_InputStatus.SetItemText(1, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.BQuad));
                }
                //输入颜色刷新
                DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                // Both colors get the constant pair 1, 1 rather than the selected options, so in
                // this mode the color does not depend on what is chosen.
                DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
            }
            #endregion
            #region 速度模式
            else if (oldWorkMode == WorkModeForAll.Velocity)
            {
                //InputOption1
                InputOption3X1Y_1ForVelocityMode inputOpt1Velocity = (InputOption3X1Y_1ForVelocityMode)ioSettings3X1YInstance.InputOption1;
                // Every value other than NotUsed labels pin 0 as run/stop.
                if (inputOpt1Velocity == InputOption3X1Y_1ForVelocityMode.NotUsed)//通用输入
                {
                    uc_InputStatus.SetItemText(0, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.GeneralPurpose));
                }
                else//启停
                {
                    uc_InputStatus.SetItemText(0, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.RunStop));
                }
                //InputOption2
                uc_InputStatus.SetItemText(1, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.Dir));
                //输入颜色刷新
                DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption1BackColor, inputOpt1Velocity == InputOption3X1Y_1ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                // Input 2 is always labeled as direction in velocity mode and gets the constant 1,
                // 1 pair; input 1's color instead uses a bool, whether RunStop is selected,
                // together with RunStop_YN.
                DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
            }
            #endregion
            else
            {
                #region 输入部分

                #region InputOption2--方向输入
                //InputOption2
                if (ioSettings3X1YInstance.EnumInputOption2 == typeof(InputOption3X1Y_2))
                {
                    // Here input option 1 is only synced when its enum type is InputOption3X1Y_1;
                    // with any other type, only opt2 is set and no label, limit text or color
                    // changes.
                    var inputOpt2 = (InputOption3X1Y_2)ioSettings3X1YInstance.InputOption2;
                    opt2 = (int)inputOpt2;
                    //InputOption1
                    if (ioSettings3X1YInstance.EnumInputOption1 == typeof(InputOption3X1Y_1))
                    {
                        var inputOpt1 = (InputOption3X1Y_1)ioSettings3X1YInstance.InputOption1;
                        // inputOpt1Value is taken from input 2 because it is the value input 1 is
                        // about to be forced to.
                        inputOpt1Value = (int)inputOpt2;
                        // The comparison is done on int values because the two options are
                        // different enum types; for example, input 2 at 2 and input 1 at 0 differ,
                        // so input 1 is set to 2.
                        if ((int)inputOpt1 != (int)inputOpt2)
                        {
                            // The previous flag value is saved and restored, not reset to false,
                            // so a write made while the flag is already true leaves it true
                            // afterward.
                            bool ignoreEventBackup = IgnoreEventOneTime;
                            IgnoreEventOneTime = true;
                            ioSettings3X1YInstance.InputOption1 = (InputOption3X1Y_1)inputOpt2;
                            // Input 1 is read back after the write so that later steps use the
                            // value the control now holds.
                            inputOpt1 = (InputOption3X1Y_1)ioSettings3X1YInstance.InputOption1;
                            IgnoreEventOneTime = ignoreEventBackup;
                        }
                        // The limit description is driven by the synced value; the 1 and 2 are
                        // passed as fixed arguments.
                        LimitDescriptionHelper.SetLimitDescription(this, inputOpt1Value, 1, 2);
                        // Despite its name, inputOpt2Value here holds input 1's value after
                        // syncing, and it is the value used for input 1's color.
                        inputOpt2Value = (int)inputOpt1;
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption1BackColor, inputOpt2Value, inputOpt1LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                        // Input 2's color compares its own value, opt2, with DEFINE_LIMITS.
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption2BackColor, opt2, inputOpt2LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                    }
                }
                #endregion
                #region InputOption2--转矩模拟量-方向输入
                else if (ioSettings3X1YInstance.EnumInputOption2 == typeof(InputOption3X1Y_2_103AForSSMOr102XForSS))
                {
                    // This type pair follows the same sync as above, but without checking input
                    // 1's enum type, so the cast expects InputOption1 to hold
                    // InputOption3X1Y_1_103AForSSMOr102XForSS.
                    var inputOpt2 = (InputOption3X1Y_2_103AForSSMOr102XForSS)ioSettings3X1YInstance.InputOption2;
                    opt2 = (int)inputOpt2;
                    var inputOpt1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)ioSettings3X1YInstance.InputOption1;
                    inputOpt1Value = (int)inputOpt2;
                    if ((int)inputOpt1 != (int)inputOpt2)
                    {
                        bool ignoreEventBackup = IgnoreEventOneTime;
                        IgnoreEventOneTime = true;
                        ioSettings3X1YInstance.InputOption1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)inputOpt2;
                        inputOpt1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)ioSettings3X1YInstance.InputOption1;
                        IgnoreEventOneTime = ignoreEventBackup;
                    }
                    LimitDescriptionHelper.SetLimitDescription(this, inputOpt1Value, 1, 2);
                    inputOpt2Value = (int)inputOpt1;
                    DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption1BackColor, inputOpt2Value, inputOpt1LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption2BackColor, opt2, inputOpt2LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                }
                #endregion
                #region InputOption2--转矩模拟量-102x-方向输入(不带反馈功能)
                //InputOption2
                else if (ioSettings3X1YInstance.EnumInputOption2 == typeof(InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                {
                    // The analog-torque option set for this type adds direction choices, which
                    // change how input 1 is handled.
                    var inputOpt2 = (InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)ioSettings3X1YInstance.InputOption2;
                    opt2 = (int)inputOpt2;
                    // When input 2 is a direction choice, input 1 is released to NotUsed instead
                    // of following input 2, and no limit description call is made on this path.
                    if (inputOpt2 == InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed || inputOpt2 == InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
                    {
                        var inputOpt1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)ioSettings3X1YInstance.InputOption1;
                        if (inputOpt1 != InputOption3X1Y_1_103AForSSMOr102XForSS.NotUsed)
                        {
                            bool ignoreEventBackup = IgnoreEventOneTime;
                            IgnoreEventOneTime = true;
                            ioSettings3X1YInstance.InputOption1 = InputOption3X1Y_1_103AForSSMOr102XForSS.NotUsed;
                            inputOpt1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)ioSettings3X1YInstance.InputOption1;
                            IgnoreEventOneTime = ignoreEventBackup;
                        }
                        // inputOpt2Value becomes the numeric value of NotUsed, which is what input
                        // 1's color call receives.
                        inputOpt2Value = (int)inputOpt1;

                        // Pin labels are set only on the direction path; on the other path they
                        // are left to whatever SetLimitDescription does.
                        uc_InputStatus.SetItemText(0, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.GeneralPurpose));
                        uc_InputStatus.SetItemText(1, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.Dir));
                    }
                    else
                    {
                        // For non-direction choices, input 1 follows input 2 by number, the same
                        // way as in the earlier branches.
                        inputOpt1Value = (int)inputOpt2;
                        var inputOpt1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)ioSettings3X1YInstance.InputOption1;
                        if ((int)inputOpt1 != (int)inputOpt2)
                        {
                            bool ignoreEventBackup = IgnoreEventOneTime;
                            IgnoreEventOneTime = true;
                            ioSettings3X1YInstance.InputOption1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)inputOpt2;
                            inputOpt1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)ioSettings3X1YInstance.InputOption1;
                            IgnoreEventOneTime = ignoreEventBackup;
                        }
                        inputOpt2Value = (int)inputOpt1;
                        LimitDescriptionHelper.SetLimitDescription(this, inputOpt1Value, 1, 2);
                    }
                    // In CONTROL_MODE 3 or 4, both color references change: input 1 is compared
                    // with a constant and input 2 with the control mode itself.
                    if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3 || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
                    {
                        // Input 1's value is compared with the fixed reference 3 instead of
                        // DEFINE_LIMITS.
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption1BackColor, inputOpt2Value, 3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);

                        // For example, with CONTROL_MODE 4 the reference for input 2 is 4.
                        inputOpt2LimitValue = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                        // opt2 is remapped before coloring: CWWhenClosed gives 3, CWWhenOpen gives
                        // 4, and any other value gives 2. With CONTROL_MODE 4, CWWhenOpen gives 4,
                        // equal to the reference, while CWWhenClosed gives 3, which differs.
                        if (inputOpt2 == InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed)
                            opt2 = 3;
                        else if (inputOpt2 == InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
                            opt2 = 4;
                        else
                            opt2 = 2;
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption2BackColor, opt2, inputOpt2LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                    }
                    else
                    {
                        // Outside control modes 3 and 4, both options keep the DEFINE_LIMITS
                        // reference, and opt2 stays the raw numeric value of input 2.
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption1BackColor, inputOpt2Value, inputOpt1LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption2BackColor, opt2, inputOpt2LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                    }
                }
                #endregion
                #region InputOption2--转矩模拟量-105A-方向输入(带反馈功能)
                else if (ioSettings3X1YInstance.EnumInputOption2 == typeof(InputOption3X1Y_2_105A))
                {
                    // The 105A option pair uses the same follow-by-number sync as the 103A/102X
                    // pair.
                    var inputOpt2 = (InputOption3X1Y_2_105A)ioSettings3X1YInstance.InputOption2;
                    opt2 = (int)inputOpt2;
                    // Input 1 follows input 2 by number.
                    inputOpt1Value = (int)inputOpt2;
                    var inputOpt1 = (InputOption3X1Y_1_105A)ioSettings3X1YInstance.InputOption1;
                    // Only a numeric mismatch causes a write, so when both already match,
                    // InputOption1 is not set and IgnoreEventOneTime is not touched.
                    if ((int)inputOpt1 != (int)inputOpt2)
                    {
                        bool ignoreEventBackup = IgnoreEventOneTime;
                        IgnoreEventOneTime = true;
                        ioSettings3X1YInstance.InputOption1 = (InputOption3X1Y_1_105A)inputOpt2;
                        inputOpt1 = (InputOption3X1Y_1_105A)ioSettings3X1YInstance.InputOption1;
                        IgnoreEventOneTime = ignoreEventBackup;
                    }
                    LimitDescriptionHelper.SetLimitDescription(this, inputOpt1Value, 1, 2);
                    inputOpt2Value = (int)inputOpt1;
                    // As in the other sync branches, input 1 is colored with its synced value
                    // against DEFINE_LIMITS.
                    DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption1BackColor, inputOpt2Value, inputOpt1LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption2BackColor, opt2, inputOpt2LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                }
                #endregion
                #region InputOption2--转矩模拟量-带反馈功能-方向输入
                //InputOption2
                else if (ioSettings3X1YInstance.EnumInputOption2 == typeof(InputOption3X1Y_2ForAnalogTorqueMode_105A))
                {
                    // This is the 105A version of the analog-torque branch, with the same split
                    // between direction and non-direction choices for input 2.
                    var inputOpt2 = (InputOption3X1Y_2ForAnalogTorqueMode_105A)ioSettings3X1YInstance.InputOption2;
                    opt2 = (int)inputOpt2;
                    if (inputOpt2 == InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed || inputOpt2 == InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
                    {
                        var inputOpt1 = (InputOption3X1Y_1_105A)ioSettings3X1YInstance.InputOption1;
                        // Input 1 is written only when it is not already NotUsed, so repeated
                        // changes to the direction choice cause no further writes.
                        if (inputOpt1 != InputOption3X1Y_1_105A.NotUsed)
                        {
                            bool ignoreEventBackup = IgnoreEventOneTime;
                            IgnoreEventOneTime = true;
                            ioSettings3X1YInstance.InputOption1 = InputOption3X1Y_1_105A.NotUsed;
                            inputOpt1 = (InputOption3X1Y_1_105A)ioSettings3X1YInstance.InputOption1;
                            IgnoreEventOneTime = ignoreEventBackup;
                        }
                        inputOpt2Value = (int)inputOpt1;

                        // On this path, pin 0 is labeled general purpose and pin 1 direction,
                        // matching input 1 being set to NotUsed.
                        uc_InputStatus.SetItemText(0, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.GeneralPurpose));
                        uc_InputStatus.SetItemText(1, string.Format(AppStrings.IuEeVuoYmRIogvpuiuR, InputOutputDescription.Dir));
                    }
                    else
                    {
                        inputOpt1Value = (int)inputOpt2;
                        var inputOpt1 = (InputOption3X1Y_1_105A)ioSettings3X1YInstance.InputOption1;
                        if ((int)inputOpt1 != (int)inputOpt2)
                        {
                            bool ignoreEventBackup = IgnoreEventOneTime;
                            IgnoreEventOneTime = true;
                            // The cast copies input 2's numeric value into input 1's enum type, so
                            // the two 105A enums have to share numbering for the sync to be
                            // meaningful.
                            ioSettings3X1YInstance.InputOption1 = (InputOption3X1Y_1_105A)inputOpt2;
                            inputOpt1 = (InputOption3X1Y_1_105A)ioSettings3X1YInstance.InputOption1;
                            IgnoreEventOneTime = ignoreEventBackup;
                        }
                        inputOpt2Value = (int)inputOpt1;
                        LimitDescriptionHelper.SetLimitDescription(this, inputOpt1Value, 1, 2);
                    }
                    // The same control-mode test as in the 103A/102X analog-torque branch decides
                    // which references are used.
                    if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3 || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
                    {
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption1BackColor, inputOpt2Value, 3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);

                        inputOpt2LimitValue = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                        // The mapping is the same as before: CWWhenClosed gives 3, CWWhenOpen
                        // gives 4, and any non-direction value gives 2.
                        if (inputOpt2 == InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed)
                            opt2 = 3;
                        else if (inputOpt2 == InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
                            opt2 = 4;
                        else
                            opt2 = 2;
                        // Input 2's color compares the mapped opt2 with the current control mode.
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption2BackColor, opt2, inputOpt2LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                    }
                    else
                    {
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption1BackColor, inputOpt2Value, inputOpt1LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                        // If EnumInputOption2 matches none of the five types checked, the final
                        // else does nothing, and labels, options and colors stay as they were.
                        DataSyncHelper.SetControlDataSyncColor(ioSettings3X1YInstance.IInputOption2BackColor, opt2, inputOpt2LimitValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                    }
                }

                #endregion

                #endregion
            }
        }

        /// <summary>
        /// Set while this handler writes an input option itself.
        /// </summary>
        private bool IgnoreEventOneTime;

        /// <summary>
        /// Tells which I/O layout the selected drive uses.
        /// </summary>
        private InputOutputControlHelper ioSettingHelper => ioLayoutHelper;
    }
}
