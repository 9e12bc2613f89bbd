/*
 * Keeps the 8-input/4-output I/O settings panels in step with the current axis data. Event
 * handlers copy in-position and motion counts from an OutputOptions sender into the panel's
 * numbered count fields. They also relabel the first two input status rows for the active work
 * mode and signal type. Each handler recolors controls through
 * DataSyncHelper.SetControlDataSyncColor, pairing a displayed value with the matching value in
 * AppSettings.CurrentAxisUIData. The control8X4Y_TXM42 flag links the handlers: while it is set,
 * the motion-count handler does nothing and the two input handlers update labels but skip
 * recoloring.
 */
using System;
using System.Drawing;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        #region  (IO8X4Y_TXM34) 新增为4细分电流驱动器（5天开发）

        #region 定位精度

        /// <summary>
        /// 数据更改后，统一更改控件背景色
        /// 定位精度(IO8X4Y_TXM34)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ioSettings8X4YAdd5_STATIC_INPOSITION_COUNT(object sender, EventArgs e)
        {
            // A null stored value leaves nothing to compare against, so nothing is copied or
            // colored; the .Value reads below rely on this check.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
            {
                return;
            }

            // Only TXM34-series drives get the sender's shared count pushed into the panel; other
            // models just have the four fields recolored from what they already show.
            if (CommonUI.DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // A direct cast: a null sender yields null and skips the block, while a sender of
                // another type throws InvalidCastException.
                var outputOption = (OutputOptions)sender;
                if (outputOption != null)
                {
                    int inpositionCounts = outputOption.InPositionCounts;
                    // Fields 1 to 3 receive the sender's value; field 4 is not written here, so
                    // its color is worked out from whatever it already holds.
                    ioSettings8X4Y.InPositionCounts1 = inpositionCounts;
                    ioSettings8X4Y.InPositionCounts2 = inpositionCounts;
                    ioSettings8X4Y.InPositionCounts3 = inpositionCounts;

                    // Each call hands the helper one field's background-color target, its
                    // displayed count and the stored static count, plus the sync colors and white.
                    // Each field is therefore colored from its own comparison.
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts1BackColor, ioSettings8X4Y.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts2BackColor, ioSettings8X4Y.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts3BackColor, ioSettings8X4Y.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts4BackColor, ioSettings8X4Y.InPositionCounts4, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
            else
            {
                // Both branches make the same four calls, so for non-TXM34 drives the result is
                // the same whether or not a sender is passed.
                if (sender == null)
                {
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts1BackColor, ioSettings8X4Y.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts2BackColor, ioSettings8X4Y.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts3BackColor, ioSettings8X4Y.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts4BackColor, ioSettings8X4Y.InPositionCounts4, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else
                {
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts1BackColor, ioSettings8X4Y.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts2BackColor, ioSettings8X4Y.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts3BackColor, ioSettings8X4Y.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts4BackColor, ioSettings8X4Y.InPositionCounts4, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }
        #endregion


        #region 定位1
        /// <summary>
        /// 数据更改后，统一更改控件背景色
        /// 定位精度(IO8X4Y_TXM34)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ioSettings8X4YAdd5_DYNAMIC_INPOSITION_COUNT(object sender, EventArgs e)
        {
            // While the flag is set, a motion-count write is already under way, so this nested
            // call stops before touching the fields or colors.
            if (control8X4Y_TXM42)
            {
                return;
            }

            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
            {
                return;
            }
            // A null sender skips the copy but still reaches the recoloring below; a sender of
            // another type throws InvalidCastException.
            var outputOption = (OutputOptions)sender;
            if (outputOption != null)
            {
                int motionCounts = outputOption.MotionCounts;
                // The flag's previous value is saved and restored rather than cleared, so it ends
                // as it was on entry. Because of the early return above, that entry value is
                // false. Any handler that checks the flag while the three counts are assigned sees
                // it set.
                bool cs = control8X4Y_TXM42;
                control8X4Y_TXM42 = true;

                ioSettings8X4Y.MotionCounts1 = motionCounts;
                ioSettings8X4Y.MotionCounts2 = motionCounts;
                ioSettings8X4Y.MotionCounts3 = motionCounts;
                control8X4Y_TXM42 = cs;
            }

            // Recoloring runs even when the sender is null, comparing each of the three displayed
            // counts with the stored dynamic count.
            DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IMotionCounts1BackColor, ioSettings8X4Y.MotionCounts1, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IMotionCounts2BackColor, ioSettings8X4Y.MotionCounts2, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IMotionCounts3BackColor, ioSettings8X4Y.MotionCounts3, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        #endregion


        #region 转速
        /// <summary>
        /// 数据更改后，统一更改控件背景色
        /// 转速(IO8X4Y_TXM34)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ioSettings8X4YAdd5_MOTION_OUTPUT3(object sender, EventArgs e)
        {
            // The tach-output color is only set when output 3 uses this option enum and has a
            // selection; otherwise the control is left as it is.
            if (ioSettings8X4Y.EnumOutputOption3 == typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_3))
            {
                if (ioSettings8X4Y.TachOutOption3 != null)
                {
                    int value = AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value;
                    // The selected option is unboxed to its enum and then converted to int so it
                    // can be paired with the stored integer. For example, an option whose integer
                    // value equals MOTION_OUTPUT3 is passed as a matching pair.
                    var type = (int)(AppEnum.TachOutOption)(object)ioSettings8X4Y.TachOutOption3;
                    DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.ITachOut3BackColor, type, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }

        #endregion

        #region Input1
        /// <summary>
        /// 数据更改后，统一更改控件背景色
        /// Input1(IO8X4Y_TXM34)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ioSettings8X4YAdd5_Input1(object sender, EventArgs e)
        {
            // Both options must be set, and the new TXM34 panel shown, before any label or color
            // is updated.
            if (ioSettings8X4YForNewTXM34.InputOption1 == null || ioSettings8X4YForNewTXM34.InputOption2 == null)
            {
                return;
            }

            if (!inputOutputControlHelper.IOSettings8X4Y_ForNewTXM34_Visible)
            {
                return;
            }

            AppEnum.WorkModeForAll type = this.WorkMode;
            AppEnum.TorqueControlType type1 = (AppEnum.TorqueControlType)(object)modeSelector_TQ.TorqueControlType;
            AppEnum.PositionControlType type2 = (AppEnum.PositionControlType)(object)modeSelector_PT.PositionControlType;
            // The Input 1 row text (status item 0) follows the work mode. In velocity mode it
            // depends on the chosen option, in position mode on the digital signal type, and in
            // every other mode it reads general purpose.
            if (type == AppEnum.WorkModeForAll.Velocity)
            {
                var option = (AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode)(object)ioSettings8X4YForNewTXM34.InputOption1;
                if (option == AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode.RunStop)
                {
                    uc_InputStatus.SetItemText(0, $"Input 1: {AppConst.InputOutputDescription.RunStop}");
                }
                else
                {
                    uc_InputStatus.SetItemText(0, $"Input 1: {AppConst.InputOutputDescription.GeneralPurpose}");
                }
            }
            else if (type == AppEnum.WorkModeForAll.Position)
            {
                // Analog position control labels the row general purpose; a digital signal type
                // other than the three listed leaves the row text unchanged.
                if ((AppEnum.PositionControlType)(object)modeSelector_PT.PositionControlType == AppEnum.PositionControlType.Digital)
                {
                    var option = (AppEnum.DigitalSignalType)(object)modeSelector_PT.DigitalSignalType;
                    if (option == AppEnum.DigitalSignalType.PulseAndDirection)
                    {
                        uc_InputStatus.SetItemText(0, $"Input 1: {AppConst.InputOutputDescription.Pulse}");
                    }
                    else if (option == AppEnum.DigitalSignalType.CWAndCCW)
                    {
                        uc_InputStatus.SetItemText(0, $"Input 1: {AppConst.InputOutputDescription.CWPulse}");
                    }
                    else if (option == AppEnum.DigitalSignalType.AorBQuadrature)
                    {
                        uc_InputStatus.SetItemText(0, $"Input 1: {AppConst.InputOutputDescription.AQuad}");
                    }
                }
                else
                {
                    uc_InputStatus.SetItemText(0, $"Input 1: {AppConst.InputOutputDescription.GeneralPurpose}");
                }
            }
            else
            {
                uc_InputStatus.SetItemText(0, $"Input 1: {AppConst.InputOutputDescription.GeneralPurpose}");
            }

            // Labels are refreshed even while a motion-count write is under way; only the coloring
            // is skipped.
            if (control8X4Y_TXM42)
            {
                return;
            }

            if (type == AppEnum.WorkModeForAll.Velocity)
            {
                var option = (AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode)(object)ioSettings8X4YForNewTXM34.InputOption1;
                // In velocity mode, the helper gets whether RunStop is selected, paired with the
                // stored RunStop_YN flag.
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4YForNewTXM34.IInputOption1BackColor, option == AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // Other modes pass the equal constants 1 and 1, so the helper always receives a
                // matching pair for this control.
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4YForNewTXM34.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        #endregion

        #region Input2
        /// <summary>
        /// 数据更改后，统一更改控件背景色
        /// Input2(IO8X4Y_TXM34)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ioSettings8X4YAdd5_Input2(object sender, EventArgs e)
        {
            // Only input 2's option is checked here, so this handler can still run when input 1
            // has no selection.
            if (ioSettings8X4YForNewTXM34.InputOption2 == null)
            {
                return;
            }

            AppEnum.WorkModeForAll type = this.WorkMode;
            // Unlike Input1, a hidden panel only skips the label update; the coloring below still
            // runs.
            if (inputOutputControlHelper.IOSettings8X4Y_ForNewTXM34_Visible)
            {
                // The analog-torque option enum takes precedence over the work mode. NotUsed
                // labels the row general purpose, and either direction choice labels it as
                // direction.
                if (ioSettings8X4YForNewTXM34.EnumInputOption2 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode))
                {
                    var option = (AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode)(object)ioSettings8X4YForNewTXM34.InputOption2;
                    if (option == AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode.NotUsed)
                    {
                        uc_InputStatus.SetItemText(1, $"Input 2: {AppConst.InputOutputDescription.GeneralPurpose}");
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(1, $"Input 2: {AppConst.InputOutputDescription.Dir}");
                    }
                }
                else if (type == AppEnum.WorkModeForAll.Velocity)
                {
                    uc_InputStatus.SetItemText(1, $"Input 2: {AppConst.InputOutputDescription.Dir}");
                }
                else if (type == AppEnum.WorkModeForAll.Position)
                {
                    // In position mode, the Input 2 text pairs with Input 1's: direction goes with
                    // pulse, CCW pulse with CW pulse, and B quadrature with A quadrature.
                    if ((AppEnum.PositionControlType)(object)modeSelector_PT.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        var option = (AppEnum.DigitalSignalType)(object)modeSelector_PT.DigitalSignalType;
                        if (option == AppEnum.DigitalSignalType.PulseAndDirection)
                        {
                            uc_InputStatus.SetItemText(1, $"Input 2: {AppConst.InputOutputDescription.Dir}");
                        }
                        else if (option == AppEnum.DigitalSignalType.CWAndCCW)
                        {
                            uc_InputStatus.SetItemText(1, $"Input 2: {AppConst.InputOutputDescription.CCWPulse}");
                        }
                        else
                        {
                            // Any digital signal type other than pulse-and-direction or CW/CCW,
                            // including A/B quadrature, gets the B-quadrature label.
                            uc_InputStatus.SetItemText(1, $"Input 2: {AppConst.InputOutputDescription.BQuad}");
                        }
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(1, $"Input 2: {AppConst.InputOutputDescription.GeneralPurpose}");
                    }
                }
                else
                {
                    uc_InputStatus.SetItemText(1, $"Input 2: {AppConst.InputOutputDescription.GeneralPurpose}");
                }
            }

            // As in Input1, a set flag stops the handler after the labels so no colors change.
            if (control8X4Y_TXM42)
            {
                return;
            }

            int currentCtrlModeValue = 0;
            int dataValue = 0;

            if (ioSettings8X4YForNewTXM34.EnumInputOption2 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode))
            {
                var option = (AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode)(object)ioSettings8X4YForNewTXM34.InputOption2;
                // In this case input 1's control is given the equal pair 1 and 1, and input 2's
                // choice is checked against the stored control mode instead.
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4YForNewTXM34.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                currentCtrlModeValue = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                if (option == AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode.NotUsed)
                {
                    // Options map to control-mode codes: NotUsed to 2, CW when closed to 3, CW
                    // when open to 4. For example, CW when open with CONTROL_MODE at 4 gives a
                    // matching pair, while CONTROL_MODE at 2 does not. Any other option leaves
                    // dataValue at 0.
                    dataValue = 2;
                }
                else if (option == AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode.DirectionCWWhenClosed)
                {
                    dataValue = 3;
                }
                else if (option == AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode.DirectionCWWhenOpen)
                {
                    dataValue = 4;
                }
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4YForNewTXM34.IInputOption2BackColor, dataValue, currentCtrlModeValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // With any other input 2 enum, the control gets the equal pair 1 and 1, and the
                // stored control mode is not consulted.
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4YForNewTXM34.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Re-entry guard: set while a handler copies the motion counts between the outputs.
        /// </summary>
        private bool control8X4Y_TXM42;
    }
}
