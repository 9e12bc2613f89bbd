/*
 * Maps a drive's stored configuration, an OtherConfigDataInfo, onto the input and output option
 * selectors of the main form's I/O panels for the 3X2Y and 3X1Y TSMX08 layouts. The input method
 * branches first on WorkMode. In position mode it also branches on the position control type held
 * by DGKWE7ik8r, and the SCL branch reads AutoExecuteQProgram from qVUWfjF3s4. Most writes are
 * guarded by a check of the enum list type a selector currently holds, so those lists must be in
 * place before these methods run; digital position control is the one case that installs its own
 * lists. The two output methods test configuration fields in a fixed priority inside a one-pass
 * do-while, using break to jump to a closing refresh of the tach output displays; the 3X2Y methods
 * write to sX5PTOhBs8 and the 3X1Y output method to x2npPp1tHQ.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;	

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm // 主界面，
    {
        #region Private method

        /// <summary>
        /// Refreshes the 3X1Y panel's tach output fields by running the output 1 selection-changed
        /// handler of ucc_IOSettings1X1Y1, passing the sender and event arguments on unchanged;
        /// DisplayOutputOption3X1Y_TSMX08 calls it with both as null.
        /// </summary>
        private void DisplayTachOutWhenLoadOption(object sender, EventArgs e) => this.ucc_IOSettings1X1Y1_OutputOption1SelectedChanged(sender, e);

        /// <summary>
        /// Display I/O option with 3X2Y setting.
        /// </summary>
        /// <param name="otherConfigDataInfo">Other configured data information.</param>
        protected void DisplayInputOption3X2Y_TSMX08_STD(OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null configuration leaves every input option as it was.
            if (otherConfigDataInfo == null) return;

            // Input 1,2,3 Option
            switch (WorkMode)
            {
                // Torque mode never changes a list type, so a selector holding another list keeps
                // both its list and its value. For example, with input 1 on the 105A list and a
                // DEFINE_LIMITS number defined in that enum, inputs 1 and 2 both take that number;
                // SERVO_ENABLE 0 with ALARM_RESET 2 then makes input 3 ResetAlarmOpening.
                case AppEnum.WorkModeForAll.Torque:
                    {
                        // Inputs 1 and 2 are filled only while input 1 already offers the 105A
                        // limit list; with any other list in place, both keep their current
                        // values.
                        if (this.sX5PTOhBs8.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                        {
                            // Only input 1's enum is checked for DEFINE_LIMITS, yet the same
                            // number is cast into input 2's enum too, so the two limit enums must
                            // share their numeric values.
                            if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                            {
                                // The cast keeps the raw number, so input 1 shows whichever member
                                // of the 105A enum has that value.
                                this.sX5PTOhBs8.InputOption1 = ((AppEnum.InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value);
                                // A C# enum cast never fails, so a number that is defined for
                                // input 1 but not for input 2 still reaches InputOption2, as an
                                // unnamed value.
                                this.sX5PTOhBs8.InputOption2 = ((AppEnum.InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value);
                            }
                            else
                            {
                                // An unknown DEFINE_LIMITS number shows both limit inputs as
                                // NotUsed.
                                this.sX5PTOhBs8.InputOption1 = AppEnum.InputOption3X1Y_1_105A.NotUsed;
                                this.sX5PTOhBs8.InputOption2 = AppEnum.InputOption3X1Y_2_105A.NotUsed;
                            }
                        }

                        // Input 3 is filled only when its list is the general InputOption3X1Y_3;
                        // another list keeps its current choice.
                        if (this.sX5PTOhBs8.EnumInputOption3 == typeof(AppEnum.InputOption3X1Y_3))
                        {
                            // Servo enable comes before alarm reset: if SERVO_ENABLE is 1 or 2,
                            // ALARM_RESET is not looked at and input 3 shows the servo choice.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                // SERVO_ENABLE 1 maps to ServoOnWhenOpen and 2 to
                                // ServoOnWhenClosed; any other number, such as 0, falls through to
                                // the alarm reset tests.
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                            {
                                // ALARM_RESET 1 maps to ResetAlarmClosing and 2 to
                                // ResetAlarmOpening, so 1 pairs with closing here but with open
                                // for servo enable above.
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                            }
                            else
                            {
                                // Reached only when SERVO_ENABLE and ALARM_RESET are both outside
                                // 1 and 2, for example when both are 0.
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                            }
                        }
                    }
                    break;

                // Velocity mode writes velocity-mode enum members but leaves the EnumInputOption
                // list types as they are, unlike digital position mode, which swaps the lists
                // itself.
                case AppEnum.WorkModeForAll.Velocity:
                    {
                        // In velocity mode inputs 1 and 2 are set without checking which enum list
                        // they currently hold.
                        if (otherConfigDataInfo.RunStop_YN)
                        {
                            // RunStop_YN true shows RunStop and false shows NotUsed, so input 1
                            // always gets a value in this mode.
                            this.sX5PTOhBs8.InputOption1 = AppEnum.InputOption3X1Y_1ForVelocityMode.RunStop;
                        }
                        else
                        {
                            this.sX5PTOhBs8.InputOption1 = AppEnum.InputOption3X1Y_1ForVelocityMode.NotUsed;
                        }

                        // Input 2 always shows Direction in velocity mode, whatever the
                        // configuration holds.
                        this.sX5PTOhBs8.InputOption2 = AppEnum.InputOption3X1Y_2ForVelocityMode.Direction;

                        // The two-speed setting wins over servo enable and alarm reset, so with
                        // TwoSpeeds_YN set, input 3 shows ChangeSpeedTo even when SERVO_ENABLE is
                        // 1 or 2.
                        if (otherConfigDataInfo.TwoSpeeds_YN)
                        {
                            // When TwoSpeeds_YN is false, the servo and alarm tests below run in
                            // the same order as in torque mode. For example, SERVO_ENABLE 2 with
                            // ALARM_RESET 1 shows ServoOnWhenClosed.
                            this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            // These values come from the general InputOption3X1Y_3 enum, not the
                            // velocity-mode one, so input 3 can hold members of two different
                            // enums depending on the branch taken.
                            this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                        {
                            // ALARM_RESET is read only when SERVO_ENABLE is neither 1 nor 2, for
                            // example SERVO_ENABLE 0 with ALARM_RESET 1 gives ResetAlarmClosing.
                            this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                        }
                        else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                        {
                            this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                        }
                        else
                        {
                            // NotUsed here is also taken from the general enum, not from the
                            // velocity-mode list.
                            this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                        }

                        // The second speed is copied in every velocity case, including when input
                        // 3 is not used for changing speed.
                        this.sX5PTOhBs8.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
                    }
                    break;

                // Position mode is the only branch that can change list types, and it does so only
                // for inputs 1 and 2 under digital control.
                case AppEnum.WorkModeForAll.Position:
                    {
                        // Pulse inputs are laid out from the position control type; every type
                        // other than Digital is treated like the torque case for inputs 1 and 2.
                        switch ((AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType)
                        {
                            // The number held by DGKWE7ik8r.PositionControlType is cast to the
                            // enum, so any number other than Digital's, including one outside the
                            // enum, takes the default branch.
                            case AppEnum.PositionControlType.Digital:
                                {
                                    // Only the low two bits of PulseStepMode pick the signal type;
                                    // for example a value of 6 (binary 110) gives 2.
                                    AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 3);
                                    // Step signal types are pulse/direction, CW/CCW, and
                                    // everything else as A/B quadrature.
                                    if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                                    {
                                        // The list and its default are reset only when the list
                                        // type changes, so a choice already made under the same
                                        // signal type is kept on reload.
                                        if (this.sX5PTOhBs8.EnumInputOption1 != typeof(AppEnum.InputOption3X1Y_1ForPositionPulseDirectionMode))
                                        {
                                            // The list type is written before the value so that
                                            // the default assigned next belongs to the list now in
                                            // place; a freshly switched input 1 starts at Pulse.
                                            this.sX5PTOhBs8.EnumInputOption1 = typeof(AppEnum.InputOption3X1Y_1ForPositionPulseDirectionMode);
                                            this.sX5PTOhBs8.InputOption1 = AppEnum.InputOption3X1Y_1ForPositionPulseDirectionMode.Pulse;
                                        }

                                        // Input 2 is checked on its own, so if only one input
                                        // already holds the pulse/direction list, just the other
                                        // one is switched and reset, here to Direction.
                                        if (this.sX5PTOhBs8.EnumInputOption2 != typeof(AppEnum.InputOption3X1Y_2ForPositionPulseDirectionMode))
                                        {
                                            this.sX5PTOhBs8.EnumInputOption2 = typeof(AppEnum.InputOption3X1Y_2ForPositionPulseDirectionMode);
                                            this.sX5PTOhBs8.InputOption2 = AppEnum.InputOption3X1Y_2ForPositionPulseDirectionMode.Direction;
                                        }
                                    }
                                    else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                                    {
                                        // For CW/CCW, a newly switched input 1 defaults to CWPulse
                                        // and input 2 to CCWPulse; inputs already on these lists
                                        // keep their current choice.
                                        if (this.sX5PTOhBs8.EnumInputOption1 != typeof(AppEnum.InputOption3X1Y_1ForPositionCWCCWMode))
                                        {
                                            this.sX5PTOhBs8.EnumInputOption1 = typeof(AppEnum.InputOption3X1Y_1ForPositionCWCCWMode);
                                            this.sX5PTOhBs8.InputOption1 = AppEnum.InputOption3X1Y_1ForPositionCWCCWMode.CWPulse;
                                        }

                                        if (this.sX5PTOhBs8.EnumInputOption2 != typeof(AppEnum.InputOption3X1Y_2ForPositionCWCCWMode))
                                        {
                                            this.sX5PTOhBs8.EnumInputOption2 = typeof(AppEnum.InputOption3X1Y_2ForPositionCWCCWMode);
                                            this.sX5PTOhBs8.InputOption2 = AppEnum.InputOption3X1Y_2ForPositionCWCCWMode.CCWPulse;
                                        }
                                    }
                                    else
                                    {
                                        // PulseStepMode & 3 can only be 0 to 3, and just two of
                                        // those values are tested above, so at least two of the
                                        // four values reach this quadrature branch.
                                        if (this.sX5PTOhBs8.EnumInputOption1 != typeof(AppEnum.InputOption3X1Y_1ForPositionABQuadratureMode))
                                        {
                                            this.sX5PTOhBs8.EnumInputOption1 = typeof(AppEnum.InputOption3X1Y_1ForPositionABQuadratureMode);
                                            // A newly switched input 1 defaults to
                                            // QuadratureAPulse, and input 2 below to
                                            // QuadratureBPulse.
                                            this.sX5PTOhBs8.InputOption1 = AppEnum.InputOption3X1Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                                        }

                                        if (this.sX5PTOhBs8.EnumInputOption2 != typeof(AppEnum.InputOption3X1Y_2ForPositionABQuadratureMode))
                                        {
                                            this.sX5PTOhBs8.EnumInputOption2 = typeof(AppEnum.InputOption3X1Y_2ForPositionABQuadratureMode);
                                            this.sX5PTOhBs8.InputOption2 = AppEnum.InputOption3X1Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                                        }
                                    }
                                }
                                break;

                            // The default case changes no list type and fills inputs 1 and 2 only
                            // when input 1 already holds the 105A list.
                            default:
                                {
                                    // Non-digital position control reads the limits exactly as
                                    // torque mode does.
                                    if (this.sX5PTOhBs8.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                                    {
                                        // Enum.IsDefined throws instead of returning false when it
                                        // is given a number whose type differs from the enum's
                                        // underlying type, so DEFINE_LIMITS.Value has to match
                                        // that type.
                                        if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                                        {
                                            this.sX5PTOhBs8.InputOption1 = ((AppEnum.InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value);
                                            this.sX5PTOhBs8.InputOption2 = ((AppEnum.InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value);
                                        }
                                        else
                                        {
                                            this.sX5PTOhBs8.InputOption1 = AppEnum.InputOption3X1Y_1_105A.NotUsed;
                                            // An undefined DEFINE_LIMITS number resets both limit
                                            // inputs to NotUsed, just as in torque mode.
                                            this.sX5PTOhBs8.InputOption2 = AppEnum.InputOption3X1Y_2_105A.NotUsed;
                                        }
                                    }
                                }
                                break;
                        }

                        // Input 3 follows the same servo-enable-then-alarm-reset priority in every
                        // position control type.
                        if (this.sX5PTOhBs8.EnumInputOption3 == typeof(AppEnum.InputOption3X1Y_3))
                        {
                            // This runs after the pulse setup above, whatever the control type.
                            // For example, SERVO_ENABLE 0 with ALARM_RESET 1 gives
                            // ResetAlarmClosing, and SERVO_ENABLE 1 gives ServoOnWhenOpen whatever
                            // ALARM_RESET holds.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                            }
                            else
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                            }
                        }
                    }
                    break;

                // SCL mode fills inputs 1 and 2 from DEFINE_LIMITS as torque mode does, then picks
                // input 3's enum according to whether the Q program runs automatically.
                case AppEnum.WorkModeForAll.SCL:
                    {
                        if (this.sX5PTOhBs8.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                        {
                            if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                            {
                                this.sX5PTOhBs8.InputOption1 = ((AppEnum.InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value);
                                this.sX5PTOhBs8.InputOption2 = ((AppEnum.InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value);
                            }
                            else
                            {
                                this.sX5PTOhBs8.InputOption1 = AppEnum.InputOption3X1Y_1_105A.NotUsed;
                                this.sX5PTOhBs8.InputOption2 = AppEnum.InputOption3X1Y_2_105A.NotUsed;
                            }
                        }

                        // Without auto-run of the Q program, input 3 uses the SCL list, which adds
                        // servo on/off states for a not-used input.
                        if (WorkMode == AppEnum.WorkModeForAll.SCL && (!this.qVUWfjF3s4.AutoExecuteQProgram))
                        {
                            // This branch does not check EnumInputOption3 first; it writes
                            // SCL-mode members whatever list input 3 currently holds.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                            {
                                // As in the other modes, ALARM_RESET is read only when
                                // SERVO_ENABLE is neither 1 nor 2.
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmClosing;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmOpening;
                            }
                            else
                            {
                                // When neither servo enable nor alarm reset applies, the operation
                                // mode decides the not-used state: 2 or 8 shows servo on, 5 or 10
                                // shows servo off.
                                if (otherConfigDataInfo.OPERATION_MODE.Value == 2 ||
                                    otherConfigDataInfo.OPERATION_MODE.Value == 8)
                                {
                                    // For example, SERVO_ENABLE 0, ALARM_RESET 0 and
                                    // OPERATION_MODE 8 end here with NotUsedServoOn.
                                    this.sX5PTOhBs8.InputOption3 =
                                        AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOn;
                                }
                                else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 ||
                                         otherConfigDataInfo.OPERATION_MODE.Value == 10)
                                {
                                    // Any other OPERATION_MODE, such as 0, assigns nothing, so
                                    // input 3 keeps the selection it had before the call.
                                    this.sX5PTOhBs8.InputOption3 =
                                        AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
                                }
                            }
                        }
                        else
                        {
                            // With AutoExecuteQProgram true, input 3 falls back to the general
                            // list and the torque-mode priority, and it is filled only if it
                            // already holds that list.
                            if (this.sX5PTOhBs8.EnumInputOption3 == typeof(AppEnum.InputOption3X1Y_3))
                            {
                                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                                {
                                    this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                                }
                                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                                {
                                    this.sX5PTOhBs8.InputOption3 =
                                        AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                                }
                                else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                                {
                                    this.sX5PTOhBs8.InputOption3 =
                                        AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                                }
                                else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                                {
                                    this.sX5PTOhBs8.InputOption3 =
                                        AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                                }
                                else
                                {
                                    // SERVO_ENABLE and ALARM_RESET both outside 1 and 2 show the
                                    // plain NotUsed here, with no servo state attached.
                                    this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                                }
                            }
                        }
                    }
                    break;

                // CANopen changes no list type; values go only into inputs that already hold the
                // 105A list or the general InputOption3X1Y_3 list.
                case AppEnum.WorkModeForAll.CANopen:
                    {
                        // The fieldbus mode reads inputs exactly as torque mode does.
                        if (this.sX5PTOhBs8.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                        {
                            if (Enum.IsDefined(typeof(AppEnum.InputOption3X1Y_1_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                            {
                                this.sX5PTOhBs8.InputOption1 = ((AppEnum.InputOption3X1Y_1_105A)otherConfigDataInfo.DEFINE_LIMITS.Value);
                                this.sX5PTOhBs8.InputOption2 = ((AppEnum.InputOption3X1Y_2_105A)otherConfigDataInfo.DEFINE_LIMITS.Value);
                            }
                            else
                            {
                                this.sX5PTOhBs8.InputOption1 = AppEnum.InputOption3X1Y_1_105A.NotUsed;
                                this.sX5PTOhBs8.InputOption2 = AppEnum.InputOption3X1Y_2_105A.NotUsed;
                            }
                        }

                        if (this.sX5PTOhBs8.EnumInputOption3 == typeof(AppEnum.InputOption3X1Y_3))
                        {
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                // Same mapping as in torque mode: SERVO_ENABLE 1 shows
                                // ServoOnWhenOpen, whatever ALARM_RESET holds.
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                            }
                            else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                            }
                            else
                            {
                                this.sX5PTOhBs8.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                            }
                        }
                    }
                    // A WorkMode outside these five cases matches no label, so all three inputs
                    // keep their previous values.
                    break;
            }
        }

        /// <summary>
        /// Display I/O option with 3X1Y TSMX08 setting.
        /// </summary>
        /// <param name="otherConfigDataInfo">Other configured data information.</param>
        protected void DisplayOutputOption3X1Y_TSMX08(OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null configuration leaves output 1 and the tach display untouched.
            if (otherConfigDataInfo == null) return;

            // Output Option
            do
            {
                // Output 1 is filled only while it shows the TSMX08 list; otherwise the refresh
                // below still runs.
                if (this.x2npPp1tHQ.EnumOutputOption1 == typeof(AppEnum.OutputOption3X1Y_TSMX08))
                {
                    // Static position error has top priority: MOTION_OUTPUT1 of 2 shows closed, 0
                    // or 1 shows open.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value < 3)
                    {
                        // Any value below 3, negatives included, stops here. For example,
                        // MOTION_OUTPUT1 of 1 shows OpenWhenInStaticPositionError and ALARM_OUTPUT
                        // is never read.
                        if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                        {
                            this.x2npPp1tHQ.OutputOption1 = AppEnum.OutputOption3X1Y_TSMX08.ClosedWhenInStaticPositionError;
                        }
                        else
                        {
                            this.x2npPp1tHQ.OutputOption1 = AppEnum.OutputOption3X1Y_TSMX08.OpenWhenInStaticPositionError;
                        }

                        // break leaves the one-pass do-while and goes straight to the tach refresh
                        // after it.
                        break;
                    }

                    // Fault output is second: ALARM_OUTPUT 1 shows closed, 0 or 2 shows open.
                    if (otherConfigDataInfo.ALARM_OUTPUT.Value < 3)
                    {
                        // Reached only when MOTION_OUTPUT1 is 3 or more. For example,
                        // MOTION_OUTPUT1 5 with ALARM_OUTPUT 0 shows OpenOnFault instead of a tach
                        // output.
                        if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                        {
                            this.x2npPp1tHQ.OutputOption1 = AppEnum.OutputOption3X1Y_TSMX08.ClosedOnFault;
                        }
                        else
                        {
                            this.x2npPp1tHQ.OutputOption1 = AppEnum.OutputOption3X1Y_TSMX08.OpenOnFault;
                        }

                        break;
                    }

                    // A brake setting below 3 stops here and leaves output 1 showing its previous
                    // choice, as this output offers no brake entry.
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value < 3)
                    {
                        // At this point MOTION_OUTPUT1, ALARM_OUTPUT and BRAKE_OUTPUT have each
                        // been found to be 3 or more before the tests below run.
                        break;
                    }

                    // MOTION_OUTPUT1 of 4 to 8 is a tach output; the raw number is cast straight
                    // to TachOutOption, so that enum must use the same numbers.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value > 3 && otherConfigDataInfo.MOTION_OUTPUT1.Value <= 8)
                    {
                        // For example, MOTION_OUTPUT1 of 6 sets TachOut and stores 6 as the tach
                        // option.
                        this.x2npPp1tHQ.OutputOption1 = AppEnum.OutputOption3X1Y_TSMX08.TachOut;
                        // Only 4 to 8 pass the test above, so this method only ever writes one of
                        // those five numbers into TachOutOption1.
                        this.x2npPp1tHQ.TachOutOption1 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT1.Value;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value >= 9 && otherConfigDataInfo.MOTION_OUTPUT1.Value <= 10)
                    {
                        // 9 shows closed and 10 shows open on a dynamic position error.
                        if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                        {
                            this.x2npPp1tHQ.OutputOption1 = AppEnum.OutputOption3X1Y_TSMX08.ClosedWhenInDynamicPositionError;
                        }
                        else
                        {
                            this.x2npPp1tHQ.OutputOption1 = AppEnum.OutputOption3X1Y_TSMX08.OpenWhenInDynamicPositionError;
                        }
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 11)
                    {
                        if (this.x2npPp1tHQ.EnumOutputOption1 == typeof(AppEnum.OutputOption3X1Y_TSMX08))
                        {
                            this.x2npPp1tHQ.OutputOption1 = AppEnum.OutputOption3X1Y_TSMX08.TimingOut;
                        }
                    }
                    else
                    {
                        // Anything below 3 was handled first, so only MOTION_OUTPUT1 of exactly 3
                        // or above 11 reaches NotUsed.
                        this.x2npPp1tHQ.OutputOption1 = AppEnum.OutputOption3X1Y_TSMX08.NotUsed;
                    }
                }
            }
            while (0 != 0);

            // The tach fields are refreshed on every non-null call so their visibility matches the
            // option just set.
            DisplayTachOutWhenLoadOption(null, null);
        }

        /// <summary>
        /// Display I/O option with 3X2Y TSMX08 setting.
        /// </summary>
        /// <param name="otherConfigDataInfo">Other configured data information.</param>
        protected void DisplayOutputOption3X2Y_TSMX08_STD(OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null configuration leaves both outputs and the tach displays untouched.
            if (otherConfigDataInfo == null) return;

            // Output Option 1
            do
            {
                // Output 1 uses the Y1 list and TachOutOption1, while output 2 below uses the Y2
                // list. Each output has its own one-pass loop, so a break in one never skips the
                // other.
                if (this.sX5PTOhBs8.EnumOutputOption1 == typeof(AppEnum.OutputOption3X2Y_TSMX08_STD_Y1))
                {
                    // On this output 1 the fault test comes before the static position error, the
                    // reverse of the 3X1Y order; with both configured, the fault choice is shown.
                    if (otherConfigDataInfo.ALARM_OUTPUT.Value < 3)
                    {
                        // For example, ALARM_OUTPUT 1 with MOTION_OUTPUT1 2 shows ClosedOnFault,
                        // and the static position error setting is ignored.
                        if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                        {
                            this.sX5PTOhBs8.OutputOption1 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y1.ClosedOnFault;
                        }
                        else
                        {
                            this.sX5PTOhBs8.OutputOption1 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y1.OpenOnFault;
                        }

                        // break skips the rest of output 1's tests but still lets output 2's loop
                        // run.
                        break;
                    }

                    // MOTION_OUTPUT1 of 2 shows closed and 0 or 1 shows open.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value < 3)
                    {
                        // Reached only when ALARM_OUTPUT is 3 or more; any MOTION_OUTPUT1 below 3,
                        // negatives included, stops here.
                        if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                        {
                            this.sX5PTOhBs8.OutputOption1 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInStaticPositionError;
                        }
                        else
                        {
                            this.sX5PTOhBs8.OutputOption1 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInStaticPositionError;
                        }

                        break;
                    }

                    // 4 to 8 selects tach output, cast straight to TachOutOption.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value > 3 && otherConfigDataInfo.MOTION_OUTPUT1.Value <= 8)
                    {
                        // Unlike the 3X1Y output, this output never reads BRAKE_OUTPUT. For
                        // example, BRAKE_OUTPUT 1 with MOTION_OUTPUT1 5 still shows TachOut with
                        // option 5 here.
                        this.sX5PTOhBs8.OutputOption1 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y1.TachOut;
                        this.sX5PTOhBs8.TachOutOption1 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT1.Value;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value >= 9 && otherConfigDataInfo.MOTION_OUTPUT1.Value <= 10)
                    {
                        // 9 shows closed and 10 shows open on a dynamic position error.
                        if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                        {
                            this.sX5PTOhBs8.OutputOption1 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInDynamicPositionError;
                        }
                        else
                        {
                            this.sX5PTOhBs8.OutputOption1 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInDynamicPositionError;
                        }
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 11)
                    {
                        if (this.sX5PTOhBs8.EnumOutputOption1 == typeof(AppEnum.OutputOption3X2Y_TSMX08_STD_Y1))
                        {
                            this.sX5PTOhBs8.OutputOption1 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y1.TimingOut;
                        }
                    }
                    else
                    {
                        // Only MOTION_OUTPUT1 of exactly 3 or above 11 reaches NotUsed, since
                        // lower values were handled first.
                        this.sX5PTOhBs8.OutputOption1 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y1.NotUsed;
                    }
                }
            }
            while (0 != 0);

            // Output Option 2
            do
            {
                // Output 2 is filled only while it shows the Y2 list.
                if (this.sX5PTOhBs8.EnumOutputOption2 == typeof(AppEnum.OutputOption3X2Y_TSMX08_STD_Y2))
                {
                    // The brake has top priority on output 2: BRAKE_OUTPUT 1 shows
                    // closed-to-release, 0 or 2 shows open-to-release.
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value < 3)
                    {
                        // Any BRAKE_OUTPUT below 3, negatives included, gives output 2 to the
                        // brake, so MOTION_OUTPUT2 is not read at all.
                        if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                        {
                            this.sX5PTOhBs8.OutputOption2 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y2.ClosedToReleaseBrake;
                        }
                        else
                        {
                            this.sX5PTOhBs8.OutputOption2 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y2.OpenToReleaseBrake;
                        }

                        // Brake delay and engage times are copied only in the brake case; other
                        // outputs leave the earlier values in the fields.
                        this.sX5PTOhBs8.BrakeDelay2 = otherConfigDataInfo.BRAKE_DELAY.Value;
                        // BRAKE_DELAY and BRAKE_ENGAGE are copied as raw numbers, with no range
                        // check here.
                        this.sX5PTOhBs8.BrakeEngage2 = otherConfigDataInfo.BRAKE_ENGAGE.Value;
                        // break skips every MOTION_OUTPUT2 test; the tach refreshes after the loop
                        // still run.
                        break;
                    }

                    // Static position error comes next, with 2 showing closed and 0 or 1 showing
                    // open.
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value < 3)
                    {
                        // Reached when BRAKE_OUTPUT is 3 or more. For example, MOTION_OUTPUT2 0
                        // shows OpenWhenInStaticPositionError.
                        if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                        {
                            this.sX5PTOhBs8.OutputOption2 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y2.ClosedWhenInStaticPositionError;
                        }
                        else
                        {
                            this.sX5PTOhBs8.OutputOption2 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y2.OpenWhenInStaticPositionError;
                        }

                        break;
                    }

                    // 4 to 8 selects tach output for output 2, cast straight to TachOutOption.
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value > 3 && otherConfigDataInfo.MOTION_OUTPUT2.Value <= 8)
                    {
                        // Output 2's tach number goes into TachOutOption2 and leaves output 1's
                        // TachOutOption1 as set above; for example, MOTION_OUTPUT2 7 stores 7.
                        this.sX5PTOhBs8.OutputOption2 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y2.TachOut;
                        this.sX5PTOhBs8.TachOutOption2 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT2.Value;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value >= 9 && otherConfigDataInfo.MOTION_OUTPUT2.Value <= 10)
                    {
                        // As for output 1, 9 shows closed and 10 shows open on a dynamic position
                        // error.
                        if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                        {
                            this.sX5PTOhBs8.OutputOption2 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y2.ClosedWhenInDynamicPositionError;
                        }
                        else
                        {
                            this.sX5PTOhBs8.OutputOption2 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y2.OpenWhenInDynamicPositionError;
                        }
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 11)
                    {
                        if (this.sX5PTOhBs8.EnumOutputOption2 == typeof(AppEnum.OutputOption3X2Y_TSMX08_STD_Y2))
                        {
                            this.sX5PTOhBs8.OutputOption2 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y2.TimingOut;
                        }
                    }
                    else
                    {
                        // Only MOTION_OUTPUT2 of exactly 3 or above 11 reaches NotUsed for output
                        // 2.
                        this.sX5PTOhBs8.OutputOption2 = AppEnum.OutputOption3X2Y_TSMX08_STD_Y2.NotUsed;
                    }
                }
            }
            while (0 != 0);

            // Both tach displays are refreshed after both outputs are set, since each depends on
            // its own output's choice.
            DisplayTachOutOption1(null, null);
            // Output 2's display is refreshed second. Both refreshes run on every non-null call,
            // even when a list-type guard left an output untouched.
            DisplayTachOutOption2(null, null);
        }

        #endregion
    }
}
