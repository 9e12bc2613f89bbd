/*
 * Keeps the four channels of the IOSettings8X4Y and IOSettings8X4YInput panels consistent and
 * colours each control by how it compares with the drive values in AppSettings.CurrentAxisUIData.
 * Most handlers copy the value just edited into the other channels, then pass each control's
 * colour slot, the shown value and the drive value to DataSyncHelper.SetControlDataSyncColor with
 * the DataSyn, DataSynOK and DataChanged colours. UpdateControl is raised while a handler writes
 * into sibling controls, so nested change events can tell that code is filling the form. The
 * input-option handlers also relabel the rows of uc_InputStatus and, on EtherCAT models, can reset
 * the home-switch combo box.
 */
#region using

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using ZedGraph;

using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.Comm;

using C1.Win.C1FlexGrid;
using ELLATRO.ControlHelper;
using IPAddressEditor;

using ELLATRO.WinControl;
using log4net;


using ELLATRO.Utility;


using TextBox = System.Windows.Forms.TextBox;
using ELLATRO.WinControlForMServo;
#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Set while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool UpdateControl { get => fillingControlsFromCode; set => fillingControlsFromCode = value; }

        /// <summary>
        /// Copies channel 1's in-position count into all four channels, then colours each channel
        /// against the single STATIC_INPOSITION_COUNT drive value. Unlike
        /// MotionCounts1_ValueChanged it does not check UpdateControl, so colouring also runs while
        /// the form is filled by code.
        /// </summary>
        private void InPositionCounts1_ValueChanged(object sender, EventArgs e)
        {
            // Returns before anything is copied while no drive value has been loaded, because
            // .Value is read further down.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
                return;

            // A direct cast: a sender of another type throws, and a null sender leaves the
            // channels and colours untouched.
            var inPositionCounts = (OutputOptions)sender;

            if (inPositionCounts != null)
            {
                // Writing channel 1 back to itself is harmless; channels 2 to 4 follow it, so the
                // panel shows one shared setting.
                int v = inPositionCounts.InPositionCounts;
                this.IOSettings8X4Y.InPositionCounts1 = v;
                this.IOSettings8X4Y.InPositionCounts2 = v;
                this.IOSettings8X4Y.InPositionCounts3 = v;
                this.IOSettings8X4Y.InPositionCounts4 = v;

                // All four colour calls use the same drive value, so after the copy above all four
                // channels get the same comparison result.
                DataSyncHelper.SetControlDataSyncColor(
                    IOSettings8X4Y.IInPositionCounts1BackColor,
                    this.IOSettings8X4Y.InPositionCounts1,
                    AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged);
                DataSyncHelper.SetControlDataSyncColor(
                       IOSettings8X4Y.IInPositionCounts2BackColor,
                       this.IOSettings8X4Y.InPositionCounts2,
                       AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                       AppSettings.DataSyn,
                       AppSettings.DataSynOK,
                       AppSettings.DataChanged);
                DataSyncHelper.SetControlDataSyncColor(
                       IOSettings8X4Y.IInPositionCounts3BackColor,
                       this.IOSettings8X4Y.InPositionCounts3,
                       AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                       AppSettings.DataSyn,
                       AppSettings.DataSynOK,
                       AppSettings.DataChanged);
                DataSyncHelper.SetControlDataSyncColor(
                       IOSettings8X4Y.IInPositionCounts4BackColor,
                       this.IOSettings8X4Y.InPositionCounts4,
                       AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                       AppSettings.DataSyn,
                       AppSettings.DataSynOK,
                       AppSettings.DataChanged);
            }
        }

        /// <summary>
        /// Same pattern as the in-position handler, but guarded so that writes made by code,
        /// including its own writes to the sibling channels, do not re-run the copy and colouring.
        /// </summary>
        private void MotionCounts1_ValueChanged(object sender, EventArgs e)
        {
            // Skips everything while the form is filled by code; the drive value may not match the
            // controls yet.
            if (UpdateControl) 
                return;

            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
                return;

            var motionCounts = (OutputOptions)sender;

            if (motionCounts != null)
            {
                int v = motionCounts.MotionCounts;
                // Because of the early return above, l is false here; it is saved and restored
                // anyway so the flag comes back to its prior state after the four writes.
                bool l = UpdateControl;
                UpdateControl = true;
                this.IOSettings8X4Y.MotionCounts1 = v;
                this.IOSettings8X4Y.MotionCounts2 = v;
                this.IOSettings8X4Y.MotionCounts3 = v;
                this.IOSettings8X4Y.MotionCounts4 = v;
                UpdateControl = l;
            }

            // The colouring sits outside the null check, so it compares whatever the four channels
            // hold at that moment with DYNAMIC_INPOSITION_COUNT.
            DataSyncHelper.SetControlDataSyncColor(
                    IOSettings8X4Y.IMotionCounts1BackColor,
                    this.IOSettings8X4Y.MotionCounts1,
                    AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged);
            DataSyncHelper.SetControlDataSyncColor(
                   IOSettings8X4Y.IMotionCounts2BackColor,
                   this.IOSettings8X4Y.MotionCounts2,
                   AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
                   AppSettings.DataSyn,
                   AppSettings.DataSynOK,
                   AppSettings.DataChanged);
            DataSyncHelper.SetControlDataSyncColor(
                   IOSettings8X4Y.IMotionCounts3BackColor,
                   this.IOSettings8X4Y.MotionCounts3,
                   AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
                   AppSettings.DataSyn,
                   AppSettings.DataSynOK,
                   AppSettings.DataChanged);
            DataSyncHelper.SetControlDataSyncColor(
                   IOSettings8X4Y.IMotionCounts4BackColor,
                   this.IOSettings8X4Y.MotionCounts4,
                   AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
                   AppSettings.DataSyn,
                   AppSettings.DataSynOK,
                   AppSettings.DataChanged);
        }

        /// <summary>
        /// Copies the tach output option of channel 1 to all four channels, then compares that one
        /// option code with a separate drive value per channel (MOTION_OUTPUT1 to MOTION_OUTPUT4).
        /// With drive values 3, 3, 0, 3 and option 3, channel 3 alone is passed a mismatching pair.
        /// </summary>
        private void TachOutOption1_ValueChanged(object sender, EventArgs e)
        {
            var output = (OutputOptions)sender;

            // With no axis loaded there are no drive values to compare against, so nothing is
            // copied or coloured.
            if (AppSettings.AxisInfoList.Count==0)
                return;

            if(output!=null)
            {
                // The option is boxed and unboxed to reach the TachOutOption enum; its integer
                // form is what is compared with the drive values.
                var m = (TachOutOption)(object)output.TachOutOption;
                var tachOutOption = (int)m;
                this.IOSettings8X4Y.TachOutOption1 = m;
                this.IOSettings8X4Y.TachOutOption2 = m;
                this.IOSettings8X4Y.TachOutOption3 = m;
                this.IOSettings8X4Y.TachOutOption4 = m;

                // The integer option, not the control's own property, is passed as the shown
                // value, so every channel is compared using the same number.
                DataSyncHelper.SetControlDataSyncColor(
                       IOSettings8X4Y.ITachOut1BackColor,
                       tachOutOption,
                       AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                       AppSettings.DataSyn,
                       AppSettings.DataSynOK,
                       AppSettings.DataChanged);
                DataSyncHelper.SetControlDataSyncColor(
                       IOSettings8X4Y.ITachOut2BackColor,
                       tachOutOption,
                       AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                       AppSettings.DataSyn,
                       AppSettings.DataSynOK,
                       AppSettings.DataChanged);
                DataSyncHelper.SetControlDataSyncColor(
                       IOSettings8X4Y.ITachOut3BackColor,
                       tachOutOption,
                       AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value,
                       AppSettings.DataSyn,
                       AppSettings.DataSynOK,
                       AppSettings.DataChanged);
                DataSyncHelper.SetControlDataSyncColor(
                       IOSettings8X4Y.ITachOut4BackColor,
                       tachOutOption,
                       AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value,
                       AppSettings.DataSyn,
                       AppSettings.DataSynOK,
                       AppSettings.DataChanged);
            }
        }

        /// <summary>
        /// Only recolours brake delay channel 2 against BRAKE_DELAY; no value is copied to other
        /// channels.
        /// </summary>
        private void BrakeDelay2_ValueChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(
                    IOSettings8X4Y.IBrakeDelay2BackColor,
                    this.IOSettings8X4Y.BrakeDelay2,
                    AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged);
        }


        /// <summary>
        /// Only recolours brake engage channel 2 against BRAKE_ENGAGE, the same way as the brake
        /// delay handler.
        /// </summary>
        private void BrakeEngage2_ValueChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(
                   IOSettings8X4Y.IBrakeEngage2BackColor,
                   this.IOSettings8X4Y.BrakeEngage2,
                   AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value,
                   AppSettings.DataSyn,
                   AppSettings.DataSynOK,
                   AppSettings.DataChanged);
        }

        /// <summary>
        /// On the STF input panel, inputs 1 and 2 are kept set to the same option by integer value;
        /// changing input 1 forces input 2 to match, relabels status row 0, and then colours both
        /// controls from one option code.
        /// </summary>
        private void InputOption1_ValueChanged(object sender, EventArgs e)
        {
            // Both options are cast to enums below, so either being null stops the handler.
            if (IOSettings8X4YInput.InputOption1 == null || IOSettings8X4YInput.InputOption2 == null)
                return;

            WorkModeForAll workModeForAll = this.WorkMode;
            // Mirroring and relabelling happen only while the STF layout is shown; the colouring
            // at the end runs regardless of which layout is visible.
            if (inputOutputControlHelper.IOSettings8X4Y_STFVisible)
            {
                var input1 = (InputOption8X4Y_STF_1)IOSettings8X4YInput.InputOption1;
                var input2 = (InputOption8X4Y_STF_2)IOSettings8X4YInput.InputOption2;

                // UpdateControl is raised around the write to input 2, so the colouring at the end
                // of InputOption2_ValueChanged is skipped when that write raises its event.
                bool lastUpdateControl = UpdateControl;
                UpdateControl = true;
                // The two enums are compared by integer value, so input 2 takes the option with
                // the same number as input 1.
                if ((int)input1 != (int)input2)
                {
                    IOSettings8X4YInput.InputOption2 = (InputOption8X4Y_STF_2)input1;
                    input2 = (InputOption8X4Y_STF_2)IOSettings8X4YInput.InputOption2;
                }
                UpdateControl = lastUpdateControl;

                // 當有使用到 Quadrature Input時，需增加狀態字元的顯示
                if (input1 == InputOption8X4Y_STF_1.QuadratureAPulse)
                {
                    uc_InputStatus.SetItemText(0, string.Format("{0} Input", InputOutputDescription.AQuad));
                }
                else if (input1 == InputOption8X4Y_STF_1.QuadratureBPulse)
                {
                    uc_InputStatus.SetItemText(0, string.Format("{0} Input", InputOutputDescription.BQuad));
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format("{0} Input", InputOutputDescription.GeneralPurpose));
                }

                // On EtherCAT models, if the home-switch sensor combo shows "Limit" and input 1 is
                // now in use, the combo is switched to the X7 entry.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    ComboBoxItem currentBoxItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (currentBoxItem != null)
                    {
                        if (currentBoxItem.Text == "Limit" && input1 != InputOption8X4Y_STF_1.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(
                   cmb_HomeSwitchSensors,
                   HomeSwitchForEtherCAT.X7.ToString()
                   );
                        }
                    }
                }
            }

            // Mirroring and labels above run even while code fills the form; only the colouring is
            // skipped then.
            if (UpdateControl)
                return;

            int d, c;
            d = 0; c = 0;
            // d is the drive's PULSE_TYPE; c is the code this option corresponds to: 2 for
            // QuadratureAPulse, 6 for QuadratureBPulse, otherwise 0. For example, QuadratureBPulse
            // with PULSE_TYPE 6 passes the pair 6 and 6.
            d = AppSettings.CurrentAxisUIData.PULSE_TYPE.Value;
            var option = (InputOption8X4Y_STF_1)IOSettings8X4YInput.InputOption1;
            if (option == InputOption8X4Y_STF_1.QuadratureAPulse)
            {
                c = 2;
            }
            else if (option == InputOption8X4Y_STF_1.QuadratureBPulse)
            {
                c = 6;
            }

            // Both input controls are coloured from the same c and d, since the pair stands for
            // one setting.
            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YInput.IInputOption1BackColor, c, d, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YInput.IInputOption2BackColor, c, d, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
        }

        /// <summary>
        /// Handles input 2 for two layouts: it relabels status row 1 from the current work and
        /// control modes and colours input 2 against CONTROL_MODE, then mirrors input 2 into input
        /// 1 on the STF panel.
        /// </summary>
        private void InputOption2_ValueChanged(object sender, EventArgs e)
        {
            // The 8X4Y layout (IOSettings8X4Y) shares this handler with the STF layout below;
            // its part runs first, while its selection is set.
            if (IOSettings8X4Y.InputOption2 != null)
            {
                // The mode values read here drive both the label choice and the colouring below.
                AppEnum.WorkModeForAll curWorkMode = this.WorkMode;
                AppEnum.TorqueControlType curTorqueType = (AppEnum.TorqueControlType)controlModeTorque.TorqueControlType;

                if (inputOutputControlHelper.IOSettings8X4YVisible)
                {
                    // Analog torque mode applies only when the selected drive model has at least
                    // one analog input and the torque control type is Analog; otherwise the later
                    // branches decide the label.
                    if (curWorkMode == AppEnum.WorkModeForAll.Torque
                        && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR >0
                        && curTorqueType == AppEnum.TorqueControlType.Analog)
                    {
                        // In analog torque mode input 2 is read as a direction input only for the
                        // two CW direction options; every other option is labelled general
                        // purpose.
                        if (((AppEnum.InputOption8X4Y_2ForAnalogTorqueMode)IOSettings8X4Y.InputOption2) == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenClosed
                            || ((AppEnum.InputOption8X4Y_2ForAnalogTorqueMode)IOSettings8X4Y.InputOption2) == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                        {
                            uc_InputStatus.SetItemText(1, string.Format(Properties.Resources.string_input03, AppConst.InputOutputDescription.Dir));
                        }
                        else
                        {
                            uc_InputStatus.SetItemText(1, string.Format(Properties.Resources.string_input03, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                    }
                    else if (curWorkMode == AppEnum.WorkModeForAll.Velocity)
                    {
                        uc_InputStatus.SetItemText(1, string.Format(Properties.Resources.string_input03, AppConst.InputOutputDescription.Dir));
                    }
                    else if (curWorkMode == AppEnum.WorkModeForAll.Position)
                    {
                        // In position mode with digital signals, the label follows the signal
                        // type; a digital signal type not listed here, or a position control type
                        // that is neither Digital nor Analog, leaves the row 1 text as it was.
                        if (((AppEnum.PositionControlType)controlModePosition.PositionControlType) == AppEnum.PositionControlType.Digital)
                        {
                            if (((AppEnum.DigitalSignalType)controlModePosition.DigitalSignalType) == AppEnum.DigitalSignalType.PulseAndDirection)
                            {
                                uc_InputStatus.SetItemText(1, string.Format(Properties.Resources.string_input03, AppConst.InputOutputDescription.Dir));
                            }
                            else if (((AppEnum.DigitalSignalType)controlModePosition.DigitalSignalType) == AppEnum.DigitalSignalType.CWAndCCW)
                            {
                                uc_InputStatus.SetItemText(1, string.Format(Properties.Resources.string_input03, AppConst.InputOutputDescription.CCWPulse));
                            }
                            else if (((AppEnum.DigitalSignalType)controlModePosition.DigitalSignalType) == AppEnum.DigitalSignalType.AorBQuadrature)
                            {
                                uc_InputStatus.SetItemText(1, string.Format(Properties.Resources.string_input03, AppConst.InputOutputDescription.BQuad));
                            }
                        }
                        else if (((AppEnum.PositionControlType)controlModePosition.PositionControlType) == AppEnum.PositionControlType.Analog)
                        {
                            uc_InputStatus.SetItemText(1, string.Format(Properties.Resources.string_input03, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(1, string.Format(Properties.Resources.string_input03, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }

                // Colouring of the 8X4Y input 2 is gated on CurrentValueSyncFlag rather than
                // UpdateControl.
                if (!CurrentValueSyncFlag)
                {
                    if (curWorkMode == AppEnum.WorkModeForAll.Torque
                        && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0
                        && curTorqueType == AppEnum.TorqueControlType.Analog)
                    {
                        // CONTROL_MODE is the drive value compared with the code of the chosen
                        // option in analog torque mode.
                        int syncau8_6 = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                        AppEnum.InputOption8X4Y_2ForAnalogTorqueMode currentSelItem
                            = (AppEnum.InputOption8X4Y_2ForAnalogTorqueMode)IOSettings8X4Y.InputOption2;

                        int dataSync = 0;
                        // Option to code: DirectionCWWhenClosed gives 3, DirectionCWWhenOpen gives
                        // 4, anything else 2. With DirectionCWWhenOpen and CONTROL_MODE 4 the pair
                        // 4 and 4 is passed; with CONTROL_MODE 2 the pair 4 and 2 is passed.
                        if (currentSelItem == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                        {
                            dataSync = 3;
                        }
                        else if (currentSelItem == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                        {
                            dataSync = 4;
                        }
                        else
                        {
                            dataSync = 2;
                        }

                        DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption2BackColor, dataSync, syncau8_6, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else
                    {
                        // Outside analog torque mode the pair 1 and 1 is passed, so no drive value
                        // takes part in the result.
                        DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                }
            }

            // From here the STF panel is handled the same way as in InputOption1_ValueChanged, but
            // input 2 is the source that input 1 follows.
            if (IOSettings8X4YInput.InputOption1 == null || IOSettings8X4YInput.InputOption2 == null)
                return;

            WorkModeForAll mangerMode=this.WorkMode;

            if (inputOutputControlHelper.IOSettings8X4Y_STFVisible)
            {
                var input1 = (InputOption8X4Y_STF_1)IOSettings8X4YInput.InputOption1;
                var input2 = (InputOption8X4Y_STF_2)IOSettings8X4YInput.InputOption2;

                bool lastUpdateControl = UpdateControl;
                UpdateControl = true;
                // When the integer values differ, input 1 is set to input 2's number under
                // UpdateControl, so the colouring in InputOption1_ValueChanged is skipped if that
                // write raises its event.
                if ((int)input1 != (int)input2)
                {
                    IOSettings8X4YInput.InputOption1 = (InputOption8X4Y_STF_1)input2;
                    input1 = (InputOption8X4Y_STF_1)IOSettings8X4YInput.InputOption1;

                }
                UpdateControl = lastUpdateControl;

                // Status row 1 shows BQuad for QuadratureBPulse and AQuad for QuadratureAPulse,
                // and general purpose otherwise.
                if (input2 == InputOption8X4Y_STF_2.QuadratureBPulse)
                {
                    uc_InputStatus.SetItemText(1, string.Format("{0} Input", InputOutputDescription.BQuad));
                }
                else if (input2 == InputOption8X4Y_STF_2.QuadratureAPulse)
                {
                    uc_InputStatus.SetItemText(1, string.Format("{0} Input", InputOutputDescription.AQuad));
                }
                else
                {
                    uc_InputStatus.SetItemText(1, string.Format("{0} Input", InputOutputDescription.GeneralPurpose));
                }
                // The same EtherCAT rule as for input 1: an in-use input 2 moves a "Limit"
                // home-switch selection to X7.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    ComboBoxItem currentBoxItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (currentBoxItem != null)
                    {
                        if (currentBoxItem.Text == "Limit" && input2 != InputOption8X4Y_STF_2.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(
                   cmb_HomeSwitchSensors,
                   HomeSwitchForEtherCAT.X7.ToString()
                   );
                        }
                    }
                }
            }

            // As in the input 1 handler, only the colouring is skipped while code fills the form.
            if (UpdateControl)
                return;

            int d, c;
            d = 0; c = 0;
            d = AppSettings.CurrentAxisUIData.PULSE_TYPE.Value;
            var option = (InputOption8X4Y_STF_2)IOSettings8X4YInput.InputOption2;
            // This handler's codes are 2 for QuadratureBPulse and 6 for QuadratureAPulse,
            // otherwise 0, compared against PULSE_TYPE.
            if (option == InputOption8X4Y_STF_2.QuadratureBPulse)
            {
                c = 2;
            }
            else if (option == InputOption8X4Y_STF_2.QuadratureAPulse)
            {
                c = 6;
            }

            // Both STF input controls get the same colour pair, matching the mirroring above.
            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YInput.IInputOption1BackColor, c, d, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4YInput.IInputOption2BackColor, c, d, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);

        }
    }
}
