/*
 * Reacts to edits on the 3-X/1-Y I/O settings control held in mmQ9TURfXN. When input option 3
 * changes, it first relabels item 2 of the input status bar for the current work mode. Unless
 * fillingControlsFromCode is set, it then works out which option the stored axis data in
 * AppSettings.CurrentAxisUIData implies and recolors the option's background by comparing that
 * with the selection. A change to the change-speed value goes through the same coloring helper,
 * checked against CHANGE_VM_VELOCITY. Both handlers read the same control, the same axis data and
 * the same AppSettings colors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.Globalization4;

using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using static ELLATRO.SSQuickTuner.Common.AppConst;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region 【3-X/1-Y 输入/输出设置功能-事件处理】

        /// <summary>
        /// Handles a change of input option 3. The raw option value is read as one of three enum
        /// types, picked by work mode and, in SCL mode, by qVUWfjF3s4.AutoExecuteQProgram. The same
        /// stored number can therefore mean different options in different modes.
        /// </summary>
        private void Ctl_mockIOSettings3X1Y_InputOption3ValueChanged(object sender, EventArgs e)
        {
            // A null option means there is no selection yet, so there is nothing to label or
            // compare, and the handler exits before touching the status bar or colors.
            if (mmQ9TURfXN.InputOption3 == null)
            {
                return;
            }

            // WorkMode is read once, so the status-bar section and the coloring section below
            // branch on the same mode.
            WorkModeForAll workMode = WorkMode;

            //################################################# 界面右下角的状态栏
            if (ioLayoutHelper.IOSettings3X1YVisible)
            {
                // The status bar is relabeled only when the 3-X/1-Y layout is visible. Option
                // values that match no case leave item 2's text as it was.
                switch (workMode)
                {
                    case WorkModeForAll.Velocity:
                        // Only the velocity-mode enum has ChangeSpeedTo, so only this branch can
                        // label item 2 as a speed change.
                        switch ((InputOption3X1Y_3ForVelocityMode)mmQ9TURfXN.InputOption3)
                        {
                            case InputOption3X1Y_3ForVelocityMode.NotUsed:
                                // Item 2 of uc_InputStatus is the label for input 3 here. Each
                                // case formats the same Key64Names.STATUS pattern with a different
                                // description.
                                uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.GeneralPurpose));
                                break;
                            case InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo:
                                uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.ChangeSpeed));
                                break;
                            case InputOption3X1Y_3ForVelocityMode.ServoOnWhenClosed:
                            case InputOption3X1Y_3ForVelocityMode.ServoOnWhenOpen:
                                uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.ServoOn));
                                break;
                            case InputOption3X1Y_3ForVelocityMode.ResetAlarmClosing:
                            case InputOption3X1Y_3ForVelocityMode.ResetAlarmOpening:
                                uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.ResetAlarm));
                                break;
                        }
                        break;
                    case WorkModeForAll.SCL:
                        // In SCL mode without Q program auto-execution, the SCL enum applies. Its
                        // two NotUsed variants, servo off and servo on, both show as general
                        // purpose.
                        if (!qVUWfjF3s4.AutoExecuteQProgram)
                        {
                            switch ((InputOption3X1Y_3ForSCLMode)mmQ9TURfXN.InputOption3)
                            {
                                case InputOption3X1Y_3ForSCLMode.NotUsedServoOff:
                                case InputOption3X1Y_3ForSCLMode.NotUsedServoOn:
                                    uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.GeneralPurpose));
                                    break;
                                case InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed:
                                case InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen:
                                    uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.ServoOn));
                                    break;
                                case InputOption3X1Y_3ForSCLMode.ResetAlarmClosing:
                                case InputOption3X1Y_3ForSCLMode.ResetAlarmOpening:
                                    uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.ResetAlarm));
                                    break;
                            }
                        }
                        else
                        {
                            // With Q program auto-execution, SCL mode reads the option with the
                            // generic enum, so the labels match the Position/Torque branch below.
                            switch ((InputOption3X1Y_3)mmQ9TURfXN.InputOption3)
                            {
                                case InputOption3X1Y_3.NotUsed:
                                    uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.GeneralPurpose));
                                    break;
                                case InputOption3X1Y_3.ServoOnWhenClosed:
                                case InputOption3X1Y_3.ServoOnWhenOpen:
                                    uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.ServoOn));
                                    break;
                                case InputOption3X1Y_3.ResetAlarmClosing:
                                case InputOption3X1Y_3.ResetAlarmOpening:
                                    uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.ResetAlarm));
                                    break;
                            }
                        }
                        break;
                    // Every mode other than Velocity and SCL falls here and uses the generic enum.
                    default:  // Position,Torque模式
                        switch ((InputOption3X1Y_3)mmQ9TURfXN.InputOption3)
                        {
                            case InputOption3X1Y_3.NotUsed:
                                uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.GeneralPurpose));
                                break;
                            case InputOption3X1Y_3.ServoOnWhenClosed:
                            case InputOption3X1Y_3.ServoOnWhenOpen:
                                uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.ServoOn));
                                break;
                            case InputOption3X1Y_3.ResetAlarmClosing:
                            case InputOption3X1Y_3.ResetAlarmOpening:
                                uc_InputStatus.SetItemText(2, string.Format(Key64Names.STATUS, InputOutputDescription.ResetAlarm));
                                break;
                        }
                        break;
                }
            }
            //#################################################

            //################################################# 当值改变时，变色
            if (fillingControlsFromCode)
            {
                // The status bar has already been updated above. Only the change coloring is
                // skipped while the form fills controls from code, so loaded values are not
                // colored as user edits.
                return;
            }

            // The expected option is derived from the stored axis parameters and the selected
            // option is read from the control. Both are plain ints, so options from different
            // enums can share one comparison.
            int expectedOption = 0;
            int selectedOption  = 0;
            switch (workMode)
            {
                case WorkModeForAll.Velocity:
                    InputOption3X1Y_3ForVelocityMode optVelocity = (InputOption3X1Y_3ForVelocityMode)mmQ9TURfXN.InputOption3;
                    // The change-speed field is shown only while ChangeSpeedTo is selected. The
                    // other branches hide it unconditionally.
                    mmQ9TURfXN.ChangeSpeed3Visible = optVelocity == InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
                    // When TwoSpeeds_YN is set, the expected option is 6 regardless of
                    // SERVO_ENABLE or ALARM_RESET.
                    if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                    {
                        expectedOption = 6;
                    }
                    else
                    {
                        // SERVO_ENABLE is checked before ALARM_RESET, so a servo-enable setting
                        // below 3 decides the expected option even when alarm reset is also
                        // assigned. A value of 1 gives 1, and any other value below 3 (0, 2 or
                        // negative) gives 2.
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                        {
                            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                            {
                                expectedOption = 1;  // 伺服 ON （常开型闭合）
                            }
                            else
                            {
                                expectedOption = 2;  // 伺服 ON （常闭型开路）
                            }
                        }
                        else
                        {
                            // Reached only when SERVO_ENABLE is 3 or more. For example,
                            // SERVO_ENABLE 3 with ALARM_RESET 2 gives 5, and with ALARM_RESET 1
                            // gives 4.
                            if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                            {
                                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                                {
                                    expectedOption = 4;  // 复位 ON （常开型闭合）
                                }
                                else
                                {
                                    expectedOption = 5;  // 复位 ON （常闭型开路）
                                }
                            }
                            else
                            {
                                // With neither servo enable nor alarm reset below 3, velocity mode
                                // expects option 3.
                                expectedOption = 3;  // 通用输入
                            }
                        }
                    }
                    // Casting through the enum and back to int keeps the raw stored number, which
                    // is what gets compared with expectedOption.
                    selectedOption = (int)(InputOption3X1Y_3ForVelocityMode)mmQ9TURfXN.InputOption3;
                    break;
                case WorkModeForAll.SCL:
                    if (!qVUWfjF3s4.AutoExecuteQProgram)
                    {
                        mmQ9TURfXN.ChangeSpeed3Visible = false;
                        InputOption3X1Y_3ForSCLMode optSCL = (InputOption3X1Y_3ForSCLMode)mmQ9TURfXN.InputOption3;
                        // An OPERATION_MODE of 5 or 10 makes the expected SCL option 8 and
                        // bypasses the servo-enable and alarm-reset checks entirely.
                        if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 ||
                            AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)  // 步进脉冲指令模式（SigleCWCCW）
                        {
                            expectedOption = 8;  // SCL
                        }
                        else
                        {
                            // This follows the same servo-enable, then alarm-reset precedence as
                            // velocity mode. Only the fallback value differs.
                            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                            {
                                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                                {
                                    expectedOption = 1;  // 伺服 ON （常开型闭合）
                                }
                                else
                                {
                                    expectedOption = 2;  // 伺服 ON （常闭型开路）
                                }
                            }
                            else
                            {
                                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                                {
                                    if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                                    {
                                        expectedOption = 4;  // 复位 ON （常开型闭合）
                                    }
                                    else
                                    {
                                        expectedOption = 5;  // 复位 ON （常闭型开路）
                                    }
                                }
                                else
                                {
                                    // The general-purpose fallback is 7 in this branch, against 3
                                    // in every other branch, because the SCL enum numbers its
                                    // options differently.
                                    expectedOption = 7;  // 通用输入
                                }
                            }
                        }
                        selectedOption = (int)(InputOption3X1Y_3ForSCLMode)mmQ9TURfXN.InputOption3;
                    }
                    else
                    {
                        InputOption3X1Y_3 opt = (InputOption3X1Y_3)mmQ9TURfXN.InputOption3;
                        mmQ9TURfXN.ChangeSpeed3Visible = false;
                        // With auto-execution on, the expected option follows the same 1/2, 4/5, 3
                        // precedence as Position/Torque mode.
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                        {
                            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                            {
                                expectedOption = 1;  // 伺服 ON （常开型闭合）
                            }
                            else
                            {
                                expectedOption = 2;  // 伺服 ON （常闭型开路）
                            }
                        }
                        else
                        {
                            if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                            {
                                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                                {
                                    expectedOption = 4;  // 复位 ON （常开型闭合）
                                }
                                else
                                {
                                    expectedOption = 5;  // 复位 ON （常闭型开路）
                                }
                            }
                            else
                            {
                                expectedOption = 3;  // 通用输入
                            }
                        }
                        // The raw value is read here through the generic enum, matching the
                        // numbering used for expectedOption in this branch.
                        selectedOption = (int)(InputOption3X1Y_3)mmQ9TURfXN.InputOption3;
                    }
                    break;
                default:  // Position,Torque模式
                    InputOption3X1Y_3 opt2 = (InputOption3X1Y_3)mmQ9TURfXN.InputOption3;
                    mmQ9TURfXN.ChangeSpeed3Visible = false;
                    // Position/Torque use the same precedence as well: SERVO_ENABLE below 3 gives
                    // 1 or 2, then ALARM_RESET below 3 gives 4 or 5, and 3 otherwise.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            expectedOption = 1;  // 伺服 ON （常开型闭合）
                        }
                        else
                        {
                            expectedOption = 2;  // 伺服 ON （常闭型开路）
                        }
                    }
                    else
                    {
                        if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                        {
                            if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                            {
                                expectedOption = 4;  // 复位 ON （常开型闭合）
                            }
                            else
                            {
                                expectedOption = 5;  // 复位 ON （常闭型开路）
                            }
                        }
                        else
                        {
                            expectedOption = 3;  // 通用输入
                        }
                    }
                    selectedOption = (int)(InputOption3X1Y_3)mmQ9TURfXN.InputOption3;
                    break;
            }

            // The selected value comes before the expected one. The helper picks the background
            // from AppSettings.DataSyn, DataSynOK, DataChanged or white based on that comparison.
            DataSyncHelper.SetControlDataSyncColor
                            (mmQ9TURfXN.IInputOption3BackColor,
                             selectedOption,
                             expectedOption,
                             AppSettings.DataSyn,
                             AppSettings.DataSynOK,
                             AppSettings.DataChanged,
                             Color.White);
            //#################################################
        }

        /// <summary>
        /// Handles a change of the change-speed value shown beside input option 3. It only recolors
        /// the field and does not touch the status bar.
        /// </summary>
        private void Ctl_mockIOSettings3X1Y_ChangeSpeed3ValueChanged(object sender, EventArgs e)
        {
            // The guard checks the option, not the speed. While no option is selected, speed edits
            // are not colored at all.
            if (mmQ9TURfXN.InputOption3 == null)
            {
                return;
            }

            //################################################# 当值改变时，变色
            double expectedSpeed = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
            // Both speeds are compared as doubles, so an expected value converted from the stored
            // parameter must match the control's value exactly to count as unchanged.
            double currentSpeed = mmQ9TURfXN.ChangeSpeed3;

            // This uses the same coloring call as the option handler, with the current speed
            // passed first and the stored CHANGE_VM_VELOCITY second. Unlike the option handler, it
            // does not check fillingControlsFromCode.
            DataSyncHelper.SetControlDataSyncColor
                            (mmQ9TURfXN.IChangeSpeed3BackColor,
                             currentSpeed,
                             expectedSpeed,
                             AppSettings.DataSyn,
                             AppSettings.DataSynOK,
                             AppSettings.DataChanged,
                             Color.White);
            //#################################################
        }

        #endregion
    }
}
