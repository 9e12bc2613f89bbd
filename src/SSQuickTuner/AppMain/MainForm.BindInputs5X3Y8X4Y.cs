/*
 * Fills the input-option names and enum types on two I/O panels, Ax29IZ1hk6 for the 5(IN)X3(Y)
 * layout and McwWzIJWOU for the 8(IN)X4(Y) layout. The choice depends on the selected drive model,
 * and in BindInputOption5X3Y also on the connection state and firmware flags. It further depends
 * on the current WorkMode, the torque control type read from lrtWspfZAC, the position control and
 * digital signal type read from DGKWE7ik8r, and qVUWfjF3s4.AutoExecuteQProgram. Every enum type is
 * reassigned only when it differs from the one already on the control, and some branches then set
 * a default selection right after the switch. Those controls must already hold the user's current
 * choices before either method is called, since their values are only read here.
 */
using System.IO.Ports;
using System.Windows.Forms;
using log4net;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.AppMain.Properties;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// For 5(IN)X3(Y)
        /// </summary>
        public void BindInputOption5X3Y()
        {
            // With no model selected the method leaves every input on the panel untouched; the
            // guard also shields the later reads of ModelNo_ID and AnalogInputCount_NR from a null
            // model.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            else if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // Three tiers choose the sets for inputs 1 and 2. When connected and not later
                // than the 1.03A/1.02X flag, the plain sets apply. When connected and not later
                // than 1.05A, the 103A/102X sets apply. Everything else uses the 105A sets,
                // including any case where no drive is connected, because both earlier tests
                // require DriveIsConnected.
                if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
                {
                    this.Ax29IZ1hk6.InputOption1Name = "Input 1";
                    this.Ax29IZ1hk6.InputOption2Name = "Input 2";
                    // Comparing the Type first means the EnumInputOption1 setter does not run
                    // again when the control already holds this set, so repeated binding does not
                    // reassign it.
                    if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_1))
                    {
                        this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_1);
                    }
                    if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_2))
                    {
                        this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_2);
                    }
                }
                else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                {
                    // The label itself tells the user the limitation, so the text and the enum set
                    // change together and must be kept in step when either is edited.
                    this.Ax29IZ1hk6.InputOption1Name = "Input 1 (drive 1.03A for SSM or 1.02B for SS does not have.)";
                    this.Ax29IZ1hk6.InputOption2Name = "Input 2 (drive 1.03A for SSM or 1.02B for SS does not have.)";
                    if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_1_103AForSSMOr102XForSS))
                    {
                        this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_1_103AForSSMOr102XForSS);
                    }
                    if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_2_103AForSSMOr102XForSS))
                    {
                        this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_2_103AForSSMOr102XForSS);
                    }
                }
                else
                {
                    // Reached when connected with firmware later than 1.05A, or whenever
                    // AppState.DriveIsConnected is false, whatever the firmware flags say.
                    this.Ax29IZ1hk6.InputOption1Name = "Input 1 (drive 1.05A does not have.)";
                    this.Ax29IZ1hk6.InputOption2Name = "Input 2 (drive 1.05A does not have.)";
                    if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_1_105A))
                    {
                        this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_1_105A);
                    }
                    if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_2_105A))
                    {
                        this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_2_105A);
                    }
                }
                // Inputs 3 to 5 get the same plain names and sets in all three firmware tiers of a
                // non-TXM34 model.
                this.Ax29IZ1hk6.InputOption3Name = "Input 3";
                this.Ax29IZ1hk6.InputOption4Name = "Input 4";
                this.Ax29IZ1hk6.InputOption5Name = "Input 5";
                if (this.Ax29IZ1hk6.EnumInputOption3 != typeof(AppEnum.InputOption5X3Y_3))
                {
                    this.Ax29IZ1hk6.EnumInputOption3 = typeof(AppEnum.InputOption5X3Y_3);
                }
                if (this.Ax29IZ1hk6.EnumInputOption4 != typeof(AppEnum.InputOption5X3Y_4))
                {
                    this.Ax29IZ1hk6.EnumInputOption4 = typeof(AppEnum.InputOption5X3Y_4);
                }
                if (this.Ax29IZ1hk6.EnumInputOption5 != typeof(AppEnum.InputOption5X3Y_5))
                {
                    this.Ax29IZ1hk6.EnumInputOption5 = typeof(AppEnum.InputOption5X3Y_5);
                }
                // Returning here keeps the TXM34-specific mode logic below from overwriting what
                // was just bound.
                return;
            }

            // From here on the model is in the TXM34 series. The torque control type is cast from
            // the control's value, so it must match the AppEnum.TorqueControlType numbering.
            AppEnum.WorkModeForAll workModeForAll = WorkMode;
            AppEnum.TorqueControlType workModeForAll2 = (AppEnum.TorqueControlType)this.lrtWspfZAC.TorqueControlType;
            // All three conditions are needed: Torque mode, at least one analog input on the
            // model, and Analog torque control. For example, Torque mode on a model with
            // AnalogInputCount_NR of 0 is not Velocity or Position either, so it drops to the
            // final else and gets the torque/velocity command labels.
            if (workModeForAll == AppEnum.WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 && workModeForAll2 == AppEnum.TorqueControlType.Analog)
            {
                // Unlike the 8X4Y method, this branch also names input 3. Every TXM34 branch sets
                // input 3 on its own, so input 3 is never left from an earlier mode.
                this.Ax29IZ1hk6.InputOption1Name = $"Input 1 ({Resources.TorqueCommand})";
                this.Ax29IZ1hk6.InputOption2Name = $"Input 2 ({Resources.LimitVelocity})";
                this.Ax29IZ1hk6.InputOption3Name = $"Input 3 ({Resources.ForwardPositionLimitSwitch})";
                if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1))
                {
                    this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1);
                }
                if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2ForAnalogTorqueMode))
                {
                    this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2ForAnalogTorqueMode);
                }
                if (this.Ax29IZ1hk6.EnumInputOption3 != typeof(AppEnum.InputOption5X3YTXM34Series_3))
                {
                    this.Ax29IZ1hk6.EnumInputOption3 = typeof(AppEnum.InputOption5X3YTXM34Series_3);
                }
            }
            else if (workModeForAll == AppEnum.WorkModeForAll.Velocity)
            {
                this.Ax29IZ1hk6.InputOption1Name = $"Input 1 ({Resources.Enable})";
                this.Ax29IZ1hk6.InputOption2Name = $"Input 2 ({Resources.Direction})";
                this.Ax29IZ1hk6.InputOption3Name = $"Input 3 ({Resources.ReverseJogTrialRun})";
                // Only the type of input 1 is switched here; no default selection is set, so the
                // control keeps whatever value its setter leaves.
                if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1ForVelocityMode))
                {
                    this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1ForVelocityMode);
                }
                if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2ForVelocityMode))
                {
                    this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2ForVelocityMode);
                    // Direction is set as the default only at the moment the set changes. A later
                    // call with the same set keeps the user's current choice for input 2.
                    this.Ax29IZ1hk6.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForVelocityMode.Direction;
                }
                if (this.Ax29IZ1hk6.EnumInputOption3 != typeof(AppEnum.InputOption5X3YTXM34Series_3ForVelocityMode))
                {
                    // In Velocity mode input 3 uses its own set, paired with the reverse-jog
                    // trial-run label above.
                    this.Ax29IZ1hk6.EnumInputOption3 = typeof(AppEnum.InputOption5X3YTXM34Series_3ForVelocityMode);
                }
            }
            else if (workModeForAll == AppEnum.WorkModeForAll.Position)
            {
                // Both values are cast from DGKWE7ik8r, so their numbering must match
                // AppEnum.PositionControlType and AppEnum.DigitalSignalType.
                AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType;
                AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
                // Analog position control uses the same command sets and labels as the fallback
                // branch at the end of this method.
                if (positionControlType == AppEnum.PositionControlType.Analog)
                {
                    this.Ax29IZ1hk6.InputOption1Name = $"Input 1 ({Resources.TorqueCommand})";
                    this.Ax29IZ1hk6.InputOption2Name = $"Input 2 ({Resources.VelocityCommand})";
                    if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1))
                    {
                        this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1);
                    }
                    if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2))
                    {
                        this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2);
                    }
                }
                else
                {
                    // Only the three listed signal types are handled. Any other value leaves the
                    // names and sets of inputs 1 and 2 as they were before the call.
                    if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                    {
                        this.Ax29IZ1hk6.InputOption1Name = $"Input 1 ({Resources.Pulse})";
                        this.Ax29IZ1hk6.InputOption2Name = $"Input 2 ({Resources.Direction})";
                        if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionPulseDirectionMode))
                        {
                            this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionPulseDirectionMode);
                            // Setting Pulse right after the type switch makes the selection a
                            // member of the new enum rather than a value carried over from the
                            // previous set.
                            this.Ax29IZ1hk6.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1ForPositionPulseDirectionMode.Pulse;
                        }
                        if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionPulseDirectionMode))
                        {
                            this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionPulseDirectionMode);
                            // Direction is likewise the default for input 2 only when its set has
                            // just changed.
                            this.Ax29IZ1hk6.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForPositionPulseDirectionMode.Direction;
                        }
                    }
                    else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                    {
                        this.Ax29IZ1hk6.InputOption1Name = $"Input 1 ({Resources.CwPulse})";
                        this.Ax29IZ1hk6.InputOption2Name = $"Input 2 ({Resources.CCwPulse})";
                        if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionCWCCWMode))
                        {
                            this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionCWCCWMode);
                            // For CW/CCW, input 1 defaults to the CW pulse and input 2 to the CCW
                            // pulse, each only on a type change.
                            this.Ax29IZ1hk6.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1ForPositionCWCCWMode.CWPulse;
                        }
                        if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionCWCCWMode))
                        {
                            this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionCWCCWMode);
                            this.Ax29IZ1hk6.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else if (digitalSignalType == AppEnum.DigitalSignalType.AorBQuadrature)
                    {
                        this.Ax29IZ1hk6.InputOption1Name = $"Input 1 ({Resources.QuadratureA})";
                        this.Ax29IZ1hk6.InputOption2Name = $"Input 2 ({Resources.QuadratureB})";
                        if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionABQuadratureMode))
                        {
                            this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1ForPositionABQuadratureMode);
                            // For quadrature, input 1 defaults to the A channel and input 2 to the
                            // B channel, each only on a type change.
                            this.Ax29IZ1hk6.InputOption1 = AppEnum.InputOption5X3YTXM34Series_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionABQuadratureMode))
                        {
                            this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2ForPositionABQuadratureMode);
                            this.Ax29IZ1hk6.InputOption2 = AppEnum.InputOption5X3YTXM34Series_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                    }
                }
                // Input 3 carries the forward limit-switch set for every position sub-case, analog
                // or digital.
                this.Ax29IZ1hk6.InputOption3Name = $"Input 3 ({Resources.ForwardPositionLimitSwitch})";
                if (this.Ax29IZ1hk6.EnumInputOption3 != typeof(AppEnum.InputOption5X3YTXM34Series_3))
                {
                    this.Ax29IZ1hk6.EnumInputOption3 = typeof(AppEnum.InputOption5X3YTXM34Series_3);
                }
            }
            else
            {
                // Reached for any other work mode, including Torque when the analog conditions
                // above are not all met.
                this.Ax29IZ1hk6.InputOption1Name = $"Input 1 ({Resources.TorqueCommand})";
                this.Ax29IZ1hk6.InputOption2Name = $"Input 2 ({Resources.VelocityCommand})";
                if (this.Ax29IZ1hk6.EnumInputOption1 != typeof(AppEnum.InputOption5X3YTXM34Series_1))
                {
                    this.Ax29IZ1hk6.EnumInputOption1 = typeof(AppEnum.InputOption5X3YTXM34Series_1);
                }
                if (this.Ax29IZ1hk6.EnumInputOption2 != typeof(AppEnum.InputOption5X3YTXM34Series_2))
                {
                    this.Ax29IZ1hk6.EnumInputOption2 = typeof(AppEnum.InputOption5X3YTXM34Series_2);
                }
                // Only SCL mode with AutoExecuteQProgram turned off gets the reverse-jog set on
                // input 3. SCL with auto-execute on, and every other mode reaching this branch,
                // gets the forward limit-switch set.
                if (workModeForAll == AppEnum.WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    this.Ax29IZ1hk6.InputOption3Name = $"Input 3 ({Resources.ReverseJogTrialRun})";
                    if (this.Ax29IZ1hk6.EnumInputOption3 != typeof(AppEnum.InputOption5X3YTXM34Series_3ForSCLMode))
                    {
                        this.Ax29IZ1hk6.EnumInputOption3 = typeof(AppEnum.InputOption5X3YTXM34Series_3ForSCLMode);
                    }
                }
                else
                {
                    this.Ax29IZ1hk6.InputOption3Name = $"Input 3 ({Resources.ForwardPositionLimitSwitch})";
                    if (this.Ax29IZ1hk6.EnumInputOption3 != typeof(AppEnum.InputOption5X3YTXM34Series_3))
                    {
                        this.Ax29IZ1hk6.EnumInputOption3 = typeof(AppEnum.InputOption5X3YTXM34Series_3);
                    }
                }
            }
            // Inputs 4 and 5 are the same for every TXM34 case and are set last, after whichever
            // branch ran above.
            this.Ax29IZ1hk6.InputOption4Name = "Input 4";
            this.Ax29IZ1hk6.InputOption5Name = "Input 5";
            if (this.Ax29IZ1hk6.EnumInputOption4 != typeof(AppEnum.InputOption5X3YTXM34Series_4))
            {
                this.Ax29IZ1hk6.EnumInputOption4 = typeof(AppEnum.InputOption5X3YTXM34Series_4);
            }
            if (this.Ax29IZ1hk6.EnumInputOption5 != typeof(AppEnum.InputOption5X3YTXM34Series_5))
            {
                this.Ax29IZ1hk6.EnumInputOption5 = typeof(AppEnum.InputOption5X3YTXM34Series_5);
            }
        }

        /// <summary>
        /// For 8(IN)X4(Y)
        /// </summary>
        public void BindInputOption8X4Y_12()
        {

            // There is no null or series check in this method. Because of short-circuit
            // evaluation, AppSettings.CurrentSelectedDriveModelInfo is dereferenced only when
            // WorkMode is Torque, so it must be set in that case. Only inputs 1 and 2 are bound
            // here.
            AppEnum.WorkModeForAll workModeForAll = WorkMode;
            AppEnum.TorqueControlType workModeForAll2 = (AppEnum.TorqueControlType)this.lrtWspfZAC.TorqueControlType;
            // This is the same three-part rule as the TXM34 torque branch. For example, Torque
            // mode with Digital torque control falls to the final else.
            if (workModeForAll == AppEnum.WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 && workModeForAll2 == AppEnum.TorqueControlType.Analog)
            {
                this.McwWzIJWOU.InputOption1Name = $"Input 1 ({Resources.TorqueCommand})";
                this.McwWzIJWOU.InputOption2Name = $"Input 2 ({Resources.LimitVelocity})";
                // Input 1 shares the InputOption8X4Y_1 set with the analog-position and fallback
                // branches; only input 2 gets a torque-specific set here.
                if (this.McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1))
                {
                    this.McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1);
                }
                if (this.McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2ForAnalogTorqueMode))
                {
                    this.McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2ForAnalogTorqueMode);
                }
            }
            else if (workModeForAll == AppEnum.WorkModeForAll.Velocity)
            {
                this.McwWzIJWOU.InputOption1Name = $"Input 1 ({Resources.Enable})";
                this.McwWzIJWOU.InputOption2Name = $"Input 2 ({Resources.Direction})";
                // Input 1's type changes without a default value being set, while input 2 below
                // also receives Direction when its set changes.
                if (this.McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1ForVelocityMode))
                {
                    this.McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1ForVelocityMode);
                }
                if (this.McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2ForVelocityMode))
                {
                    this.McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2ForVelocityMode);
                    this.McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForVelocityMode.Direction;
                }
            }
            else if (workModeForAll == AppEnum.WorkModeForAll.Position)
            {
                AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType;
                AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
                // The analog position path reuses the generic 8X4Y command sets, matching the
                // fallback branch.
                if (positionControlType == AppEnum.PositionControlType.Analog)
                {
                    this.McwWzIJWOU.InputOption1Name = $"Input 1 ({Resources.TorqueCommand})";
                    this.McwWzIJWOU.InputOption2Name = $"Input 2 ({Resources.VelocityCommand})";
                    if (this.McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1))
                    {
                        this.McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1);
                    }
                    if (this.McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2))
                    {
                        this.McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2);
                    }
                }
                else
                {
                    // A signal type outside these three leaves inputs 1 and 2 exactly as the
                    // previous call bound them.
                    if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                    {
                        this.McwWzIJWOU.InputOption1Name = $"Input 1 ({Resources.Pulse})";
                        this.McwWzIJWOU.InputOption2Name = $"Input 2 ({Resources.Direction})";
                        if (this.McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1ForPositionPulseDirectionMode))
                        {
                            this.McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1ForPositionPulseDirectionMode);
                            // The default Pulse is applied only on a type switch, so a user
                            // selection made under the same set survives rebinding.
                            this.McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1ForPositionPulseDirectionMode.Pulse;
                        }
                        if (this.McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2ForPositionPulseDirectionMode))
                        {
                            this.McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2ForPositionPulseDirectionMode);
                            this.McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForPositionPulseDirectionMode.Direction;
                        }
                    }
                    else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                    {
                        this.McwWzIJWOU.InputOption1Name = $"Input 1 ({Resources.CwPulse})";
                        this.McwWzIJWOU.InputOption2Name = $"Input 2 ({Resources.CCwPulse})";
                        if (this.McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1ForPositionCWCCWMode))
                        {
                            this.McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1ForPositionCWCCWMode);
                            // The CW and CCW pulse defaults are assigned only when each input's
                            // set actually changes.
                            this.McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1ForPositionCWCCWMode.CWPulse;
                        }
                        if (this.McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2ForPositionCWCCWMode))
                        {
                            this.McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2ForPositionCWCCWMode);
                            this.McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else if (digitalSignalType == AppEnum.DigitalSignalType.AorBQuadrature)
                    {
                        this.McwWzIJWOU.InputOption1Name = $"Input 1 ({Resources.QuadratureA})";
                        this.McwWzIJWOU.InputOption2Name = $"Input 2 ({Resources.QuadratureB})";
                        if (this.McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1ForPositionABQuadratureMode))
                        {
                            this.McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1ForPositionABQuadratureMode);
                            // The quadrature A and B defaults follow the same rule of assigning
                            // only on a set change.
                            this.McwWzIJWOU.InputOption1 = AppEnum.InputOption8X4Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (this.McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2ForPositionABQuadratureMode))
                        {
                            this.McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2ForPositionABQuadratureMode);
                            this.McwWzIJWOU.InputOption2 = AppEnum.InputOption8X4Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                    }
                }
            }
            else
            {
                // This covers SCL and any other mode, and Torque modes that failed the analog
                // test, with the generic command labels and sets.
                this.McwWzIJWOU.InputOption1Name = $"Input 1 ({Resources.TorqueCommand})";
                this.McwWzIJWOU.InputOption2Name = $"Input 2 ({Resources.VelocityCommand})";
                if (this.McwWzIJWOU.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_1))
                {
                    this.McwWzIJWOU.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_1);
                }
                if (this.McwWzIJWOU.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_2))
                {
                    this.McwWzIJWOU.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_2);
                }
            }
        }
    }
}
