/*
 * Fills the I/O option choices from the numeric settings in an OtherConfigDataInfo, for two I/O
 * layouts: the 4X3Y layout held in c5a7z8jDhx and the 8XSS layout held in y5AUygSZid. Each entry
 * method splits the work into helpers, one per pair of I/O points. The branch taken depends on
 * WorkMode and, for SCL and Modbus, on the AutoExecuteQProgram flag of c3AqnlmUy0 or WVjqhZStFe.
 * Some helpers first set which enum type an option slot uses and then assign a value of that type,
 * while others write only when the slot already has the expected type. Raw codes are either
 * matched one by one to named members or cast straight to the enum.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;
using static ELLATRO.STBConfigurator.Common.AppEnum;
using ELLATRO.STBConfigurator.Model;



namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// 程序的主窗体。
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets IO3 and IO4 of the 4X3Y layout from SERVO_ENABLE and ALARM_RESET without looking at
        /// WorkMode; used as the fallback for the mode-specific IO3/IO4 handling below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输入选项
        /// 4X3Y, IO3-IO4 状态显示
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption4X3Y_Normal34(OtherConfigDataInfo otherConfigDataInfo)
        {
            // SERVO_ENABLE is copied only when slot 3 uses InputOption4X3Y_3; when it uses the
            // SCL-mode enum nothing is assigned, and InputOption3 keeps whatever it already held.
            if (c5a7z8jDhx.EnumInputOption3 == typeof(InputOption4X3Y_3))
            {
                // A plain cast with no range check, so a code that has no named member is stored
                // as an unnamed enum value rather than rejected.
                c5a7z8jDhx.InputOption3 = (InputOption4X3Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;
            }
            else if (c5a7z8jDhx.EnumInputOption3 == typeof(InputOption4X3Y_3ForSCLMode))
            { }

            // ALARM_RESET 1 gives ResetAlarmClosing and 2 gives ResetAlarmOpening; any other code,
            // for example 0 or 7, falls to NotUsed.
            if (otherConfigDataInfo.ALARM_RESET.Value == 1)
            {
                c5a7z8jDhx.InputOption4 = InputOption4X3Y_4.ResetAlarmClosing;
            }
            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
            {
                c5a7z8jDhx.InputOption4 = InputOption4X3Y_4.ResetAlarmOpening;
            }
            else
            {
                c5a7z8jDhx.InputOption4 = InputOption4X3Y_4.NotUsed;
            }
        }

        /// <summary>
        /// Fills all four 4X3Y inputs: IO1/IO2 always go through DisplayInputOption4X3Y_Normal12,
        /// and IO3/IO4 are chosen by work mode; modes other than Modbus, SCL and CANopen leave
        /// every option untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输入选项
        /// 4X3Y, IO1-IO4 状态显示
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption4X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            switch (WorkMode)
            {
                case WorkModeForAll.Modbus:
                case WorkModeForAll.SCL:
                    {
                        DisplayInputOption4X3Y_Normal12(otherConfigDataInfo);//IO1-IO2 状态显示

                        // Handles SCL without an auto-executed Q program. SERVO_ENABLE 1 or 2
                        // picks the servo-on polarity; otherwise OPERATION_MODE 2 gives
                        // NotUsedServoOn and 5 gives NotUsedServoOff. For example SERVO_ENABLE 0
                        // with OPERATION_MODE 3 assigns nothing, so InputOption3 keeps its earlier
                        // value.
                        if (WorkMode == WorkModeForAll.SCL && !c3AqnlmUy0.AutoExecuteQProgram)//非是自动执行Q程序的SCL模式
                        {
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                c5a7z8jDhx.InputOption3 = InputOption4X3Y_3ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                c5a7z8jDhx.InputOption3 = InputOption4X3Y_3ForSCLMode.ServoOnWhenClosed;
                            }
                            else
                            {
                                if (otherConfigDataInfo.OPERATION_MODE.Value == 2)
                                { c5a7z8jDhx.InputOption3 = InputOption4X3Y_3ForSCLMode.NotUsedServoOn; }
                                else if (otherConfigDataInfo.OPERATION_MODE.Value == 5)
                                { c5a7z8jDhx.InputOption3 = InputOption4X3Y_3ForSCLMode.NotUsedServoOff; }
                            }
                            // Unlike the fallback mapping, ALARM_RESET is cast straight into
                            // InputOption4X3Y_4 here, so the stored member is whichever one
                            // carries that numeric code.
                            c5a7z8jDhx.InputOption4 = (InputOption4X3Y_4)otherConfigDataInfo.ALARM_RESET.Value;
                        }
                        else if (WorkMode == WorkModeForAll.Modbus && !WVjqhZStFe.AutoExecuteQProgram)//非是自动执行Q程序的Modbus模式
                        {
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                c5a7z8jDhx.InputOption3 = InputOption4X3Y_3ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                c5a7z8jDhx.InputOption3 = InputOption4X3Y_3ForSCLMode.ServoOnWhenClosed;
                            }
                            else
                            {
                                // The Modbus branch follows the same pattern as SCL, but its
                                // OPERATION_MODE codes are 8 and 10 instead of 2 and 5; any other
                                // code leaves InputOption3 unchanged.
                                if (otherConfigDataInfo.OPERATION_MODE.Value == 8)
                                { c5a7z8jDhx.InputOption3 = InputOption4X3Y_3ForSCLMode.NotUsedServoOn; }
                                else if (otherConfigDataInfo.OPERATION_MODE.Value == 10)
                                { c5a7z8jDhx.InputOption3 = InputOption4X3Y_3ForSCLMode.NotUsedServoOff; }
                            }
                            // The same direct cast of ALARM_RESET as in the SCL branch.
                            c5a7z8jDhx.InputOption4 = (InputOption4X3Y_4)otherConfigDataInfo.ALARM_RESET.Value;
                        }
                        else
                        {
                            // Reached for SCL or Modbus when the matching AutoExecuteQProgram flag
                            // is set, so IO3/IO4 use the mode-independent mapping.
                            DisplayInputOption4X3Y_Normal34(otherConfigDataInfo);
                        }
                        break;
                    }
                // CANopen has no mode-specific IO3 handling and always uses the generic mappings
                // for both pairs.
                case WorkModeForAll.CANopen:
                    {
                        DisplayInputOption4X3Y_Normal12(otherConfigDataInfo);//IO1-IO2 状态显示
                        DisplayInputOption4X3Y_Normal34(otherConfigDataInfo);//IO3-IO4 状态显示
                        break;
                    }
                default:
                    { break; }
            }
        }

        /// <summary>
        /// Sets the three 4X3Y outputs from ALARM_OUTPUT, BRAKE_OUTPUT and MOTION_OUTPUT, then
        /// calls three further methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输出选项
        /// 4X3Y, O1-O3 状态显示
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayOutputOption4X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            // ALARM_OUTPUT 1 gives ClosedOnFault and 2 gives OpenOnFault; every other code gives
            // NotUsed.
            if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
            {
                c5a7z8jDhx.OutputOption1 = OutputOption4X3Y_1.ClosedOnFault;
            }
            else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
            {
                c5a7z8jDhx.OutputOption1 = OutputOption4X3Y_1.OpenOnFault;
            }
            else
            {
                c5a7z8jDhx.OutputOption1 = OutputOption4X3Y_1.NotUsed;
            }

            // O2 is written only while slot 2 uses OutputOption4X3Y_2; for any other slot type its
            // current value is kept. BRAKE_OUTPUT 1 and 2 map to closed- and open-to-release, and
            // other codes map to NotUsed.
            if (c5a7z8jDhx.EnumOutputOption2 == typeof(OutputOption4X3Y_2))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    c5a7z8jDhx.OutputOption2 = OutputOption4X3Y_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    c5a7z8jDhx.OutputOption2 = OutputOption4X3Y_2.OpenToReleaseBrake;
                }
                else
                {
                    c5a7z8jDhx.OutputOption2 = OutputOption4X3Y_2.NotUsed;
                }
            }

            // O3 is likewise written only while slot 3 uses OutputOption4X3Y_3.
            if (c5a7z8jDhx.EnumOutputOption3 == typeof(OutputOption4X3Y_3))
            {
                // MOTION_OUTPUT 2 is closed-when-moving and 1 is open-when-moving; 11 is
                // TimingOut; 4 to 8 are TachOut; the rest, such as 0, 3, 9 or 10, are NotUsed.
                if (otherConfigDataInfo.MOTION_OUTPUT.Value == 2)
                {
                    c5a7z8jDhx.OutputOption3 = OutputOption4X3Y_3.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 1)
                {
                    c5a7z8jDhx.OutputOption3 = OutputOption4X3Y_3.OpenWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 11)
                {
                    c5a7z8jDhx.OutputOption3 = OutputOption4X3Y_3.TimingOut;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT.Value <= 8)
                {
                    c5a7z8jDhx.OutputOption3 = OutputOption4X3Y_3.TachOut;
                    // The raw code is cast into TachOutOption, so the sub-choice keeps the same
                    // number that was read; MOTION_OUTPUT 6, for example, stores TachOut with
                    // TachOutOption3 set to (TachOutOption)6.
                    c5a7z8jDhx.TachOutOption3 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT.Value;
                }
                else
                {
                    c5a7z8jDhx.OutputOption3 = OutputOption4X3Y_3.NotUsed;
                }
            }

            // These three calls run only after all output options are assigned, each with null for
            // both arguments, so they act on the values just set.
            vgBFrUrDRG(null, null);
            ScPFLQ8Kiq(null, null);
            PUBFdSlOr0(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输入选项
        /// 8XSS, IO1 IO2状态显示
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The slot types are switched to the 8XSS IO1/IO2 enums before any value is assigned,
            // so the values below match the slot's type; each type is written only when it
            // differs.
            if (y5AUygSZid.EnumInputOption1 != typeof(InputOption8X4Y_SS_1))
            {
                y5AUygSZid.EnumInputOption1 = typeof(InputOption8X4Y_SS_1);
            }
            if (y5AUygSZid.EnumInputOption2 != typeof(InputOption8X4Y_SS_2))
            {
                y5AUygSZid.EnumInputOption2 = typeof(InputOption8X4Y_SS_2);
            }

            // PULSE_TYPE 2 puts the A pulse on IO1 and the B pulse on IO2, and 6 swaps them; any
            // other code marks both as NotUsed.
            if (otherConfigDataInfo.PULSE_TYPE.Value == 2)
            {
                y5AUygSZid.InputOption1 = InputOption8X4Y_SS_1.QuadratureAPulse;
                y5AUygSZid.InputOption2 = InputOption8X4Y_SS_2.QuadratureBPulse;
            }
            else if (otherConfigDataInfo.PULSE_TYPE.Value == 6)
            {
                y5AUygSZid.InputOption1 = InputOption8X4Y_SS_1.QuadratureBPulse;
                y5AUygSZid.InputOption2 = InputOption8X4Y_SS_2.QuadratureAPulse;
            }
            else
            {
                y5AUygSZid.InputOption1 = InputOption8X4Y_SS_1.NotUsed;
                y5AUygSZid.InputOption2 = InputOption8X4Y_SS_2.NotUsed;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输入选项
        /// 8XSS, IO12状态显示
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS_12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The switch has only a default case, so every WorkMode takes the same path.
            switch (WorkMode)
            {
                default:
                    {
                        DisplayInputOption8X4Y_SS_Normal12(otherConfigDataInfo);
                        break;
                    }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输入选项
        /// 8XSS, IO3 IO4状态显示
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS_34(OtherConfigDataInfo otherConfigDataInfo)
        {
            // IO3 and IO4 are updated only while slot 3 uses InputOption8X4Y_SS_3; both are taken
            // from the single DEFINE_LIMITS code.
            if (y5AUygSZid.EnumInputOption3 == typeof(InputOption8X4Y_SS_3))//8XSS
            {
                // The code is checked only against InputOption8X4Y_SS_3. When it is defined there,
                // the same number is also cast into the IO4 enum; when it is not, both slots are
                // set to NotUsed.
                if (Enum.IsDefined(typeof(InputOption8X4Y_SS_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    y5AUygSZid.InputOption3 = (InputOption8X4Y_SS_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    y5AUygSZid.InputOption4 = (InputOption8X4Y_SS_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    y5AUygSZid.InputOption3 = InputOption8X4Y_SS_3.NotUsed;
                    y5AUygSZid.InputOption4 = InputOption8X4Y_SS_4.NotUsed;
                }
            }
        }

        /// <summary>
        /// Sets IO5 from the servo-enable settings, or from the emergency-stop setting under
        /// EtherCAT, and IO6 from ALARM_RESET.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输入选项
        /// 8XSS, IO5 IO6状态显示
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS_56(OtherConfigDataInfo otherConfigDataInfo)
        {
            switch (WorkMode)
            {
                case WorkModeForAll.SCL:
                case WorkModeForAll.EtherCat:
                case WorkModeForAll.EthernetIP:
                    {
                        // EthernetIP shares this case with SCL, so it also reaches the branches
                        // below that depend on the AutoExecuteQProgram flag of c3AqnlmUy0.
                        if (WorkMode == WorkModeForAll.EtherCat)
                        {
                            // Under EtherCAT, a connected drive with IsLaterThan100Q false gets
                            // the plain EtherCAT enum, and IO5 is forced to NotUsed whatever the
                            // configuration says. Otherwise the emergency-stop enum is used, and
                            // EMERGENCY_STOP_MI 1 or 2 picks the polarity while any other code
                            // gives NotUsed.
                            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan100Q)
                            {
                                if (y5AUygSZid.EnumInputOption5 != typeof(InputOption8X4Y_SS_5_ForEtherCAT))
                                {
                                    y5AUygSZid.EnumInputOption5 = typeof(InputOption8X4Y_SS_5_ForEtherCAT);
                                }
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5_ForEtherCAT.NotUsed;
                            }
                            else
                            {
                                if (y5AUygSZid.EnumInputOption5 != typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                                {
                                    y5AUygSZid.EnumInputOption5 = typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop);
                                }

                                if (otherConfigDataInfo.EMERGENCY_STOP_MI.Value == 1)
                                {
                                    y5AUygSZid.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                                }
                                else if (otherConfigDataInfo.EMERGENCY_STOP_MI.Value == 2)
                                {
                                    y5AUygSZid.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                                }
                                else
                                {
                                    y5AUygSZid.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed;
                                }
                            }
                        }
                        else if (!c3AqnlmUy0.AutoExecuteQProgram)//非是自动执行Q程序的SCL模式
                        {
                            // SCL without an auto-executed Q program uses the SCL-mode values with
                            // OPERATION_MODE codes 2 and 5, as in the 4X3Y layout. Here
                            // EnumInputOption5 is not changed before the assignment.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenClosed;
                            }
                            else
                            {
                                if (otherConfigDataInfo.OPERATION_MODE.Value == 2)
                                { y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn; }
                                else if (otherConfigDataInfo.OPERATION_MODE.Value == 5)
                                { y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff; }
                            }
                        }
                        else
                        {
                            // With the flag set, only SERVO_ENABLE matters: 1 and 2 pick the
                            // polarity and anything else is NotUsed.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5.ServoOnWhenClosed;
                            }
                            else
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5.NotUsed;
                            }
                        }
                        break;
                    }
                case WorkModeForAll.Modbus:
                    {
                        // Modbus reads the flag from WVjqhZStFe instead and uses OPERATION_MODE
                        // codes 8 and 10.
                        if (!WVjqhZStFe.AutoExecuteQProgram)//非是自动执行Q程序的Modbus模式
                        {
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenClosed;
                            }
                            else
                            {
                                if (otherConfigDataInfo.OPERATION_MODE.Value == 8)
                                { y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn; }
                                else if (otherConfigDataInfo.OPERATION_MODE.Value == 10)
                                { y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff; }
                            }
                        }
                        else
                        {
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5.ServoOnWhenClosed;
                            }
                            else
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5.NotUsed;
                            }
                        }
                        break;
                    }
                default:
                    {
                        // In every other mode SERVO_ENABLE is cast directly, with no check for a
                        // named member.
                        y5AUygSZid.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
                        break;
                    }
            }

            // IO6 is set in every mode, straight from the ALARM_RESET code.
            y5AUygSZid.InputOption6 = (InputOption8X4Y_SS_6)otherConfigDataInfo.ALARM_RESET.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输入选项
        /// 8XSS, IO7 IO8状态显示
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS_78(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Under EtherCAT, slots 7 and 8 are switched to the EtherCAT enums and set to
            // TouchProb only at the moment the type changes; if a slot already has that type, its
            // current choice is kept. In other modes both get the generic NotUsed value and their
            // slot types are left as they are.
            if (WorkMode == WorkModeForAll.EtherCat)
            {
                if (y5AUygSZid.EnumInputOption7 != typeof(InputOption8X4Y_SS_7ForEtherCAT))
                {
                    y5AUygSZid.EnumInputOption7 = typeof(InputOption8X4Y_SS_7ForEtherCAT);
                    y5AUygSZid.InputOption7 = InputOption8X4Y_SS_7ForEtherCAT.TouchProb;
                }
                if (y5AUygSZid.EnumInputOption8 != typeof(InputOption8X4Y_SS_8ForEtherCAT))
                {
                    y5AUygSZid.EnumInputOption8 = typeof(InputOption8X4Y_SS_8ForEtherCAT);
                    y5AUygSZid.InputOption8 = InputOption8X4Y_SS_8ForEtherCAT.TouchProb;
                }
            }
            else
            {
                y5AUygSZid.InputOption7 = InputOption8X4Y_SS_7.NotUsed;
                y5AUygSZid.InputOption8 = InputOption8X4Y_SS_8.NotUsed;
            }
        }

        /// <summary>
        /// Fills all eight 8XSS inputs pair by pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输入选项
        /// 8XSS, IO1-IO8 状态显示
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Each helper reads only otherConfigDataInfo and the mode state and writes its own
            // slots of y5AUygSZid, so the results do not depend on the order of the calls.
            DisplayInputOption8X4Y_SS_12(otherConfigDataInfo);//IO1-IO2 状态显示
            DisplayInputOption8X4Y_SS_34(otherConfigDataInfo);//IO3-IO4 状态显示
            DisplayInputOption8X4Y_SS_56(otherConfigDataInfo);//IO5-IO6 状态显示
            DisplayInputOption8X4Y_SS_78(otherConfigDataInfo);//IO7-IO8 状态显示
        }
    }
}
