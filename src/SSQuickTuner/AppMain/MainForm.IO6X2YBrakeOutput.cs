/*
 * Event handlers on MainForm for the 6X2Y output-2, brake and tach settings and for the 8X4Y
 * input-1 setting. Each handler first refreshes the text in uc_OutputStatus or uc_InputStatus from
 * the option now selected. It then passes the control's value and the matching value in
 * AppSettings.CurrentAxisUIData to DataSyncHelper.SetControlDataSyncColor, which sets the
 * control's back colour from DataSyn, DataSynOK, DataChanged and white. The ioLayoutHelper
 * visibility flags decide whether the label step runs. The form-wide fillingControlsFromCode flag
 * lets the two option handlers refresh labels while skipping the colour step; the brake and tach
 * handlers do not read it.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using log4net;
using ELLATRO.CRC;
using ELLATRO.ControlHelper;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Common.Helper;
using ELLATRO.SSQuickTuner.DAL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using Control = System.Windows.Forms.Control;
using Microsoft.Win32;
using System.Drawing;
using ZedGraph;
using File = System.IO.File;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Application main form
    /// </summary>
    public partial class MainForm
    {
        #region Driver Functions

        /// <summary>
        /// Works in two phases. The first runs only when the 6X2Y_SS layout is visible: it casts
        /// both output options to one of two enum families, shows or hides the TachOut2 and
        /// MotionOut2 rows and NXs9GD4mvi, and writes status row 1. The second maps the stored
        /// MOTION_OUTPUT2 value into the same family's numbering and colours the output 2 control.
        /// </summary>
        private void OutputOption6X2YChanged(object e, System.EventArgs i)
        {
            
            // Both options are cast to enum types below, and casting null to an enum type throws,
            // so the handler stops until both are set.
            if (lIO9rNDayY.OutputOption1 == null || lIO9rNDayY.OutputOption2 == null) return;
            
            #region IO Settings
            if (ioLayoutHelper.IOSettings6X2Y_SSVisible)
            {
                // EnumOutputOption2 holds the enum type the output 2 control was filled with. Only
                // OutputOption6X2Y_SS_2 takes this branch; any other type takes the else branch
                // and is cast to the 103A/102X family.
                if (lIO9rNDayY.EnumOutputOption2 == typeof (OutputOption6X2Y_SS_2))
                {
                    OutputOption6X2Y_SS_2 outputOption1 = (OutputOption6X2Y_SS_2) lIO9rNDayY.OutputOption1;
                    OutputOption6X2Y_SS_2 outputOption2 = (OutputOption6X2Y_SS_2) lIO9rNDayY.OutputOption2;
                    lIO9rNDayY.TachOut2Visible = outputOption2 == OutputOption6X2Y_SS_2.TachOut;
                    // With this enum family NXs9GD4mvi is always hidden; only the other family can
                    // show it.
                    if (ioLayoutHelper.IOSettings6X2Y_SSVisible) NXs9GD4mvi.Visible = false;
                    // In this family the second motion row is tied to the two in-position options.
                    lIO9rNDayY.MotionOut2Visible = outputOption2 == OutputOption6X2Y_SS_2.ClosedWhenInPosition || outputOption2 == OutputOption6X2Y_SS_2.OpenWhenInPosition;

                    // Each option picks one InputOutputDescription value, which is inserted into
                    // the format string from lltbWHgpfI(61080) and written to status row 1. The
                    // options listed explicitly are NotUsed, TachOut, TimingOut, OpenWhenMoving
                    // and ClosedWhenMoving.
                    if (outputOption2 == OutputOption6X2Y_SS_2.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.GeneralPurpose));

                    }
                    else if (outputOption2 == OutputOption6X2Y_SS_2.TachOut)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.TachOut));

                    }
                    else if (outputOption2 == OutputOption6X2Y_SS_2.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (outputOption2 == OutputOption6X2Y_SS_2.OpenWhenMoving || outputOption2 == OutputOption6X2Y_SS_2.ClosedWhenMoving)
                    {
                        // Both moving options share the Motion description, so the text alone does
                        // not tell open from closed.
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.Motion));
                    }
                    else
                    {
                        // Reached by every option not matched above, including the two in-position
                        // options, so all of them show InPos.
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.InPos));
                    }
                }
                else
                {
                    // Output 1 is read in this family because the visibility of NXs9GD4mvi depends
                    // on both outputs.
                    OutputOption6X2Y_SS_1_103AForSSMOr102XForSS sybOutputOption6X2Y_SS_1_AForSSM_OR102 = (OutputOption6X2Y_SS_1_103AForSSMOr102XForSS) lIO9rNDayY.OutputOption1;
                    OutputOption6X2Y_SS_2_103AForSSMOr102XForSS sybOutputOption6X2Y_SS_2_AForSSM_OR102 = (OutputOption6X2Y_SS_2_103AForSSMOr102XForSS) lIO9rNDayY.OutputOption2;
                    lIO9rNDayY.TachOut2Visible =
                        sybOutputOption6X2Y_SS_2_AForSSM_OR102 ==
                        OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.TachOut;
                    // NXs9GD4mvi is shown when either output 1 or output 2 is set to an open or
                    // closed static-position-error option, and is hidden otherwise.
                    if (ioLayoutHelper.IOSettings6X2Y_SSVisible)
                        NXs9GD4mvi.Visible = sybOutputOption6X2Y_SS_1_AForSSM_OR102 ==
                                             OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError ||
                                             sybOutputOption6X2Y_SS_1_AForSSM_OR102 ==
                                             OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError ||
                                             sybOutputOption6X2Y_SS_2_AForSSM_OR102 == OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError ||
                                             sybOutputOption6X2Y_SS_2_AForSSM_OR102 ==
                                             OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    // Here the second motion row follows the dynamic-position-error options, not
                    // in-position options as in the other family.
                    lIO9rNDayY.MotionOut2Visible =
                        sybOutputOption6X2Y_SS_2_AForSSM_OR102 ==
                        OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError ||
                        sybOutputOption6X2Y_SS_2_AForSSM_OR102 ==
                        OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;

                    // Same chain as the first family, except that the two dynamic-position-error
                    // options show DynPE instead of Motion.
                    if (sybOutputOption6X2Y_SS_2_AForSSM_OR102 == OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (sybOutputOption6X2Y_SS_2_AForSSM_OR102 == OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.TachOut)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.TachOut));

                    }
                    else if (sybOutputOption6X2Y_SS_2_AForSSM_OR102 == OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (sybOutputOption6X2Y_SS_2_AForSSM_OR102 == OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || sybOutputOption6X2Y_SS_2_AForSSM_OR102 == OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        // Catches the static-position-error options and any other value not
                        // matched above, so all of them show InPos.
                        uc_OutputStatus.SetItemText(1, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61080), Common.AppConst.InputOutputDescription.InPos));
                    }
                }
            }
            #endregion IO Settings
            // While fillingControlsFromCode is set, the labels above are still refreshed but the sync colour is
            // left unchanged.
            if (fillingControlsFromCode) return;
            #region IO Settings
            // The stored MOTION_OUTPUT2 is recoded to the integer of this family's matching enum
            // member so it can be compared with the selected option cast to int. For example, a
            // stored 6 becomes 4, while a stored 0, 3 or 12 falls to the final else and becomes 3.
            if (lIO9rNDayY.EnumOutputOption2 == typeof (OutputOption6X2Y_SS_2))
            {
                OutputOption6X2Y_SS_2 outputOption2 = (OutputOption6X2Y_SS_2) lIO9rNDayY.OutputOption2;
                // The starting 0 is never used, because every branch of the chain below assigns a
                // value.
                int sybMotionOut2_1 = 0;
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                    sybMotionOut2_1 = 2;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                    sybMotionOut2_1 = 1;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value <= 8)
                    sybMotionOut2_1 = 4;                                      //当数值为4-8 都保留了4
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                    sybMotionOut2_1 = 9;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                    sybMotionOut2_1 = 10;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 11)
                    sybMotionOut2_1 = 11;
                else
                    sybMotionOut2_1 = 3;
                // The selected option is cast through its enum type to int, so it is compared in
                // the same numbering as sybMotionOut2_1.
                int sybMotionOut2_2 = (int)(OutputOption6X2Y_SS_2)lIO9rNDayY.OutputOption2;
                // The back colour of output 2 is chosen by comparing the selected value with the
                // recoded drive value.
                DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.IOutputOption2BackColor, sybMotionOut2_2, sybMotionOut2_1,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK, ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, Color.White);
            }
            else
            {
                // Second enum family: the same recoding as above, except for the first two cases.
                OutputOption6X2Y_SS_2_103AForSSMOr102XForSS sybOutputOption6X2Y_SS_2_AForSSM_OR102 = (OutputOption6X2Y_SS_2_103AForSSMOr102XForSS)lIO9rNDayY.OutputOption2;
                int sybMotionOut2_1 = 0;
                // Unlike the first family, a stored 2 becomes 6 and a stored 1 becomes 7. A stored
                // 1 is therefore compared with enum value 7 here but with 1 in the other family.
                // Values 4 to 8 and 9 to 11 map as before, and every other value maps to 3.
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                    sybMotionOut2_1 = 6;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                    sybMotionOut2_1 = 7;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value <= 8)
                    sybMotionOut2_1 = 4;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                    sybMotionOut2_1 = 9;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                    sybMotionOut2_1 = 10;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 11)
                    sybMotionOut2_1 = 11;
                else
                    sybMotionOut2_1 = 3;
                int sybMotionOut2_2 = (int)(OutputOption6X2Y_SS_2_103AForSSMOr102XForSS)lIO9rNDayY.OutputOption2;
                // The colour is set the same way as in the first family, using this family's
                // recoded number.
                DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.IOutputOption2BackColor, sybMotionOut2_2, sybMotionOut2_1,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK, ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, Color.White);
            }
            #endregion IO Settings

        }
        /// <summary>
        /// Compares brake delay 2 with the single BRAKE_DELAY field of the current axis. It has no
        /// fillingControlsFromCode check, so the colour is also updated while controls are filled
        /// from code.
        /// </summary>
        private void BrakeDelay2Changed(object e, System.EventArgs i)
        {
            DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.IBrakeDelay2BackColor,
                                   lIO9rNDayY.BrakeDelay2,
                                   ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value,
                                   ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
                                   ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Compares brake engage 2 with the single BRAKE_ENGAGE field, in the same way as the brake
        /// delay handler.
        /// </summary>
        private void BrakeEngage2Changed(object e, System.EventArgs i)
        {
            DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.IBrakeEngage2BackColor,
                                   lIO9rNDayY.BrakeEngage2,
                                   ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value,
                                   ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
                                   ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// The sender is cast to OutputOptions and its tach choice is copied into both
        /// TachOutOption1 and TachOutOption2, so the two tach rows always show the same option.
        /// Each row is then coloured against its own stored value: with a selected value of 5,
        /// MOTION_OUTPUT1 = 5 and MOTION_OUTPUT2 = 4, row 1 compares 5 with 5 and row 2 compares 5
        /// with 4.
        /// </summary>
        private void TachOutOptionChanged(object e, System.EventArgs i)
        {
            // With no axis loaded there are no stored values to compare with, so nothing is set.
            if (ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList.Count == 0) return;
            OutputOptions sybOutputOptions = (OutputOptions)e;
            #region TachOut
            // A null sender casts to a null reference, which this check skips.
            if (sybOutputOptions != null)
            {
                // The enum value is written to the controls, and its int form is what gets
                // compared with the MOTION_OUTPUT fields.
                TachOutOption TachOutOption1_2 = (TachOutOption)sybOutputOptions.TachOutOption;
                int TachOutOption1_3 = (int)TachOutOption1_2;
                lIO9rNDayY.TachOutOption1 = TachOutOption1_2;
                lIO9rNDayY.TachOutOption2 = TachOutOption1_2;
                DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.ITachOut1BackColor, TachOutOption1_3,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.ITachOut2BackColor, TachOutOption1_3,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, Color.White);
            }
            #endregion TachOut
        }

        /// <summary>
        /// Refreshes status row 0 for input 1 of the 8X4Y layout. Except in Velocity mode, the text
        /// depends on the work mode and, in Position mode, on DGKWE7ik8r's position control and
        /// signal types, not on the selected input option. On EtherCAT drives it may also reset the
        /// home switch combo. It then colours the input 1 control unless the controls are being
        /// filled from code.
        /// </summary>
        private void InputOption1Changed(object e, System.EventArgs i)
        {
            // InputOption1 is cast to an enum type in both phases, and casting null to an enum
            // type throws.
            if (eY796WgfJk.InputOption1 == null) return;
            // WorkMode is read once, so the label phase and the colour phase use the same mode.
            ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll workModeForAll = WorkMode;
            #region Set Status Text
            if (ioLayoutHelper.IOSettings8X4Y_SSVisible)
            {
                // In Velocity mode, NotUsed shows GeneralPurpose and every other option shows
                // RunStop.
                if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Velocity)
                {
                    ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SS_1ForVelocityMode inputOption8X4Ys =
                        (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SS_1ForVelocityMode)eY796WgfJk.InputOption1;
                    if (inputOption8X4Ys ==
                        ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SS_1ForVelocityMode.NotUsed)
                    {
                        uc_InputStatus.SetItemText(0,
                                                   string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42362),
                                                                 ELLATRO.SSQuickTuner.Common.AppConst.InputOutputDescription.
                                                                     GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(0,
                                                   string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42362),
                                                                 ELLATRO.SSQuickTuner.Common.AppConst.InputOutputDescription.
                                                                     RunStop));
                    }
                }
                else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Position)
                {
                    // In Position mode with digital control, the text follows the signal type:
                    // PulseAndDirection shows Pulse, CWAndCCW shows CWPulse, and any other type
                    // shows AQuad. Non-digital control shows GeneralPurpose.
                    if (
                        ((ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType) ==
                        ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType.Digital)
                    {
                        ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType digSignalType =
                            (ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
                        if (digSignalType ==
                            ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType.PulseAndDirection)
                        {
                            uc_InputStatus.SetItemText(0,
                                                       string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42362),
                                                                     ELLATRO.SSQuickTuner.Common.AppConst.InputOutputDescription
                                                                         .Pulse));
                        }
                        else if (digSignalType ==
                                 ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType.CWAndCCW)
                        {
                            uc_InputStatus.SetItemText(0,
                                                       string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42362),
                                                                     ELLATRO.SSQuickTuner.Common.AppConst.InputOutputDescription
                                                                         .CWPulse));
                        }
                        else
                        {
                            uc_InputStatus.SetItemText(0,
                                                       string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42362),
                                                                     ELLATRO.SSQuickTuner.Common.AppConst.InputOutputDescription
                                                                         .AQuad));
                        }
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(0,
                                                   string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42362),
                                                                 ELLATRO.SSQuickTuner.Common.AppConst.InputOutputDescription.
                                                                     GeneralPurpose));
                    }
                }
                else
                {
                    // Any work mode other than Velocity or Position shows GeneralPurpose.
                    uc_InputStatus.SetItemText(0,
                                               string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42362),
                                                             ELLATRO.SSQuickTuner.Common.AppConst.InputOutputDescription.
                                                                 GeneralPurpose));
                }
                #region Set EtherCat Home Switch Select
                // On EtherCAT drives, when the home switch combo is on "User Config" and input 1
                // is in use, the combo's default text is changed to X7. Input 1 is cast to
                // InputOption8X4Y_SS_1 here whatever the work mode, and only the NotUsed
                // comparison is used.
                if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SS_1 sybNum = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SS_1)eY796WgfJk.InputOption1;

                    ELLATRO.ControlHelper.ComboBoxItem selectItem = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    // With nothing selected in the combo, the home switch text is left as it is.
                    if (selectItem != null)
                    {
                        if (selectItem.Text == "User Config" && sybNum != ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SS_1.NotUsed)
                        {
                            ELLATRO.ControlHelper.ComboBoxHelper.ShowDefaultText(
                                cmb_HomeSwitchSensors,
                                Common.AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                        }
                    }
                }

                #endregion Set EtherCat Home Switch Select
            }
            #endregion
            // The status text and the EtherCAT home switch default above are still updated during
            // code-driven filling; only the colouring below is skipped.
            if (fillingControlsFromCode) return;
            #region Set data sync Color
            // In Velocity mode only whether the option is RunStop is compared with RunStop_YN.
            // Choosing NotUsed or any other non-RunStop option gives the same comparison.
            if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Velocity)
            {
                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SS_1ForVelocityMode inputOption8X4Ys =
                    (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SS_1ForVelocityMode)eY796WgfJk.InputOption1;
                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption1BackColor,
                                                     inputOption8X4Ys == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SS_1ForVelocityMode.RunStop,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.RunStop_YN,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, Color.White);
            }
            else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Position)
            {
                // Position and the remaining modes pass the equal constants 1 and 1, so in these
                // modes the colour never depends on the selected option or on stored drive data.
                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption1BackColor, 1, 1,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, Color.White);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption1BackColor, 1, 1,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
                                                     ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, Color.White);
            }
            #endregion
        }
        #endregion
    }
}
