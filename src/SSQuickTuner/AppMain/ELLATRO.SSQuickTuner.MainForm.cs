/*
 * Handles change events from the 4X3Y I/O settings control S6LpheLc8s on the main form. When an
 * output option, speed, brake, count or tach setting changes, the handlers update dependent
 * visibility, status captions and the background colour of the edited field. Each output-option
 * handler first requires all three output options to be set, then recomputes visibility that is
 * shared across outputs from all three selections. Unless fillingControlsFromCode is set, it then
 * derives an expected option number from AppSettings.CurrentAxisUIData and passes it, with the
 * selected value, to DataSyncHelper.SetControlDataSyncColor. The count and tach handlers copy one
 * edited value to all three outputs so they stay equal, then colour each copy against the axis
 * data. The motion-count handler sets fillingControlsFromCode around its own writes.
 */
using System;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;
using C1.Win.C1FlexGrid;
using ELLATRO.ControlHelper;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.Globalization;
using ELLATRO.Utility;
using ELLATRO.SSQuickTuner.AppMain;
using System.Drawing;
 
namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Output option changed EventHandler
        /// </summary>
        private void IOSettings4X3Y_IOutputOption1_Changed(object sender, EventArgs e)
        {
            // All three selections are unboxed below, even when only one changed, so the handler
            // does nothing until every option has a value; the enum casts would fail on null.
            if (this.S6LpheLc8s.OutputOption1 == null || this.S6LpheLc8s.OutputOption2 == null || this.S6LpheLc8s.OutputOption3 == null)
                return;

            // Status captions and the dependent visibility apply only when the SSDC variant of the
            // 4X3Y layout is shown.
            if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible)
            {
                // The control can hold a different enum type for option 1, and the casts below are
                // valid only when it is the SSDC type.
                if (this.S6LpheLc8s.EnumOutputOption1 == typeof(OutputOption4X3Y_SSDC_1))
                {
                    OutputOption4X3Y_SSDC_1 oo1 = (OutputOption4X3Y_SSDC_1)S6LpheLc8s.OutputOption1;
                    OutputOption4X3Y_SSDC_2 oo2 = (OutputOption4X3Y_SSDC_2)S6LpheLc8s.OutputOption2;
                    OutputOption4X3Y_SSDC_3 oo3 = (OutputOption4X3Y_SSDC_3)S6LpheLc8s.OutputOption3;

                    // Output 1 never offers the tach-out field, so it is hidden whatever the
                    // selection.
                    S6LpheLc8s.TachOut1Visible = false;

                    if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible)
                    {
                        // NXs9GD4mvi depends on all three outputs, not just this one: it is
                        // visible if any output uses either static position error option. All
                        // three handlers recompute it identically, so moving output 1 off that
                        // option while output 3 still uses it keeps it visible.
                        this.NXs9GD4mvi.Visible = (oo1 == OutputOption4X3Y_SSDC_1.ClosedWhenInStaticPositionError
                            || oo1 == OutputOption4X3Y_SSDC_1.OpenWhenInStaticPositionError
                            || oo2 == OutputOption4X3Y_SSDC_2.ClosedWhenInStaticPositionError
                            || oo2 == OutputOption4X3Y_SSDC_2.OpenWhenInStaticPositionError
                            || oo3 == OutputOption4X3Y_SSDC_3.ClosedWhenInStaticPositionError
                            || oo3 == OutputOption4X3Y_SSDC_3.OpenWhenInStaticPositionError);
                    }

                    // The dynamic-position-error field for output 1 appears only for the Closed or
                    // Open dynamic position error choice.
                    S6LpheLc8s.MotionOut1Visible = (oo1 == OutputOption4X3Y_SSDC_1.ClosedWhenInDynamicPositionError
                        || oo1 == OutputOption4X3Y_SSDC_1.OpenWhenInDynamicPositionError);

                    // Status row 0 gets its text from the selection group: NotUsed, the two fault
                    // options, the two dynamic position error options, and everything else,
                    // including static position error, which falls to the in-position description.
                    if (oo1 == OutputOption4X3Y_SSDC_1.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format("status.out5_1.text.none", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (oo1 == OutputOption4X3Y_SSDC_1.ClosedOnFault
                        || oo1 == OutputOption4X3Y_SSDC_1.OpenOnFault)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format("status.out5_1.text.none", AppConst.InputOutputDescription.Fault));
                    }
                    else if (oo1 == OutputOption4X3Y_SSDC_1.ClosedWhenInDynamicPositionError
                        || oo1 == OutputOption4X3Y_SSDC_1.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format("status.out5_1.text.none", AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(0, string.Format("status.out5_1.text.none", AppConst.InputOutputDescription.InPos));
                    }
                }
            }

            // When fillingControlsFromCode is true, the captions and visibility above are still updated but the
            // sync colouring is skipped.
            if (fillingControlsFromCode)
                return;

            // The type check is repeated because this colouring part also runs when the SSDC
            // layout is hidden.
            if (this.S6LpheLc8s.EnumOutputOption1 == typeof(OutputOption4X3Y_SSDC_1))
            {
                OutputOption4X3Y_SSDC_1 outputOption = (OutputOption4X3Y_SSDC_1)S6LpheLc8s.OutputOption1;

                // Derives the option number that the axis data corresponds to. ALARM_OUTPUT of 2
                // or less is used directly. Otherwise MOTION_OUTPUT1 is mapped: 2 gives 4, 1 gives
                // 5, 9 and 10 pass through, and anything else gives 3. Example: ALARM_OUTPUT 5
                // with MOTION_OUTPUT1 1 yields 5, while ALARM_OUTPUT 5 with MOTION_OUTPUT1 7
                // yields 3.
                int essentialAlarmOutput = 0;
                if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value <= 2)
                    essentialAlarmOutput = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                    essentialAlarmOutput = 4;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1)
                    essentialAlarmOutput = 5;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                    essentialAlarmOutput = 9;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                    essentialAlarmOutput = 10;
                else
                    essentialAlarmOutput = 3;

                // The selection's integer enum value is what is compared, so enum member values
                // must line up with the numbers produced above.
                int compareValue = (int)(OutputOption4X3Y_SSDC_1)S6LpheLc8s.OutputOption1;

                // Hands the field's back colour, the selected number, the axis-derived number, the
                // three sync colours from AppSettings and white to the shared helper that colours
                // the field.
                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                    S6LpheLc8s.IOutputOption1BackColor
                    , compareValue
                    , essentialAlarmOutput
                    , AppSettings.DataSyn
                    , AppSettings.DataSynOK
                    , AppSettings.DataChanged
                    , Color.White);
            }
        }

        /// <summary>
        /// Output option changed EventHandler
        /// </summary>
        private void IOSettings4X3Y_IOutputOption2_Changed(object sender, EventArgs e)
        {
            // Same guard as for output 1: all three selections must be set before any is unboxed.
            if (this.S6LpheLc8s.OutputOption1 == null || this.S6LpheLc8s.OutputOption2 == null || this.S6LpheLc8s.OutputOption3 == null)
                return;

            if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible)
            {
                if (this.S6LpheLc8s.EnumOutputOption2 == typeof(OutputOption4X3Y_SSDC_2))
                {
                    OutputOption4X3Y_SSDC_1 oo1 = (OutputOption4X3Y_SSDC_1)S6LpheLc8s.OutputOption1;
                    OutputOption4X3Y_SSDC_2 oo2 = (OutputOption4X3Y_SSDC_2)S6LpheLc8s.OutputOption2;
                    OutputOption4X3Y_SSDC_3 oo3 = (OutputOption4X3Y_SSDC_3)S6LpheLc8s.OutputOption3;

                    // Output 2 also never shows the tach-out field.
                    S6LpheLc8s.TachOut2Visible = false;

                    if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible)
                    {
                        // Recomputed from all three outputs exactly as in the other two handlers,
                        // so whichever handler runs last leaves it consistent.
                        this.NXs9GD4mvi.Visible = (oo1 == OutputOption4X3Y_SSDC_1.ClosedWhenInStaticPositionError
                            || oo1 == OutputOption4X3Y_SSDC_1.OpenWhenInStaticPositionError
                            || oo2 == OutputOption4X3Y_SSDC_2.ClosedWhenInStaticPositionError
                            || oo2 == OutputOption4X3Y_SSDC_2.OpenWhenInStaticPositionError
                            || oo3 == OutputOption4X3Y_SSDC_3.ClosedWhenInStaticPositionError
                            || oo3 == OutputOption4X3Y_SSDC_3.OpenWhenInStaticPositionError);

                        // aDO9zbFWpC is tied only to output 2 and is shown for either brake
                        // release option.
                        aDO9zbFWpC.Visible = oo2 == OutputOption4X3Y_SSDC_2.ClosedToReleaseBrake
                            || oo2 == OutputOption4X3Y_SSDC_2.OpenToReleaseBrake;
                    }

                    S6LpheLc8s.MotionOut2Visible = (oo2 == OutputOption4X3Y_SSDC_2.ClosedWhenInDynamicPositionError
                        || oo2 == OutputOption4X3Y_SSDC_2.OpenWhenInDynamicPositionError);

                    // Status row 1 groups are NotUsed, the two brake release options, the two
                    // dynamic position error options, and otherwise in-position.
                    if (oo2 == OutputOption4X3Y_SSDC_2.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format("status.out5_2.text.none", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (oo2 == OutputOption4X3Y_SSDC_2.ClosedToReleaseBrake
                        || oo2 == OutputOption4X3Y_SSDC_2.OpenToReleaseBrake)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format("status.out5_2.text.none", AppConst.InputOutputDescription.Brake));
                    }
                    else if (oo2 == OutputOption4X3Y_SSDC_2.ClosedWhenInDynamicPositionError
                        || oo2 == OutputOption4X3Y_SSDC_2.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format("status.out5_2.text.none", AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1, string.Format("status.out5_2.text.none", AppConst.InputOutputDescription.InPos));
                    }
                }
            }

            if (fillingControlsFromCode)
                return;

            if (this.S6LpheLc8s.EnumOutputOption2 == typeof(OutputOption4X3Y_SSDC_2))
            {
                OutputOption4X3Y_SSDC_2 outputOption = (OutputOption4X3Y_SSDC_2)S6LpheLc8s.OutputOption2;

                int essentialAlarmOutput = 0;
                // Brake output takes priority: a BRAKE_OUTPUT of 1 or 2 gives that number
                // directly. Otherwise MOTION_OUTPUT2 maps as for output 1 (2 to 4, 1 to 5, 9 and
                // 10 unchanged, anything else 3). Example: BRAKE_OUTPUT 0 with MOTION_OUTPUT2 2
                // yields 4.
                if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                    essentialAlarmOutput = 1;
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 2)
                    essentialAlarmOutput = 2;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                    essentialAlarmOutput = 4;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                    essentialAlarmOutput = 5;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                    essentialAlarmOutput = 9;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                    essentialAlarmOutput = 10;
                else
                    essentialAlarmOutput = 3;

                // Compared as the integer of the selected option, like output 1.
                int compareValue = (int)(OutputOption4X3Y_SSDC_2)S6LpheLc8s.OutputOption2;

                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                    S6LpheLc8s.IOutputOption2BackColor
                    , compareValue
                    , essentialAlarmOutput
                    , AppSettings.DataSyn
                    , AppSettings.DataSynOK
                    , AppSettings.DataChanged
                    , Color.White);
            }
        }

        /// <summary>
        /// Output option changed EventHandler
        /// </summary>
        private void IOSettings4X3Y_IOutputOption3_Changed(object sender, EventArgs e)
        {
            // Same three-way null guard, since all three selections are unboxed here too.
            if (this.S6LpheLc8s.OutputOption1 == null || this.S6LpheLc8s.OutputOption2 == null || this.S6LpheLc8s.OutputOption3 == null)
                return;

            if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible)
            {
                if (this.S6LpheLc8s.EnumOutputOption3 == typeof(OutputOption4X3Y_SSDC_3))
                {
                    OutputOption4X3Y_SSDC_1 oo1 = (OutputOption4X3Y_SSDC_1)S6LpheLc8s.OutputOption1;
                    OutputOption4X3Y_SSDC_2 oo2 = (OutputOption4X3Y_SSDC_2)S6LpheLc8s.OutputOption2;
                    OutputOption4X3Y_SSDC_3 oo3 = (OutputOption4X3Y_SSDC_3)S6LpheLc8s.OutputOption3;

                    // Unlike outputs 1 and 2, output 3 can show the tach-out field, and shows it
                    // only when TachOut is selected.
                    S6LpheLc8s.TachOut3Visible = oo3 == OutputOption4X3Y_SSDC_3.TachOut;

                    if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible)
                    {
                        // Same all-outputs rule for NXs9GD4mvi as in the other two handlers.
                        this.NXs9GD4mvi.Visible = (oo1 == OutputOption4X3Y_SSDC_1.ClosedWhenInStaticPositionError
                            || oo1 == OutputOption4X3Y_SSDC_1.OpenWhenInStaticPositionError
                            || oo2 == OutputOption4X3Y_SSDC_2.ClosedWhenInStaticPositionError
                            || oo2 == OutputOption4X3Y_SSDC_2.OpenWhenInStaticPositionError
                            || oo3 == OutputOption4X3Y_SSDC_3.ClosedWhenInStaticPositionError
                            || oo3 == OutputOption4X3Y_SSDC_3.OpenWhenInStaticPositionError);
                    }

                    // Output 3's own dynamic-position-error field follows only its own selection.
                    S6LpheLc8s.MotionOut3Visible = (oo3 == OutputOption4X3Y_SSDC_3.ClosedWhenInDynamicPositionError
                        || oo3 == OutputOption4X3Y_SSDC_3.OpenWhenInDynamicPositionError);

                    // Status row 2 has two groups the other outputs lack: TimingOut and TachOut
                    // each get their own description argument.
                    if (oo3 == OutputOption4X3Y_SSDC_3.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("status.out5_3.text.none", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (oo3 == OutputOption4X3Y_SSDC_3.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("status.out5_3.text.none", AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (oo3 == OutputOption4X3Y_SSDC_3.ClosedWhenInDynamicPositionError
                        || oo3 == OutputOption4X3Y_SSDC_3.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("status.out5_3.text.none", AppConst.InputOutputDescription.DynPE));
                    }
                    else if (oo3 == OutputOption4X3Y_SSDC_3.TachOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("status.out5_3.text.none", AppConst.InputOutputDescription.TachOut));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("status.out5_3.text.none", AppConst.InputOutputDescription.InPos));
                    }
                }
            }

            if (fillingControlsFromCode)
                return;

            if (this.S6LpheLc8s.EnumOutputOption3 == typeof(OutputOption4X3Y_SSDC_3))
            {
                OutputOption4X3Y_SSDC_3 outputOption = (OutputOption4X3Y_SSDC_3)S6LpheLc8s.OutputOption3;

                int essentialAlarmOutput = 0;
                // Output 3 uses MOTION_OUTPUT3 alone: 2 gives 4, 1 gives 5, and 9, 10 and 11 pass
                // through. Any value from 4 to 8 gives 6, and anything else gives 3. Example: 7
                // yields 6, while 3 or 12 yield 3, so five different device values all produce
                // option number 6.
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
                    essentialAlarmOutput = 4;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)
                    essentialAlarmOutput = 5;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 9)
                    essentialAlarmOutput = 9;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 10)
                    essentialAlarmOutput = 10;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 11)
                    essentialAlarmOutput = 11;
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value >= 4
                    && AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value <= 8)
                    essentialAlarmOutput = 6;
                else
                    essentialAlarmOutput = 3;

                // The integer of the selected output 3 option is the on-screen side of the pair.
                int compareValue = (int)(OutputOption4X3Y_SSDC_3)S6LpheLc8s.OutputOption3;

                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                    S6LpheLc8s.IOutputOption3BackColor
                    , compareValue
                    , essentialAlarmOutput
                    , AppSettings.DataSyn
                    , AppSettings.DataSynOK
                    , AppSettings.DataChanged
                    , Color.White);
            }
        }

        /// <summary>
        /// Colours the change-speed field for input 3 once that input option has a value.
        /// </summary>
        private void IOSettings4X3Y_IChangeSpeed3_Changed(object sender, EventArgs e)
        {
            if (this.S6LpheLc8s.InputOption3 == null)
                return;

            // inDex is the axis-data value and inPrg the on-screen value, both as doubles; the
            // helper receives the on-screen value first.
            double inDex = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
            double inPrg = this.S6LpheLc8s.ChangeSpeed3;

            ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                S6LpheLc8s.IChangeSpeed3BackColor
                , inPrg
                , inDex
                , AppSettings.DataSyn
                , AppSettings.DataSynOK
                , AppSettings.DataChanged
                , Color.White);
        }

        /// <summary>
        /// Pairs the on-screen BrakeDelay2 with BRAKE_DELAY from the axis data. Unlike the output
        /// handlers, this runs even while fillingControlsFromCode is set.
        /// </summary>
        private void IOSettings4X3Y_IBrakeDelay2_Changed(object sender, EventArgs e)
        {
            ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                S6LpheLc8s.IBrakeDelay2BackColor
                , S6LpheLc8s.BrakeDelay2
                , AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value
                , AppSettings.DataSyn
                , AppSettings.DataSynOK
                , AppSettings.DataChanged
                , Color.White);
        }

        /// <summary>
        /// Same pattern for brake engage, pairing BrakeEngage2 with BRAKE_ENGAGE.
        /// </summary>
        private void IOSettings4X3Y_IBrakeEngage2_Changed(object sender, EventArgs e)
        {
            ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                S6LpheLc8s.IBrakeEngage2BackColor
                , S6LpheLc8s.BrakeEngage2
                , AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value
                , AppSettings.DataSyn
                , AppSettings.DataSynOK
                , AppSettings.DataChanged
                , Color.White);
        }

        #region Event handler
        /// <summary>
        /// Keeps the static in-position count the same on all three outputs and colours each copy.
        /// </summary>
        private void IOSettings4X3Y_IInPositionCounts1_Changed(object sender, EventArgs e)
        {
            // Without the axis value there is nothing to compare against, so nothing is copied or
            // coloured.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
                return;

            // The sender is the edited OutputOptions row, and its count becomes the shared value.
            OutputOptions inPrg = (OutputOptions)sender;
            if (inPrg != null)
            {
                int inPositionCounts = inPrg.InPositionCounts;
                // There is one STATIC_INPOSITION_COUNT for the axis, so the count is written into
                // all three rows to keep them identical.
                S6LpheLc8s.InPositionCounts1 = inPositionCounts;
                S6LpheLc8s.InPositionCounts2 = inPositionCounts;
                S6LpheLc8s.InPositionCounts3 = inPositionCounts;

                // Each copy is coloured against the same axis value, so all three fields receive
                // identical inputs.
                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                    S6LpheLc8s.IInPositionCounts1BackColor
                    , S6LpheLc8s.InPositionCounts1
                    , AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value
                    , AppSettings.DataSyn
                    , AppSettings.DataSynOK
                    , AppSettings.DataChanged
                    , Color.White);
                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                    S6LpheLc8s.IInPositionCounts2BackColor
                    , S6LpheLc8s.InPositionCounts2
                    , AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value
                    , AppSettings.DataSyn
                    , AppSettings.DataSynOK
                    , AppSettings.DataChanged
                    , Color.White);
                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                    S6LpheLc8s.IInPositionCounts3BackColor
                    , S6LpheLc8s.InPositionCounts3
                    , AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value
                    , AppSettings.DataSyn
                    , AppSettings.DataSynOK
                    , AppSettings.DataChanged
                    , Color.White);
            }
        }

        private void IOSettings4X3Y_IMotionCounts1_Changed(object sender, EventArgs e)
        {
            // This returns early while fillingControlsFromCode is set. That includes the window below where the
            // three counts are assigned, so if those setters raise this handler again, the nested
            // call stops here instead of recursing.
            if (fillingControlsFromCode)
                return;

            // Nothing is compared or copied until the axis holds a dynamic in-position count.
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
                return;

            OutputOptions inPrg = (OutputOptions)sender;
            if (inPrg != null)
            {
                // The edited row's count becomes the shared motion count for all three outputs.
                int motionCounts = inPrg.MotionCounts;

                // The flag is always false here because of the early return above. Setting it
                // while the three counts are written makes any handler raised by those setters
                // return at once, and it is then restored to its saved value.
                bool backupIsLoading = fillingControlsFromCode;
                fillingControlsFromCode = true;
                S6LpheLc8s.MotionCounts1 = motionCounts;
                S6LpheLc8s.MotionCounts2 = motionCounts;
                S6LpheLc8s.MotionCounts3 = motionCounts;
                fillingControlsFromCode = backupIsLoading;
            }

            // Colouring runs even when sender is null, using whatever counts the three rows
            // already hold, each against DYNAMIC_INPOSITION_COUNT.
            ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                S6LpheLc8s.IMotionCounts1BackColor
                , S6LpheLc8s.MotionCounts1
                , AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value
                , AppSettings.DataSyn
                , AppSettings.DataSynOK
                , AppSettings.DataChanged
                , Color.White);
            ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                S6LpheLc8s.IMotionCounts2BackColor
                , S6LpheLc8s.MotionCounts2
                , AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value
                , AppSettings.DataSyn
                , AppSettings.DataSynOK
                , AppSettings.DataChanged
                , Color.White);
            ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                S6LpheLc8s.IMotionCounts3BackColor
                , S6LpheLc8s.MotionCounts3
                , AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value
                , AppSettings.DataSyn
                , AppSettings.DataSynOK
                , AppSettings.DataChanged
                , Color.White);
        }

        /// <summary>
        /// Copies the edited tach-out choice to all three outputs and colours each copy.
        /// </summary>
        private void IOSettings4X3Y_ITachOut1_Changed(object sender, EventArgs e)
        {
            OutputOptions inPrg = (OutputOptions)sender;
            if (inPrg != null)
            {
                // The row's value is cast to TachOutOption so the same typed choice can be
                // assigned to all three rows.
                TachOutOption tachOutOption = (TachOutOption)inPrg.TachOutOption;
                // The integer form is what the helper compares with the motion output settings.
                int tachOutOptionEnumValue = (int)tachOutOption;

                S6LpheLc8s.TachOutOption1 = tachOutOption;
                S6LpheLc8s.TachOutOption2 = tachOutOption;
                S6LpheLc8s.TachOutOption3 = tachOutOption;

                // Each copy is paired with its own MOTION_OUTPUT value, so one selection can leave
                // the three fields coloured differently. For example, if MOTION_OUTPUT1 equals the
                // selection's value but MOTION_OUTPUT2 does not, field 1 gets matching numbers and
                // field 2 gets differing ones.
                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(S6LpheLc8s.ITachOut1BackColor
                        , tachOutOptionEnumValue
                        , AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value
                        , AppSettings.DataSyn
                        , AppSettings.DataSynOK
                        , AppSettings.DataChanged
                        , Color.White);
                // Field 2 is paired with MOTION_OUTPUT2.
                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(S6LpheLc8s.ITachOut2BackColor
                        , tachOutOptionEnumValue
                        , AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value
                        , AppSettings.DataSyn
                        , AppSettings.DataSynOK
                        , AppSettings.DataChanged
                        , Color.White);
                // Field 3 is paired with MOTION_OUTPUT3.
                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(S6LpheLc8s.ITachOut3BackColor
                        , tachOutOptionEnumValue
                        , AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value
                        , AppSettings.DataSyn
                        , AppSettings.DataSynOK
                        , AppSettings.DataChanged
                        , Color.White);
            }
        }
        #endregion
    }
}
