/*
 * Handles change events from the 8X4Y tuning page's option controls, copying a user's choice to
 * the other output slots and recolouring each control against the values held for the current
 * axis. The motion-count and tach-out handlers copy one selected value to all four outputs, then
 * call DataSyncHelper.SetControlDataSyncColor once per output. The input-option handlers relabel
 * the X1 or X2 entry in uc_InputStatus from the work mode and signal settings, and on EtherCAT or
 * CANopen drives may move the home-switch combo to X7. The shared fillingControlsFromCode flag
 * marks code-driven filling, during which the colour updates are skipped.
 */
using System;
using System.Drawing;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region 8X4Y Control Events

        private void SMTuningPage8X4Y1_ITachOut3KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_ITachOut2KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_ITachOut1KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IMotionCounts4KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IMotionCounts3KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IMotionCounts2KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IMotionCounts1KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_ITachOut4KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IPositionCounts4KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IPositionCounts3KeyPress(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IRateMultiplier4KeyPress(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs when the first motion-count selection changes: copies its MotionCounts value into
        /// all four motion-count slots on eY796WgfJk, then recolours each slot against the axis's
        /// DYNAMIC_INPOSITION_COUNT.
        /// </summary>
        private void SMTuningPage8X4Y1_IMotionCounts1TextChanged(object sender, EventArgs e)
        {
            // Values written by code while loading controls are not user edits, so nothing is
            // copied or recoloured then.
            if (fillingControlsFromCode)
                return;

            // With no axis in AxisInfoList there is no axis data to compare against.
            if (AppSettings.AxisInfoList.Count == 0)
                return;

            // DYNAMIC_INPOSITION_COUNT is read through .Value in all four colour calls below, so a
            // missing value ends the handler here.
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
                return;

            // The direct cast throws if sender is some other type; the null check after it only
            // covers a null sender.
            OutputOptions item = (OutputOptions)sender;
            if (item != null)
            {
                int checkedIndex = item.MotionCounts;

                // The previous flag value is saved and restored rather than cleared, so a caller
                // that had already set it still sees it set afterwards. While it is set, any
                // re-entry of this handler caused by the assignments below returns at the first
                // guard.
                bool oldIsOutputDataChanging = fillingControlsFromCode;
                fillingControlsFromCode = true;
                eY796WgfJk.MotionCounts1 = checkedIndex;
                eY796WgfJk.MotionCounts2 = checkedIndex;
                eY796WgfJk.MotionCounts3 = checkedIndex;
                eY796WgfJk.MotionCounts4 = checkedIndex;
                fillingControlsFromCode = oldIsOutputDataChanging;
            }

            // Each slot is compared with the same DYNAMIC_INPOSITION_COUNT value, and after the
            // copy above all four slots hold the same count, so the four calls get identical value
            // pairs. These calls also run when sender is null, using whatever the slots already
            // held.
            DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IMotionCounts1BackColor, eY796WgfJk.MotionCounts1,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IMotionCounts2BackColor, eY796WgfJk.MotionCounts2,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IMotionCounts3BackColor, eY796WgfJk.MotionCounts3,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IMotionCounts4BackColor, eY796WgfJk.MotionCounts4,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Runs when the first tach-out option changes: copies the selected TachOutOption to all
        /// four outputs and recolours each against its own MOTION_OUTPUT1 to MOTION_OUTPUT4 axis
        /// value.
        /// </summary>
        private void SMTuningPage8X4Y1_ITachOut1TextChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList.Count == 0)
                return;

            OutputOptions item = (OutputOptions)sender;
            if (item != null)
            {
                    // The selected option is converted through object to AppEnum.TachOutOption,
                    // and the integer form of that enum is what the colour calls compare with the
                    // axis values.
                    AppEnum.TachOutOption checkedValue = (AppEnum.TachOutOption)(object)item.TachOutOption;
                    int checkedIndex = (int)checkedValue;
                    eY796WgfJk.TachOutOption1 = checkedValue;
                    eY796WgfJk.TachOutOption2 = checkedValue;
                    eY796WgfJk.TachOutOption3 = checkedValue;
                    eY796WgfJk.TachOutOption4 = checkedValue;

                    // All four outputs are compared using the same checkedIndex, but each against
                    // its own MOTION_OUTPUT value, so they can be coloured differently. For
                    // example, with option index 2 and MOTION_OUTPUT3 at 1, only the third output
                    // gets a pair of values that differ.
                    DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.ITachOut1BackColor, checkedIndex,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.ITachOut2BackColor, checkedIndex,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.ITachOut3BackColor, checkedIndex,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.ITachOut4BackColor, checkedIndex,
                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.White);
            }
        }

        private void SMTuningPage8X4Y1_VelocityClosedLoopUpdateRateTextChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_VelocityClosedLoopMaxStepTextChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_VelocityClosedLoopMaxStepChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_VelocityClosedLoopUpdateRateChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_VelocityClosedLoopGainTextChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_VelocityClosedLoopGainChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_VelocityClosedLoopDeadbandTextChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_VelocityClosedLoopDeadbandChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_PositionLoopUpdateRateChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_PositionLoopUpdateRateTextChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IRateMultiplier4TextChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IPositionCounts4TextChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_IPositionCounts3TextChanged(object sender, EventArgs e)
        {

        }

        private void SMTuningPage8X4Y1_ITachOut4TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs when input X1's option changes. It first relabels status item 0 and may adjust the
        /// home-switch combo, and this part runs even during code-driven filling. Only after the
        /// fillingControlsFromCode guard does it set the X1 control's sync colour.
        /// </summary>
        private void SMTuningPage8X4Y1_IInputOption1TextChanged(object sender, EventArgs e)
        {
            // With no option selected there is nothing to label or colour.
            if (vnT9nHMEOt.InputOption1 == null)
                return;

            // The work mode is read once, so the labelling and colouring branches below act on the
            // same mode.
            AppEnum.WorkModeForAll controlMode = WorkMode;
            // Relabelling and the home-switch check only happen when the SSDC layout of the 8X4Y
            // settings is shown.
            if (ioLayoutHelper.IOSettings8X4Y_SSDCVisible)
            {
                if (controlMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // In velocity mode the option is read as the velocity-mode enum: NotUsed
                    // labels X1 general purpose and any other value labels it run/stop.
                    var checkedValue = (AppEnum.InputOption8X4Y_SSDC_1_ForVelocityMode)(object)vnT9nHMEOt.InputOption1;
                    if (checkedValue == AppEnum.InputOption8X4Y_SSDC_1_ForVelocityMode.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(0, string.Format(AppConst.General_X1, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(0, string.Format(AppConst.General_X1, AppConst.InputOutputDescription.RunStop));
                    }
                }
                else if (controlMode == AppEnum.WorkModeForAll.Position)
                {
                    // In position mode with digital control, X1's label follows the signal type:
                    // pulse for pulse-and-direction, CW pulse for CW/CCW, and quadrature A for any
                    // other type. Non-digital position control leaves X1 general purpose.
                    if ((AppEnum.PositionControlType)(object)DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        var signalType = (AppEnum.DigitalSignalType)(object)DGKWE7ik8r.DigitalSignalType;

                        if (signalType == AppEnum.DigitalSignalType.PulseAndDirection)
                        {
                            this.uc_InputStatus.SetItemText(0, string.Format(AppConst.General_X1, AppConst.InputOutputDescription.Pulse));
                        }
                        else if (signalType == AppEnum.DigitalSignalType.CWAndCCW)
                        {
                            this.uc_InputStatus.SetItemText(0, string.Format(AppConst.General_X1, AppConst.InputOutputDescription.CWPulse));
                        }
                        else
                        {
                            this.uc_InputStatus.SetItemText(0, string.Format(AppConst.General_X1, AppConst.InputOutputDescription.AQuad));
                        }
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(0, string.Format(AppConst.General_X1, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    // Any work mode other than velocity or position shows X1 as general purpose.
                    this.uc_InputStatus.SetItemText(0, string.Format(AppConst.General_X1, AppConst.InputOutputDescription.GeneralPurpose));
                }

                // On EtherCAT or CANopen drives, if the home-switch combo is set to stop on X1
                // rising while X1 now has a function (anything but NotUsed), the combo is switched
                // to show X7 instead.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN
                    || AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                {
                    var checkedValue = (AppEnum.InputOption8X4Y_SSDC_1)(object)vnT9nHMEOt.InputOption1;
                    // SelectedItem is null when nothing is selected, which the check below
                    // handles.
                    var item = (ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                    if (item != null)
                    {
                        if (item.Text == AppConst.StopOnX1Rising && checkedValue != AppEnum.InputOption8X4Y_SSDC_1.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                        }
                    }
                }
            }

            // Everything after this point only colours the control, and it is skipped for values
            // written by code.
            if (fillingControlsFromCode)
                return;

            if (controlMode == AppEnum.WorkModeForAll.Velocity)
            {
                var checkedValue = (AppEnum.InputOption8X4Y_SSDC_1_ForVelocityMode)(object)vnT9nHMEOt.InputOption1;

                // In velocity mode the compared value is whether RunStop is chosen, matched
                // against the axis's RunStop_YN flag.
                DataSyncHelper.SetControlDataSyncColor(vnT9nHMEOt.IInputOption1BackColor,
                    checkedValue == AppEnum.InputOption8X4Y_SSDC_1_ForVelocityMode.RunStop,
                    AppSettings.CurrentAxisUIData.RunStop_YN,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (controlMode == AppEnum.WorkModeForAll.Position)
            {
                // Position mode passes the constants 1 and 1 as both values, so no argument here
                // depends on the selected option.
                DataSyncHelper.SetControlDataSyncColor(vnT9nHMEOt.IInputOption1BackColor,
                    1,
                    1,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // Other work modes pass the same equal constants as position mode.
                DataSyncHelper.SetControlDataSyncColor(vnT9nHMEOt.IInputOption1BackColor,
                    1,
                    1,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Runs when input X2's option changes and follows the same two-phase pattern as the X1
        /// handler. It relabels status item 1 and checks the home-switch combo, then sets the sync
        /// colours for user edits only.
        /// </summary>
        private void SMTuningPage8X4Y1_IInputOption2TextChanged(object sender, EventArgs e)
        {
            if (vnT9nHMEOt.InputOption2 == null)
                return;

            AppEnum.WorkModeForAll controlMode = WorkMode;

            if (ioLayoutHelper.IOSettings8X4Y_SSDCVisible)
            {
                // The type of EnumInputOption2 is checked before the work mode. When the control
                // uses the analog-torque enum, NotUsed labels X2 general purpose and any other
                // value labels it direction, whatever the work mode.
                if (vnT9nHMEOt.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode))
                {
                    var checkedValue = (AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode)(object)vnT9nHMEOt.InputOption2;
                    if (checkedValue == AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format(AppConst.General_X2, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format(AppConst.General_X2, AppConst.InputOutputDescription.Dir));
                    }
                }
                else if (controlMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // Velocity mode always labels X2 direction, regardless of the chosen option.
                    this.uc_InputStatus.SetItemText(1, string.Format(AppConst.General_X2, AppConst.InputOutputDescription.Dir));
                }
                else if (controlMode == AppEnum.WorkModeForAll.Position)
                {
                    // Digital position control labels X2 to pair with X1: direction for
                    // pulse-and-direction, CCW pulse for CW/CCW, and quadrature B for any other
                    // type.
                    if ((AppEnum.PositionControlType)(object)DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        var signalType = (AppEnum.DigitalSignalType)(object)DGKWE7ik8r.DigitalSignalType;

                        if (signalType == AppEnum.DigitalSignalType.PulseAndDirection)
                        {
                            this.uc_InputStatus.SetItemText(1, string.Format(AppConst.General_X2, AppConst.InputOutputDescription.Dir));
                        }
                        else if (signalType == AppEnum.DigitalSignalType.CWAndCCW)
                        {
                            this.uc_InputStatus.SetItemText(1, string.Format(AppConst.General_X2, AppConst.InputOutputDescription.CCWPulse));
                        }
                        else
                        {
                            this.uc_InputStatus.SetItemText(1, string.Format(AppConst.General_X2, AppConst.InputOutputDescription.BQuad));
                        }
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format(AppConst.General_X2, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    this.uc_InputStatus.SetItemText(1, string.Format(AppConst.General_X2, AppConst.InputOutputDescription.GeneralPurpose));
                }

                // Same EtherCAT/CANopen rule as for X1: a combo left on stop-on-X2-rising moves to
                // X7 once X2 is given a function.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN
                    || AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                {
                    var checkedValue = (AppEnum.InputOption8X4Y_SSDC_2)(object)vnT9nHMEOt.InputOption2;

                    var item = (ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                    if (item != null)
                    {
                        if (item.Text == AppConst.StopOnX2Rising && checkedValue != AppEnum.InputOption8X4Y_SSDC_2.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                        }
                    }
                }
            }

            if (fillingControlsFromCode)
                return;

            // Both indexes start at 0, so an analog-torque option that matches none of the three
            // cases below is compared as 0.
            int controlModeColorIndex = 0;
            int inputOption2ColorIndex = 0;
            // Only the analog-torque enum gets a value-based comparison; any other enum type gets
            // equal constants.
            if (vnT9nHMEOt.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode))
            {
                var checkedValue = (AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode)(object)vnT9nHMEOt.InputOption2;

                DataSyncHelper.SetControlDataSyncColor(vnT9nHMEOt.IInputOption1BackColor,
                    1,
                    1,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                // The axis's CONTROL_MODE value is the comparison target, and each option maps to
                // a fixed index: NotUsed 2, CW when closed 3, CW when open 4. For example,
                // choosing DirectionCWWhenOpen gives 4, so the pair passed is 4 and CONTROL_MODE.
                // When CONTROL_MODE is also 4, the two values agree.
                controlModeColorIndex = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                if (checkedValue == AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.NotUsed)
                {
                    inputOption2ColorIndex = 2;
                }
                else if (checkedValue == AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenClosed)
                {
                    inputOption2ColorIndex = 3;
                }
                else if (checkedValue == AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenOpen)
                {
                    inputOption2ColorIndex = 4;
                }
                DataSyncHelper.SetControlDataSyncColor(vnT9nHMEOt.IInputOption2BackColor, inputOption2ColorIndex,
                        controlModeColorIndex, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // Without the analog-torque enum, X2 is coloured with the equal constants 1 and 1.
                DataSyncHelper.SetControlDataSyncColor(vnT9nHMEOt.IInputOption2BackColor,
                    1,
                    1,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        #endregion
    }
}
