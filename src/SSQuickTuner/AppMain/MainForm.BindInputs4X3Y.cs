/*
 * Chooses the display label and the backing option enum for each of the four input slots of the
 * 4X3Y I/O settings panel. The choice depends on the current work mode, the torque and position
 * control subtypes, whether a drive is connected, and firmware-version flags in AppSettings.
 * BindInputOption4X3Y_12 fills slots 1 and 2, and BindInputOption4X3Y_34 fills slots 3 and 4. Both
 * read state from controlModeTorque, controlModePosition and controlModeSCL and write only to
 * ioSettings4X3Y. Every enum-type assignment is guarded by an inequality check, so calling either
 * method again with unchanged state reassigns only the label strings.
 */
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using ELLATRO.UnifiedFirmwareDownloader;
using System.ComponentModel.Design;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Sets slots 1 and 2 through a four-way decision taken in a fixed order: analog torque,
        /// then velocity, then digital position, then a fallback. The fallback catches torque modes
        /// that are not analog or run on models with no analog inputs, position modes that are not
        /// digital, and every other work mode such as SCL.
        /// </summary>
        public void BindInputOption4X3Y_12()
        {
            // Both control types are checked before the casts below, because casting a null
            // nullable value to an enum throws. On this early return nothing is changed, so the
            // panel keeps whatever labels and enums it had before.
            if (controlModeTorque.TorqueControlType == null || controlModePosition.PositionControlType == null) return;
            var workMode = WorkMode;
            var torqueControlType = (TorqueControlType)controlModeTorque.TorqueControlType;
            var positionControlType = (PositionControlType)controlModePosition.PositionControlType;

            // The analog-input count test sends a model without analog inputs down to the final
            // else branch, even when torque control is set to Analog.
            if (workMode == WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 &&
                torqueControlType == TorqueControlType.Analog)
            {
                    // The firmware tiers are tested oldest first. When no drive is connected, both
                    // connection-gated tests fail and the newest (105A) layout is used. For
                    // example, with DriveIsConnected false, slot 1 is labelled "AnalogD3/In4".
                    if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
                    {
                        ioSettings4X3Y.InputOption1Name = "DigEnable(IN1)";
                        ioSettings4X3Y.InputOption2Name = "DigCCW(IN2)";
                        if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1))
                        {
                            ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1);
                        }
                        if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2))
                        {
                            ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2);
                        }
                    }
                    else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                    {
                        ioSettings4X3Y.InputOption1Name = "AnalogD1/In3";
                        ioSettings4X3Y.InputOption2Name = "DigITMode(IN1)";
                        if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1_103AForSSMOr102XForSS))
                        {
                            ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1_103AForSSMOr102XForSS);
                        }
                        if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                        {
                            ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS);
                        }
                    }
                    else
                    {
                        ioSettings4X3Y.InputOption1Name = "AnalogD3/In4";
                        ioSettings4X3Y.InputOption2Name = "AnalogD2/In3";
                        if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1_105A))
                        {
                            ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1_105A);
                        }
                        if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2ForAnalogTorqueMode_105A))
                        {
                            ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2ForAnalogTorqueMode_105A);
                        }
                    }
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                ioSettings4X3Y.InputOption1Name = "AnalogD3/In4";
                ioSettings4X3Y.InputOption2Name = "AnalogD2/In3";
                if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1ForVelocityMode))
                {
                    ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1ForVelocityMode);
                }
                if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2ForVelocityMode))
                {
                    ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2ForVelocityMode);
                }
            }
            else if (workMode == WorkModeForAll.Position && positionControlType == PositionControlType.Digital)
            {
                var digitalSignalType = (DigitalSignalType)controlModePosition.DigitalSignalType;
                // A DigitalSignalType value not listed here matches no case and leaves slots 1 and
                // 2 exactly as they were.
                switch (digitalSignalType)
                {
                    case DigitalSignalType.PulseAndDirection:
                        ioSettings4X3Y.InputOption1Name = "Digital Pulse(IN1)";
                        ioSettings4X3Y.InputOption2Name = "DigitalDirection";
                        // Unlike the other branches, the digital position cases also reset the
                        // selected value to that enum's first pulse option when the enum type
                        // changes. This keeps the selection valid for the new enum. If the type
                        // already matches, the user's current selection is kept.
                        if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1ForPositionPulseDirectionMode))
                        {
                            ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1ForPositionPulseDirectionMode);
                            ioSettings4X3Y.InputOption1 = InputOption4X3Y_1ForPositionPulseDirectionMode.Pulse;
                        }
                        if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2ForPositionPulseDirectionMode))
                        {
                            ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2ForPositionPulseDirectionMode);
                            ioSettings4X3Y.InputOption2 = InputOption4X3Y_2ForPositionPulseDirectionMode.Direction;
                        }
                        break;
                    case DigitalSignalType.CWAndCCW:
                        ioSettings4X3Y.InputOption1Name = "Digital CW(IN1)";
                        ioSettings4X3Y.InputOption2Name = "Digital CCW(IN2)";
                        // CW/CCW follows the same pattern: on a type change, slot 1 defaults to
                        // CWPulse and slot 2 to CCWPulse.
                        if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1ForPositionCWCCWMode))
                        {
                            ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1ForPositionCWCCWMode);
                            ioSettings4X3Y.InputOption1 = InputOption4X3Y_1ForPositionCWCCWMode.CWPulse;
                        }
                        if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2ForPositionCWCCWMode))
                        {
                            ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2ForPositionCWCCWMode);
                            ioSettings4X3Y.InputOption2 = InputOption4X3Y_2ForPositionCWCCWMode.CCWPulse;
                        }
                        break;
                    case DigitalSignalType.AorBQuadrature:
                        ioSettings4X3Y.InputOption1Name = "Digital A Quadrature(IN1)";
                        ioSettings4X3Y.InputOption2Name = "Digital B Quadrature(IN2)";
                        // Quadrature follows the same pattern, with QuadratureAPulse and
                        // QuadratureBPulse as the defaults.
                        if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1ForPositionABQuadratureMode))
                        {
                            ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1ForPositionABQuadratureMode);
                            ioSettings4X3Y.InputOption1 = InputOption4X3Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2ForPositionABQuadratureMode))
                        {
                            ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2ForPositionABQuadratureMode);
                            ioSettings4X3Y.InputOption2 = InputOption4X3Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                        break;
                }
            }
            else
            {
                // Uses the same firmware tiering as the analog torque branch. The difference is
                // that in the two newer tiers slot 2 is labelled "PositionProfileCount" and backed
                // by the non-torque enum variant of that tier.
                if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
                {
                    ioSettings4X3Y.InputOption1Name = "DigEnable(IN1)";
                    ioSettings4X3Y.InputOption2Name = "DigCCW(IN2)";
                    if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1))
                    {
                        ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1);
                    }
                    if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2))
                    {
                        ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2);
                    }
                }
                else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                {
                    ioSettings4X3Y.InputOption1Name = "AnalogD1/In3";
                    ioSettings4X3Y.InputOption2Name = "PositionProfileCount";
                    if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1_103AForSSMOr102XForSS))
                    {
                        ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1_103AForSSMOr102XForSS);
                    }
                    if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2_103AForSSMOr102XForSS))
                    {
                        ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2_103AForSSMOr102XForSS);
                    }
                }
                else
                {
                    // This newest-tier layout is also what an unconnected drive sees in the
                    // fallback path.
                    ioSettings4X3Y.InputOption1Name = "AnalogD3/In4";
                    ioSettings4X3Y.InputOption2Name = "PositionProfileCount";
                    if (ioSettings4X3Y.EnumInputOption1 != typeof (InputOption4X3Y_1_105A))
                    {
                        ioSettings4X3Y.EnumInputOption1 = typeof (InputOption4X3Y_1_105A);
                    }
                    if (ioSettings4X3Y.EnumInputOption2 != typeof (InputOption4X3Y_2_105A))
                    {
                        ioSettings4X3Y.EnumInputOption2 = typeof (InputOption4X3Y_2_105A);
                    }
                }
            }
        }

        /// <summary>
        /// Sets slots 3 and 4. Unlike slots 1 and 2, these do not depend on connection state or
        /// firmware flags, only on the work mode and, for SCL, on the auto-execute setting. There
        /// is no null guard on the control types here.
        /// </summary>
        public void BindInputOption4X3Y_34()
        {
            var workMode = WorkMode;
            var torqueControlType = (TorqueControlType)controlModeTorque.TorqueControlType;
            PositionControlType positionControlType;
            var digitalSignalType = default(DigitalSignalType);
            // Torque mode and position mode end up with the same layout: slot 3 uses the analog
            // input enum and slot 4 uses the ITMode enum.
            if (workMode == WorkModeForAll.Torque)
            {
                ioSettings4X3Y.InputOption3Name = "AnalogD1/In3";
                ioSettings4X3Y.InputOption4Name = "ITMode";
                if (ioSettings4X3Y.EnumInputOption3 != typeof (InputOption4X3Y_3))
                {
                    ioSettings4X3Y.EnumInputOption3 = typeof (InputOption4X3Y_3);
                } 
                if (ioSettings4X3Y.EnumInputOption4 != typeof (InputOption4X3Y_4))
                {
                    ioSettings4X3Y.EnumInputOption4 = typeof (InputOption4X3Y_4);
                }
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                ioSettings4X3Y.InputOption3Name = "AnalogD1/In3";
                ioSettings4X3Y.InputOption4Name = "AnalogD0/In2";
                if (ioSettings4X3Y.EnumInputOption3 != typeof (InputOption4X3Y_3))
                {
                    ioSettings4X3Y.EnumInputOption3 = typeof (InputOption4X3Y_3);
                }
                if (ioSettings4X3Y.EnumInputOption4 != typeof (InputOption4X3Y_4ForVelocityMode))
                {
                    ioSettings4X3Y.EnumInputOption4 = typeof (InputOption4X3Y_4ForVelocityMode);
                }
            }
            else if (workMode == WorkModeForAll.Position)
            {
                // The position subtype values are read here but are not used to choose the layout.
                // Every position subtype gets the same slot 3 and slot 4 settings.
                positionControlType = (PositionControlType)controlModePosition.PositionControlType;
                digitalSignalType = (DigitalSignalType)controlModePosition.DigitalSignalType;
                ioSettings4X3Y.InputOption3Name = "AnalogD1/In3";
                ioSettings4X3Y.InputOption4Name = "ITMode";
                if (ioSettings4X3Y.EnumInputOption3 != typeof (InputOption4X3Y_3))
                {
                    ioSettings4X3Y.EnumInputOption3 = typeof (InputOption4X3Y_3);
                }
                if (ioSettings4X3Y.EnumInputOption4 != typeof (InputOption4X3Y_4))
                {
                    ioSettings4X3Y.EnumInputOption4 = typeof (InputOption4X3Y_4);
                }
            }
            else
            {
                // In every remaining mode, slot 4 is labelled ITMode and, after the SCL test, is
                // backed by the standard InputOption4X3Y_4 enum.
                ioSettings4X3Y.InputOption4Name = "ITMode";
                // Only SCL mode with AutoExecuteQProgram off gets the SCL-specific slot-3 enum.
                // SCL with auto-execute on, like any other mode that reaches here, falls back to
                // the standard analog slot-3 layout.
                if (workMode == WorkModeForAll.SCL && !controlModeSCL.AutoExecuteQProgram)
                {
                    // The label string is shown to the user exactly as written.
                    ioSettings4X3Y.InputOption3Name = "cam rest/カムリセット";
                    if (ioSettings4X3Y.EnumInputOption3 != typeof (InputOption4X3Y_3ForSCLMode))
                    {
                        ioSettings4X3Y.EnumInputOption3 = typeof (InputOption4X3Y_3ForSCLMode);
                    }
                }
                else
                {
                    // This matches the slot-3 label and enum used by the torque, velocity and
                    // position branches above.
                    ioSettings4X3Y.InputOption3Name = "AnalogD1/In3";
                    if (ioSettings4X3Y.EnumInputOption3 != typeof (InputOption4X3Y_3))
                    {
                        ioSettings4X3Y.EnumInputOption3 = typeof (InputOption4X3Y_3);
                    }
                }
                // This check comes after the SCL branch so that slot 4 is set the same way
                // whichever slot-3 path was taken.
                if (ioSettings4X3Y.EnumInputOption4 != typeof (InputOption4X3Y_4))
                {
                    ioSettings4X3Y.EnumInputOption4 = typeof (InputOption4X3Y_4);
                }
            }
        }
    }
}
