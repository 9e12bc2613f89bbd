/*
 * Maps a drive's stored configuration, passed in as OtherConfigDataInfo, onto the input-pin
 * selections held in _ioSettings_IN_8X4Y and _ioSettings_IN_6X3Y. Each Display method handles one
 * pair of input slots (1-2, 3-4, 5-6 or 7-8) and branches on WorkMode, reading extra state from
 * _controlModePosition in Position mode and from _controlModeSCL in SCL mode. Every slot pairs an
 * EnumInputOptionN property, which holds the enum type in use, with an InputOptionN value. Many
 * branches replace that type and assign a default value only when the type differs, so a selection
 * already of the right type is kept. DisplayInputOption8X4Y_SS_34 picks its branch from the slot 3
 * type already set, so whatever sets that type has to run before it.
 */
#region

using System;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using Application = System.Windows.Forms.Application;
using ELLATRO.WinControl;
#endregion


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        #region control instance and variable
        /// <summary>
        /// Read only in Position mode, to tell digital position control from other kinds; it must
        /// be assigned before a Position-mode display call because it is dereferenced without a
        /// check.
        /// </summary>
        private ControlModePosition _controlModePosition;
        /// <summary>
        /// Read only in SCL mode by DisplayInputOption8X4Y_SS_56; its AutoExecuteQProgram flag
        /// decides which enum family input 5 is taken from.
        /// </summary>
        private ControlModeSCL _controlModeSCL;
        /// <summary>
        /// Target of all the 8X4Y_SS display methods; each slot keeps its enum type and its current
        /// value side by side.
        /// </summary>
        private IOSettings8X4Y _ioSettings_IN_8X4Y;
        /// <summary>
        /// Target of the 6X3Y display methods, which fill it in the same way the 8X4Y_SS methods
        /// fill _ioSettings_IN_8X4Y.
        /// </summary>
        private IOSettings8X4Y _ioSettings_IN_6X3Y;
        #endregion

        #region 显示信号设置

        /// <summary>
        /// IN-IO设置8X4Y
        /// </summary>
        protected void DisplayInputOption8X4Y_SS_12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // WorkMode is read once, so every branch below compares against the same value.
            WorkModeForAll wm = WorkMode;
            // The raw ALARM_RESET value is cast straight to the slot 6 enum with no range check;
            // DisplayInputOption8X4Y_SS_56 writes the same slot from the same source, so either
            // call order leaves the same value.
            _ioSettings_IN_8X4Y.InputOption6 = (InputOption8X4Y_SS_6)otherConfigDataInfo.ALARM_RESET.Value;//6
            // In Torque mode, inputs 1 and 2 are rewritten only when slot 2 already uses the
            // analog-torque enum; any other slot 2 type falls back to the normal layout.
            if (wm == WorkModeForAll.Torque)
            {
                if (_ioSettings_IN_8X4Y.EnumInputOption2 == typeof(InputOption8X4Y_SS_2ForAnalogTorqueMode))
                {
                    _ioSettings_IN_8X4Y.InputOption1 = InputOption8X4Y_SS_1.NotUsed;

                    if (_ioSettings_IN_8X4Y.EnumInputOption2 == typeof(InputOption8X4Y_SS_2ForAnalogTorqueMode))
                    {
                        // CONTROL_MODE 3 gives CW direction when the input is closed, 4 gives CW
                        // when open, and any other value, for example 0, leaves input 2 unused.
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                        {
                            _ioSettings_IN_8X4Y.InputOption2 = InputOption8X4Y_SS_2ForAnalogTorqueMode.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                        {
                            _ioSettings_IN_8X4Y.InputOption2 = InputOption8X4Y_SS_2ForAnalogTorqueMode.DirectionCWWhenOpen;
                        }
                        else
                        {
                            _ioSettings_IN_8X4Y.InputOption2 = InputOption8X4Y_SS_2ForAnalogTorqueMode.NotUsed;
                        }
                    }
                    else
                    {
                        DisplayInputOption8X4Y_SS_Normal12(otherConfigDataInfo);
                    }
                }
                else
                {
                    DisplayInputOption8X4Y_SS_Normal12(otherConfigDataInfo);
                }
            }
            else if (wm == WorkModeForAll.Velocity)
            {

                // In Velocity mode input 1 carries Run/Stop only when RunStop_YN is set, and input
                // 2 is always Direction; the slot enum types are not changed on this path.
                if (otherConfigDataInfo.RunStop_YN)
                {
                    _ioSettings_IN_8X4Y.InputOption1 = InputOption8X4Y_SS_1ForVelocityMode.RunStop;
                }
                else
                {
                    _ioSettings_IN_8X4Y.InputOption1 = InputOption8X4Y_SS_1ForVelocityMode.NotUsed;
                }

                _ioSettings_IN_8X4Y.InputOption2 = InputOption8X4Y_SS_2ForVelocityMode.Direction;
            }
            else if (wm == WorkModeForAll.Position)
            {
                // Only Digital position control gets its own pin layout; every other control type
                // falls through to the normal layout below.
                PositionControlType positionControlType = (PositionControlType) _controlModePosition.PositionControlType;
                if (positionControlType == PositionControlType.Digital)
                {
                    // Only the two low bits of PulseStepMode choose the signal type: 0x0006 masks
                    // to 0x0002 and 0x0005 masks to 0x0001, so higher bits never affect the
                    // choice.
                    DigitalSignalType digitalSignalType = (DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 0x0003);
                    if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                    {
                        // The type and its default value are set only when the slot holds a
                        // different type; if it already uses the pulse/direction enum, the current
                        // value is kept rather than reset to Pulse.
                        if (_ioSettings_IN_8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_SS_1ForPositionPulseDirectionMode))
                        {
                            _ioSettings_IN_8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_SS_1ForPositionPulseDirectionMode);
                            _ioSettings_IN_8X4Y.InputOption1 = InputOption8X4Y_SS_1ForPositionPulseDirectionMode.Pulse;
                        }
                        if (_ioSettings_IN_8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_SS_2ForPositionPulseDirectionMode))
                        {
                            _ioSettings_IN_8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_SS_2ForPositionPulseDirectionMode);
                            _ioSettings_IN_8X4Y.InputOption2 = InputOption8X4Y_SS_2ForPositionPulseDirectionMode.Direction;
                        }
                    }
                    else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                    {
                        // Same keep-or-reset rule as above: CW/CCW types are installed with
                        // CWPulse on input 1 and CCWPulse on input 2 only when the slot types
                        // differ.
                        if (_ioSettings_IN_8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_SS_1ForPositionCWCCWMode))
                        {
                            _ioSettings_IN_8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_SS_1ForPositionCWCCWMode);
                            _ioSettings_IN_8X4Y.InputOption1 = InputOption8X4Y_SS_1ForPositionCWCCWMode.CWPulse;
                        }
                        if (_ioSettings_IN_8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_SS_2ForPositionCWCCWMode))
                        {
                            _ioSettings_IN_8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_SS_2ForPositionCWCCWMode);
                            _ioSettings_IN_8X4Y.InputOption2 = InputOption8X4Y_SS_2ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else
                    {
                        // This branch takes every masked value other than the two named types, so
                        // A/B quadrature is the fallback for any remaining two-bit code.
                        if (_ioSettings_IN_8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_SS_1ForPositionABQuadratureMode))
                        {
                            _ioSettings_IN_8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_SS_1ForPositionABQuadratureMode);
                            _ioSettings_IN_8X4Y.InputOption1 = InputOption8X4Y_SS_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (_ioSettings_IN_8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_SS_2ForPositionABQuadratureMode))
                        {
                            _ioSettings_IN_8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_SS_2ForPositionABQuadratureMode);
                            _ioSettings_IN_8X4Y.InputOption2 = InputOption8X4Y_SS_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                    }
                }
                else
                {
                    // Non-digital position control leaves inputs 1 and 2 on the normal layout.
                    DisplayInputOption8X4Y_SS_Normal12(otherConfigDataInfo);
                }
            }
            else
            {
                // Any other work mode, such as SCL or EtherCat, uses the normal layout for inputs
                // 1 and 2.
                DisplayInputOption8X4Y_SS_Normal12(otherConfigDataInfo);
            }
        }

        /// <summary>
        /// Fills inputs 3 and 4 from DEFINE_LIMITS, choosing the enum family from the type slot 3
        /// already holds; if slot 3 holds none of the three types checked, neither input changes.
        /// </summary>
        protected void DisplayInputOption8X4Y_SS_34(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (_ioSettings_IN_8X4Y.EnumInputOption3 == typeof(InputOption8X4Y_SS_3))
            {
                // Enum.IsDefined is checked only against the slot 3 enum; input 4 is cast from the
                // same raw value without a check of its own, so both inputs always take the same
                // number.
                if (Enum.IsDefined(typeof(InputOption8X4Y_SS_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    _ioSettings_IN_8X4Y.InputOption3 = (InputOption8X4Y_SS_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    _ioSettings_IN_8X4Y.InputOption4 = (InputOption8X4Y_SS_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    // A value not defined in the slot 3 enum sets both inputs to NotUsed instead
                    // of casting it through.
                    _ioSettings_IN_8X4Y.InputOption3 = InputOption8X4Y_SS_3.NotUsed;
                    _ioSettings_IN_8X4Y.InputOption4 = InputOption8X4Y_SS_4.NotUsed;
                }
            }
            else if (_ioSettings_IN_8X4Y.EnumInputOption3 == typeof(InputOption8X4Y_SS_3_103AForSSMOr102XForSS))
            {
                // Same rule for this family, except both slots receive the value cast to the same
                // enum type.
                if (Enum.IsDefined(typeof(InputOption8X4Y_SS_3_103AForSSMOr102XForSS), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    _ioSettings_IN_8X4Y.InputOption3 = (InputOption8X4Y_SS_3_103AForSSMOr102XForSS)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    _ioSettings_IN_8X4Y.InputOption4 = (InputOption8X4Y_SS_3_103AForSSMOr102XForSS)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    _ioSettings_IN_8X4Y.InputOption3 = InputOption8X4Y_SS_3_103AForSSMOr102XForSS.NotUsed;
                    _ioSettings_IN_8X4Y.InputOption4 = InputOption8X4Y_SS_3_103AForSSMOr102XForSS.NotUsed;
                }
            }
            else if (_ioSettings_IN_8X4Y.EnumInputOption3 == typeof(InputOption8X4Y_SS_3_105A))
            {
                // Same rule for the 105A family, with input 4 cast to its own 105A enum.
                if (Enum.IsDefined(typeof(InputOption8X4Y_SS_3_105A), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    _ioSettings_IN_8X4Y.InputOption3 = (InputOption8X4Y_SS_3_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    _ioSettings_IN_8X4Y.InputOption4 = (InputOption8X4Y_SS_4_105A)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    _ioSettings_IN_8X4Y.InputOption3 = InputOption8X4Y_SS_3_105A.NotUsed;
                    _ioSettings_IN_8X4Y.InputOption4 = InputOption8X4Y_SS_4_105A.NotUsed;
                }
            }
        }

        /// <summary>
        /// Fills input 5 from SERVO_ENABLE, whose meaning depends on work mode, then sets input 6
        /// from ALARM_RESET.
        /// </summary>
        protected void DisplayInputOption8X4Y_SS_56(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll wm = WorkMode;
            if (wm == WorkModeForAll.SCL || wm == WorkModeForAll.EtherCat)
            {
                if (wm == WorkModeForAll.EtherCat)
                {
                    // In EtherCat mode input 5 is always NotUsed, whatever SERVO_ENABLE holds.
                    _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5_ForEtherCAT.NotUsed;
                }
                else
                {

                    // Without auto-executed Q programs the SCL-specific enum is used, which can
                    // also mark servo-on or servo-off when the input is unused.
                    if (!_controlModeSCL.AutoExecuteQProgram)
                    {
                        // SERVO_ENABLE 1 means servo on while the input is open and 2 means servo
                        // on while it is closed; other values fall through to the OPERATION_MODE
                        // check.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // OPERATION_MODE 2 or 8 gives NotUsedServoOn, 5 or 10 gives
                            // NotUsedServoOff; any other value, for example 3, leaves input 5 at
                            // whatever it held before.
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff;
                            }
                        }

                    }
                    else
                    {
                        // With auto-executed Q programs the generic slot 5 enum is used, and any
                        // SERVO_ENABLE other than 1 or 2 gives NotUsed.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5.ServoOnWhenClosed;
                        }
                        else
                        {
                            _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5.NotUsed;
                        }
                    }
                    
                }
            }
            else if (wm == WorkModeForAll.Velocity)
            {
                // The two tests are exclusive, so checking 2 before 1 does not change the result;
                // only when SERVO_ENABLE is neither does TwoSpeeds_YN decide between ChangeSpeedTo
                // and NotUsed.
                if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                {
                    _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5ForVelocityMode.ServoOnWhenClosed;
                }
                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                {
                    _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5ForVelocityMode.ServoOnWhenOpen;
                }
                else
                {
                    if (otherConfigDataInfo.TwoSpeeds_YN)
                    {
                        _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5ForVelocityMode.ChangeSpeedTo;
                    }
                    else
                    {
                        _ioSettings_IN_8X4Y.InputOption5 = InputOption8X4Y_SS_5ForVelocityMode.NotUsed;
                    }
                }
            }
            else
            {
                // In every other mode the raw SERVO_ENABLE value is cast to the generic slot 5
                // enum without validation.
                _ioSettings_IN_8X4Y.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
            }
            // Input 6 is set last on every path, matching what DisplayInputOption8X4Y_SS_12
            // writes.
            _ioSettings_IN_8X4Y.InputOption6 = (InputOption8X4Y_SS_6)otherConfigDataInfo.ALARM_RESET.Value;
        }

        /// <summary>
        /// Sets the enum types for inputs 7 and 8: touch-probe types in EtherCat mode and plain
        /// types otherwise.
        /// </summary>
        protected void DisplayInputOption8X4Y_SS_78(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll wm = WorkMode;
            if (wm == WorkModeForAll.EtherCat)
            {
                // A default is assigned only on a type change, so switching into EtherCat mode
                // sets both inputs to TouchProb, while repeat calls in that mode keep the current
                // values.
                if (_ioSettings_IN_8X4Y.EnumInputOption7 != typeof(InputOption8X4Y_SS_7ForEtherCAT))
                {
                    _ioSettings_IN_8X4Y.EnumInputOption7 = typeof(InputOption8X4Y_SS_7ForEtherCAT);
                    _ioSettings_IN_8X4Y.InputOption7 = InputOption8X4Y_SS_7ForEtherCAT.TouchProb;
                }
                if (_ioSettings_IN_8X4Y.EnumInputOption8 != typeof(InputOption8X4Y_SS_8ForEtherCAT))
                {
                    _ioSettings_IN_8X4Y.EnumInputOption8 = typeof(InputOption8X4Y_SS_8ForEtherCAT);
                    _ioSettings_IN_8X4Y.InputOption8 = InputOption8X4Y_SS_8ForEtherCAT.TouchProb;
                }
            }
            else
            {
                // Leaving EtherCat mode swaps both slots back to the plain types set to NotUsed;
                // if they already use the plain types their values stay.
                if (_ioSettings_IN_8X4Y.EnumInputOption7 != typeof(InputOption8X4Y_SS_7))
                {
                    _ioSettings_IN_8X4Y.EnumInputOption7 = typeof(InputOption8X4Y_SS_7);
                    _ioSettings_IN_8X4Y.InputOption7 = InputOption8X4Y_SS_7.NotUsed;
                }
                if (_ioSettings_IN_8X4Y.EnumInputOption8 != typeof(InputOption8X4Y_SS_8))
                {
                    _ioSettings_IN_8X4Y.EnumInputOption8 = typeof(InputOption8X4Y_SS_8);
                    _ioSettings_IN_8X4Y.InputOption8 = InputOption8X4Y_SS_8.NotUsed;
                }
            }
        }

        /// <summary>
        /// Mirrors DisplayInputOption8X4Y_SS_12 for _ioSettings_IN_6X3Y, using the 6X3Y enum
        /// families, but does not set input 6.
        /// </summary>
        protected void DisplayInputOption6X3Y_12(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll wm = WorkMode;
            // As in the 8X4Y version, Torque mode rewrites inputs 1 and 2 only when slot 2 already
            // holds the analog-torque type.
            if (wm == WorkModeForAll.Torque)
            {
                if (_ioSettings_IN_6X3Y.EnumInputOption2 == typeof(InputOption6X3Y_2ForAnalogTorqueMode))
                {
                    _ioSettings_IN_6X3Y.InputOption1 = InputOption6X3Y_1.NotUsed;

                    if (_ioSettings_IN_6X3Y.EnumInputOption2 == typeof(InputOption6X3Y_2ForAnalogTorqueMode))
                    {
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                        {
                            _ioSettings_IN_6X3Y.InputOption2 = InputOption6X3Y_2ForAnalogTorqueMode.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                        {
                            _ioSettings_IN_6X3Y.InputOption2 = InputOption6X3Y_2ForAnalogTorqueMode.DirectionCWWhenOpen;
                        }
                        else
                        {
                            _ioSettings_IN_6X3Y.InputOption2 = InputOption6X3Y_2ForAnalogTorqueMode.NotUsed;
                        }
                    }
                    else
                    {
                        DisplayInputOption6X3Y_Normal12(otherConfigDataInfo);
                    }
                }
                else
                {
                    DisplayInputOption6X3Y_Normal12(otherConfigDataInfo);
                }
            }
            else if (wm == WorkModeForAll.Velocity)
            {

                // Velocity mode: Run/Stop on input 1 only when RunStop_YN is set, Direction always
                // on input 2, with slot types unchanged.
                if (otherConfigDataInfo.RunStop_YN)
                {
                    _ioSettings_IN_6X3Y.InputOption1 = InputOption6X3Y_1ForVelocityMode.RunStop;
                }
                else
                {
                    _ioSettings_IN_6X3Y.InputOption1 = InputOption6X3Y_1ForVelocityMode.NotUsed;
                }

                _ioSettings_IN_6X3Y.InputOption2 = InputOption6X3Y_2ForVelocityMode.Direction;
            }
            else if (wm == WorkModeForAll.Position)
            {
                PositionControlType positionControlType = (PositionControlType)_controlModePosition.PositionControlType;
                if (positionControlType == PositionControlType.Digital)
                {
                    // The two low bits of PulseStepMode choose pulse/direction, CW/CCW or, for any
                    // other code, A/B quadrature.
                    DigitalSignalType digitalSignalType = (DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 0x0003);
                    if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                    {
                        // Types and defaults are replaced only when the slot holds another type,
                        // so an existing selection of the right type is kept.
                        if (_ioSettings_IN_6X3Y.EnumInputOption1 != typeof(InputOption6X3Y_1ForPositionPulseDirectionMode))
                        {
                            _ioSettings_IN_6X3Y.EnumInputOption1 = typeof(InputOption6X3Y_1ForPositionPulseDirectionMode);
                            _ioSettings_IN_6X3Y.InputOption1 = InputOption6X3Y_1ForPositionPulseDirectionMode.Pulse;
                        }
                        if (_ioSettings_IN_6X3Y.EnumInputOption2 != typeof(InputOption6X3Y_2ForPositionPulseDirectionMode))
                        {
                            _ioSettings_IN_6X3Y.EnumInputOption2 = typeof(InputOption6X3Y_2ForPositionPulseDirectionMode);
                            _ioSettings_IN_6X3Y.InputOption2 = InputOption6X3Y_2ForPositionPulseDirectionMode.Direction;
                        }
                  
                    }
                    else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                    {
                        if (_ioSettings_IN_6X3Y.EnumInputOption1 != typeof(InputOption6X3Y_1ForPositionCWCCWMode))
                        {
                            _ioSettings_IN_6X3Y.EnumInputOption1 = typeof(InputOption6X3Y_1ForPositionCWCCWMode);
                            _ioSettings_IN_6X3Y.InputOption1 = InputOption6X3Y_1ForPositionCWCCWMode.CWPulse;
                        }
                        if (_ioSettings_IN_6X3Y.EnumInputOption2 != typeof(InputOption6X3Y_2ForPositionCWCCWMode))
                        {
                            _ioSettings_IN_6X3Y.EnumInputOption2 = typeof(InputOption6X3Y_2ForPositionCWCCWMode);
                            _ioSettings_IN_6X3Y.InputOption2 = InputOption6X3Y_2ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else
                    {
                        if (_ioSettings_IN_6X3Y.EnumInputOption1 != typeof(InputOption6X3Y_1ForPositionABQuadratureMode))
                        {
                            _ioSettings_IN_6X3Y.EnumInputOption1 = typeof(InputOption6X3Y_1ForPositionABQuadratureMode);
                            _ioSettings_IN_6X3Y.InputOption1 = InputOption6X3Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (_ioSettings_IN_6X3Y.EnumInputOption2 != typeof(InputOption6X3Y_2ForPositionABQuadratureMode))
                        {
                            _ioSettings_IN_6X3Y.EnumInputOption2 = typeof(InputOption6X3Y_2ForPositionABQuadratureMode);
                            _ioSettings_IN_6X3Y.InputOption2 = InputOption6X3Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                    }
                }
                else
                {
                    // Non-digital position control and every other work mode use the normal 6X3Y
                    // layout.
                    DisplayInputOption6X3Y_Normal12(otherConfigDataInfo);
                }
            }
            else
            {
                DisplayInputOption6X3Y_Normal12(otherConfigDataInfo);
            }
        }

        /// <summary>
        /// Puts inputs 1 and 2 of _ioSettings_IN_6X3Y on the plain 6X3Y enums and clears both; the
        /// other display methods call it as their fallback.
        /// </summary>
        protected void DisplayInputOption6X3Y_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The type is replaced only when it differs, but the values below are reset
            // regardless.
            if (_ioSettings_IN_6X3Y.EnumInputOption1 != typeof(InputOption6X3Y_1))
            {
                _ioSettings_IN_6X3Y.EnumInputOption1 = typeof(InputOption6X3Y_1);
            }
            if (_ioSettings_IN_6X3Y.EnumInputOption2 != typeof(InputOption6X3Y_2))
            {
                _ioSettings_IN_6X3Y.EnumInputOption2 = typeof(InputOption6X3Y_2);
            }
            // Both inputs become NotUsed on every call, even when the types were already plain,
            // unlike the Position branches, which keep a matching selection.
            _ioSettings_IN_6X3Y.InputOption1 = InputOption6X3Y_1.NotUsed;
            _ioSettings_IN_6X3Y.InputOption2 = InputOption6X3Y_2.NotUsed;
        }

        #endregion

    }
}
