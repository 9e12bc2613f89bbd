/*
 * Fills the 6X2Y I/O panel, and resets inputs 1/2 of the 8X4Y panel, from an OtherConfigDataInfo.
 * The option shown for each input or output depends on the current WorkMode and on the enum type
 * the selector already holds. DisplayInputOption6X2Y_SS fills the inputs in pairs (1/2, 3/4, then
 * 5/6). DisplayOutputOption6X2Y_SS fills outputs 1 and 2, then calls the fault and in-position
 * click handlers with null arguments. All methods write to the shared ioSettings6X2YSS2 panel, so
 * its option enum types must be loaded before these run. Codes that match no case mostly fall back
 * to a NotUsed member.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ELLATRO.Comm;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using log4net;
using ZedGraph;
using ELLATRO.CRC;
using C1.Win.C1FlexGrid;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        //ControlModePosition simpo2配置工具中定位页面中的自定义控件
        private ControlModePosition controlModePositionSS2;

        //IOSettings6X2Y simpo2使用的自定义控件
        private IOSettings6X2Y ioSettings6X2YSS2;
        //IOSettings8X4Y simpo2使用的自定义控件
        private IOSettings8X4Y ioSettings8X4YSS2;

        /// <summary>
        /// Forwards to OUTPUT_1_SelectedIndexChanged with the same sender and args. A call with
        /// nulls, as made at the end of DisplayOutputOption6X2Y_SS, passes those nulls straight on.
        /// </summary>
        private void picFault_Click(object sender, EventArgs e) => this.OUTPUT_1_SelectedIndexChanged(sender, e);
        /// <summary>
        /// Forwards to OutputOption6X2YChanged with the caller's arguments unchanged, including
        /// nulls.
        /// </summary>
        private void picInPosition_Click(object sender, EventArgs e) => this.OutputOption6X2YChanged(sender, e);




        #region SS2相关界面显示
        /// <summary>
        /// Picks what inputs 1 and 2 show from the work mode, since torque, velocity and position
        /// each have their own option enums. Every other work mode, and any position control type
        /// other than Digital, falls back to DisplayInputOption6X2Y_SS_Normal12.
        /// </summary>
        protected void DisplayInputOption6X2Y_SS_12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // WorkMode is read once, so every branch below tests the same value even if the
            // property changes meanwhile.
            AppEnum.WorkModeForAll workMode = WorkMode;

            // ALARM_RESET is cast straight to the input 6 enum with no range check; the same value
            // is written again at the end of DisplayInputOption6X2Y_SS_56.
            ioSettings6X2YSS2.InputOption6 = (AppEnum.InputOption6X2Y_SS_6)otherConfigDataInfo.ALARM_RESET.Value;
            if (workMode == AppEnum.WorkModeForAll.Torque)
            {
                // Input 1/2 are set for analog torque only while the panel already holds the
                // analog torque type for input 2; otherwise both fall back to the normal display.
                if (ioSettings6X2YSS2.EnumInputOption2 == typeof(AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode))
                {
                    // In analog torque mode input 1 is always shown as not used, whatever the data
                    // holds; only input 2 is taken from CONTROL_MODE.
                    ioSettings6X2YSS2.InputOption1 = AppEnum.InputOption6X2Y_SS_1.NotUsed;
                    // This repeats the test just above, so the else branch below never runs while
                    // that test holds.
                    if (ioSettings6X2YSS2.EnumInputOption2 == typeof(AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode))
                    {
                        // In analog torque mode, CONTROL_MODE 3 shows input 2 as direction CW when
                        // closed, 4 as CW when open, and any other value as not used.
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                        {
                            ioSettings6X2YSS2.InputOption2 = AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                        {
                            ioSettings6X2YSS2.InputOption2 = AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode.DirectionCWWhenOpen;
                        }
                        else
                        {
                            ioSettings6X2YSS2.InputOption2 = AppEnum.InputOption6X2Y_SS_2ForAnalogTorqueMode.NotUsed;
                        }
                    }
                    else
                    {
                        DisplayInputOption6X2Y_SS_Normal12(otherConfigDataInfo);
                    }
                }
                else
                {
                    // When input 2 does not hold the analog torque type, torque mode shows the
                    // same default inputs 1/2 as the unmatched work modes.
                    DisplayInputOption6X2Y_SS_Normal12(otherConfigDataInfo);
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // In velocity mode input 2 always shows Direction, and input 1 shows run/stop only
                // when RunStop_YN is set.
                if (otherConfigDataInfo.RunStop_YN)
                {
                    ioSettings6X2YSS2.InputOption1 = AppEnum.InputOption6X2Y_SS_1ForVelocityMode.RunStop;
                }
                else
                {
                    ioSettings6X2YSS2.InputOption1 = AppEnum.InputOption6X2Y_SS_1ForVelocityMode.NotUsed;
                }
                // Input 2 is assigned without checking or swapping EnumInputOption2 first, unlike
                // the position branch, so the velocity value lands on whatever type the selector
                // holds.
                ioSettings6X2YSS2.InputOption2 = AppEnum.InputOption6X2Y_SS_2ForVelocityMode.Direction;
            }
            else if (workMode == AppEnum.WorkModeForAll.Position)
            {
                //根据定位方式来显示不同的功能
                AppEnum.PositionControlType selPositionType = (AppEnum.PositionControlType)(object)controlModePositionSS2.PositionControlType;
                // Only Digital position control reads PulseStepMode. Analog or any other position
                // control type shows the default inputs 1/2.
                if (selPositionType == AppEnum.PositionControlType.Digital)
                {
                    // Only the low two bits of PulseStepMode choose the signal type, so higher
                    // bits never change the branch. For example, PulseStepMode 6 (binary 110)
                    // gives 6 & 0x3 = 2.
                    AppEnum.DigitalSignalType signalType =
                        (AppEnum.DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 0x3);
                    if (signalType == AppEnum.DigitalSignalType.PulseAndDirection)
                    {
                        // The option type is swapped only when it differs, so an input 1/2 choice
                        // already on the panel for the same signal type is kept; only a change of
                        // signal type resets it to the default pulse input.
                        if (
                            ioSettings6X2YSS2.EnumInputOption1 !=
                            typeof(AppEnum.InputOption6X2Y_SS_1ForPositionPulseDirectionMode))
                        {
                            // The enum type is set before the value, because the value has to be
                            // one of the new type's members.
                            ioSettings6X2YSS2.EnumInputOption1 =
                                typeof(AppEnum.InputOption6X2Y_SS_1ForPositionPulseDirectionMode);
                            ioSettings6X2YSS2.InputOption1 =
                                AppEnum.InputOption6X2Y_SS_1ForPositionPulseDirectionMode.Pulse;
                        }

                        // Input 2 is checked apart from input 1, so each one resets only when its
                        // own option type changes.
                        if (
                            ioSettings6X2YSS2.EnumInputOption2 !=
                            typeof(AppEnum.InputOption6X2Y_SS_2ForPositionPulseDirectionMode))
                        {
                            ioSettings6X2YSS2.EnumInputOption2 =
                                typeof(AppEnum.InputOption6X2Y_SS_2ForPositionPulseDirectionMode);
                            ioSettings6X2YSS2.InputOption2 =
                                AppEnum.InputOption6X2Y_SS_2ForPositionPulseDirectionMode.Direction;
                        }
                    }
                    else if (signalType == AppEnum.DigitalSignalType.CWAndCCW)
                    {
                        // Follows the same keep-if-unchanged rule as the pulse/direction branch.
                        // The defaults after a type switch are CW pulse on input 1 and CCW pulse
                        // on input 2.
                        if (
                            ioSettings6X2YSS2.EnumInputOption1 !=
                            typeof(AppEnum.InputOption6X2Y_SS_1ForPositionCWCCWMode))
                        {
                            ioSettings6X2YSS2.EnumInputOption1 =
                                typeof(AppEnum.InputOption6X2Y_SS_1ForPositionCWCCWMode);
                            ioSettings6X2YSS2.InputOption1 =
                                AppEnum.InputOption6X2Y_SS_1ForPositionCWCCWMode.CWPulse;
                        }

                        if (
                            ioSettings6X2YSS2.EnumInputOption2 !=
                            typeof(AppEnum.InputOption6X2Y_SS_2ForPositionCWCCWMode))
                        {
                            ioSettings6X2YSS2.EnumInputOption2 =
                                typeof(AppEnum.InputOption6X2Y_SS_2ForPositionCWCCWMode);
                            ioSettings6X2YSS2.InputOption2 =
                                AppEnum.InputOption6X2Y_SS_2ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else
                    {
                        // Any signal type other than pulse/direction and CW/CCW lands here and is
                        // shown as A/B quadrature.
                        if (
                            ioSettings6X2YSS2.EnumInputOption1 !=
                            typeof(AppEnum.InputOption6X2Y_SS_1ForPositionABQuadratureMode))
                        {
                            // A switch into quadrature resets input 1 to the A pulse and input 2
                            // to the B pulse. A panel already on quadrature keeps its current
                            // choices.
                            ioSettings6X2YSS2.EnumInputOption1 =
                                typeof(AppEnum.InputOption6X2Y_SS_1ForPositionABQuadratureMode);
                            ioSettings6X2YSS2.InputOption1 =
                                AppEnum.InputOption6X2Y_SS_1ForPositionABQuadratureMode
                                    .QuadratureAPulse;
                        }

                        if (
                            ioSettings6X2YSS2.EnumInputOption2 !=
                            typeof(AppEnum.InputOption6X2Y_SS_2ForPositionABQuadratureMode))
                        {
                            ioSettings6X2YSS2.EnumInputOption2 =
                                typeof(AppEnum.InputOption6X2Y_SS_2ForPositionABQuadratureMode);
                            ioSettings6X2YSS2.InputOption2 =
                                AppEnum.InputOption6X2Y_SS_2ForPositionABQuadratureMode
                                    .QuadratureBPulse;
                        }
                    }
                }
                else
                {
                    // Any position control type other than Digital shows the default inputs 1/2.
                    DisplayInputOption6X2Y_SS_Normal12(otherConfigDataInfo);
                }
            }
            else
            {
                // SCL, EtherCAT and any other work mode not tested above also get the default
                // inputs 1/2.
                DisplayInputOption6X2Y_SS_Normal12(otherConfigDataInfo);
            }
        }

        /// <summary>
        /// Fills inputs 3 and 4 from DEFINE_LIMITS, choosing the cast by the enum type input 3
        /// already holds. If input 3 holds none of the three types tested, neither input is
        /// changed.
        /// </summary>
        protected void DisplayInputOption6X2Y_SS_34(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (ioSettings6X2YSS2.EnumInputOption3 == typeof(AppEnum.InputOption6X2Y_SS_3))
            {
                // DEFINE_LIMITS is checked against the input 3 enum only; the same number is then
                // cast to the input 4 enum, so inputs 3 and 4 always show one shared limit
                // setting.
                if (Enum.IsDefined(typeof(AppEnum.InputOption6X2Y_SS_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    ioSettings6X2YSS2.InputOption3 =
                        (AppEnum.InputOption6X2Y_SS_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    ioSettings6X2YSS2.InputOption4 =
                        (AppEnum.InputOption6X2Y_SS_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    ioSettings6X2YSS2.InputOption3 = AppEnum.InputOption6X2Y_SS_3.NotUsed;
                    ioSettings6X2YSS2.InputOption4 = AppEnum.InputOption6X2Y_SS_4.NotUsed;
                }
            }
            else if (ioSettings6X2YSS2.EnumInputOption3 == typeof(AppEnum.InputOption6X2Y_SS_3_103AForSSMOr102XForSS))
            {
                // For the 103A/102X type both inputs are cast to input 3's enum; no separate input
                // 4 enum is used.
                if (Enum.IsDefined(typeof(AppEnum.InputOption6X2Y_SS_3_103AForSSMOr102XForSS),
                    otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    ioSettings6X2YSS2.InputOption3 =
                        (AppEnum.InputOption6X2Y_SS_3_103AForSSMOr102XForSS)
                            otherConfigDataInfo.DEFINE_LIMITS.Value;
                    ioSettings6X2YSS2.InputOption4 =
                        (AppEnum.InputOption6X2Y_SS_3_103AForSSMOr102XForSS)
                            otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    ioSettings6X2YSS2.InputOption3 = AppEnum.InputOption6X2Y_SS_3_103AForSSMOr102XForSS.NotUsed;
                    ioSettings6X2YSS2.InputOption4 = AppEnum.InputOption6X2Y_SS_3_103AForSSMOr102XForSS.NotUsed;
                }
            }
            else if (ioSettings6X2YSS2.EnumInputOption3 == typeof(AppEnum.InputOption6X2Y_SS_3_105A))
            {
                // The 105A variant checks the value against the input 3 enum, like the first
                // branch, then casts the same number to the matching input 4 enum.
                if (Enum.IsDefined(typeof(AppEnum.InputOption6X2Y_SS_3_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    ioSettings6X2YSS2.InputOption3 =
                        (AppEnum.InputOption6X2Y_SS_3_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    ioSettings6X2YSS2.InputOption4 =
                        (AppEnum.InputOption6X2Y_SS_4_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    // A DEFINE_LIMITS value the 105A enum does not define resets both inputs to
                    // NotUsed, rather than leaving the previous choice.
                    ioSettings6X2YSS2.InputOption3 = AppEnum.InputOption6X2Y_SS_3_105A.NotUsed;
                    ioSettings6X2YSS2.InputOption4 = AppEnum.InputOption6X2Y_SS_4_105A.NotUsed;
                }
            }
        }

        /// <summary>
        /// Sets input 5 from SERVO_ENABLE with a rule that differs per work mode, then sets input 6
        /// from ALARM_RESET in every mode.
        /// </summary>
        protected void DisplayInputOption6X2Y_SS_56(OtherConfigDataInfo otherConfigDataInfo)
        {
            AppEnum.WorkModeForAll workMode = WorkMode;

            // In SCL mode SERVO_ENABLE 1 means servo on when open and 2 means on when closed. Any
            // other value falls back to OPERATION_MODE to tell servo on from servo off.
            if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // Example in SCL mode: SERVO_ENABLE 0 with OPERATION_MODE 8 gives NotUsedServoOn,
                // while SERVO_ENABLE 0 with OPERATION_MODE 3 leaves input 5 unchanged.
                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                {
                    ioSettings6X2YSS2.InputOption5 = AppEnum.InputOption6X2Y_SS_5ForSCLMode.ServoOnWhenOpen;
                }
                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                {
                    ioSettings6X2YSS2.InputOption5 = AppEnum.InputOption6X2Y_SS_5ForSCLMode.ServoOnWhenClosed;
                }
                else
                {
                    // Only OPERATION_MODE 2 or 8 and 5 or 10 are handled; any other value leaves
                    // input 5 as it was.
                    if (otherConfigDataInfo.OPERATION_MODE.Value == 2 ||
                        otherConfigDataInfo.OPERATION_MODE.Value == 8)
                    {
                        ioSettings6X2YSS2.InputOption5 = AppEnum.InputOption6X2Y_SS_5ForSCLMode.NotUsedServoOn;
                    }
                    else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 ||
                             otherConfigDataInfo.OPERATION_MODE.Value == 10)
                    {
                        ioSettings6X2YSS2.InputOption5 = AppEnum.InputOption6X2Y_SS_5ForSCLMode.NotUsedServoOff;
                    }
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // In velocity mode the input is free when SERVO_ENABLE is neither 1 nor 2, and it
                // then shows the change-speed option if TwoSpeeds_YN is set.
                if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                {
                    // Velocity tests 2 before 1, but the mapping matches SCL: 1 means on when
                    // open, 2 means on when closed.
                    ioSettings6X2YSS2.InputOption5 = AppEnum.InputOption6X2Y_SS_5ForVelocityMode.ServoOnWhenClosed;
                }
                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                {
                    ioSettings6X2YSS2.InputOption5 = AppEnum.InputOption6X2Y_SS_5ForVelocityMode.ServoOnWhenOpen;
                }
                else
                {
                    if (otherConfigDataInfo.TwoSpeeds_YN)
                    {
                        ioSettings6X2YSS2.InputOption5 = AppEnum.InputOption6X2Y_SS_5ForVelocityMode.ChangeSpeedTo;
                    }
                    else
                    {
                        // With SERVO_ENABLE 0 and TwoSpeeds_YN false, input 5 shows NotUsed; here
                        // OPERATION_MODE is never consulted.
                        ioSettings6X2YSS2.InputOption5 = AppEnum.InputOption6X2Y_SS_5ForVelocityMode.NotUsed;
                    }
                }
            }
            else
            {
                // Every other work mode casts SERVO_ENABLE directly to the input 5 enum.
                ioSettings6X2YSS2.InputOption5 = (AppEnum.InputOption6X2Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
            }

            ioSettings6X2YSS2.InputOption6 = (AppEnum.InputOption6X2Y_SS_6)otherConfigDataInfo.ALARM_RESET.Value;
        }

        /// <summary>
        /// Inputs 1/2, then 3/4, then 5/6 are filled from the same data; each part reads the enum
        /// types the panel already holds.
        /// </summary>
        protected void DisplayInputOption6X2Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            AppEnum.WorkModeForAll workMode = WorkMode;

            // Inputs 1/2 run first. In position mode they may swap the enum types of inputs 1 and
            // 2, which the 3/4 and 5/6 steps do not read.
            DisplayInputOption6X2Y_SS_12(otherConfigDataInfo);
            DisplayInputOption6X2Y_SS_34(otherConfigDataInfo);
            DisplayInputOption6X2Y_SS_56(otherConfigDataInfo);
        }

        /// <summary>
        /// Fills outputs 1 and 2. The standard enums are used when the panel holds them, and the
        /// 103A/102X variants are used for any other output type. The two forwarding click handlers
        /// then run.
        /// </summary>
        protected void DisplayOutputOption6X2Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            AppEnum.WorkModeForAll workMode = WorkMode;

            // Output 1 reads ALARM_OUTPUT first; MOTION_OUTPUT1 is used only when ALARM_OUTPUT is
            // neither 1 nor 2.
            if (ioSettings6X2YSS2.EnumOutputOption1 == typeof(AppEnum.OutputOption6X2Y_SS_1))
            {
                // Example: ALARM_OUTPUT 0 with MOTION_OUTPUT1 9 shows ClosedWhenInPosition.
                // ALARM_OUTPUT 1 shows ClosedOnFault whatever MOTION_OUTPUT1 holds.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    ioSettings6X2YSS2.OutputOption1 = AppEnum.OutputOption6X2Y_SS_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    ioSettings6X2YSS2.OutputOption1 = AppEnum.OutputOption6X2Y_SS_1.OpenOnFault;
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        ioSettings6X2YSS2.OutputOption1 = AppEnum.OutputOption6X2Y_SS_1.ClosedWhenMoving;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        ioSettings6X2YSS2.OutputOption1 = AppEnum.OutputOption6X2Y_SS_1.OpenWhenMoving;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        ioSettings6X2YSS2.OutputOption1 = AppEnum.OutputOption6X2Y_SS_1.ClosedWhenInPosition;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        ioSettings6X2YSS2.OutputOption1 = AppEnum.OutputOption6X2Y_SS_1.OpenWhenInPosition;
                    }
                    else
                    {
                        // Any MOTION_OUTPUT1 code other than 1, 2, 9 or 10, such as 0 or 4, shows
                        // output 1 as not used.
                        ioSettings6X2YSS2.OutputOption1 = AppEnum.OutputOption6X2Y_SS_1.NotUsed;
                    }
                }
            }
            else
            {
                // Any output 1 type other than OutputOption6X2Y_SS_1 takes this path. Here the
                // same codes map to static (2, 1) and dynamic (9, 10) position-error choices
                // instead of moving and in-position.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    ioSettings6X2YSS2.OutputOption1 =
                        AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    ioSettings6X2YSS2.OutputOption1 =
                        AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenOnFault;
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        ioSettings6X2YSS2.OutputOption1 =
                            AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        ioSettings6X2YSS2.OutputOption1 =
                            AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        ioSettings6X2YSS2.OutputOption1 =
                            AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        ioSettings6X2YSS2.OutputOption1 =
                            AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        ioSettings6X2YSS2.OutputOption1 =
                            AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.NotUsed;
                    }
                }
            }

            // Output 2 has no alarm source and reads MOTION_OUTPUT2 alone. Codes 4 to 8 select
            // tach out, and the code itself becomes the tach option.
            if (ioSettings6X2YSS2.EnumOutputOption2 == typeof(AppEnum.OutputOption6X2Y_SS_2))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                {
                    ioSettings6X2YSS2.OutputOption2 = AppEnum.OutputOption6X2Y_SS_2.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                {
                    ioSettings6X2YSS2.OutputOption2 = AppEnum.OutputOption6X2Y_SS_2.OpenWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value >= 4 &&
                         otherConfigDataInfo.MOTION_OUTPUT2.Value <= 8)
                {
                    // Codes 4 to 8 are cast straight to TachOutOption, so those enum members must
                    // carry the same numbers. For example, MOTION_OUTPUT2 6 sets the tach box to
                    // (TachOutOption)6.
                    ioSettings6X2YSS2.OutputOption2 = AppEnum.OutputOption6X2Y_SS_2.TachOut;
                    ioSettings6X2YSS2.TachOutOption2 =
                        (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT2.Value;
                    // Reading TachOutOption2 back gives the value the panel holds after the
                    // assignment. That value is then copied to both tach boxes and used as the
                    // target for the sync colours.
                    AppEnum.TachOutOption tachOutOption =
                        (AppEnum.TachOutOption)ioSettings6X2YSS2.TachOutOption2;
                    // The tach code as an int is compared below with the current axis's
                    // MOTION_OUTPUT1 and MOTION_OUTPUT2 values to colour each tach box.
                    int iSyncColorV = (int)tachOutOption;
                    // Both tach option boxes are given the same value, so they always show one
                    // shared setting.
                    ioSettings6X2YSS2.TachOutOption1 = tachOutOption;
                    ioSettings6X2YSS2.TachOutOption2 = tachOutOption;
                    //目标值与回读值不同
                    DataSyncHelper.SetControlDataSyncColor(
                        ioSettings6X2YSS2.ITachOut1BackColor,
                        iSyncColorV,
                        BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                        BLL.AppSettings.DataSyn,
                        BLL.AppSettings.DataSynOK,
                        BLL.AppSettings.DataChanged,
                        Color.White);
                    //目标值与回读值不同
                    DataSyncHelper.SetControlDataSyncColor(
                        ioSettings6X2YSS2.ITachOut2BackColor,
                        iSyncColorV,
                        BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                        BLL.AppSettings.DataSyn,
                        BLL.AppSettings.DataSynOK,
                        BLL.AppSettings.DataChanged,
                        Color.White);
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                {
                    ioSettings6X2YSS2.OutputOption2 = AppEnum.OutputOption6X2Y_SS_2.ClosedWhenInPosition;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                {
                    ioSettings6X2YSS2.OutputOption2 = AppEnum.OutputOption6X2Y_SS_2.OpenWhenInPosition;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 11)
                {
                    // Code 11 is timing out. Any code not matched above, including 0 and 3, shows
                    // output 2 as not used.
                    ioSettings6X2YSS2.OutputOption2 = AppEnum.OutputOption6X2Y_SS_2.TimingOut;
                }
                else
                {
                    ioSettings6X2YSS2.OutputOption2 = AppEnum.OutputOption6X2Y_SS_2.NotUsed;
                }
            }
            else
            {
                // The 103A/102X output 2 uses the same codes as the standard branch, but 1/2 and
                // 9/10 mean static and dynamic position error instead of moving and in-position.
                if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                {
                    ioSettings6X2YSS2.OutputOption2 =
                        AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                {
                    ioSettings6X2YSS2.OutputOption2 =
                        AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value >= 4 &&
                         otherConfigDataInfo.MOTION_OUTPUT2.Value <= 8)
                {
                    // Tach out here follows the standard branch exactly: the same cast from
                    // MOTION_OUTPUT2, both tach boxes set alike, and the same colour comparison.
                    ioSettings6X2YSS2.OutputOption2 = AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.TachOut;
                    ioSettings6X2YSS2.TachOutOption2 =
                        (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT2.Value;
                    AppEnum.TachOutOption tachOutOption =
                        (AppEnum.TachOutOption)ioSettings6X2YSS2.TachOutOption2;
                    int iSyncColorV = (int)tachOutOption;
                    ioSettings6X2YSS2.TachOutOption1 = tachOutOption;
                    ioSettings6X2YSS2.TachOutOption2 = tachOutOption;
                    //目标值与回读值不同
                    DataSyncHelper.SetControlDataSyncColor(
                        ioSettings6X2YSS2.ITachOut1BackColor,
                        iSyncColorV,
                        BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                        BLL.AppSettings.DataSyn,
                        BLL.AppSettings.DataSynOK,
                        BLL.AppSettings.DataChanged,
                        Color.White);
                    //目标值与回读值不同
                    DataSyncHelper.SetControlDataSyncColor(
                        ioSettings6X2YSS2.ITachOut2BackColor,
                        iSyncColorV,
                        BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                        BLL.AppSettings.DataSyn,
                        BLL.AppSettings.DataSynOK,
                        BLL.AppSettings.DataChanged,
                        Color.White);
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                {
                    ioSettings6X2YSS2.OutputOption2 =
                        AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                {
                    ioSettings6X2YSS2.OutputOption2 =
                        AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 11)
                {
                    ioSettings6X2YSS2.OutputOption2 =
                        AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.TimingOut;
                }
                else
                {
                    // Codes outside 1, 2, 4 to 11 show NotUsed in this variant as well.
                    ioSettings6X2YSS2.OutputOption2 =
                        AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.NotUsed;
                }
            }

            // The fault and in-position click handlers are called with null sender and args after
            // both outputs are set, so they must not use those arguments.
            picFault_Click(null, null);
            picInPosition_Click(null, null);
        }

        #region 8X4Y

        /// <summary>
        /// The default input 1/2 enum types are restored only when they differ, then both inputs
        /// are shown as not used.
        /// </summary>
        protected void DisplayInputOption8X4Y_SS_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Each enum type is replaced only when it differs, so a selector already on the
            // default type is not reloaded before its value is set.
            if (ioSettings8X4YSS2.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SS_1))
            {
                ioSettings8X4YSS2.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SS_1);
            }
            if (ioSettings8X4YSS2.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SS_2))
            {
                ioSettings8X4YSS2.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SS_2);
            }
            // The values are set after the types, so NotUsed always belongs to the enum the
            // selector now holds.
            ioSettings8X4YSS2.InputOption1 = AppEnum.InputOption8X4Y_SS_1.NotUsed;
            ioSettings8X4YSS2.InputOption2 = AppEnum.InputOption8X4Y_SS_2.NotUsed;
        }
        #endregion
        #endregion
    }
}
