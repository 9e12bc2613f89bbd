/*
 * Chooses, for two I/O settings panels, which enum type lists the choices for digital inputs 1 and
 * 2 and which caption heads each. The choice follows the selected work mode and, in position mode,
 * the position control type and the digital signal type. One method serves ioSettings4X3Y; the
 * other serves ioSettings8X4Y, which is first gated on the drive's input list. An enum type is
 * replaced only when it differs from the current one, and a replacement may also set a mode
 * default, so calling either method again under an unchanged mode keeps the current selection.
 * Captions are resource strings with two leading spaces.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.QProgramPlatform;
using log4net;
using log4net.Repository.Hierarchy;
using C1.Win.C1FlexGrid;
using ELLATRO.CRC;
using ZedGraph;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The drive's input pins, one entry an input; zero where the drive lacks it (driveInputNumbers).
        /// </summary>
        private System.Collections.Generic.List<int> IOSwitchX14 => driveInputNumbers;

        /// <summary>
        /// Rebinds inputs 1 and 2 of ioSettings4X3Y from the current WorkMode and
        /// controlModePosition values, so those must hold the wanted settings before the call. It
        /// returns nothing and writes only to ioSettings4X3Y.
        /// </summary>
        public void BindInputOption4X3Y_SSDC_12()
        {
            #region Input Option

            var tSelectedWorkMode = this.WorkMode;

            var tSelectedTorqueControlType = (TorqueControlType)this.controlModeTorque.TorqueControlType;
            // Only Velocity and Position get their own cases; every other work mode goes through
            // the default branch.
            switch (tSelectedWorkMode)
            {
                // In velocity mode only input 2 receives a default value when its type changes.
                // Input 1 gets its new enum type, but no value is assigned to it here.
                case WorkModeForAll.Velocity:
                    this.ioSettings4X3Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S10.0");
                    this.ioSettings4X3Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S10.0");
                    // The type comparison keeps an unchanged mode from touching the binding; in
                    // this branch no default follows for input 1.
                    if (this.ioSettings4X3Y.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1_ForVelocityMode))
                    {
                        this.ioSettings4X3Y.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1_ForVelocityMode);
                    }
                    // Replacing input 2's enum type also sets Direction, so entering velocity from
                    // another mode starts input 2 at Direction. Rebinding while already in
                    // velocity keeps the present choice.
                    if (this.ioSettings4X3Y.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2_ForVelocityMode))
                    {
                        this.ioSettings4X3Y.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2_ForVelocityMode);
                        this.ioSettings4X3Y.InputOption2 = InputOption4X3Y_SSDC_2_ForVelocityMode.Direction;
                    }
                    break;
                // Both position settings are read up front, but the digital signal type is
                // consulted only when the control type is not Analog.
                case WorkModeForAll.Position:
                    var tSelectedPositionControlType = (PositionControlType)this.controlModePosition.PositionControlType;
                    var tSelectedDigitalSignalType = (DigitalSignalType)this.controlModePosition.DigitalSignalType;
                    // Analog position uses the same base enum types and the same input 2 caption
                    // key as the default branch. Unlike that branch, it resets each input to
                    // NotUsed when its type is replaced.
                    if (tSelectedPositionControlType == PositionControlType.Analog)
                    {
                        this.ioSettings4X3Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S10.1");
                        this.ioSettings4X3Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S10.0");
                        if (this.ioSettings4X3Y.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1))
                        {
                            this.ioSettings4X3Y.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1);
                            this.ioSettings4X3Y.InputOption1 = InputOption4X3Y_SSDC_1.NotUsed;
                        }
                        if (this.ioSettings4X3Y.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2))
                        {
                            this.ioSettings4X3Y.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2);
                            this.ioSettings4X3Y.InputOption2 = InputOption4X3Y_SSDC_2.NotUsed;
                        }
                    }
                    else
                    {
                        // Each digital signal type has its own pair of enum types, and the
                        // defaults follow the signal pair; for example, PulseAndDirection puts
                        // Pulse on input 1 and Direction on input 2. A signal type other than the
                        // three tested leaves captions and types as they were.
                        if (tSelectedDigitalSignalType == DigitalSignalType.PulseAndDirection)
                        {
                            this.ioSettings4X3Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S11.0");
                            this.ioSettings4X3Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S11.0");
                            if (this.ioSettings4X3Y.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1_ForPositionPulseDirectionMode))
                            {
                                this.ioSettings4X3Y.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1_ForPositionPulseDirectionMode);
                                this.ioSettings4X3Y.InputOption1 = InputOption4X3Y_SSDC_1_ForPositionPulseDirectionMode.Pulse;
                            }
                            if (this.ioSettings4X3Y.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2_ForPositionPulseDirectionMode))
                            {
                                this.ioSettings4X3Y.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2_ForPositionPulseDirectionMode);
                                this.ioSettings4X3Y.InputOption2 = InputOption4X3Y_SSDC_2_ForPositionPulseDirectionMode.Direction;
                            }
                        }
                        else if (tSelectedDigitalSignalType == DigitalSignalType.CWAndCCW)
                        {
                            this.ioSettings4X3Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S11.1");
                            this.ioSettings4X3Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S11.1");
                            if (this.ioSettings4X3Y.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1_ForPositionCWCCWMode))
                            {
                                this.ioSettings4X3Y.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1_ForPositionCWCCWMode);
                                this.ioSettings4X3Y.InputOption1 = InputOption4X3Y_SSDC_1_ForPositionCWCCWMode.CWPulse;
                            }
                            if (this.ioSettings4X3Y.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2_ForPositionCWCCWMode))
                            {
                                this.ioSettings4X3Y.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2_ForPositionCWCCWMode);
                                this.ioSettings4X3Y.InputOption2 = InputOption4X3Y_SSDC_2_ForPositionCWCCWMode.CCWPulse;
                            }
                        }
                        else if (tSelectedDigitalSignalType == DigitalSignalType.AorBQuadrature)
                        {
                            this.ioSettings4X3Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S11.2");
                            this.ioSettings4X3Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S11.2");
                            if (this.ioSettings4X3Y.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1_ForPositionABQuadratureMode))
                            {
                                this.ioSettings4X3Y.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1_ForPositionABQuadratureMode);
                                this.ioSettings4X3Y.InputOption1 = InputOption4X3Y_SSDC_1_ForPositionABQuadratureMode.QuadratureAPulse;
                            }
                            if (this.ioSettings4X3Y.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2_ForPositionABQuadratureMode))
                            {
                                this.ioSettings4X3Y.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2_ForPositionABQuadratureMode);
                                this.ioSettings4X3Y.InputOption2 = InputOption4X3Y_SSDC_2_ForPositionABQuadratureMode.QuadratureBPulse;
                            }
                        }
                    }
                    break;
                // Any other work mode, Torque included, lands here with the base enum types and no
                // value reset. If the previous type was a velocity or position one, this method
                // does not clear the value currently held.
                default:
                    this.ioSettings4X3Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S10.1");
                    this.ioSettings4X3Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S10.0");
                    // Each input is checked on its own, so only an input whose enum type actually
                    // differs is rebound.
                    if (this.ioSettings4X3Y.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1))
                    {
                        this.ioSettings4X3Y.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1);
                    }
                    if (this.ioSettings4X3Y.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2))
                    {
                        this.ioSettings4X3Y.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2);
                    }
                    break;
            }
            #endregion
        }
        /// <summary>
        /// Same scheme for ioSettings8X4Y, with its own caption keys and enum types. It is gated on
        /// IOSwitchX14 and has an analog-torque case that is tested before the work-mode switch.
        /// </summary>
        public void BindInputOption8X4Y_TSMX_12()
        {

            #region Input Option

            // An empty input list leaves the panel entirely untouched, captions included.
            if (this.IOSwitchX14.Count > 0)
            {
                // When the first two entries are both zero, both enum types are cleared to null
                // and the captions are left as they were. One zero alone is not enough; for
                // example, entries {0, 5} take the normal path below.
                if (this.IOSwitchX14[0] == 0 && this.IOSwitchX14[1] == 0)
                {
                    this.ioSettings8X4Y.EnumInputOption1 = null;
                    this.ioSettings8X4Y.EnumInputOption2 = null;

                }
                else
                {
                    // The torque control type is read here because the analog-torque test needs it
                    // before the mode switch.
                    var tSelectedWorkMode = this.WorkMode;

                    var tSelectedTorqueControlType = (TorqueControlType)this.controlModeTorque.TorqueControlType;
                    // This branch is taken only when all three conditions hold: the mode is
                    // Torque, the selected drive model reports at least one analog input, and the
                    // torque control type is Analog. For instance, Torque with AnalogInputCount_NR
                    // of 0 drops to the switch default instead.
                    if (tSelectedWorkMode == WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0
                        && tSelectedTorqueControlType == TorqueControlType.Analog)
                    {
                        this.ioSettings8X4Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S13.0");
                        this.ioSettings8X4Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S13.0");
                        // Input 1 is reset to NotUsed when its type changes; input 2 gets the
                        // analog-torque enum type but no default value.
                        if (this.ioSettings8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1))
                        {
                            this.ioSettings8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1);
                            this.ioSettings8X4Y.InputOption1 = InputOption8X4Y_TSMX_1.NotUsed;
                        }
                        // A separate check lets input 2 switch to the analog-torque type even when
                        // input 1 already had the base type, in which case input 1 keeps its
                        // value.
                        if (this.ioSettings8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2_ForAnalogTorqueMode))
                        {
                            this.ioSettings8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2_ForAnalogTorqueMode);
                        }
                    }
                    else
                    {
                        // Reached for every case except the analog-torque one above, so Torque can
                        // still arrive here and fall to the default.
                        switch (tSelectedWorkMode)
                        {
                            // Velocity works as in the 4X3Y method: input 2 defaults to Direction
                            // on a type change, while input 1 only changes type.
                            case WorkModeForAll.Velocity:
                                this.ioSettings8X4Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S13.1");
                                this.ioSettings8X4Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S13.1");
                                if (this.ioSettings8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1_ForVelocityMode))
                                {
                                    this.ioSettings8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1_ForVelocityMode);
                                }
                                if (this.ioSettings8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2_ForVelocityMode))
                                {
                                    this.ioSettings8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2_ForVelocityMode);
                                    this.ioSettings8X4Y.InputOption2 = InputOption8X4Y_TSMX_2_ForVelocityMode.Direction;
                                }
                                break;
                            // The position settings are read inside this case only, so other modes
                            // never touch controlModePosition.
                            case WorkModeForAll.Position:
                                var tSelectedPositionControlType = (PositionControlType)this.controlModePosition.PositionControlType;
                                var tSelectedDigitalSignalType = (DigitalSignalType)this.controlModePosition.DigitalSignalType;
                                // Analog position shares caption keys and base enum types with the
                                // default branch below, and both reset each replaced input to
                                // NotUsed.
                                if (tSelectedPositionControlType == PositionControlType.Analog)
                                {
                                    this.ioSettings8X4Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S13.0");
                                    this.ioSettings8X4Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S13.2");
                                    if (this.ioSettings8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1))
                                    {
                                        this.ioSettings8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1);
                                        this.ioSettings8X4Y.InputOption1 = InputOption8X4Y_TSMX_1.NotUsed;
                                    }
                                    if (this.ioSettings8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2))
                                    {
                                        this.ioSettings8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2);
                                        this.ioSettings8X4Y.InputOption2 = InputOption8X4Y_TSMX_2.NotUsed;
                                    }
                                }
                                else
                                {
                                    // For digital position the default pair follows the signal
                                    // type: Pulse and Direction, CWPulse and CCWPulse, or
                                    // QuadratureAPulse and QuadratureBPulse. Any other signal type
                                    // changes nothing in this panel.
                                    if (tSelectedDigitalSignalType == DigitalSignalType.PulseAndDirection)
                                    {
                                        this.ioSettings8X4Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S13.4");
                                        this.ioSettings8X4Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S13.4");
                                        if (this.ioSettings8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1_ForPositionPulseDirectionMode))
                                        {
                                            this.ioSettings8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1_ForPositionPulseDirectionMode);
                                            this.ioSettings8X4Y.InputOption1 = InputOption8X4Y_TSMX_1_ForPositionPulseDirectionMode.Pulse;
                                        }
                                        if (this.ioSettings8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2_ForPositionPulseDirectionMode))
                                        {
                                            this.ioSettings8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2_ForPositionPulseDirectionMode);
                                            this.ioSettings8X4Y.InputOption2 = InputOption8X4Y_TSMX_2_ForPositionPulseDirectionMode.Direction;
                                        }
                                    }
                                    else if (tSelectedDigitalSignalType == DigitalSignalType.CWAndCCW)
                                    {
                                        this.ioSettings8X4Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S13.6");
                                        this.ioSettings8X4Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S13.6");
                                        if (this.ioSettings8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1_ForPositionCWCCWMode))
                                        {
                                            this.ioSettings8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1_ForPositionCWCCWMode);
                                            this.ioSettings8X4Y.InputOption1 = InputOption8X4Y_TSMX_1_ForPositionCWCCWMode.CWPulse;
                                        }
                                        if (this.ioSettings8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2_ForPositionCWCCWMode))
                                        {
                                            this.ioSettings8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2_ForPositionCWCCWMode);
                                            this.ioSettings8X4Y.InputOption2 = InputOption8X4Y_TSMX_2_ForPositionCWCCWMode.CCWPulse;
                                        }
                                    }
                                    else if (tSelectedDigitalSignalType == DigitalSignalType.AorBQuadrature)
                                    {
                                        this.ioSettings8X4Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S13.8");
                                        this.ioSettings8X4Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S13.8");
                                        if (this.ioSettings8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1_ForPositionABQuadratureMode))
                                        {
                                            this.ioSettings8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1_ForPositionABQuadratureMode);
                                            this.ioSettings8X4Y.InputOption1 = InputOption8X4Y_TSMX_1_ForPositionABQuadratureMode.QuadratureAPulse;
                                        }
                                        if (this.ioSettings8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2_ForPositionABQuadratureMode))
                                        {
                                            this.ioSettings8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2_ForPositionABQuadratureMode);
                                            this.ioSettings8X4Y.InputOption2 = InputOption8X4Y_TSMX_2_ForPositionABQuadratureMode.QuadratureBPulse;
                                        }

                                    }
                                }
                                break;
                            // Reached by Torque when the analog-torque test failed and by any
                            // other mode that is neither Velocity nor Position. Unlike the 4X3Y
                            // default, it resets each replaced input to NotUsed.
                            default:
                                this.ioSettings8X4Y.InputOption1Name = "  " + MyResources.GetString("IOSection_Input1D_S13.0");
                                this.ioSettings8X4Y.InputOption2Name = "  " + MyResources.GetString("IOSection_Input2D_S13.2");
                                // Input 1 is only rebound if it currently holds a different type,
                                // such as a velocity or position one, so repeated calls in the
                                // same mode keep its value.
                                if (this.ioSettings8X4Y.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1))
                                {
                                    this.ioSettings8X4Y.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1);
                                    this.ioSettings8X4Y.InputOption1 = InputOption8X4Y_TSMX_1.NotUsed;
                                }
                                // Checked separately from input 1, so when only input 2 differs,
                                // only input 2 is reset.
                                if (this.ioSettings8X4Y.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2))
                                {
                                    this.ioSettings8X4Y.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2);
                                    this.ioSettings8X4Y.InputOption2 = InputOption8X4Y_TSMX_2.NotUsed;
                                }
                                break;
                        }
                    }
                }
            }


            #endregion
        }
    }
}
