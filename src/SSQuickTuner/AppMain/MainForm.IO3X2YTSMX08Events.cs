/*
 * Event handlers on MainForm that react when the input 3 option, the two output options, the
 * tach-out option or the change-speed value on sX5PTOhBs8 changes. Each option handler first
 * rewrites the matching row of the input or output status list and toggles the dependent controls,
 * but only while ioLayoutHelper reports the 3X2Y_TSMX08_STD layout visible. Then, unless
 * fillingControlsFromCode is set, it maps fields of AppSettings.CurrentAxisUIData to a number and
 * passes it, with the number of the current selection, to DataSyncHelper.SetControlDataSyncColor,
 * which sets the control's background colour. The status text is therefore refreshed even while
 * the form is being filled from code, but the colour comparison runs only after that.
 */
using System;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Common.Helper;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

using ELLATRO.Comm;
using BLL=ELLATRO.SSQuickTuner.BLL;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The captions of the language in use, looked up by name (e.g. "strInput3").
        /// </summary>
        private static class res_wg
        {
            /// <summary>
            /// Returns the caption for name from AppSettings.GlobalLanguageHelper. Every caller
            /// here uses the result as the format string of string.Format with one argument, the
            /// input or output description.
            /// </summary>
            public static string GetString(string name, string defaultText)
            {
                return AppSettings.GlobalLanguageHelper.GetCaption(name);
            }
        }

        /// <summary>
        /// Refreshes the input 3 status row, and on later edits sets whether the change-speed field
        /// is shown and colours the input 3 selector. The meaning of the stored option depends on
        /// WorkMode, so the same value is cast to a different enum in each branch.
        /// </summary>
        private void MainForm_InputOption3_Changed(object sender, EventArgs e)
        {
            // Every branch below casts InputOption3 to an enum, which needs a value, so nothing
            // runs until one is set.
            if (sX5PTOhBs8.InputOption3 == null)
            {
                return;
            }
            // Read once so the status part and the colour part both follow the same mode.
            WorkModeForAll workMode = WorkMode;

            #region for IO List Status Box
            //Input3
            if (ioLayoutHelper.IOSettings3X2Y_TSMX08_STD_Visible)
            {                
                // The three branches here use the same mode test as the colour part below:
                // Velocity, SCL without AutoExecuteQProgram, and everything else.
                if (workMode == WorkModeForAll.Velocity)
                {
                    var op3 = (InputOption3X1Y_3ForVelocityMode)sX5PTOhBs8.InputOption3;


                    // An option that matches none of these cases leaves the previous text of row 2
                    // in place; the same holds for each chain in this file.
                    if (op3 == InputOption3X1Y_3ForVelocityMode.NotUsed)
                    {
                        // Row index 2 is the third row of uc_InputStatus, the one for input 3.
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (op3 == InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.ChangeSpeed));
                    }
                    else if (op3 == InputOption3X1Y_3ForVelocityMode.ServoOnWhenClosed || op3 == InputOption3X1Y_3ForVelocityMode.ServoOnWhenOpen)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.ServoOn));
                    }
                    else if (op3 == InputOption3X1Y_3ForVelocityMode.ResetAlarmClosing || op3 == InputOption3X1Y_3ForVelocityMode.ResetAlarmOpening)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.ResetAlarm));
                    }
                }
                else if (workMode == WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram)
                {
                    var op3 = (InputOption3X1Y_3ForSCLMode)sX5PTOhBs8.InputOption3;
                    // In SCL mode both not-used variants, servo off and servo on, are shown as
                    // general purpose.
                    if (op3 == InputOption3X1Y_3ForSCLMode.NotUsedServoOff ||
                             op3 == InputOption3X1Y_3ForSCLMode.NotUsedServoOn)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (op3 == InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed || op3 == InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.ServoOn));
                    }
                    else if (op3 == InputOption3X1Y_3ForSCLMode.ResetAlarmClosing || op3 == InputOption3X1Y_3ForSCLMode.ResetAlarmOpening)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.ResetAlarm));
                    }

                }
                else
                {
                    // Used for every mode other than Velocity and SCL without auto-execute.
                    var op3 = (InputOption3X1Y_3)sX5PTOhBs8.InputOption3;
                    //Input3
                    if (op3 == InputOption3X1Y_3.NotUsed)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (op3 == InputOption3X1Y_3.ServoOnWhenClosed || op3 == InputOption3X1Y_3.ServoOnWhenOpen)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.ServoOn));
                    }
                    else if (op3 == InputOption3X1Y_3.ResetAlarmClosing || op3 == InputOption3X1Y_3.ResetAlarmOpening)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(res_wg.GetString("strInput3", string.Empty), AppConst.InputOutputDescription.ResetAlarm));
                    }
                }
                   
            }
            #endregion
            // Skips the visibility and colour updates while controls are filled from code; the
            // status text above has already been written.
            if (fillingControlsFromCode)
            {
                return;
            }
            // v is the number derived from the axis data, s the number of the current selection;
            // both go to the colour call at the end.
            int v = 0;
            int s = 0;
            if (workMode == WorkModeForAll.Velocity)
            {
                var op3 = (InputOption3X1Y_3ForVelocityMode)sX5PTOhBs8.InputOption3;
                // The change-speed field is shown only in Velocity mode and only for the
                // ChangeSpeedTo option; the other two branches hide it.
                sX5PTOhBs8.ChangeSpeed3Visible = op3 == InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;

                // Two speeds take precedence over the servo-enable and alarm-reset settings and
                // give 6.
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                {
                    v = 6;
                }
                else
                {
                    // SERVO_ENABLE is tested before ALARM_RESET, so a value below 3 wins. For
                    // example, SERVO_ENABLE 4 and ALARM_RESET 2 skip to the alarm test and give v
                    // = 5, while SERVO_ENABLE 1 gives v = 1 whatever ALARM_RESET holds.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            //input3
                            v = 1;
                        }
                        else
                        {
                            // Any SERVO_ENABLE below 3 other than 1, such as 0 or 2, gives 2.
                            v = 2;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            //input3
                            v = 4;
                        }
                        else
                        {
                            // Any ALARM_RESET below 3 other than 1 gives 5.
                            v = 5;
                        }
                    }
                    else
                    {
                        // Neither setting is below 3, so the result is 3.
                        v = 3;
                    }
                }


                // Same cast as op3 above, taken as its number.
                s = (int)(InputOption3X1Y_3ForVelocityMode)sX5PTOhBs8.InputOption3;

            }
            else if (workMode == WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram)
            {

                sX5PTOhBs8.ChangeSpeed3Visible = false;
                var op3 = (InputOption3X1Y_3ForSCLMode)sX5PTOhBs8.InputOption3;

                // OPERATION_MODE 5 or 10 gives 8 and overrides the servo-enable and alarm-reset
                // tests.
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5
                    || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
                {
                    v = 8;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            //input3
                            v = 1;
                        }
                        else
                        {
                            v = 2;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            //input3
                            v = 4;
                        }
                        else
                        {
                            v = 5;
                        }
                    }
                    else
                    {
                        // The SCL fallback is 7, where the other two branches use 3.
                        v = 7;
                    }
                }


                s = (int)(InputOption3X1Y_3ForSCLMode)sX5PTOhBs8.InputOption3;
            }
            else
            {
                var op3 = (InputOption3X1Y_3)sX5PTOhBs8.InputOption3;
                sX5PTOhBs8.ChangeSpeed3Visible = false;
                // Same precedence as in Velocity mode, with no two-speed or operation-mode test
                // first.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                    {
                        //input3
                        v = 1;
                    }
                    else
                    {
                        v = 2;
                    }
                }
                else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                    {
                        //input3
                        v = 4;
                    }
                    else
                    {
                        v = 5;
                    }
                }
                else
                {
                    v = 3;
                }

                // Number of the selection under the general enum.
                s = (int)(InputOption3X1Y_3)sX5PTOhBs8.InputOption3;
            }
            // Passes the selected number and the number derived from the axis data, together with
            // the three sync colours from AppSettings and white, to set the input 3 selector's
            // background.
            DataSyncHelper.SetControlDataSyncColor(
                sX5PTOhBs8.IInputOption3BackColor,
                s,
                v,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                 Color.White);
        }

        /// <summary>
        /// A tach-out option change re-runs the output handlers so that visibility and status text
        /// follow it.
        /// </summary>
        private void DisplayTachOutOption1(object sender, EventArgs e) => this.MainForm_OutputOption1_Changed(sender, e);
        private void DisplayTachOutOption2(object sender, EventArgs e) => this.MainForm_OutputOption2_Changed(sender, e);

        /// <summary>
        /// Refreshes the output 1 status row and the controls that depend on output 1. On later
        /// edits it colours the output 1 selector against ALARM_OUTPUT and MOTION_OUTPUT1.
        /// </summary>
        private void MainForm_OutputOption1_Changed(object sender, EventArgs e)
        {
            // Both enum types must be set, because the casts below read both options.
            if (sX5PTOhBs8.EnumOutputOption1 == null || sX5PTOhBs8.EnumOutputOption2 == null)
                return;
            #region for IO List Status Box
            if (ioLayoutHelper.IOSettings3X2Y_TSMX08_STD_Visible)
            {
                // This return also skips the colour update further down.
                if (sX5PTOhBs8.OutputOption1 == null || sX5PTOhBs8.OutputOption2 == null)
                    return;

                var option1 = (OutputOption3X2Y_TSMX08_STD_Y1)(sX5PTOhBs8.OutputOption1);
                var option2 = (OutputOption3X2Y_TSMX08_STD_Y2)(sX5PTOhBs8.OutputOption2);

                //PositionError setting group will be visible only when output1 or output2 is in static PE mode.
                NXs9GD4mvi.Visible = (
                    option1 == OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInStaticPositionError ||
                    option1 == OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInStaticPositionError ||
                    option2 == OutputOption3X2Y_TSMX08_STD_Y2.ClosedWhenInStaticPositionError ||
                    option2 == OutputOption3X2Y_TSMX08_STD_Y2.OpenWhenInStaticPositionError);


                // MotionOut1 Visible
                sX5PTOhBs8.MotionOut1Visible = (option1 == OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInDynamicPositionError
                    || option1 == OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInDynamicPositionError);

                // The tach-out control is shown only for the TachOut option.
                sX5PTOhBs8.TachOut1Visible = option1 == OutputOption3X2Y_TSMX08_STD_Y1.TachOut;


                if (option1 == OutputOption3X2Y_TSMX08_STD_Y1.NotUsed)
                {
                    // Row index 0 of uc_OutputStatus is output 1.
                    uc_OutputStatus.SetItemText(0, string.Format(res_wg.GetString("strOutput1", string.Empty), AppConst.InputOutputDescription.GeneralPurpose));
                }
                else if (option1 == OutputOption3X2Y_TSMX08_STD_Y1.OpenOnFault
                        || option1 == OutputOption3X2Y_TSMX08_STD_Y1.ClosedOnFault)
                {
                    uc_OutputStatus.SetItemText(0, string.Format(res_wg.GetString("strOutput1", string.Empty), AppConst.InputOutputDescription.Fault));
                }
                else if (option1 == OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInDynamicPositionError
                        || option1 == OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInDynamicPositionError)
                {
                    uc_OutputStatus.SetItemText(0, string.Format(res_wg.GetString("strOutput1", string.Empty), AppConst.InputOutputDescription.DynPE));
                }
                else if (option1 == OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInStaticPositionError
                        || option1 == OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInStaticPositionError)
                {
                    uc_OutputStatus.SetItemText(0, string.Format(res_wg.GetString("strOutput1", string.Empty), AppConst.InputOutputDescription.InPos));
                }
                else if (option1 == OutputOption3X2Y_TSMX08_STD_Y1.TimingOut)
                {
                    uc_OutputStatus.SetItemText(0, string.Format(res_wg.GetString("strOutput1", string.Empty), AppConst.InputOutputDescription.TimeOut));
                }
                else if (option1 == OutputOption3X2Y_TSMX08_STD_Y1.TachOut)
                {
                    uc_OutputStatus.SetItemText(0, string.Format(res_wg.GetString("strOutput1", string.Empty), AppConst.InputOutputDescription.TachOut));
                }
            }
            #endregion
            // Visibility and status text are already updated; only the colour comparison is
            // skipped while filling from code.
            if (fillingControlsFromCode)
            {
                return;
            }


            // The colour is set only while the selector is bound to the STD_Y1 enum.
            if (sX5PTOhBs8.EnumOutputOption1 == typeof(OutputOption3X2Y_TSMX08_STD_Y1))
            {
                if (sX5PTOhBs8.OutputOption1 == null)
                    return;
                var op1 = (OutputOption3X2Y_TSMX08_STD_Y1)(sX5PTOhBs8.OutputOption1);
                WorkModeForAll workMode = WorkMode;
                int v = 0;


                // ALARM_OUTPUT is tested before MOTION_OUTPUT1. For example, ALARM_OUTPUT 3 and
                // MOTION_OUTPUT1 5 give v = 8, while ALARM_OUTPUT 2 gives v = 2 whatever
                // MOTION_OUTPUT1 holds.
                if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1)
                    {
                        v = 1;
                    }
                    else
                    {
                        v = 2;
                    }
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value < 3)
                {
                    // Among MOTION_OUTPUT1 values below 3, only 2 gives 6; the others, such as 0
                    // or 1, give 7.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                    {
                        v = 6;
                    }
                    else
                    {
                        v = 7;
                    }

                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value >= 4
                    && AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value <= 8)
                {
                    // All of 4 to 8 map to the same number, 8.
                    v = 8;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                {
                    // Values 9 to 11 pass through unchanged.
                    v = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                {
                    v = 10;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 11)
                {
                    v = 11;
                }
                else
                {
                    // Reached only when MOTION_OUTPUT1 is 3 or above 11, since every value below 3
                    // was handled earlier.
                    v = 3;
                }

                int outputop1 = (int)(OutputOption3X2Y_TSMX08_STD_Y1)sX5PTOhBs8.OutputOption1;
                // Compares the selected output 1 option with v to set the selector's background.
                DataSyncHelper.SetControlDataSyncColor(
                    sX5PTOhBs8.IOutputOption1BackColor,
                    outputop1,
                    v,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                     Color.White);

            }
        }


        /// <summary>
        /// Counterpart of the output 1 handler for output 2. It also controls the brake group, and
        /// its colour step tests BRAKE_OUTPUT before MOTION_OUTPUT2.
        /// </summary>
        private void MainForm_OutputOption2_Changed(object sender, EventArgs e)
        {
            if (sX5PTOhBs8.EnumOutputOption1 == null || sX5PTOhBs8.EnumOutputOption2 == null)
                return;

            #region for IO List Status Box
            if (ioLayoutHelper.IOSettings3X2Y_TSMX08_STD_Visible)
            {

                // As in the output 1 handler, both option values must be set before the casts.
                if (sX5PTOhBs8.OutputOption1 == null || sX5PTOhBs8.OutputOption2 == null)
                    return;
                var option1 = (OutputOption3X2Y_TSMX08_STD_Y1)(sX5PTOhBs8.OutputOption1);
                var option2 = (OutputOption3X2Y_TSMX08_STD_Y2)(sX5PTOhBs8.OutputOption2);

                // aDO9zbFWpC is shown only when output 2 is set to release the brake, closed or
                // open.
                aDO9zbFWpC.Visible = (option2 == OutputOption3X2Y_TSMX08_STD_Y2.ClosedToReleaseBrake
                    || option2 == OutputOption3X2Y_TSMX08_STD_Y2.OpenToReleaseBrake);

                //PositionError setting group will be visible only when output1 or output2 is in static PE mode.
                NXs9GD4mvi.Visible =
                    (option1 == OutputOption3X2Y_TSMX08_STD_Y1.ClosedWhenInStaticPositionError ||
                     option1 == OutputOption3X2Y_TSMX08_STD_Y1.OpenWhenInStaticPositionError ||
                     option2 == OutputOption3X2Y_TSMX08_STD_Y2.ClosedWhenInStaticPositionError ||
                     option2 == OutputOption3X2Y_TSMX08_STD_Y2.OpenWhenInStaticPositionError);


                sX5PTOhBs8.MotionOut2Visible = (option2 == OutputOption3X2Y_TSMX08_STD_Y2.ClosedWhenInDynamicPositionError
                    || option2 == OutputOption3X2Y_TSMX08_STD_Y2.OpenWhenInDynamicPositionError);

                // The tach-out 2 control is shown only for the TachOut option.
                sX5PTOhBs8.TachOut2Visible = option2 == OutputOption3X2Y_TSMX08_STD_Y2.TachOut;


                if (option2 == OutputOption3X2Y_TSMX08_STD_Y2.NotUsed)
                {
                    // Row index 1 of uc_OutputStatus is output 2.
                    uc_OutputStatus.SetItemText(1, string.Format(res_wg.GetString("strOutput2", string.Empty), AppConst.InputOutputDescription.GeneralPurpose));
                }
                else if (option2 == OutputOption3X2Y_TSMX08_STD_Y2.ClosedToReleaseBrake
                        || option2 == OutputOption3X2Y_TSMX08_STD_Y2.OpenToReleaseBrake)
                {
                    uc_OutputStatus.SetItemText(1, string.Format(res_wg.GetString("strOutput2", string.Empty), AppConst.InputOutputDescription.Brake));
                }
                else if (option2 == OutputOption3X2Y_TSMX08_STD_Y2.ClosedWhenInDynamicPositionError
                        || option2 == OutputOption3X2Y_TSMX08_STD_Y2.OpenWhenInDynamicPositionError)
                {
                    uc_OutputStatus.SetItemText(1, string.Format(res_wg.GetString("strOutput2", string.Empty), AppConst.InputOutputDescription.DynPE));
                }
                else if (option2 == OutputOption3X2Y_TSMX08_STD_Y2.OpenWhenInStaticPositionError
                        || option2 == OutputOption3X2Y_TSMX08_STD_Y2.ClosedWhenInStaticPositionError)
                {
                    uc_OutputStatus.SetItemText(1, string.Format(res_wg.GetString("strOutput2", string.Empty), AppConst.InputOutputDescription.InPos));
                }
                else if (option2 == OutputOption3X2Y_TSMX08_STD_Y2.TimingOut)
                {
                    uc_OutputStatus.SetItemText(1, string.Format(res_wg.GetString("strOutput2", string.Empty), AppConst.InputOutputDescription.TimeOut));
                }
                else if (option2 == OutputOption3X2Y_TSMX08_STD_Y2.TachOut)
                {
                    uc_OutputStatus.SetItemText(1, string.Format(res_wg.GetString("strOutput2", string.Empty), AppConst.InputOutputDescription.TachOut));
                }
            }

            #endregion
            // Beyond this point only the colour of the output 2 selector is updated.
            if (fillingControlsFromCode)
            {
                return;
            }
            // The colour is set only while the selector is bound to the STD_Y2 enum.
            if (sX5PTOhBs8.EnumOutputOption2 == typeof(OutputOption3X2Y_TSMX08_STD_Y2))
            {
                if (sX5PTOhBs8.OutputOption2 == null)
                    return;

                var op2 = (OutputOption3X2Y_TSMX08_STD_Y2)(sX5PTOhBs8.OutputOption2);
                WorkModeForAll workMode = WorkMode;
                int v = 0;
                // BRAKE_OUTPUT below 3 takes precedence. For example, BRAKE_OUTPUT 1 gives v = 4
                // and BRAKE_OUTPUT 2 gives 5; at 3 or above, MOTION_OUTPUT2 decides.
                if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                    {
                        v = 4;
                    }
                    else
                    {
                        v = 5;
                    }

                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value < 3)
                {
                    // Same mapping as for MOTION_OUTPUT1: 2 gives 6, other values below 3 give 7,
                    // 4 to 8 give 8, and 9 to 11 pass through.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                    {
                        v = 6;
                    }
                    else
                    {
                        v = 7;
                    }

                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value >= 4
                    && AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value <= 8)
                {
                    v = 8;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                {
                    v = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                {
                    v = 10;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 11)
                {
                    v = 11;
                }
                else
                {
                    // Reached only when MOTION_OUTPUT2 is 3 or above 11.
                    v = 3;
                }
                int outputop2 = (int)(OutputOption3X2Y_TSMX08_STD_Y2)sX5PTOhBs8.OutputOption2;
                // Compares the selected output 2 option with v to set the selector's background.
                DataSyncHelper.SetControlDataSyncColor(
                    sX5PTOhBs8.IOutputOption2BackColor,
                    outputop2,
                    v,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                     Color.White);

            }

        }

        /// <summary>
        /// Copies the tach-out option into both outputs and colours both tach-out controls against
        /// the raw motion-output values, with no mapping step.
        /// </summary>
        private void MainForm_TachOutOption_Changed(object sender, EventArgs e)
        {
            // sender must be an OutputOptions or null; any other type makes this cast throw
            // InvalidCastException.
            OutputOptions list = (OutputOptions)sender;
            // With no axis loaded there is no axis data to compare against.
            if (AppSettings.AxisInfoList.Count == 0)
                return;
            if (list != null)
            {
                var op = (TachOutOption)list.TachOutOption;
                int op1 = (int)op;
                // Both outputs always carry the same tach-out option.
                sX5PTOhBs8.TachOutOption1 = op;
                sX5PTOhBs8.TachOutOption2 = op;

                // Output 1 is compared with MOTION_OUTPUT1.Value directly, unlike the mapped
                // number used by the output option handlers.
                DataSyncHelper.SetControlDataSyncColor(
                    sX5PTOhBs8.ITachOut1BackColor,
                    op1,
                    AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                     Color.White);

                // Output 2 uses the same selected number against MOTION_OUTPUT2.Value.
                DataSyncHelper.SetControlDataSyncColor(
                    sX5PTOhBs8.ITachOut2BackColor,
                    op1,
                    AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                     Color.White);

            }
        }

        /// <summary>
        /// Colours the change-speed field by comparing its value with CHANGE_VM_VELOCITY. It runs
        /// only once an input 3 option is set.
        /// </summary>
        private void MainForm_ChangeSpeed3_Changed(object sender, EventArgs e)
        {
            if (sX5PTOhBs8.InputOption3 != null)
            {

                 double sv = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;

                double v = sX5PTOhBs8.ChangeSpeed3;


                // Both values are passed as doubles, so the comparison uses the field's value as
                // entered.
                DataSyncHelper.SetControlDataSyncColor(
                    sX5PTOhBs8.IChangeSpeed3BackColor,
                    v,
                    sv,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                     Color.White);

            }
        }
    }
}
