/*
 * Event handlers for the I/O, limit and brake settings refresh status texts, visibility and sync
 * colours whenever a setting control changes. Each handler reads the current selections from
 * gGkp61slNx or McwWzIJWOU and reads the matching drive value from AppSettings.CurrentAxisUIData.
 * It passes both to DataSyncHelper.SetControlDataSyncColor with the AppSettings colours. Paired
 * inputs 7 and 8 are kept equal, and the in-position and motion counts are copied to all three
 * outputs. The shared fillingControlsFromCode flag marks assignments made by code, so label
 * updates still run but the sync-colour step is skipped for them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Both formats just pass the description through unchanged, so the status texts equal the
        /// InputOutputDescription values.
        /// </summary>
        private const string OutputStatusItemFormat = "{0}";
        private const string InputStatusItemFormat = "{0}";

        /// <summary>
        /// Handles a change to output 3 only when all three output options are set and output 3
        /// uses the OutputOption5X3Y_NewTXM34_3 enum; for any other layout it does nothing.
        /// </summary>
        private void OutputOption3_NewTXM34_Changed(object sender, EventArgs e)
        {
            if (gGkp61slNx.OutputOption1 == null || gGkp61slNx.OutputOption2 == null || gGkp61slNx.OutputOption3 == null)
            {
                return;
            }
            if (gGkp61slNx.EnumOutputOption3 != typeof(OutputOption5X3Y_NewTXM34_3))
            {
                return;
            }

            OutputOption5X3Y_NewTXM34_3 option3 = (OutputOption5X3Y_NewTXM34_3)gGkp61slNx.OutputOption3;
            OutputOption5X3Y_NewTXM34_1 option1 = (OutputOption5X3Y_NewTXM34_1)gGkp61slNx.OutputOption1;
            OutputOption5X3Y_NewTXM34_2 option2 = (OutputOption5X3Y_NewTXM34_2)gGkp61slNx.OutputOption2;

            // The motion-count and tach-out sub-settings of output 3 are shown only for the option
            // values that use them.
            gGkp61slNx.MotionOut3Visible = option3 == OutputOption5X3Y_NewTXM34_3.ClosedWhenInDynamicPositionError || option3 == OutputOption5X3Y_NewTXM34_3.OpenWhenInDynamicPositionError;
            gGkp61slNx.TachOut3Visible = option3 == OutputOption5X3Y_NewTXM34_3.TachOut;

            // The static-position-error setting is shared by all three outputs, so NXs9GD4mvi
            // stays visible while any one of them selects either static-position-error option.
            bool staticPositionErrorUsed = option3 == OutputOption5X3Y_NewTXM34_3.ClosedWhenInStaticPositionError
                || option3 == OutputOption5X3Y_NewTXM34_3.OpenWhenInStaticPositionError
                || option1 == OutputOption5X3Y_NewTXM34_1.ClosedWhenInStaticPositionError
                || option1 == OutputOption5X3Y_NewTXM34_1.OpenWhenInStaticPositionError
                || option2 == OutputOption5X3Y_NewTXM34_2.ClosedWhenInStaticPositionError
                || option2 == OutputOption5X3Y_NewTXM34_2.OpenWhenInStaticPositionError;
            NXs9GD4mvi.Visible = staticPositionErrorUsed;

            // Sets the text of status item 2 (output 3); an option value matching none of these
            // branches leaves the previous text in place.
            if (option3 == OutputOption5X3Y_NewTXM34_3.NotUsed)
            {
                uc_OutputStatus.SetItemText(2, string.Format(OutputStatusItemFormat, InputOutputDescription.GeneralPurpose));
            }
            else if (option3 == OutputOption5X3Y_NewTXM34_3.ClosedWhenInStaticPositionError || option3 == OutputOption5X3Y_NewTXM34_3.OpenWhenInStaticPositionError)
            {
                uc_OutputStatus.SetItemText(2, string.Format(OutputStatusItemFormat, InputOutputDescription.InPos));
            }
            else if (option3 == OutputOption5X3Y_NewTXM34_3.ClosedWhenInDynamicPositionError || option3 == OutputOption5X3Y_NewTXM34_3.OpenWhenInDynamicPositionError)
            {
                uc_OutputStatus.SetItemText(2, string.Format(OutputStatusItemFormat, InputOutputDescription.DynPE));
            }
            else if (option3 == OutputOption5X3Y_NewTXM34_3.TachOut)
            {
                uc_OutputStatus.SetItemText(2, string.Format(OutputStatusItemFormat, InputOutputDescription.TachOut));
            }
            else if (option3 == OutputOption5X3Y_NewTXM34_3.TimingOut)
            {
                uc_OutputStatus.SetItemText(2, string.Format(OutputStatusItemFormat, InputOutputDescription.TimeOut));
            }

            // Derives the drive-side equivalent of the output 3 option from two drive parameters,
            // checking MOTION_OUTPUT3 first. For example, MOTION_OUTPUT3 = 7 gives 6, 1 gives 5
            // and 2 gives 4. A value outside 1, 2 and 4 to 11, such as 3, falls through to
            // BRAKE_OUTPUT: BRAKE_OUTPUT = 2 gives 2, and BRAKE_OUTPUT = 5 gives 3.
            int driveValue;
            int motionOutput3 = AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value;
            if (motionOutput3 >= 4 && motionOutput3 <= 8)
            {
                driveValue = 6;
            }
            else if (motionOutput3 == 1)
            {
                driveValue = 5;
            }
            else if (motionOutput3 == 2)
            {
                driveValue = 4;
            }
            else if (motionOutput3 == 10)
            {
                driveValue = 10;
            }
            else if (motionOutput3 == 9)
            {
                driveValue = 9;
            }
            else if (motionOutput3 == 11)
            {
                driveValue = 11;
            }
            else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value <= 2)
            {
                driveValue = AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value;
            }
            else
            {
                driveValue = 3;
            }

            // The UI value is the integer behind the selected enum member, so it is compared
            // directly with the derived drive value.
            int uiValue = (int)option3;
            DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IOutputOption3BackColor, uiValue, driveValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Inputs 7 and 8 are set as a pair, so a change to input 7 is copied to input 8 before the
        /// limit description is refreshed.
        /// </summary>
        private void InputOption7_NewTXM34_Changed(object sender, EventArgs e)
        {
            if (gGkp61slNx.InputOption7 == null || gGkp61slNx.InputOption8 == null)
            {
                return;
            }

            if (ioLayoutHelper.IOSettings8X4Y_ForNewTXM34_Visible)
            {
                if (gGkp61slNx.EnumInputOption7 == typeof(InputOption5X3Y_ForNewTXM34_7))
                {
                    InputOption5X3Y_ForNewTXM34_7 option7 = (InputOption5X3Y_ForNewTXM34_7)gGkp61slNx.InputOption7;
                    InputOption5X3Y_ForNewTXM34_8 option8 = (InputOption5X3Y_ForNewTXM34_8)gGkp61slNx.InputOption8;
                    // Comparison uses the underlying integers because the two options are
                    // different enum types.
                    if ((int)option7 != (int)option8)
                    {
                        // The flag is saved and restored, not just cleared, so a caller that was
                        // already filling controls from code keeps its state. If assigning
                        // InputOption8 raises its Changed handler, that handler sees the flag and
                        // stops before its colour step.
                        bool previousUpdating = fillingControlsFromCode;
                        fillingControlsFromCode = true;
                        gGkp61slNx.InputOption8 = (InputOption5X3Y_ForNewTXM34_8)option7;
                        fillingControlsFromCode = previousUpdating;
                    }
                    int limitValue = (int)option7;
                    // The limit description is updated even during code-driven filling, since this
                    // block runs before the fillingControlsFromCode check.
                    LimitDescriptionHelper.SetLimitDescription(this, limitValue, 7, 8);
                }
            }

            // Sync colours are computed only for changes that did not come from code.
            if (fillingControlsFromCode)
            {
                return;
            }

            if (gGkp61slNx.EnumInputOption7 == typeof(InputOption5X3Y_ForNewTXM34_7))
            {
                InputOption5X3Y_ForNewTXM34_7 option7 = (InputOption5X3Y_ForNewTXM34_7)gGkp61slNx.InputOption7;
                InputOption5X3Y_ForNewTXM34_8 option8 = (InputOption5X3Y_ForNewTXM34_8)gGkp61slNx.InputOption8;
                // Both inputs are compared with the single DEFINE_LIMITS drive value, because
                // together they represent one limit setting.
                DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IInputOption7BackColor, (int)option7, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IInputOption8BackColor, (int)option8, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Mirror of the input 7 handler, but it returns at once when the 8X4Y new-TXM34 layout is
        /// hidden, so in that case no colours are updated either.
        /// </summary>
        private void InputOption8_NewTXM34_Changed(object sender, EventArgs e)
        {
            if (gGkp61slNx.InputOption7 == null || gGkp61slNx.InputOption8 == null)
            {
                return;
            }
            if (!ioLayoutHelper.IOSettings8X4Y_ForNewTXM34_Visible)
            {
                return;
            }

            if (gGkp61slNx.EnumInputOption8 == typeof(InputOption5X3Y_ForNewTXM34_8))
            {
                InputOption5X3Y_ForNewTXM34_7 option7 = (InputOption5X3Y_ForNewTXM34_7)gGkp61slNx.InputOption7;
                InputOption5X3Y_ForNewTXM34_8 option8 = (InputOption5X3Y_ForNewTXM34_8)gGkp61slNx.InputOption8;
                if ((int)option7 != (int)option8)
                {
                    bool previousUpdating = fillingControlsFromCode;
                    fillingControlsFromCode = true;
                    gGkp61slNx.InputOption7 = (InputOption5X3Y_ForNewTXM34_7)option8;
                    // option7 is re-read after the assignment, so limitValue reflects what input 7
                    // now holds rather than the cast of option8.
                    option7 = (InputOption5X3Y_ForNewTXM34_7)gGkp61slNx.InputOption7;
                    fillingControlsFromCode = previousUpdating;
                }
                int limitValue = (int)option7;
                LimitDescriptionHelper.SetLimitDescription(this, limitValue, 7, 8);
            }

            if (fillingControlsFromCode)
            {
                return;
            }

            if (gGkp61slNx.EnumInputOption8 == typeof(InputOption5X3Y_ForNewTXM34_8))
            {
                InputOption5X3Y_ForNewTXM34_7 option7 = (InputOption5X3Y_ForNewTXM34_7)gGkp61slNx.InputOption7;
                InputOption5X3Y_ForNewTXM34_8 option8 = (InputOption5X3Y_ForNewTXM34_8)gGkp61slNx.InputOption8;
                DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IInputOption7BackColor, (int)option7, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IInputOption8BackColor, (int)option8, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Updates the change-speed colour only while input option 3 is set. The value is compared
        /// as a double against CHANGE_VM_VELOCITY.
        /// </summary>
        private void ChangeSpeed3_Changed(object sender, EventArgs e)
        {
            if (gGkp61slNx.InputOption3 != null)
            {
                double driveSpeed = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
                double uiSpeed = gGkp61slNx.ChangeSpeed3;
                DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IChangeSpeed3BackColor, uiSpeed, driveSpeed, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        private void BrakeDelay3_Changed(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IBrakeDelay3BackColor, gGkp61slNx.BrakeDelay3, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void BrakeEngage3_Changed(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IBrakeEngage3BackColor, gGkp61slNx.BrakeEngage3, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Propagates the in-position count entered on one output to all three outputs. The sender
        /// must be an OutputOptions, or the cast throws. A null sender skips the update.
        /// </summary>
        private void InPositionCounts_NewTXM34_Changed(object sender, EventArgs e)
        {
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
            {
                return;
            }
            OutputOptions options = (OutputOptions)sender;
            if (options != null)
            {
                int counts = options.InPositionCounts;
                // These three assignments are made without setting fillingControlsFromCode.
                gGkp61slNx.InPositionCounts1 = counts;
                gGkp61slNx.InPositionCounts2 = counts;
                gGkp61slNx.InPositionCounts3 = counts;
                DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IInPositionCounts1BackColor, gGkp61slNx.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IInPositionCounts2BackColor, gGkp61slNx.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IInPositionCounts3BackColor, gGkp61slNx.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Propagates the motion count entered on one output to all three outputs, and does nothing
        /// when the change came from code.
        /// </summary>
        private void MotionCounts_NewTXM34_Changed(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
            {
                return;
            }
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
            {
                return;
            }
            OutputOptions options = (OutputOptions)sender;
            if (options != null)
            {
                int counts = options.MotionCounts;
                // The flag is raised while the three counts are written, so any Changed handler
                // they raise, including this one, returns at the check above instead of
                // propagating again.
                bool previousUpdating = fillingControlsFromCode;
                fillingControlsFromCode = true;
                gGkp61slNx.MotionCounts1 = counts;
                gGkp61slNx.MotionCounts2 = counts;
                gGkp61slNx.MotionCounts3 = counts;
                fillingControlsFromCode = previousUpdating;
            }
            // The colours are refreshed even when the sender is null, using whatever counts the
            // three controls already hold.
            DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IMotionCounts1BackColor, gGkp61slNx.MotionCounts1, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IMotionCounts2BackColor, gGkp61slNx.MotionCounts2, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.IMotionCounts3BackColor, gGkp61slNx.MotionCounts3, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Tach-out colour applies only when output 3 uses the new-TXM34 enum and a tach-out option
        /// is selected; the option's integer is compared with the raw MOTION_OUTPUT3 value.
        /// </summary>
        private void TachOutOption3_Changed(object sender, EventArgs e)
        {
            if (gGkp61slNx.EnumOutputOption3 == typeof(OutputOption5X3Y_NewTXM34_3) && gGkp61slNx.TachOutOption3 != null)
            {
                int driveValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value;
                int uiValue = (int)(TachOutOption)gGkp61slNx.TachOutOption3;
                DataSyncHelper.SetControlDataSyncColor(gGkp61slNx.ITachOut3BackColor, uiValue, driveValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Sets the label of input status item 0 from the work mode and, in position mode, from
        /// DGKWE7ik8r's control and signal type; it then sets the colour of input 1.
        /// </summary>
        private void InputOption1_8X4Y_Changed(object sender, EventArgs e)
        {
            if (McwWzIJWOU.InputOption1 == null)
            {
                return;
            }

            // WorkMode is read once so that the label and colour steps use the same mode.
            WorkModeForAll mode = WorkMode;
            if (ioLayoutHelper.IOSettings8X4YVisible)
            {
                if (mode == WorkModeForAll.Velocity)
                {
                    InputOption8X4Y_1ForVelocityMode option1 = (InputOption8X4Y_1ForVelocityMode)McwWzIJWOU.InputOption1;
                    if (option1 == InputOption8X4Y_1ForVelocityMode.RunStop)
                    {
                        uc_InputStatus.SetItemText(0, string.Format(InputStatusItemFormat, InputOutputDescription.RunStop));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(0, string.Format(InputStatusItemFormat, InputOutputDescription.GeneralPurpose));
                    }
                }
                else if (mode == WorkModeForAll.Position)
                {
                    // In digital position mode, input 1 carries the pulse signal, and its label
                    // follows the selected signal type. A signal type outside the three listed
                    // leaves the label unchanged.
                    if ((PositionControlType)DGKWE7ik8r.PositionControlType == PositionControlType.Digital)
                    {
                        DigitalSignalType signalType = (DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
                        if (signalType == DigitalSignalType.PulseAndDirection)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(InputStatusItemFormat, InputOutputDescription.Pulse));
                        }
                        else if (signalType == DigitalSignalType.CWAndCCW)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(InputStatusItemFormat, InputOutputDescription.CWPulse));
                        }
                        else if (signalType == DigitalSignalType.AorBQuadrature)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(InputStatusItemFormat, InputOutputDescription.AQuad));
                        }
                    }
                    else if ((PositionControlType)DGKWE7ik8r.PositionControlType == PositionControlType.Analog)
                    {
                        uc_InputStatus.SetItemText(0, string.Format(InputStatusItemFormat, InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format(InputStatusItemFormat, InputOutputDescription.GeneralPurpose));
                }
            }

            if (fillingControlsFromCode)
            {
                return;
            }

            // Only velocity mode has a drive value to compare. RunStop selected on input 1 is
            // compared as a bool against RunStop_YN.
            if (mode == WorkModeForAll.Velocity)
            {
                InputOption8X4Y_1ForVelocityMode option1 = (InputOption8X4Y_1ForVelocityMode)McwWzIJWOU.InputOption1;
                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IInputOption1BackColor, option1 == InputOption8X4Y_1ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // In every other mode the same value is passed as both UI and drive value, so
                // input 1 is always reported as matching the drive.
                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
    }
}
