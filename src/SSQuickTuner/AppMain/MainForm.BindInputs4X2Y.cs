/*
 * Picks, for the two 4X2Y I/O settings objects, the option enum type and name label that each of
 * inputs 1 to 4 uses. The choice depends on the current WorkMode and the torque, position or SCL
 * sub-mode settings held in the control-mode fields. For inputs 1 and 2 it also depends on the
 * drive connection state and the AppSettings version flags. The _12 and _34 methods write only to
 * ioSettings4X2Y, and the CSM methods write fixed choices only to ioSettings4X2YForCsm. Each
 * method reads the current mode state when called, so that state must be updated before the method
 * runs.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using ELLATRO.SSQuickTuner.BLL;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;
    using ELLATRO.WinControl;
    using ELLATRO.WinControlForMServo;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Source of TorqueControlType; BindInputOption4X2Y_12 does nothing at all while that value
        /// is null.
        /// </summary>
        private ControlModeTorque torqueControlMode;
        /// <summary>
        /// Source of PositionControlType and DigitalSignalType; the digital signal type picks
        /// between the three position-mode option sets for inputs 1 and 2.
        /// </summary>
        private ControlModePosition positionControlMode;
        /// <summary>
        /// Read only for AutoExecuteQProgram, which decides whether input 3 gets the SCL-specific
        /// option type.
        /// </summary>
        private ControlModeSCL sclControlMode;
        /// <summary>
        /// Settings object written by the _12 and _34 binders; its EnumInputOptionN properties hold
        /// the option enum types as System.Type values.
        /// </summary>
        private IOSettings4X2Y ioSettings4X2Y;
        /// <summary>
        /// A second settings object, separate from ioSettings4X2Y, that only the CSM binders write;
        /// they give it the same values on every call.
        /// </summary>
        private IOSettings4X2Y ioSettings4X2YForCsm;



        /// <summary>
        /// Sets names and enum types for inputs 1 and 2, checking the branches in order: analog
        /// torque, velocity, digital position, then a fallback. A mode that matches none of the
        /// first three gets the fallback, which picks its set by drive version.
        /// </summary>
        public void BindInputOption4X2Y_12()
        {
            // If either control type is unset, the method returns without changing anything, so
            // the casts below only ever run on non-null values.
            if ((this.torqueControlMode.TorqueControlType == null) || (this.positionControlMode.PositionControlType == null))
            {
            }
            else
            {
                WorkModeForAll workMode = this.WorkMode;
                TorqueControlType torqueControlType = (TorqueControlType) this.torqueControlMode.TorqueControlType;
                PositionControlType positionControlType = (PositionControlType) this.positionControlMode.PositionControlType;
                // All three conditions must hold. For example, in Torque mode with
                // AnalogInputCount_NR equal to 0, or with a non-analog torque control type, this
                // branch is skipped and the final fallback branch runs instead.
                if (((workMode == WorkModeForAll.Torque) && (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0)) && (torqueControlType == TorqueControlType.Analog))
                {
                    // The version checks run from oldest to newest, so the first flag that is
                    // still false decides the set. When no drive is connected, both checks fail
                    // and the newest (105A-named) set is used.
                    if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
                    {
                        this.ioSettings4X2Y.InputOption1Name = "3";
                        this.ioSettings4X2Y.InputOption2Name = "4";
                        // The enum type is reassigned only when it differs, so a repeated call
                        // with an unchanged mode leaves the property untouched.
                        if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1))
                        {
                            this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1);
                        }
                        if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2))
                        {
                            this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2);
                        }
                    }
                    else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                    {
                        this.ioSettings4X2Y.InputOption1Name = "5";
                        this.ioSettings4X2Y.InputOption2Name = "7";
                        if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1_103AForSSMOr102XForSS))
                        {
                            this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1_103AForSSMOr102XForSS);
                        }
                        if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                        {
                            this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS);
                        }
                    }
                    else
                    {
                        this.ioSettings4X2Y.InputOption1Name = "6";
                        this.ioSettings4X2Y.InputOption2Name = "8";
                        if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1_105A))
                        {
                            this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1_105A);
                        }
                        if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2ForAnalogTorqueMode_105A))
                        {
                            this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2ForAnalogTorqueMode_105A);
                        }
                    }
                }
                else if (workMode == WorkModeForAll.Velocity)
                {
                    this.ioSettings4X2Y.InputOption1Name = "0x25";
                    this.ioSettings4X2Y.InputOption2Name = "0x26";
                    if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1ForVelocityMode))
                    {
                        this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1ForVelocityMode);
                    }
                    if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2ForVelocityMode))
                    {
                        this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2ForVelocityMode);
                    }
                }
                else if ((workMode == WorkModeForAll.Position) && (positionControlType == PositionControlType.Digital))
                {
                    // A DigitalSignalType other than the three handled below leaves inputs 1 and 2
                    // completely unchanged.
                    DigitalSignalType digitalSignalType = (DigitalSignalType) this.positionControlMode.DigitalSignalType;
                    if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                    {
                        this.ioSettings4X2Y.InputOption1Name = "0x27";
                        this.ioSettings4X2Y.InputOption2Name = "0x2e";
                        if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1ForPositionPulseDirectionMode))
                        {
                            // Only when the enum type actually changes is the selected value reset
                            // to this default, so the old value is never paired with the new type.
                            // If the type already matches, the user's current choice is kept.
                            this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1ForPositionPulseDirectionMode);
                            this.ioSettings4X2Y.InputOption1 = InputOption4X2Y_1ForPositionPulseDirectionMode.Pulse;
                        }
                        if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2ForPositionPulseDirectionMode))
                        {
                            this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2ForPositionPulseDirectionMode);
                            this.ioSettings4X2Y.InputOption2 = InputOption4X2Y_2ForPositionPulseDirectionMode.Direction;
                        }
                    }
                    else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                    {
                        this.ioSettings4X2Y.InputOption1Name = "0x2b";
                        this.ioSettings4X2Y.InputOption2Name = "0x30";
                        if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1ForPositionCWCCWMode))
                        {
                            // As in the pulse/direction case, CWPulse and CCWPulse are applied
                            // only on a change of type.
                            this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1ForPositionCWCCWMode);
                            this.ioSettings4X2Y.InputOption1 = InputOption4X2Y_1ForPositionCWCCWMode.CWPulse;
                        }
                        if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2ForPositionCWCCWMode))
                        {
                            this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2ForPositionCWCCWMode);
                            this.ioSettings4X2Y.InputOption2 = InputOption4X2Y_2ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else if (digitalSignalType == DigitalSignalType.AorBQuadrature)
                    {
                        // The selected values become QuadratureAPulse and QuadratureBPulse only
                        // when the type switches into this mode.
                        this.ioSettings4X2Y.InputOption1Name = "50";
                        this.ioSettings4X2Y.InputOption2Name = "0x37";
                        if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1ForPositionABQuadratureMode))
                        {
                            this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1ForPositionABQuadratureMode);
                            this.ioSettings4X2Y.InputOption1 = InputOption4X2Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2ForPositionABQuadratureMode))
                        {
                            this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2ForPositionABQuadratureMode);
                            this.ioSettings4X2Y.InputOption2 = InputOption4X2Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                    }
                }
                else
                {
                    // The version split is the same as in the analog torque branch. Input 1 gets
                    // the same types here, but input 2 uses a different name label and the
                    // non-torque enum types.
                    if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
                    {
                        this.ioSettings4X2Y.InputOption1Name = "3";
                        this.ioSettings4X2Y.InputOption2Name = "4";
                        if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1))
                        {
                            this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1);
                        }
                        if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2))
                        {
                            this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2);
                        }
                    }
                    else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                    {
                        this.ioSettings4X2Y.InputOption1Name = "5";
                        this.ioSettings4X2Y.InputOption2Name = "0x3a";
                        if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1_103AForSSMOr102XForSS))
                        {
                            this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1_103AForSSMOr102XForSS);
                        }
                        if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2_103AForSSMOr102XForSS))
                        {
                            this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2_103AForSSMOr102XForSS);
                        }
                    }
                    else
                    {
                        this.ioSettings4X2Y.InputOption1Name = "6";
                        this.ioSettings4X2Y.InputOption2Name = "0x3b";
                        if (this.ioSettings4X2Y.EnumInputOption1 != typeof(InputOption4X2Y_1_105A))
                        {
                            this.ioSettings4X2Y.EnumInputOption1 = typeof(InputOption4X2Y_1_105A);
                        }
                        if (this.ioSettings4X2Y.EnumInputOption2 != typeof(InputOption4X2Y_2_105A))
                        {
                            this.ioSettings4X2Y.EnumInputOption2 = typeof(InputOption4X2Y_2_105A);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one fixed name pair and the velocity-mode option types for inputs 1 and 2 of the
        /// CSM settings. It reads no mode state and has no conditions.
        /// </summary>
        public void BindInputOption4X2Y_CSM_12()
        {
            this.ioSettings4X2YForCsm.InputOption1Name = "0x3c";
            this.ioSettings4X2YForCsm.InputOption2Name = "0x3f";
            if (this.ioSettings4X2YForCsm.EnumInputOption1 != typeof(InputOption4X2Y_CSM_1_ForVelocityMode))
            {
                this.ioSettings4X2YForCsm.EnumInputOption1 = typeof(InputOption4X2Y_CSM_1_ForVelocityMode);
            }
            if (this.ioSettings4X2YForCsm.EnumInputOption2 != typeof(InputOption4X2Y_CSM_2_ForVelocityMode))
            {
                this.ioSettings4X2YForCsm.EnumInputOption2 = typeof(InputOption4X2Y_CSM_2_ForVelocityMode);
            }
        }

        /// <summary>
        /// Sets names and enum types for inputs 3 and 4. Unlike the _12 method, it has no null
        /// guard and does not depend on the drive version.
        /// </summary>
        public void BindInputOption4X2Y_34()
        {
            WorkModeForAll workMode = this.WorkMode;
            TorqueControlType torqueControlType = (TorqueControlType)this.torqueControlMode.TorqueControlType;
            // Torque mode uses the default types for both inputs, whatever the torque control type
            // is.
            if (workMode == WorkModeForAll.Torque)
            {
                this.ioSettings4X2Y.InputOption3Name = "0x41";
                this.ioSettings4X2Y.InputOption4Name = "0x42";
                if (this.ioSettings4X2Y.EnumInputOption3 != typeof(InputOption4X2Y_3))
                {
                    this.ioSettings4X2Y.EnumInputOption3 = typeof(InputOption4X2Y_3);
                }
                if (this.ioSettings4X2Y.EnumInputOption4 != typeof(InputOption4X2Y_4))
                {
                    this.ioSettings4X2Y.EnumInputOption4 = typeof(InputOption4X2Y_4);
                }
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                this.ioSettings4X2Y.InputOption3Name = "0x41";
                this.ioSettings4X2Y.InputOption4Name = "0x43";
                if (this.ioSettings4X2Y.EnumInputOption3 != typeof(InputOption4X2Y_3))
                {
                    this.ioSettings4X2Y.EnumInputOption3 = typeof(InputOption4X2Y_3);
                }
                if (this.ioSettings4X2Y.EnumInputOption4 != typeof(InputOption4X2Y_4ForVelocityMode))
                {
                    this.ioSettings4X2Y.EnumInputOption4 = typeof(InputOption4X2Y_4ForVelocityMode);
                }
            }
            else if (workMode == WorkModeForAll.Position)
            {
                PositionControlType positionControlType = (PositionControlType)this.positionControlMode.PositionControlType;
                DigitalSignalType digitalSignalType = (DigitalSignalType)this.positionControlMode.DigitalSignalType;
                this.ioSettings4X2Y.InputOption3Name = "0x41";
                this.ioSettings4X2Y.InputOption4Name = "0x42";
                if (this.ioSettings4X2Y.EnumInputOption3 != typeof(InputOption4X2Y_3))
                {
                    this.ioSettings4X2Y.EnumInputOption3 = typeof(InputOption4X2Y_3);
                }
                if (this.ioSettings4X2Y.EnumInputOption4 != typeof(InputOption4X2Y_4))
                {
                    this.ioSettings4X2Y.EnumInputOption4 = typeof(InputOption4X2Y_4);
                }
            }
            else
            {
                // In every remaining mode, including SCL, input 4 always gets this name and the
                // default type; only input 3 can change.
                this.ioSettings4X2Y.InputOption4Name = "0x42";
                // Only SCL with AutoExecuteQProgram false switches input 3 to the SCL option type.
                // With auto-execute on, or in any other mode, input 3 stays on the default.
                if ((workMode == WorkModeForAll.SCL) && !this.sclControlMode.AutoExecuteQProgram)
                {
                    this.ioSettings4X2Y.InputOption3Name = "0x47";
                    if (this.ioSettings4X2Y.EnumInputOption3 != typeof(InputOption4X2Y_3ForSCLMode))
                    {
                        this.ioSettings4X2Y.EnumInputOption3 = typeof(InputOption4X2Y_3ForSCLMode);
                    }
                }
                else
                {
                    this.ioSettings4X2Y.InputOption3Name = "0x41";
                    if (this.ioSettings4X2Y.EnumInputOption3 != typeof(InputOption4X2Y_3))
                    {
                        this.ioSettings4X2Y.EnumInputOption3 = typeof(InputOption4X2Y_3);
                    }
                }
                // This check runs after either input 3 branch, so input 4 gets the default type in
                // both cases.
                if (this.ioSettings4X2Y.EnumInputOption4 != typeof(InputOption4X2Y_4))
                {
                    this.ioSettings4X2Y.EnumInputOption4 = typeof(InputOption4X2Y_4);
                }
            }
        }

        /// <summary>
        /// The CSM counterpart for inputs 3 and 4 sets the same fixed names and types on
        /// ioSettings4X2YForCsm on every call. Input 4 uses the velocity-mode type here as well.
        /// </summary>
        public void BindInputOption4X2Y_CSM_34()
        {
            this.ioSettings4X2YForCsm.InputOption3Name = "0x48";
            this.ioSettings4X2YForCsm.InputOption4Name = "0x4a";
            if (this.ioSettings4X2YForCsm.EnumInputOption3 != typeof(InputOption4X2Y_CSM_3))
            {
                this.ioSettings4X2YForCsm.EnumInputOption3 = typeof(InputOption4X2Y_CSM_3);
            }
            if (this.ioSettings4X2YForCsm.EnumInputOption4 != typeof(InputOption4X2Y_CSM_4_ForVelocityMode))
            {
                this.ioSettings4X2YForCsm.EnumInputOption4 = typeof(InputOption4X2Y_CSM_4_ForVelocityMode);
            }
        }
    }
}
