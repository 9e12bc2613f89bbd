/*
 * Handles changes to the three output option selectors and the two brake timing inputs for the
 * current axis. Each output handler works in two stages. First, when ioLayoutHelper reports the
 * SSDC4Axis layout, it sets the visibility of related controls and the label of the matching
 * uc_OutputStatus item. Then, unless fillingControlsFromCode is set, it derives a comparison value
 * from AppSettings.AxisInfoListOriginal, passes it with the current selection to DataSyncHelper to
 * colour the selector, and, when the first argument is non-null, writes the selection into
 * AppSettings.AxisInfoList. Both lists are indexed with CurrentSelectAxis - 1, so axis 1 is
 * element 0.
 */
using System;
using System.Windows.Forms;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        /// <summary>
        /// Output 1 handler. The first parameter, named e, receives the sender. A call with a null
        /// first argument still refreshes visibility, labels and the sync colour, but it writes
        /// nothing into AxisInfoList.
        /// </summary>
        private void _IOutputOption1_Changed(object e, EventArgs i)// Output status changed.
        {
            // The casts below need values for both option 1 and option 2, so the handler does
            // nothing until both selectors hold a value.
            if (this.BvlPnLMNaF.OutputOption1 == null || this.BvlPnLMNaF.OutputOption2 == null) return;

            if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)// parameters for SSDC4Axis.
            {
                // EnumOutputOption1 holds a Type. The casts of OutputOption1 and OutputOption2 are
                // only made when it matches the expected option enum.
                if (BvlPnLMNaF.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_SSDC_1))
                {
                    AppEnum.OutputOption8X4Y_SSDC_1 output_1 = (AppEnum.OutputOption8X4Y_SSDC_1)BvlPnLMNaF.OutputOption1;
                    AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis output_2 = (AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis)BvlPnLMNaF.OutputOption2;
                    // In this layout the tach-out field for output 1 is always hidden, whatever
                    // option is chosen.
                    this.BvlPnLMNaF.TachOut1Visible = false;
                    // The static-position-error settings panel is shown while output 1 uses a
                    // static position-error mode.
                    bool staticPositionError = (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError || output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError);
                    // Models with five digital inputs also expose output 3. The
                    // static-position-error panel is then visible when either output 1 or
                    // output 3 selects a static position error.
                    if (AppSettings.CurrentConnectedDriveModelInfo != null &&
                        AppSettings.CurrentConnectedDriveModelInfo.DigitalInputCount_NR == 5)
                    {
                        // Output 3 is read only on five-input models. On other models only output
                        // 1 decides the visibility below.
                        AppEnum.OutputOption8X4Y_SSDC_3 output_3 = (AppEnum.OutputOption8X4Y_SSDC_3)BvlPnLMNaF.OutputOption3;
                        staticPositionError |= (output_3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError ||
                            output_3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError);
                    }                    
                    this.NXs9GD4mvi.Visible = staticPositionError;
                    // The motion-out field for output 1 appears only for the two dynamic position
                    // error modes.
                    this.BvlPnLMNaF.MotionOut1Visible = (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError || output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError);

                    // change output signals
                    if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.NotUsed)
                    {
                        // Item 0 of uc_OutputStatus is labelled by using the string from
                        // klMxUIgZuc(2931) as a format, with the description filled in.
                        uc_OutputStatus.SetItemText(0, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(2931), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault || output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(2931), AppConst.InputOutputDescription.Fault));
                    }
                    else if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError || output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(2931), AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        // Every option not matched above falls here and is labelled InPos. For
                        // example, OpenWhenInStaticPositionError is labelled InPos.
                        uc_OutputStatus.SetItemText(0, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(2931), AppConst.InputOutputDescription.InPos));
                    }
                }
            }//end SSDC4Axis

            // Code that fills the controls still gets the visibility and label updates above. The
            // sync colouring and the writes below are skipped, so programmatic filling never
            // writes back into AxisInfoList.
            if (fillingControlsFromCode) return;

            // Warning: Check if the value should be changed in SetValueToUIFromAxisInfoList.
            if (BvlPnLMNaF.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_SSDC_1))
            {
                AppEnum.OutputOption8X4Y_SSDC_1 output_1 = (AppEnum.OutputOption8X4Y_SSDC_1)BvlPnLMNaF.OutputOption1;
                // Holds the value the current selection is compared against. Every branch below
                // overwrites the initial 0.
                int alarmOuput = 0;
                // The comparison uses the original axis data, not the working AxisInfoList that
                // the writes below change. A selection that returns to the loaded value therefore
                // compares equal again.
                OtherConfigDataInfo axisInfoOriginal = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
                // An original ALARM_OUTPUT of 2 or below is used as it is. For example, a stored 1
                // gives alarmOuput = 1. Above 2, the value is derived from the original
                // MOTION_OUTPUT1 instead.
                if (axisInfoOriginal.ALARM_OUTPUT.Value <= 2)
                {
                    alarmOuput = axisInfoOriginal.ALARM_OUTPUT.Value;
                }
                else if (axisInfoOriginal.MOTION_OUTPUT1.Value == (int)AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError)
                {
                    // Example: ALARM_OUTPUT is above 2 and MOTION_OUTPUT1 holds
                    // ClosedWhenInStaticPositionError, so the comparison value becomes
                    // ClosedOnFault_InPositionErrorStatic.
                    alarmOuput = (int)AppEnum.ALARM_OUTPUT.ClosedOnFault_InPositionErrorStatic;
                }
                else if (axisInfoOriginal.MOTION_OUTPUT1.Value == (int)AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError)
                {
                    alarmOuput = (int)AppEnum.ALARM_OUTPUT.OpenOnFault_InPositionErrorStatic;
                }
                else if (axisInfoOriginal.MOTION_OUTPUT1.Value == (int)AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError)
                {
                    alarmOuput = (int)AppEnum.ALARM_OUTPUT.ClosedOnFault_InPositionErrorDynamic;
                }
                else if (axisInfoOriginal.MOTION_OUTPUT1.Value == (int)AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                {
                    alarmOuput = (int)AppEnum.ALARM_OUTPUT.OpenOnFault_InPositionErrorDynamic;
                }
                else
                {
                    // An original MOTION_OUTPUT1 that matches none of the four position error
                    // modes is compared as NotUsed.
                    alarmOuput = (int)AppEnum.ALARM_OUTPUT.NotUsed;
                }

                int syncOptionValue = (int)(AppEnum.OutputOption8X4Y_SSDC_1)BvlPnLMNaF.OutputOption1;
                // The current option value and the value derived from the original data go to
                // DataSyncHelper, together with AppSettings.DataSyn, DataSynOK, DataChanged and
                // white. DataSyncHelper picks the colour of the selector background.
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IOutputOption1BackColor, syncOptionValue, alarmOuput,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

                // change output option. Set both output1 and alarm output.
                if (e != null)
                {
                    // Output 1 is split over two fields. A fault option is stored in ALARM_OUTPUT
                    // and clears MOTION_OUTPUT1. A position error option is stored in
                    // MOTION_OUTPUT1 and clears ALARM_OUTPUT. After any write, at most one of the
                    // two fields holds a value other than NotUsed.
                    if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault || output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault)
                    {
                        if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)AppEnum.ALARM_OUTPUT.ClosedOnFault;
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)AppEnum.OutputOption8X4Y_SSDC_1.NotUsed;
                        }
                        else if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)AppEnum.ALARM_OUTPUT.OpenOnFault;
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)AppEnum.OutputOption8X4Y_SSDC_1.NotUsed;
                        }                        
                    }
                    else if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)AppEnum.ALARM_OUTPUT.NotUsed;
                    }
                    else if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)AppEnum.ALARM_OUTPUT.NotUsed;
                    }
                    else if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)AppEnum.ALARM_OUTPUT.NotUsed;
                    }
                    else if (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)AppEnum.ALARM_OUTPUT.NotUsed;
                    }
                    else
                    {
                        // Any other selection, NotUsed included, clears both fields.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)AppEnum.OutputOption8X4Y_SSDC_1.NotUsed;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)AppEnum.ALARM_OUTPUT.NotUsed;
                    }
                }
            }
        }

        /// <summary>
        /// Output 2 handler. It follows the same two stages as the output 1 handler, but output 2
        /// is tied to BRAKE_OUTPUT and MOTION_OUTPUT2.
        /// </summary>
        private void _IOutputOption2_Changed(object e, EventArgs i)// Output status changed.
        {
            // Both option 1 and option 2 are needed because this handler also reads output 1 to
            // decide the shared visibility below.
            if (this.BvlPnLMNaF.OutputOption1 == null || this.BvlPnLMNaF.OutputOption2 == null) return;

            if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)// parameters for SSDC4Axis.
            {
                // The casts are made only when the second selector uses the SSDC4Axis variant of
                // the output 2 enum.
                if (BvlPnLMNaF.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis))
                {
                    AppEnum.OutputOption8X4Y_SSDC_1 output_1 = (AppEnum.OutputOption8X4Y_SSDC_1)BvlPnLMNaF.OutputOption1;
                    AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis output_2 = (AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis)BvlPnLMNaF.OutputOption2;
                    // In this layout the tach-out and motion-out fields for output 2 are always
                    // hidden. aDO9zbFWpC is shown for any option other than NotUsed.
                    this.BvlPnLMNaF.TachOut2Visible = false;
                    this.aDO9zbFWpC.Visible = (output_2 != AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.NotUsed);
                    // This repeats the output 1 handler's visibility rule for NXs9GD4mvi, so the
                    // same result holds whichever selector changed last.
                    bool staticPositionError = (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError || output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError);
                    if (AppSettings.CurrentConnectedDriveModelInfo != null &&
                        AppSettings.CurrentConnectedDriveModelInfo.DigitalInputCount_NR == 5)
                    {
                        AppEnum.OutputOption8X4Y_SSDC_3 output_3 = (AppEnum.OutputOption8X4Y_SSDC_3)BvlPnLMNaF.OutputOption3;
                        staticPositionError |= (output_3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError ||
                            output_3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError);
                    }
                    this.NXs9GD4mvi.Visible = staticPositionError;
                    this.BvlPnLMNaF.MotionOut2Visible = false;

                    // change output signals
                    if (output_2 == AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(2964), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (output_2 == AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.ClosedToReleaseBrake || output_2 == AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.OpenToReleaseBrake)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(2964), AppConst.InputOutputDescription.Brake));
                    }
                }                
            }//end SSDC4Axis

            // As in the output 1 handler, sync colouring and writes are skipped while the controls
            // are filled from code.
            if (fillingControlsFromCode) return;

            // Warning: Check if the value should be changed in SetValueToUIFromAxisInfoList.
            if (BvlPnLMNaF.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis))
            {
                AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis output2 = (AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis)BvlPnLMNaF.OutputOption2;
                int brakeOutput = 0;
                OtherConfigDataInfo axisInfoOriginal = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
                // An original BRAKE_OUTPUT of 2 or below is compared as it is. Any larger value is
                // compared as NotUsed.
                if (axisInfoOriginal.BRAKE_OUTPUT.Value <= 2)
                {
                    brakeOutput = axisInfoOriginal.BRAKE_OUTPUT.Value;
                }
                else
                {
                    brakeOutput = (int)AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.NotUsed;
                }

                int syncOptionValue = (int)(AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis)BvlPnLMNaF.OutputOption2;                
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IOutputOption2BackColor, syncOptionValue, brakeOutput,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

                // change output option. Set both output2 and brake output.
                if (e != null)
                {
                    // A brake option clears MOTION_OUTPUT2 and stores the matching BRAKE_OUTPUT
                    // value. Any other selection writes NotUsed into BRAKE_OUTPUT and leaves
                    // MOTION_OUTPUT2 as it was.
                    if (output2 == AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.ClosedToReleaseBrake || output2 == AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.OpenToReleaseBrake)
                    {                        
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = (int)AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.NotUsed;
                        if (output2 == AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.ClosedToReleaseBrake)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)AppEnum.BRAKE_OUTPUT.ClosedToReleaseBrake;
                        }
                        else if (output2 == AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.OpenToReleaseBrake)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)AppEnum.BRAKE_OUTPUT.OpenToReleaseBrake;
                        }                        
                    }
                    else
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis.NotUsed;
                    }
                }
            }
        }

        /// <summary>
        /// Output 3 handler. It only applies on models that expose a third output, and it maps the
        /// selection onto MOTION_OUTPUT3 alone.
        /// </summary>
        private void _IOutputOption3_Changed(object e, EventArgs i)// Output status changed.
        {
            // When the selected model reports three digital inputs, the handler returns before any
            // other check, so output 3 stays untouched for such models.
            if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3) return;

            // All three selectors must hold a value, because output 1 takes part in the visibility
            // rule below.
            if (this.BvlPnLMNaF.OutputOption1 == null || this.BvlPnLMNaF.OutputOption2 == null || this.BvlPnLMNaF.OutputOption3 == null) return;


            if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)// parameters for SSDC4Axis.
            {
                if (BvlPnLMNaF.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_SSDC_3))
                {
                    AppEnum.OutputOption8X4Y_SSDC_1 output_1 = (AppEnum.OutputOption8X4Y_SSDC_1)BvlPnLMNaF.OutputOption1;
                    AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis output_2 = (AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis)BvlPnLMNaF.OutputOption2;
                    AppEnum.OutputOption8X4Y_SSDC_3 output_3 = (AppEnum.OutputOption8X4Y_SSDC_3)BvlPnLMNaF.OutputOption3;
                    // The tach-out field for output 3 appears only while TachOut is selected. The
                    // motion-out field appears only for the dynamic position error modes.
                    this.BvlPnLMNaF.TachOut3Visible = (output_3 == AppEnum.OutputOption8X4Y_SSDC_3.TachOut);
                    if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)
                    {
                        // The same rule as in the other two handlers: the visibility of NXs9GD4mvi
                        // is true when either output 1 or output 3 is in a static position error
                        // mode.
                        this.NXs9GD4mvi.Visible = (output_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError || output_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError
                            || output_3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError || output_3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError);
                    }
                    this.BvlPnLMNaF.MotionOut3Visible = (output_3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError || output_3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError);

                    // change output signals
                    if (output_3 == AppEnum.OutputOption8X4Y_SSDC_3.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(3298), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (output_3 == AppEnum.OutputOption8X4Y_SSDC_3.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(3298), AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (output_3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError || output_3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(3298), AppConst.InputOutputDescription.DynPE));
                    }
                    else if (output_3 == AppEnum.OutputOption8X4Y_SSDC_3.TachOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(3298), AppConst.InputOutputDescription.TachOut));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(AppStr.ellatroDriveParameters.klMxUIgZuc(3298), AppConst.InputOutputDescription.InPos));
                    }
                }
            }//end SSDC4Axis

            // Programmatic filling stops here as well, so no colouring or writes happen while the
            // controls are being loaded.
            if (fillingControlsFromCode) return;

            // Warning: Check if the value should be changed in SetValueToUIFromAxisInfoList.
            if (BvlPnLMNaF.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_SSDC_3))
            {
                AppEnum.OutputOption8X4Y_SSDC_3 output3 = (AppEnum.OutputOption8X4Y_SSDC_3)BvlPnLMNaF.OutputOption3;
                // Set by every branch below from the original MOTION_OUTPUT3 value.
                int motion3Output = 0;
                OtherConfigDataInfo axisInfoOriginal = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
                if (axisInfoOriginal.MOTION_OUTPUT3.Value == (int)AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError)
                {
                    motion3Output = (int)AppEnum.OutputOption8X4Y_SSDC_3032_OptionForProduct1.ClosedWhenInStaticPositionError;
                }
                else if (axisInfoOriginal.MOTION_OUTPUT3.Value == (int)AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError)
                {
                    motion3Output = (int)AppEnum.OutputOption8X4Y_SSDC_3032_OptionForProduct1.OpenWhenInStaticPositionError;
                }
                else if (axisInfoOriginal.MOTION_OUTPUT3.Value == (int)AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError)
                {
                    motion3Output = (int)AppEnum.OutputOption8X4Y_SSDC_3032_OptionForProduct1.ClosedWhenInDynamicPositionError;
                }
                else if (axisInfoOriginal.MOTION_OUTPUT3.Value == (int)AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError)
                {
                    motion3Output = (int)AppEnum.OutputOption8X4Y_SSDC_3032_OptionForProduct1.OpenWhenInDynamicPositionError;
                }
                else if (axisInfoOriginal.MOTION_OUTPUT3.Value == (int)AppEnum.OutputOption8X4Y_SSDC_3.TimingOut)
                {
                    motion3Output = (int)AppEnum.OutputOption8X4Y_SSDC_3032_OptionForProduct1.TimingOut;
                }
                // TachOut option.
                else if (axisInfoOriginal.MOTION_OUTPUT3.Value >= 4 &&
                    axisInfoOriginal.MOTION_OUTPUT3.Value <= 8)
                {
                    motion3Output = (int)AppEnum.OutputOption8X4Y_SSDC_3032_OptionForProduct1.TachOut;
                }
                else
                {
                    // Original values matching none of the branches above are compared as NotUsed.
                    motion3Output = (int)AppEnum.OutputOption8X4Y_SSDC_3032_OptionForProduct1.NotUsed;
                }

                // The current selection as an int. It is compared with motion3Output to pick the
                // selector colour.
                int syncOptionValue = (int)(AppEnum.OutputOption8X4Y_SSDC_3)BvlPnLMNaF.OutputOption3;
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IOutputOption3BackColor, syncOptionValue, motion3Output,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

                // change output option. Set motion output 3.
                if (e != null)
                {
                    // Each position error and timing option is stored unchanged in MOTION_OUTPUT3.
                    // Unlike outputs 1 and 2, no second field is touched.
                    if (output3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = (int)AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError;
                    }
                    else if (output3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = (int)AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError;
                    }
                    else if (output3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = (int)AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError;
                    }
                    else if (output3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = (int)AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError;
                    }
                    else if (output3 == AppEnum.OutputOption8X4Y_SSDC_3.TimingOut)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = (int)AppEnum.OutputOption8X4Y_SSDC_3.TimingOut;
                    }
                    // TachOut option.
                    else if (output3 == AppEnum.OutputOption8X4Y_SSDC_3.TachOut)
                    {
                        // The value comes from TachOutOption3 cast through AppEnum.TachOutOption.
                        // A change to that setting alone does not reach MOTION_OUTPUT3 until this
                        // handler runs again.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = (int)(AppEnum.TachOutOption)BvlPnLMNaF.TachOutOption3;
                    }
                    else
                    {
                        // NotUsed, and any option not listed above, stores NotUsed.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = (int)AppEnum.OutputOption8X4Y_SSDC_3.NotUsed;
                    }
                }
            }
        }


        /// <summary>
        /// Only recolours the brake delay input by comparing it with the current axis data. It
        /// never writes to AxisInfoList.
        /// </summary>
        private void _IBrakeDelay2_Changed(object e, EventArgs i)// Brake delay input changed.
        {
            // With no axes loaded there is no current axis data to compare against, so the handler
            // returns first.
            if (AppSettings.AxisInfoList.Count == 0) return;
            DataSyncHelper.SetControlDataSyncColor(this.BvlPnLMNaF.IBrakeDelay2BackColor, this.BvlPnLMNaF.BrakeDelay2, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }

        /// <summary>
        /// Recolours the brake engage input by comparing it with the current axis value. Like the
        /// delay handler, it writes nothing.
        /// </summary>
        private void _IBrakeEngage2_Changed(object e, EventArgs i)// Brake engage input changed.
        {
            // The same guard as the delay handler: an empty AxisInfoList skips the read of
            // CurrentAxisUIData.
            if (AppSettings.AxisInfoList.Count == 0) return;
            DataSyncHelper.SetControlDataSyncColor(this.BvlPnLMNaF.IBrakeEngage2BackColor, this.BvlPnLMNaF.BrakeEngage2, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }
    }
}
