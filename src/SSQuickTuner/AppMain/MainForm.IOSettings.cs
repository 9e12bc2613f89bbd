/*
 * Reshapes the input-slot choices of two I/O settings controls, IOSettings_8X4Y and
 * IOSettings_6X2Y, to fit the form's current work mode, its torque, position and SCL sub-settings
 * and, when a drive is connected, the firmware tier flags in AppSettings. For each slot a method
 * sets a display-name resource key and the enum Type that backs the slot's choices. The Type is
 * assigned only when it differs from the current one, and some branches then preset the slot's
 * value to a default member. The methods never read back the user's choice. They read WorkMode,
 * ControlModeTorque, ControlModePosition, ControlModeSCL and AppState, so those must already hold
 * the intended state when a method is called.
 */
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.Comm;
using ELLATRO.WinControl;
using AppEnum = ELLATRO.SSQuickTuner.Common.AppEnum;

using ELLATRO.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {

        /// <summary>
        /// Covers slots 3 to 8 of the 8X4Y control. Slots 3 to 5 follow the work mode, slot 6 is
        /// the same in every case, and slots 7 and 8 follow the connection state and firmware tier.
        /// </summary>
        public void BindInputOption8X4Y_345678()
        {
            WorkModeForAll _WorkMode = this.WorkMode;
            TorqueControlType _TorqueType = (TorqueControlType)this.ControlModeTorque.TorqueControlType;

            // The Torque and Position branches give slots 3 to 5 the same names and Types. Only
            // Velocity swaps slot 5 for a direction input. The final else covers SCL and any other
            // mode.
            if (_WorkMode == WorkModeForAll.Torque)
            {
                this.IOSettings_8X4Y.InputOption3Name = "IDRS_REGULATOR";
                this.IOSettings_8X4Y.InputOption4Name = "IDRS_CONTROL_MODE_0";
                this.IOSettings_8X4Y.InputOption5Name = "IDRS_INFINITE_SOFT_LIMIT_ENABLE";// "INFINITE LIMIT ENABLE";
                // Comparing the Type first means a repeated call with an unchanged mode skips the
                // assignment. The slot keeps the selection already made under that Type.
                if (this.IOSettings_8X4Y.EnumInputOption3 != typeof(InputOption8X4Y_3))
                {
                    this.IOSettings_8X4Y.EnumInputOption3 = typeof(InputOption8X4Y_3);
                }
                if (this.IOSettings_8X4Y.EnumInputOption4 != typeof(InputOption8X4Y_4))
                {
                    this.IOSettings_8X4Y.EnumInputOption4 = typeof(InputOption8X4Y_4);
                }
                if (this.IOSettings_8X4Y.EnumInputOption5 != typeof(InputOption8X4Y_5))
                {
                    this.IOSettings_8X4Y.EnumInputOption5 = typeof(InputOption8X4Y_5);
                }
            }
            else if (_WorkMode == WorkModeForAll.Velocity)
            {
                this.IOSettings_8X4Y.InputOption3Name = "IDRS_REGULATOR";
                this.IOSettings_8X4Y.InputOption4Name = "IDRS_CONTROL_MODE_0";
                this.IOSettings_8X4Y.InputOption5Name = "IDRS_SCL_DIRECTION";//"DIRECTION";
                if (this.IOSettings_8X4Y.EnumInputOption3 != typeof(InputOption8X4Y_3))
                {
                    this.IOSettings_8X4Y.EnumInputOption3 = typeof(InputOption8X4Y_3);
                }
                if (this.IOSettings_8X4Y.EnumInputOption4 != typeof(InputOption8X4Y_4))
                {
                    this.IOSettings_8X4Y.EnumInputOption4 = typeof(InputOption8X4Y_4);
                }
                // In Velocity mode, slot 5 moves to the velocity-specific enum but gets no preset
                // value. It keeps whatever value the control holds after the Type switch.
                if (this.IOSettings_8X4Y.EnumInputOption5 != typeof(InputOption8X4Y_5ForVelocityMode))
                {
                    this.IOSettings_8X4Y.EnumInputOption5 = typeof(InputOption8X4Y_5ForVelocityMode);
                }
            }
            else if (_WorkMode == WorkModeForAll.Position)
            {
                // The position control and signal types are read here, but slots 3 to 5 come out
                // the same whatever their values.
                PositionControlType _PositionControlType = (PositionControlType)ControlModePosition.PositionControlType;
                DigitalSignalType _DigitalSignalType = (DigitalSignalType)ControlModePosition.DigitalSignalType;

                this.IOSettings_8X4Y.InputOption3Name = "IDRS_REGULATOR";
                this.IOSettings_8X4Y.InputOption4Name = "IDRS_CONTROL_MODE_0";
                this.IOSettings_8X4Y.InputOption5Name = "IDRS_INFINITE_SOFT_LIMIT_ENABLE";// "INFINITE LIMIT ENABLE";

                if (this.IOSettings_8X4Y.EnumInputOption3 != typeof(InputOption8X4Y_3))
                {
                    this.IOSettings_8X4Y.EnumInputOption3 = typeof(InputOption8X4Y_3);
                }
                if (this.IOSettings_8X4Y.EnumInputOption4 != typeof(InputOption8X4Y_4))
                {
                    this.IOSettings_8X4Y.EnumInputOption4 = typeof(InputOption8X4Y_4);
                }
                if (this.IOSettings_8X4Y.EnumInputOption5 != typeof(InputOption8X4Y_5))
                {
                    this.IOSettings_8X4Y.EnumInputOption5 = typeof(InputOption8X4Y_5);
                }
            }
            else
            {
                this.IOSettings_8X4Y.InputOption4Name = "IDRS_CONTROL_MODE_0";
                this.IOSettings_8X4Y.InputOption5Name = "IDRS_INFINITE_SOFT_LIMIT_ENABLE";// "INFINITE LIMIT ENABLE";
                // Slot 3 becomes a binary profile select only in SCL mode with AutoExecuteQProgram
                // false. For example, WorkMode SCL with AutoExecuteQProgram true takes the else
                // branch and gets the regulator binding, as Torque does.
                if (_WorkMode == WorkModeForAll.SCL && !ControlModeSCL.AutoExecuteQProgram)
                {
                    this.IOSettings_8X4Y.InputOption3Name = "IDRS_BINARY_PROFILE_SELECTASC_TITLE";//"BINARY PROFILE SELECT ASC"
                    if (this.IOSettings_8X4Y.EnumInputOption3 != typeof(InputOption8X4Y_3ForSCLMode))
                    {
                        this.IOSettings_8X4Y.EnumInputOption3 = typeof(InputOption8X4Y_3ForSCLMode);
                    }
                }
                else
                {
					this.IOSettings_8X4Y.InputOption3Name = "IDRS_REGULATOR";
                    if (this.IOSettings_8X4Y.EnumInputOption3 != typeof(InputOption8X4Y_3))
                    {
                        this.IOSettings_8X4Y.EnumInputOption3 = typeof(InputOption8X4Y_3);
                    }
                }

                if (this.IOSettings_8X4Y.EnumInputOption4 != typeof(InputOption8X4Y_4))
                {
                    this.IOSettings_8X4Y.EnumInputOption4 = typeof(InputOption8X4Y_4);
                }

                // Unlike the Torque and Position branches, a switch back to InputOption8X4Y_5 here
                // also presets slot 5 to NotUsed, so a value chosen under another Type is not
                // carried over.
                if (this.IOSettings_8X4Y.EnumInputOption5 != typeof(InputOption8X4Y_5))
                {
                    this.IOSettings_8X4Y.EnumInputOption5 = typeof(InputOption8X4Y_5);
                    this.IOSettings_8X4Y.InputOption5 = InputOption8X4Y_5.NotUsed;
                }
            }
            // The NotUsed preset for slot 6 happens only when its Type actually changes. It does
            // not happen on later calls, so the user's choice for slot 6 survives rebinding.
            IOSettings_8X4Y.InputOption6Name = "IDRS_INFINITE_SOFT_LIMIT_SELECT";
            if (IOSettings_8X4Y.EnumInputOption6 != typeof(InputOption8X4Y_6))
            {
                IOSettings_8X4Y.EnumInputOption6 = typeof(InputOption8X4Y_6);
                IOSettings_8X4Y.InputOption6 = InputOption8X4Y_6.NotUsed;
            }

            // The firmware tiers are tested in order. A connected drive that is not later than
            // 103A/102X gets the current-limit inputs. The second test runs only after the first
            // fails, so it means later than 103A/102X but not later than 105A. Everything else
            // gets the 105A enums, including the case with no drive connected, whatever the flags
            // say.
            if (AppState.DriveIsConnected &&
                !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.IOSettings_8X4Y.InputOption7Name = "IDRS_NEGATIVE_CURRENT";//"N-CURRENT";
                this.IOSettings_8X4Y.InputOption8Name = "IDRS_POSITIVE_CURRENT";//"P- CURRENT";
                if (this.IOSettings_8X4Y.EnumInputOption7 != typeof(InputOption8X4Y_7))
                {
                    this.IOSettings_8X4Y.EnumInputOption7 = typeof(InputOption8X4Y_7);
                }
                if (this.IOSettings_8X4Y.EnumInputOption8 != typeof(InputOption8X4Y_8))
                {
                    this.IOSettings_8X4Y.EnumInputOption8 = typeof(InputOption8X4Y_8);
                }
            }
            else if (AppState.DriveIsConnected &&
                !AppSettings.IsLaterThan105A)
            {
                // The middle tier shares the run and home name keys with the last tier but binds
                // different enum Types. A change of tier can therefore swap the Type while the
                // label stays the same.
                this.IOSettings_8X4Y.InputOption7Name = "IDRS_SCL_RUN";//"RUN";
                this.IOSettings_8X4Y.InputOption8Name = "IDRS_SCL_HOME";//"HOME";
                if (this.IOSettings_8X4Y.EnumInputOption7 != typeof(InputOption8X4Y_7_103AForSSMOr102XForSS))
                {
                    this.IOSettings_8X4Y.EnumInputOption7 = typeof(InputOption8X4Y_7_103AForSSMOr102XForSS);
                }
                if (this.IOSettings_8X4Y.EnumInputOption8 != typeof(InputOption8X4Y_8_103AForSSMOr102XForSS))
                {
                    this.IOSettings_8X4Y.EnumInputOption8 = typeof(InputOption8X4Y_8_103AForSSMOr102XForSS);
                }
            }
            else
            {
                this.IOSettings_8X4Y.InputOption7Name = "IDRS_SCL_RUN";//"RUN";
                this.IOSettings_8X4Y.InputOption8Name = "IDRS_SCL_HOME";//"HOME";
                if (this.IOSettings_8X4Y.EnumInputOption7 != typeof(InputOption8X4Y_7_105A))
                {
                    this.IOSettings_8X4Y.EnumInputOption7 = typeof(InputOption8X4Y_7_105A);
                }
                if (this.IOSettings_8X4Y.EnumInputOption8 != typeof(InputOption8X4Y_8_105A))
                {
                    this.IOSettings_8X4Y.EnumInputOption8 = typeof(InputOption8X4Y_8_105A);
                }
            }
        }

        /// <summary>
        /// Covers slots 1 and 2 of the 6X2Y control. Both slots are driven by the work mode and, in
        /// Position mode, by the position control type and digital signal type.
        /// </summary>
        public void BindInputOption6X2Y_SS_12()
        {
            WorkModeForAll _WorkMode = this.WorkMode;
            TorqueControlType _TorqueType = (TorqueControlType)this.ControlModeTorque.TorqueControlType;

            // Torque mode only gets this binding when the selected drive model reports at least
            // one analog input and torque control is Analog. Example: Torque with
            // AnalogInputCount_NR equal to 0 fails here, fails the Velocity and Position tests,
            // and ends in the final else.
            if ((_WorkMode == WorkModeForAll.Torque)
                 && (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0)
                 && (_TorqueType == TorqueControlType.Analog))
            {
                this.IOSettings_6X2Y.InputOption1Name = "IDRS_ANALOG_REGULATOR_INPUT";
                this.IOSettings_6X2Y.InputOption2Name = "IDRS_PHASECHANGE_INPUT";
                if (this.IOSettings_6X2Y.EnumInputOption1 != typeof(InputOption6X2Y_SS_1))
                {
                    this.IOSettings_6X2Y.EnumInputOption1 = typeof(InputOption6X2Y_SS_1);
                }
                // In the analog torque case, neither slot gets a preset value after a Type switch.
                if (this.IOSettings_6X2Y.EnumInputOption2 != typeof(InputOption6X2Y_SS_2ForAnalogTorqueMode))
                {
                    this.IOSettings_6X2Y.EnumInputOption2 = typeof(InputOption6X2Y_SS_2ForAnalogTorqueMode);
                }
            }
            else if (_WorkMode == WorkModeForAll.Velocity)
            {
                this.IOSettings_6X2Y.InputOption1Name = "IDRS_SPEED_COMMAND_INPUT";
                this.IOSettings_6X2Y.InputOption2Name = "IDRS_SCL_DIRECTION";//"DIRECTION";
                if (this.IOSettings_6X2Y.EnumInputOption1 != typeof(InputOption6X2Y_SS_1ForVelocityMode))
                {
                    this.IOSettings_6X2Y.EnumInputOption1 = typeof(InputOption6X2Y_SS_1ForVelocityMode);
                }
                // In Velocity mode, only slot 2 is preset, to Direction, when its Type changes.
                // Slot 1 keeps whatever the control holds.
                if (this.IOSettings_6X2Y.EnumInputOption2 != typeof(InputOption6X2Y_SS_2ForVelocityMode))
                {
                    this.IOSettings_6X2Y.EnumInputOption2 = typeof(InputOption6X2Y_SS_2ForVelocityMode);
                    this.IOSettings_6X2Y.InputOption2 = InputOption6X2Y_SS_2ForVelocityMode.Direction;
                }
            }
            else if (_WorkMode == WorkModeForAll.Position)
            {
                PositionControlType _PositionControlType = (PositionControlType)ControlModePosition.PositionControlType;
                DigitalSignalType _DigitalSignalType = (DigitalSignalType)ControlModePosition.DigitalSignalType;

                // Analog position control uses the generic slot enums with NotUsed presets. Any
                // other position control type is treated as digital and split by
                // DigitalSignalType.
                if (_PositionControlType == PositionControlType.Analog)
                {
                    this.IOSettings_6X2Y.InputOption1Name = "IDRS_ANALOG_REGULATOR_INPUT";
                    this.IOSettings_6X2Y.InputOption2Name = "IDRS_POSITION_COMMAND_SELECT_INPUT";
                    if (this.IOSettings_6X2Y.EnumInputOption1 != typeof(InputOption6X2Y_SS_1))
                    {
                        this.IOSettings_6X2Y.EnumInputOption1 = typeof(InputOption6X2Y_SS_1);
                        this.IOSettings_6X2Y.InputOption1 = InputOption6X2Y_SS_1.NotUsed;
                    }
                    if (this.IOSettings_6X2Y.EnumInputOption2 != typeof(InputOption6X2Y_SS_2))
                    {
                        this.IOSettings_6X2Y.EnumInputOption2 = typeof(InputOption6X2Y_SS_2);
                        this.IOSettings_6X2Y.InputOption2 = InputOption6X2Y_SS_2.NotUsed;
                    }
                }
                else
                {
                    // Each digital signal type binds a matching pair of slots: pulse and
                    // direction, CW and CCW, or quadrature A and B. On a Type change, both slots
                    // are preset to that pair's members so they agree. If DigitalSignalType
                    // matches none of the three, nothing is touched and the previous binding
                    // stays.
                    if (_DigitalSignalType == DigitalSignalType.PulseAndDirection)
                    {
                        this.IOSettings_6X2Y.InputOption1Name = "IDRS_PULSE_INPUT";
                        this.IOSettings_6X2Y.InputOption2Name = "IDRS_DIRECTION_INPUT";
                        if (this.IOSettings_6X2Y.EnumInputOption1 != typeof(InputOption6X2Y_SS_1ForPositionPulseDirectionMode))
                        {
                            this.IOSettings_6X2Y.EnumInputOption1 = typeof(InputOption6X2Y_SS_1ForPositionPulseDirectionMode);
                            this.IOSettings_6X2Y.InputOption1 = InputOption6X2Y_SS_1ForPositionPulseDirectionMode.Pulse;
                        }
                        if (this.IOSettings_6X2Y.EnumInputOption2 != typeof(InputOption6X2Y_SS_2ForPositionPulseDirectionMode))
                        {
                            this.IOSettings_6X2Y.EnumInputOption2 = typeof(InputOption6X2Y_SS_2ForPositionPulseDirectionMode);
                            this.IOSettings_6X2Y.InputOption2 = InputOption6X2Y_SS_2ForPositionPulseDirectionMode.Direction;
                        }
                    }
                    else if (_DigitalSignalType == DigitalSignalType.CWAndCCW)
                    {
                        this.IOSettings_6X2Y.InputOption1Name = "IDRS_CW_PULSE_INPUT";
                        this.IOSettings_6X2Y.InputOption2Name = "IDRS_CCW_PULSE_INPUT";
                        if (this.IOSettings_6X2Y.EnumInputOption1 != typeof(InputOption6X2Y_SS_1ForPositionCWCCWMode))
                        {
                            this.IOSettings_6X2Y.EnumInputOption1 = typeof(InputOption6X2Y_SS_1ForPositionCWCCWMode);
                            this.IOSettings_6X2Y.InputOption1 = InputOption6X2Y_SS_1ForPositionCWCCWMode.CWPulse;
                        }
                        if (this.IOSettings_6X2Y.EnumInputOption2 != typeof(InputOption6X2Y_SS_2ForPositionCWCCWMode))
                        {
                            this.IOSettings_6X2Y.EnumInputOption2 = typeof(InputOption6X2Y_SS_2ForPositionCWCCWMode);
                            this.IOSettings_6X2Y.InputOption2 = InputOption6X2Y_SS_2ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else if (_DigitalSignalType == DigitalSignalType.AorBQuadrature)
                    {
                        this.IOSettings_6X2Y.InputOption1Name = "IDRS_QUADRATURE_A_PULSE_INPUT";
                        this.IOSettings_6X2Y.InputOption2Name = "IDRS_QUADRATURE_B_PULSE_INPUT";
                        if (this.IOSettings_6X2Y.EnumInputOption1 != typeof(InputOption6X2Y_SS_1ForPositionABQuadratureMode))
                        {
                            this.IOSettings_6X2Y.EnumInputOption1 = typeof(InputOption6X2Y_SS_1ForPositionABQuadratureMode);
                            this.IOSettings_6X2Y.InputOption1 = InputOption6X2Y_SS_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (this.IOSettings_6X2Y.EnumInputOption2 != typeof(InputOption6X2Y_SS_2ForPositionABQuadratureMode))
                        {
                            this.IOSettings_6X2Y.EnumInputOption2 = typeof(InputOption6X2Y_SS_2ForPositionABQuadratureMode);
                            this.IOSettings_6X2Y.InputOption2 = InputOption6X2Y_SS_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                    }
                }
            }
            else
            {
                this.IOSettings_6X2Y.InputOption1Name = "IDRS_ANALOG_REGULATOR_INPUT";
                this.IOSettings_6X2Y.InputOption2Name = "IDRS_ANALOG_REGULATOR_INPUT";
                if (this.IOSettings_6X2Y.EnumInputOption1 != typeof(InputOption6X2Y_SS_1))
                {
                    this.IOSettings_6X2Y.EnumInputOption1 = typeof(InputOption6X2Y_SS_1);
                    this.IOSettings_6X2Y.InputOption1 = InputOption6X2Y_SS_1.NotUsed;
                }
                if (this.IOSettings_6X2Y.EnumInputOption2 != typeof(InputOption6X2Y_SS_2))
                {
                    this.IOSettings_6X2Y.EnumInputOption2 = typeof(InputOption6X2Y_SS_2);
                    this.IOSettings_6X2Y.InputOption2 = InputOption6X2Y_SS_2.NotUsed;
                }
            }
        }

        /// <summary>
        /// Covers slots 3 to 6 of the 6X2Y control. Slots 3 and 4 follow only the connection state
        /// and firmware tier, slot 5 follows the work mode, and slot 6 is fixed. No Type switch in
        /// this method presets a value.
        /// </summary>
        public void BindInputOption6X2Y_SS_3456()
        {
            WorkModeForAll _WorkMode = this.WorkMode;
            TorqueControlType _TorqueType = (TorqueControlType)this.ControlModeTorque.TorqueControlType;

            // This uses the same tier order as slots 7 and 8 of the 8X4Y control. A disconnected
            // drive always lands in the last branch.
            if (AppState.DriveIsConnected &&
               !AppSettings.IsLaterThan103AForSSMOr102XForSS) //为兼容DDMplus-103A（不含103A）以前的快捷键功能
            {
                this.IOSettings_6X2Y.InputOption3Name = "IDRS_F1";
                this.IOSettings_6X2Y.InputOption4Name = "IDRS_F2";

                if (this.IOSettings_6X2Y.EnumInputOption3 != typeof(InputOption6X2Y_SS_3))
                {
                    this.IOSettings_6X2Y.EnumInputOption3 = typeof(InputOption6X2Y_SS_3);
                }
                if (this.IOSettings_6X2Y.EnumInputOption4 != typeof(InputOption6X2Y_SS_4))
                {
                    this.IOSettings_6X2Y.EnumInputOption4 = typeof(InputOption6X2Y_SS_4);
                }
            }
            else if (AppState.DriveIsConnected &&
              !AppSettings.IsLaterThan105A)
            {
                // The middle tier and the last tier place the keys differently. The middle tier
                // puts double-decrease on slot 3, while the last tier moves it to slot 4 and puts
                // increase/decrease on slot 3.
                this.IOSettings_6X2Y.InputOption3Name = "IDRS_SCL_DOUBLE_DECREASE";
                this.IOSettings_6X2Y.InputOption4Name = "IDRS_SCL_DOUBLE_INCREASE";//"DOUBLE- INCREASE";

                if (this.IOSettings_6X2Y.EnumInputOption3 != typeof(InputOption6X2Y_SS_3_103AForSSMOr102XForSS))
                {
                    this.IOSettings_6X2Y.EnumInputOption3 = typeof(InputOption6X2Y_SS_3_103AForSSMOr102XForSS);
                }
                if (this.IOSettings_6X2Y.EnumInputOption4 != typeof(InputOption6X2Y_SS_4_103AForSSMOr102XForSS))
                {
                    this.IOSettings_6X2Y.EnumInputOption4 = typeof(InputOption6X2Y_SS_4_103AForSSMOr102XForSS);
                }
            }
            else
            {
                this.IOSettings_6X2Y.InputOption3Name = "IDRS_INCREASE_DECREASE";//"INCREASE_DECREASE";
                this.IOSettings_6X2Y.InputOption4Name = "IDRS_SCL_DOUBLE_DECREASE"; //"DOUBLE-DECREASE";

                if (this.IOSettings_6X2Y.EnumInputOption3 != typeof(InputOption6X2Y_SS_3_105A))
                {
                    this.IOSettings_6X2Y.EnumInputOption3 = typeof(InputOption6X2Y_SS_3_105A);
                }
                if (this.IOSettings_6X2Y.EnumInputOption4 != typeof(InputOption6X2Y_SS_4_105A))
                {
                    this.IOSettings_6X2Y.EnumInputOption4 = typeof(InputOption6X2Y_SS_4_105A);
                }
            }

            // The SCL test runs before the Velocity test. SCL with AutoExecuteQProgram true,
            // Torque, Position and any other non-Velocity mode all get the error-clear binding in
            // the else branch.
            if (_WorkMode == WorkModeForAll.SCL && !ControlModeSCL.AutoExecuteQProgram)
            {
                this.IOSettings_6X2Y.InputOption5Name = "IDRS_BINARY_PROFILE_SELECTDES _TITLE";//"BINARY PROFILE SELECT DES"
                if (this.IOSettings_6X2Y.EnumInputOption5 != typeof(InputOption6X2Y_SS_5ForSCLMode))
                {
                    this.IOSettings_6X2Y.EnumInputOption5 = typeof(InputOption6X2Y_SS_5ForSCLMode);
                }
            }
            else if (_WorkMode == WorkModeForAll.Velocity)
            {
                // Only Velocity mode turns slot 5 into an acceleration select, using its own enum
                // Type.
                this.IOSettings_6X2Y.InputOption5Name = "IDRS_ACC_SELECT";//"ACC SELECT";
                if (this.IOSettings_6X2Y.EnumInputOption5 != typeof(InputOption6X2Y_SS_5ForVelocityMode))
                {
                    this.IOSettings_6X2Y.EnumInputOption5 = typeof(InputOption6X2Y_SS_5ForVelocityMode);
                }
            }
            else
            {
                this.IOSettings_6X2Y.InputOption5Name = "IDRS_SCL_ERROR_CLEAR";//"ERROR CLEAR";
                if (this.IOSettings_6X2Y.EnumInputOption5 != typeof(InputOption6X2Y_SS_5))
                {
                    this.IOSettings_6X2Y.EnumInputOption5 = typeof(InputOption6X2Y_SS_5);
                }
            }


            // Slot 6 gets the same name and Type in every mode and firmware tier.
            this.IOSettings_6X2Y.InputOption6Name = "IDRS_SCL_ABSOLUTE_SETTING";//"ABSOLUTE SETTING";

            if (this.IOSettings_6X2Y.EnumInputOption6 != typeof(InputOption6X2Y_SS_6))
            {
                this.IOSettings_6X2Y.EnumInputOption6 = typeof(InputOption6X2Y_SS_6);
            }
        }
    }
}
