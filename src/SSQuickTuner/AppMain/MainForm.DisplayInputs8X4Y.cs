/*
 * Fills the main form's input and output option selectors from a configuration record.
 * DisplayInputOption8X4Y first sets input options 1 to 6 according to the current work mode, then
 * sets options 7 and 8 from the limit definition code. DisplayOutputOption5X3Y_ForNewTXM34 maps
 * alarm, brake and motion output codes onto three output options, then calls three change handlers
 * directly so that dependent controls refresh. McwWzIJWOU and gGkp61slNx each hold, for every
 * option, the enum type of its list (EnumInputOptionN or EnumOutputOptionN) and the selected
 * value, and the code sets the type before assigning a value of that type.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using ELLATRO.SSQuickTuner.Common;
    using System;

    /// <summary>
    /// 应用程序主界面
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Passes selection changes of the third output option combo box to the shared output
        /// option 3 change handler with the same sender and arguments.
        /// DisplayOutputOption5X3Y_ForNewTXM34 also calls this method directly, passing null for
        /// both.
        /// </summary>
        private void comboBoxOutputOption3_SelectedIndexChanged(object sender, EventArgs e) => this.OutputOption3_NewTXM34_Changed(sender, e);
        /// <summary>
        /// The input option 5 combo box is routed to the InputOption7 change handler. The output
        /// display method below also invokes it with a null sender and null event args.
        /// </summary>
        private void comboBoxInputOption5_SelectedIndexChanged(object sender, EventArgs e) => this.InputOption7_NewTXM34_Changed(sender, e);
        /// <summary>
        /// The input setting 6 combo box is routed to the InputOption8 change handler. The output
        /// display method below also invokes it with null arguments.
        /// </summary>
        private void comboBoxInputSetting6_SelectedIndexChanged(object sender, EventArgs e) => this.InputOption8_NewTXM34_Changed(sender, e);

        #region (1, 2, 3, 4, 5, 6, 7, 8) (16, 21) (98) (64, 98) (95) (101, 101A) (101, 101A) (103A) (102X) (103A, 105) 各模式通用输入选项 (8X4Y, 5X3Y)
        /// <summary>
        /// 各模式输入选项显示 (1, 2, 3, 4, 5, 6)
        /// </summary>
        /// <param name="otherConfigDataInfo">当前配置信息</param>
        protected void DisplayInputOption8X4Y_123456(ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
        {
            // Reads the work mode once, so that every branch below tests the same value.
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            if (workMode == AppEnum.WorkModeForAll.Torque)
            {
                // Direction values are chosen only when option 2's list is already the
                // analog-torque enum. This branch only tests that type and does not set it, so the
                // result depends on which list was set up earlier. With any other list type, both
                // options fall back to the plain enums' NotUsed.
                if (McwWzIJWOU.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_2ForAnalogTorqueMode))
                {
                    #region 2020.7.6 为 TXM34 添加 （Enable 方向，ID_151.30 = 1 instead of ID_151.30 = 3）
                    // CONTROL_MODE 3 maps option 2 to DirectionCWWhenClosed and 4 maps it to
                    // DirectionCWWhenOpen. Any other control mode, for example 0, leaves both
                    // option 1 and option 2 unused.
                    if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                    {
                        //方向 CW
                        McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1.NotUsed;
                        McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenClosed;
                    }
                    else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                    {
                        //方向 CCW
                        McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1.NotUsed;
                        McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenOpen;
                    }
                    else
                    {
                        // Covers every control mode other than 3 and 4: neither input carries a
                        // direction in that case.
                        McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1.NotUsed;
                        McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.NotUsed;
                    }
                }
                else
                {
                    McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1.NotUsed;
                    McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2.NotUsed;
                }
                // SERVO_ENABLE and ALARM_RESET codes are cast straight to the option enums, so the
                // stored numbers must line up with those enums' underlying values. In C#, a number
                // with no matching member still casts without error and gives an unnamed enum
                // value.
                McwWzIJWOU.InputOption3 = (AppEnum.InputOption8X4Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;
                McwWzIJWOU.InputOption4 = (AppEnum.InputOption8X4Y_4)otherConfigDataInfo.ALARM_RESET.Value;
                McwWzIJWOU.InputOption5 = AppEnum.InputOption8X4Y_5.NotUsed;
                #endregion
            }
            else
                if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    #region (103A) 速度模式输入选项
                    ///// 输入选项 1
                    if (otherConfigDataInfo.RunStop_YN)
                    {
                        // In velocity mode, the RunStop_YN flag alone decides whether input 1 is
                        // the run/stop input. Options 2 to 4 are set unconditionally below.
                        McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1ForVelocityMode.RunStop;
                    }
                    else
                    {
                        McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1ForVelocityMode.NotUsed;
                    }

                    /// - 输入选项 2
                    McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForVelocityMode.Direction;

                    /// - 输入选项 3
                    McwWzIJWOU.InputOption3 = (AppEnum.InputOption8X4Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;

                    /// - 输入选项 4
                    McwWzIJWOU.InputOption4 = (AppEnum.InputOption8X4Y_4)otherConfigDataInfo.ALARM_RESET.Value;

                    /// - 输入选项 5
                    if (otherConfigDataInfo.TwoSpeeds_YN)
                    {
                        // TwoSpeeds_YN turns input 5 into the speed-change input. Without the
                        // flag, input 5 is unused.
                        McwWzIJWOU.InputOption5 = AppEnum.InputOption8X4Y_5ForVelocityMode.ChangeSpeedTo;
                    }
                    else
                    {
                        McwWzIJWOU.InputOption5 = AppEnum.InputOption8X4Y_5ForVelocityMode.NotUsed;
                    }
                    // ChangeSpeed5 is copied whether or not TwoSpeeds_YN is set, so the speed
                    // field always shows the stored CHANGE_VM_VELOCITY.
                    McwWzIJWOU.ChangeSpeed5 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
                    #endregion
                }
                else if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    #region (101) (101A) 位置模式输入选项

                    // Position mode first splits on DGKWE7ik8r.PositionControlType: the Digital
                    // value takes the pulse branches, and every other value takes the analog
                    // branch.
                    AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType;

                    // 数字控制
                    if (positionControlType == AppEnum.PositionControlType.Digital)
                    {
                        // Only the low two bits of PulseStepMode select the pulse format, so
                        // higher bits never change the choice. For example, 0b0110 & 0b0011 = 2.
                        // Any result other than PulseAndDirection or CWAndCCW falls into the A/B
                        // quadrature branch.
                        AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 0b00000011);

                        // 脉冲 + 方向
                        if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                        {
                            // The list type and its default value are replaced only when the list
                            // type actually changes. On repeated refreshes in the same pulse
                            // format, the selection the user already made in options 1 and 2 is
                            // kept.
                            if (McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1ForPositionPulseDirectionMode))
                            {
                                McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1ForPositionPulseDirectionMode);
                                McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1ForPositionPulseDirectionMode.Pulse;
                            }
                            if (McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2ForPositionPulseDirectionMode))
                            {
                                McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2ForPositionPulseDirectionMode);
                                McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForPositionPulseDirectionMode.Direction;
                            }
                        }
                        // CW + CCW
                        else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                        {
                            // Same keep-unless-type-changes rule as for pulse and direction, using
                            // the CW/CCW lists with CWPulse and CCWPulse as defaults.
                            if (McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1ForPositionCWCCWMode))
                            {
                                McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1ForPositionCWCCWMode);
                                McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1ForPositionCWCCWMode.CWPulse;
                            }
                            if (McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2ForPositionCWCCWMode))
                            {
                                McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2ForPositionCWCCWMode);
                                McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForPositionCWCCWMode.CCWPulse;
                            }
                        }
                        // A 脉冲 + B 脉冲
                        else
                        {
                            // Reached for the quadrature format and for any other two-bit value;
                            // defaults are the A and B pulse inputs.
                            if (McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1ForPositionABQuadratureMode))
                            {
                                McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1ForPositionABQuadratureMode);
                                McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                            }
                            if (McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2ForPositionABQuadratureMode))
                            {
                                McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2ForPositionABQuadratureMode);
                                McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                            }
                        }

                        // In digital position control, input 5 is always unused; options 3 and 4
                        // are filled after the digital/analog split.
                        McwWzIJWOU.InputOption5 = AppEnum.InputOption8X4Y_5.NotUsed;
                    }
                    else // 模拟控制
                    {
                        // Analog position control switches both lists back to the plain enums.
                        // Unlike the digital branches, it forces options 1 and 2 to NotUsed on
                        // every refresh.
                        if (McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1))
                        {
                            McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1);
                        }
                        if (McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2))
                        {
                            McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2);
                        }

                        // 模拟控制 - 不显示方向（Pulse & Direction）
                        McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1.NotUsed;
                        McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2.NotUsed;
                    }

                    /// - 输入选项 3
                    McwWzIJWOU.InputOption3 = (AppEnum.InputOption8X4Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;

                    /// - 输入选项 4
                    McwWzIJWOU.InputOption4 = (AppEnum.InputOption8X4Y_4)otherConfigDataInfo.ALARM_RESET.Value;

                    /// - 输入选项 5
                    McwWzIJWOU.InputOption5 = AppEnum.InputOption8X4Y_5.NotUsed;

                    #endregion
                }
                else if (workMode == AppEnum.WorkModeForAll.SCL) // 配置页 - SCL 模式
                {
                    #region (101) (101A) (102X) (103A, 105) SCL 模式输入选项

                    /// - 输入选项 1
                    if (McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1))
                    {
                        // In SCL mode, options 1 and 2 always use the plain enums and are always
                        // NotUsed, whatever they held before.
                        McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1);
                    }
                    if (McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2))
                    {
                        McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2);
                    }
                    McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1.NotUsed;

                    /// - 输入选项 2
                    McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2.NotUsed;

                    /// - 输入选项 3
                    if (qVUWfjF3s4.AutoExecuteQProgram) // 内置程序
                    {
                        // When qVUWfjF3s4.AutoExecuteQProgram is set, option 3 uses the plain
                        // enum. SERVO_ENABLE 1 gives ServoOnWhenOpen, 2 gives ServoOnWhenClosed,
                        // and any other code gives NotUsed.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            McwWzIJWOU.InputOption3 = AppEnum.InputOption8X4Y_3.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            McwWzIJWOU.InputOption3 = AppEnum.InputOption8X4Y_3.ServoOnWhenClosed;
                        }
                        else
                        {
                            McwWzIJWOU.InputOption3 = AppEnum.InputOption8X4Y_3.NotUsed;
                        }
                    }
                    else // 用户控制
                    {
                        // Otherwise option 3 uses the SCL-specific enum. It maps codes 1 and 2 the
                        // same way, but splits the unused case into servo-on and servo-off
                        // variants.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            McwWzIJWOU.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            McwWzIJWOU.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // When SERVO_ENABLE is neither 1 nor 2, OPERATION_MODE decides. Codes
                            // 5 and 10 give NotUsedServoOff; 2, 8 and every other code give
                            // NotUsedServoOn. For example, OPERATION_MODE 7 falls to the final
                            // else and yields NotUsedServoOn.
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                McwWzIJWOU.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                McwWzIJWOU.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOff;
                            }
                            else
                            {
                                McwWzIJWOU.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOn;
                            }
                        }
                    }

                    /// - 输入选项 4
                    McwWzIJWOU.InputOption4 = (AppEnum.InputOption8X4Y_4)otherConfigDataInfo.ALARM_RESET.Value;

                    /// - 输入选项 5
                    McwWzIJWOU.InputOption5 = AppEnum.InputOption8X4Y_5.NotUsed;

                    #endregion
                }
                else // 其他模式
                {
                    #region 四态非扩展通用

                    // Any work mode not handled above gets only servo enable and alarm reset from
                    // the record; the other inputs are unused.
                    McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1.NotUsed;
                    McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2.NotUsed;
                    McwWzIJWOU.InputOption3 = (AppEnum.InputOption8X4Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;
                    McwWzIJWOU.InputOption4 = (AppEnum.InputOption8X4Y_4)otherConfigDataInfo.ALARM_RESET.Value;
                    McwWzIJWOU.InputOption5 = AppEnum.InputOption8X4Y_5.NotUsed;
                    McwWzIJWOU.InputOption6 = AppEnum.InputOption8X4Y_6.NotUsed;

                    #endregion
                }
            // Input 6 is cleared after every work-mode branch, so none of the paths above can
            // leave it set.
            McwWzIJWOU.InputOption6 = AppEnum.InputOption8X4Y_6.NotUsed;
        }

        /// <summary>
        /// 各模式输入选项显示 (7, 8)
        /// </summary>
        /// <param name="otherConfigDataInfo">当前配置信息</param>
        protected void DisplayInputOption8X4Y_78(ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
        {
            // One DEFINE_LIMITS code drives options 7 and 8 together: the same number is cast into
            // the option 7 enum and the option 8 enum of the matching family.
            int value = otherConfigDataInfo.DEFINE_LIMITS.Value;
            // The enum family is chosen by the list type already assigned to option 7. If that
            // type is none of the three checked here, neither option 7 nor option 8 is touched.
            if (McwWzIJWOU.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7))
            {
                // Enum.IsDefined checks the value against option 7's enum only. Option 8 then
                // receives the same number cast to its own enum, with no separate check. An
                // undefined code sets both options to NotUsed.
                if (Enum.IsDefined(typeof(AppEnum.InputOption8X4Y_7), value))
                {
                    McwWzIJWOU.InputOption7 = (AppEnum.InputOption8X4Y_7)value;
                    McwWzIJWOU.InputOption8 = (AppEnum.InputOption8X4Y_8)value;
                }
                else
                {
                    McwWzIJWOU.InputOption7 = AppEnum.InputOption8X4Y_7.NotUsed;
                    McwWzIJWOU.InputOption8 = AppEnum.InputOption8X4Y_8.NotUsed;
                }
            }
            else if (McwWzIJWOU.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS))
            {
                // Same paired mapping for the option 7 and option 8 enums named
                // InputOption8X4Y_7_103AForSSMOr102XForSS and
                // InputOption8X4Y_8_103AForSSMOr102XForSS.
                if (Enum.IsDefined(typeof(AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS), value))
                {
                    McwWzIJWOU.InputOption7 = (AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS)value;
                    McwWzIJWOU.InputOption8 = (AppEnum.InputOption8X4Y_8_103AForSSMOr102XForSS)value;
                }
                else
                {
                    McwWzIJWOU.InputOption7 = AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS.NotUsed;
                    McwWzIJWOU.InputOption8 = AppEnum.InputOption8X4Y_8_103AForSSMOr102XForSS.NotUsed;
                }
            }
            else if (McwWzIJWOU.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7_105A))
            {
                // Same paired mapping for the option 7 and option 8 enums named
                // InputOption8X4Y_7_105A and InputOption8X4Y_8_105A.
                if (Enum.IsDefined(typeof(AppEnum.InputOption8X4Y_7_105A), value))
                {
                    McwWzIJWOU.InputOption7 = (AppEnum.InputOption8X4Y_7_105A)value;
                    McwWzIJWOU.InputOption8 = (AppEnum.InputOption8X4Y_8_105A)value;
                }
                else
                {
                    McwWzIJWOU.InputOption7 = AppEnum.InputOption8X4Y_7_105A.NotUsed;
                    McwWzIJWOU.InputOption8 = AppEnum.InputOption8X4Y_8_105A.NotUsed;
                }
            }
        }

        /// <summary>
        /// 通用输入选项显示
        /// </summary>
        /// <param name="otherConfigDataInfo">当前配置信息</param>
        protected void DisplayInputOption8X4Y(ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
        {
            //各个输入选项显示
            DisplayInputOption8X4Y_123456(otherConfigDataInfo);

            //输入选项 7 和 8 是个互相影响的控件组
            DisplayInputOption8X4Y_78(otherConfigDataInfo);
        }
        #endregion

        #region (16, 21) (98) 输入选项
        /// <summary>
        /// 各模式输入选项显示 (1, 2, 3, 4, 5, 6)
        /// </summary>
        /// <param name="otherConfigDataInfo">当前配置信息</param>
        protected void DisplayInputOption8X4Y_PT_123456(ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
        {
        }
        /// <summary>
        /// 各模式输入选项显示 (7, 8)
        /// </summary>
        /// <param name="otherConfigDataInfo">当前配置信息</param>
        protected void DisplayInputOption8X4Y_PT_78(AppEnum.HomeMethod homeMethod, ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
        {
        }
        /// <summary>
        /// 通用输入选项显示
        /// </summary>
        /// <param name="otherConfigDataInfo">当前配置信息</param>
        protected void DisplayInputOption8X4Y_PT(AppEnum.HomeMethod homeMethod, ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
        {
        }
        #endregion

        #region (1, 2, 3, 4, 5, 6) (98) (101A) (103A) 各模式通用输出选项 (5X3Y)

        /// <summary>
        /// 各模式输出选项显示 (5X3Y)
        /// </summary>
        /// <param name="otherConfigDataInfo">当前配置信息</param>
        protected void DisplayOutputOption5X3Y_ForNewTXM34(ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
        {
            #region (101) (101A) (102X) (103A, 105) 输出选项 1
            // Each output option is mapped only when its list type is the matching 5X3Y enum;
            // otherwise that option keeps whatever value it had.
            if (gGkp61slNx.EnumOutputOption1 == typeof(AppEnum.OutputOption5X3Y_NewTXM34_1))
            {
                // - 输出系数 1

                // 假如 Alarm Output 和 Motion Output1 都是 NotUsed，则设为 NotUsed
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 3 &&
                    otherConfigDataInfo.MOTION_OUTPUT1.Value == 3)
                {
                    // Code 3 in both the alarm field and the motion field means output 1 is
                    // unused.
                    gGkp61slNx.OutputOption1 = AppEnum.OutputOption5X3Y_NewTXM34_1.NotUsed;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    // ALARM_OUTPUT is tested before MOTION_OUTPUT1, so an alarm code of 1 or 2
                    // wins over any motion code.
                    gGkp61slNx.OutputOption1 = AppEnum.OutputOption5X3Y_NewTXM34_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    gGkp61slNx.OutputOption1 = AppEnum.OutputOption5X3Y_NewTXM34_1.OpenOnFault;
                }
                else if ((otherConfigDataInfo.MOTION_OUTPUT1.Value >= 1 &&
                          otherConfigDataInfo.MOTION_OUTPUT1.Value < 3) ||
                          otherConfigDataInfo.MOTION_OUTPUT1.Value == 9 ||
                          otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                {
                    // MOTION_OUTPUT1 codes 2 and 1 map to closed or open on static position error,
                    // and 9 and 10 to closed or open on dynamic position error. For example,
                    // ALARM_OUTPUT 3 with MOTION_OUTPUT1 9 gives ClosedWhenInDynamicPositionError.
                    // Combinations outside these cases, such as ALARM_OUTPUT 0 with MOTION_OUTPUT1
                    // 3, assign nothing and leave OutputOption1 unchanged.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        gGkp61slNx.OutputOption1 = AppEnum.OutputOption5X3Y_NewTXM34_1.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        gGkp61slNx.OutputOption1 = AppEnum.OutputOption5X3Y_NewTXM34_1.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        gGkp61slNx.OutputOption1 = AppEnum.OutputOption5X3Y_NewTXM34_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        gGkp61slNx.OutputOption1 = AppEnum.OutputOption5X3Y_NewTXM34_1.OpenWhenInDynamicPositionError;
                    }
                }
            }
            #endregion
            #region (101) (101A) (102X) (103A, 105) 输出选项 2
            if (gGkp61slNx.EnumOutputOption2 == typeof(AppEnum.OutputOption5X3Y_NewTXM34_2))
            {
                // - 输出系数 2

                // 假如 Motion Out 2 和 Brake 都是 NotUsed，则设为 NotUsed
                if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 3 &&
                    otherConfigDataInfo.BRAKE_OUTPUT.Value == 3)
                {
                    // Motion output 2 and the brake output share this one selector. Code 3 in both
                    // fields means unused.
                    gGkp61slNx.OutputOption2 = AppEnum.OutputOption5X3Y_NewTXM34_2.NotUsed;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    // BRAKE_OUTPUT 1 or 2 takes priority over any MOTION_OUTPUT2 code.
                    gGkp61slNx.OutputOption2 = AppEnum.OutputOption5X3Y_NewTXM34_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    gGkp61slNx.OutputOption2 = AppEnum.OutputOption5X3Y_NewTXM34_2.OpenToReleaseBrake;
                }
                else if ((otherConfigDataInfo.MOTION_OUTPUT2.Value >= 1 &&
                         otherConfigDataInfo.MOTION_OUTPUT2.Value < 3) ||
                         otherConfigDataInfo.MOTION_OUTPUT2.Value == 9 ||
                         otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                {
                    // Uses the same code-to-error mapping as output 1: 2 and 1 for static position
                    // error, 9 and 10 for dynamic position error.
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                    {
                        gGkp61slNx.OutputOption2 = AppEnum.OutputOption5X3Y_NewTXM34_2.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                    {
                        gGkp61slNx.OutputOption2 = AppEnum.OutputOption5X3Y_NewTXM34_2.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                    {
                        gGkp61slNx.OutputOption2 = AppEnum.OutputOption5X3Y_NewTXM34_2.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        gGkp61slNx.OutputOption2 = AppEnum.OutputOption5X3Y_NewTXM34_2.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        gGkp61slNx.OutputOption2 = AppEnum.OutputOption5X3Y_NewTXM34_2.NotUsed;
                    }
                }
                else
                {
                    // Unlike output 1, an unmatched combination here ends in NotUsed. For example,
                    // BRAKE_OUTPUT 0 with MOTION_OUTPUT2 5 fails every test above and lands here.
                    gGkp61slNx.OutputOption2 = AppEnum.OutputOption5X3Y_NewTXM34_2.NotUsed;
                }
            }
            #endregion
            #region (101) (101A) (102X) (103A, 105) 输出选项 3
            if (gGkp61slNx.EnumOutputOption3 == typeof(AppEnum.OutputOption5X3Y_NewTXM34_3))
            {
                // - 输出系数 3

                // 假如 Motion Out 3 是 NotUsed，则设为 NotUsed
                if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 3)
                {
                    // Output 3 has no alarm or brake partner, so MOTION_OUTPUT3 alone decides it,
                    // starting with code 3 for unused.
                    gGkp61slNx.OutputOption3 = AppEnum.OutputOption5X3Y_NewTXM34_3.NotUsed;
                }
                else if ((otherConfigDataInfo.MOTION_OUTPUT3.Value >= 1 &&
                         otherConfigDataInfo.MOTION_OUTPUT3.Value < 3) ||
                         otherConfigDataInfo.MOTION_OUTPUT3.Value == 9 ||
                         otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                {
                    // Same static/dynamic position error mapping as outputs 1 and 2.
                    if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                    {
                        gGkp61slNx.OutputOption3 = AppEnum.OutputOption5X3Y_NewTXM34_3.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                    {
                        gGkp61slNx.OutputOption3 = AppEnum.OutputOption5X3Y_NewTXM34_3.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                    {
                        gGkp61slNx.OutputOption3 = AppEnum.OutputOption5X3Y_NewTXM34_3.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                    {
                        gGkp61slNx.OutputOption3 = AppEnum.OutputOption5X3Y_NewTXM34_3.OpenWhenInDynamicPositionError;
                    }
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                {
                    // Code 11 selects the timing output.
                    gGkp61slNx.OutputOption3 = AppEnum.OutputOption5X3Y_NewTXM34_3.TimingOut;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 &&
                        otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                {
                    // Codes 4 to 8 all select tach output. The raw code is kept by casting it into
                    // TachOutOption3; for example, code 6 is stored as (TachOutOption)6. Codes
                    // such as 0 or 12, which match no branch, leave output 3 unchanged.
                    gGkp61slNx.OutputOption3 = AppEnum.OutputOption5X3Y_NewTXM34_3.TachOut;
                    gGkp61slNx.TachOutOption3 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;
                }
            }
            #endregion

            // Tach Out 可能需要修改输出选项 3
            this.comboBoxOutputOption3_SelectedIndexChanged(null, null);
            // These handlers are called directly with null sender and args because the values
            // above were set in code. This call reaches the InputOption7 change handler, and the
            // next one reaches the InputOption8 handler, so the controls that depend on those
            // selections refresh.
            this.comboBoxInputOption5_SelectedIndexChanged(null, null);
            this.comboBoxInputSetting6_SelectedIndexChanged(null, null);
        }

        #endregion
    }
}
