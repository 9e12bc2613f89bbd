/*
 * Reacts to edits of output 2, output 3, brake delay and brake engage on the IO settings page.
 * Each handler updates the visibility of the panels tied to the chosen option and writes the
 * matching description into uc_OutputStatus. It then recolors the edited control through
 * DataSyncHelper.SetControlDataSyncColor, comparing the on-screen value with the value held in
 * AppSettings.CurrentAxisUIData. The output handlers follow one path for non-TXM34 drives, using
 * the 5X3Y enums, and another for TXM34 series drives, using the TXM34TSM34P enums, where stored
 * codes are first mapped onto enum values. The shared fillingControlsFromCode flag stops the
 * non-TXM34 output paths before the recolor step.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.QProgramPlatform;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.ControlHelper;
using System.Drawing.Imaging;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Refresh the display when the setting of output 2 changes,
        /// if changes occur,it control the controls'state.
        /// </summary>
        /// <param name="sender">parameter</param>
        /// <param name="e">parameter</param>
        private void InputOutput_IfSettingChange(object sender, EventArgs e)
        {
            // Without a selection for output 2 there is nothing to cast or compare, so the handler
            // leaves every control untouched.
            if (Ax29IZ1hk6.OutputOption2 == null)
            {
                return;
            }

            // The drive family picks the enum set: non-TXM34 drives use the 5X3Y enums in this
            // branch, and TXM34 series drives use the TXM34TSM34P enums in the else branch.
            if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // Panel visibility and label text change only while the 5X3Y layout is shown; the
                // sync color further down is updated either way.
                if (ioLayoutHelper.IOSettings5X3YVisible)
                {
                    // EnumOutputOption2 reports which enum type the boxed OutputOption2 holds, and
                    // the cast below follows it.
                    if (Ax29IZ1hk6.EnumOutputOption2 == typeof(AppEnum.OutputOption5X3Y_2))
                    {
                        // On these drives only the dynamic position error options show the output
                        // 2 motion panel, while NXs9GD4mvi and the tach panel stay hidden.
                        AppEnum.OutputOption5X3Y_2 output = (AppEnum.OutputOption5X3Y_2)Ax29IZ1hk6.OutputOption2;
                        NXs9GD4mvi.Visible = false;
                        Ax29IZ1hk6.MotionOut2Visible = output == AppEnum.OutputOption5X3Y_2.ClosedWhenInDynamicPositionError ||
                                                           output == AppEnum.OutputOption5X3Y_2.OpenWhenInDynamicPositionError;
                        Ax29IZ1hk6.TachOut2Visible = false;
                        // Item 1 of uc_OutputStatus carries the output 2 description (the output 3
                        // handler writes item 2): NotUsed gives general purpose, either dynamic
                        // position error option gives DynPE, and every other value gives Motion.
                        if (output == AppEnum.OutputOption5X3Y_2.NotUsed)
                        {
                            uc_OutputStatus.SetItemText(1,
                                string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else if (output == AppEnum.OutputOption5X3Y_2.ClosedWhenInDynamicPositionError ||
                            output == AppEnum.OutputOption5X3Y_2.OpenWhenInDynamicPositionError)
                        {
                            uc_OutputStatus.SetItemText(1,
                                string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.DynPE));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(1, string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.Motion));
                        }
                    }
                    else
                    {
                        // The other output 2 enum also shows the motion panel only for the dynamic
                        // position error options.
                        AppEnum.OutputOption5X3Y_2_103AForSSMOr102XForSS output = (AppEnum.OutputOption5X3Y_2_103AForSSMOr102XForSS)Ax29IZ1hk6.OutputOption2;
                        NXs9GD4mvi.Visible = false;
                        Ax29IZ1hk6.MotionOut2Visible = output == AppEnum.OutputOption5X3Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError ||
                            output == AppEnum.OutputOption5X3Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                        NXs9GD4mvi.Visible = false;
                        Ax29IZ1hk6.TachOut2Visible = false;
                        // This enum gets only two descriptions: NotUsed reads general purpose and
                        // every other value reads DynPE.
                        if (output == AppEnum.OutputOption5X3Y_2_103AForSSMOr102XForSS.NotUsed)
                        {
                            uc_OutputStatus.SetItemText(1,
                                string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(1, string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.DynPE));
                        }
                    }
                }

                // When fillingControlsFromCode is set, the handler stops after visibility and
                // text, so the recolor step runs only for changes made outside code filling.
                if (fillingControlsFromCode)
                {
                    return;
                }

                if (Ax29IZ1hk6.EnumOutputOption2 == typeof(AppEnum.OutputOption5X3Y_2))
                {
                    AppEnum.OutputOption5X3Y_2 output = (AppEnum.OutputOption5X3Y_2)Ax29IZ1hk6.OutputOption2;
                    // The stored MOTION_OUTPUT code is passed unmapped next to the enum's integer
                    // value. A match therefore needs the enum values to equal the drive codes, for
                    // example stored 2 against a selected option whose value is 2.
                    int outputoption2Index = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
                    int outputoption5X3Y2Index = (int)output;
                    // The helper receives the control's back color accessor, the current and
                    // stored values, and the candidate colors, and picks the color itself.
                    DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IOutputOption2BackColor,
                        outputoption5X3Y2Index,
                        outputoption2Index,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged,
                        Color.White);
                }
                else
                {
                    // This path makes the same direct comparison of MOTION_OUTPUT with the
                    // 103A/102X enum's integer value.
                    AppEnum.OutputOption5X3Y_2_103AForSSMOr102XForSS output2 = (AppEnum.OutputOption5X3Y_2_103AForSSMOr102XForSS)Ax29IZ1hk6.OutputOption2;
                    int outputoption2Index = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
                    int outputoption5X3Y2103ASSMIndex = (int)output2;
                    DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IOutputOption2BackColor,
                        outputoption5X3Y2103ASSMIndex,
                        outputoption2Index,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged,
                        Color.White);
                }
            }
            else //for Txm34 series.
            {
                // The static position panel depends on all three outputs, so all three must be set
                // before any of them is cast.
                if (Ax29IZ1hk6.OutputOption1 == null || Ax29IZ1hk6.OutputOption2 == null ||
                        Ax29IZ1hk6.OutputOption3 == null)
                {
                    return;
                }

                int outputOption2Index = 0;
                int outputOption3Index = 0;
                // When OutputOption2 holds a different enum type, this TXM34 path changes nothing
                // at all.
                if (Ax29IZ1hk6.EnumOutputOption2 == typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_2)) // there is no Brake option for OUT2
                {
                    AppEnum.OutputOption5X3Y_TXM34TSM34P_2 output2 = (AppEnum.OutputOption5X3Y_TXM34TSM34P_2)Ax29IZ1hk6.OutputOption2;
                    AppEnum.OutputOption5X3Y_TXM34TSM34P_1 output1 = (AppEnum.OutputOption5X3Y_TXM34TSM34P_1)Ax29IZ1hk6.OutputOption1;
                    AppEnum.OutputOption5X3Y_TXM34TSM34P_3 output3 = (AppEnum.OutputOption5X3Y_TXM34TSM34P_3)Ax29IZ1hk6.OutputOption3;
                    Ax29IZ1hk6.MotionOut2Visible = output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInDynamicPositionError ||
                                output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInDynamicPositionError;
                    // NXs9GD4mvi stays visible while any of the three outputs uses a static
                    // position error option. Switching output 2 away from one therefore keeps the
                    // panel shown if output 1 or 3 still uses such an option.
                    NXs9GD4mvi.Visible =
                        output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError ||
                        output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError ||
                        output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError ||
                        output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError ||
                        output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError ||
                        output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError;
                    // Only NotUsed, the static options (InPos) and the dynamic options (DynPE) get
                    // a description, and any other value leaves item 1's text as it was.
                    if (output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1,
                            string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError ||
                        output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError)
                    {
                        uc_OutputStatus.SetItemText(1,
                             string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.InPos));
                    }
                    else if (output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInDynamicPositionError ||
                        output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(1,
                             string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.DynPE));
                    }

                    // The stored MOTION_OUTPUT2 code is translated into the enum's numbering: 1
                    // becomes 7, 2 becomes 6, 10 and 9 stay as they are, and anything else becomes
                    // 3. For example, a stored 2 yields 6, which matches a selected option whose
                    // integer value is 6.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                    {
                        outputOption2Index = 7;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                    {
                        outputOption2Index = 6;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                    {
                        outputOption2Index = 10;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                    {
                        outputOption2Index = 9;
                    }
                    else
                    {
                        outputOption2Index = 3;
                    }

                    // Despite its name, outputOption3Index holds output 2's selected enum value
                    // here, and it is compared against the mapped stored index.
                    outputOption3Index = (int)output2;
                    DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IOutputOption2BackColor,
                        outputOption3Index,
                        outputOption2Index,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged,
                        Color.White);
                }
            }
        }

        /// <summary>
        /// Refresh the display when the setting of output 3 changes.
        /// </summary>
        /// <param name="sender">parameter</param>
        /// <param name="e">parameter</param>
        private void OuputOption3_IfSettingChange(object sender, EventArgs e)
        {
            // Without a selection for output 3 there is nothing to cast, so the handler returns at
            // once.
            if (Ax29IZ1hk6.OutputOption3 == null)
            {
                return;
            }

            if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // On non-TXM34 drives output 3 is always cast to OutputOption5X3Y_3, without
                // consulting EnumOutputOption3.
                AppEnum.OutputOption5X3Y_3 output = (AppEnum.OutputOption5X3Y_3)Ax29IZ1hk6.OutputOption3;
                if (ioLayoutHelper.IOSettings5X3YVisible)
                {
                    // The two brake release options show aDO9zbFWpC and label item 2 as Brake,
                    // while every other value hides it and reads general purpose.
                    if (output == AppEnum.OutputOption5X3Y_3.ClosedToReleaseBrake ||
                        output == AppEnum.OutputOption5X3Y_3.OpenToReleaseBrake)
                    {
                        if (ioLayoutHelper.IOSettings5X3YVisible)
                        {
                            aDO9zbFWpC.Visible = true;
                        }

                        uc_OutputStatus.SetItemText(2, string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.Brake));
                    }
                    else
                    {
                        if (ioLayoutHelper.IOSettings5X3YVisible)
                        {
                            aDO9zbFWpC.Visible = false;
                        }

                        uc_OutputStatus.SetItemText(2, string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                // On non-TXM34 drives the output 3 motion and tach panels are hidden on every
                // call, whether or not the 5X3Y layout is shown.
                Ax29IZ1hk6.MotionOut3Visible = false;
                Ax29IZ1hk6.TachOut3Visible = false;
                // As with output 2, the recolor step is skipped while fillingControlsFromCode is
                // set.
                if (fillingControlsFromCode)
                {
                    return;
                }

                // BRAKE_OUTPUT is compared unmapped with the OutputOption5X3Y_3 integer value, so
                // the two numberings must agree for a match.
                int outputoption3Index = AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value;
                int outputoption53IIndex = (int)(AppEnum.OutputOption5X3Y_3)Ax29IZ1hk6.OutputOption3;

                DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IOutputOption3BackColor,
                    outputoption53IIndex,
                    outputoption3Index,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White);
            }
            else
            {
                // NXs9GD4mvi's visibility reads all three outputs below, so each must be set
                // before the casts.
                if (Ax29IZ1hk6.OutputOption1 == null || Ax29IZ1hk6.OutputOption2 == null ||
                      Ax29IZ1hk6.OutputOption3 == null)
                {
                    return;
                }

                int outputoption3Index = 0;
                int ioOutput3Index = 0;
                // Only the TXM34TSM34P_3 enum is handled, and any other type for output 3 leaves
                // the page unchanged.
                if (Ax29IZ1hk6.EnumOutputOption3 == typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_3))
                {
                    AppEnum.OutputOption5X3Y_TXM34TSM34P_3 output3 = (AppEnum.OutputOption5X3Y_TXM34TSM34P_3)Ax29IZ1hk6.OutputOption3;
                    AppEnum.OutputOption5X3Y_TXM34TSM34P_1 output1 = (AppEnum.OutputOption5X3Y_TXM34TSM34P_1)Ax29IZ1hk6.OutputOption1;
                    AppEnum.OutputOption5X3Y_TXM34TSM34P_2 output2 = (AppEnum.OutputOption5X3Y_TXM34TSM34P_2)Ax29IZ1hk6.OutputOption2;
                    // aDO9zbFWpC, the motion panel and the tach panel each follow output 3 alone,
                    // while NXs9GD4mvi follows static position error options on any of the three
                    // outputs.
                    aDO9zbFWpC.Visible = output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedToReleaseBrake ||
                        output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenToReleaseBrake;
                    Ax29IZ1hk6.MotionOut3Visible = output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInDynamicPositionError ||
                                output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInDynamicPositionError;
                    Ax29IZ1hk6.TachOut3Visible = output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.TachOut;
                    NXs9GD4mvi.Visible =
                        output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError ||
                        output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError ||
                        output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError ||
                        output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError ||
                        output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError ||
                        output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError;
                    // Each group of options maps to one description for item 2: NotUsed, static
                    // (InPos), dynamic (DynPE), brake, TachOut, and TimingOut, which uses the
                    // TimeOut text. Values outside these leave the text unchanged.
                    if (output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(2,
                            string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError ||
                        output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError)
                    {
                        uc_OutputStatus.SetItemText(2,
                             string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.InPos));
                    }
                    else if (output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInDynamicPositionError ||
                        output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(2,
                             string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.DynPE));
                    }
                    else if (output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedToReleaseBrake ||
                             output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenToReleaseBrake)
                    {
                        uc_OutputStatus.SetItemText(2,
                             string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.Brake));
                    }
                    else if (output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.TachOut)
                    {
                        uc_OutputStatus.SetItemText(2,
                             string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.TachOut));
                    }
                    else if (output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(2,
                             string.Format(IoOutPutDescriptionStr.OUTPUT, AppConst.InputOutputDescription.TimeOut));
                    }

                    // The stored MOTION_OUTPUT3 code is mapped first: any of 4 to 8 becomes 4, 1
                    // becomes 7, 2 becomes 6, and 9, 10 and 11 stay as they are. BRAKE_OUTPUT is
                    // read only when none of these match, giving 3 if it is above 2 and otherwise
                    // its own value. For example, MOTION_OUTPUT3 = 6 yields 4, and MOTION_OUTPUT3
                    // = 0 with BRAKE_OUTPUT = 1 yields 1.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value >= 4 &&
                      AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value <= 8)
                    {
                        outputoption3Index = 4;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)
                    {
                        outputoption3Index = 7;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
                    {
                        outputoption3Index = 6;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 10)
                    {
                        outputoption3Index = 10;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 9)
                    {
                        outputoption3Index = 9;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 11)
                    {
                        outputoption3Index = 11;
                    }
                    else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value > 2)
                    {
                        outputoption3Index = 3;
                    }
                    else
                    {
                        outputoption3Index = AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value;
                    }

                    // The selected output 3 enum value is compared with the mapped stored index to
                    // choose the back color.
                    ioOutput3Index = (int)output3;
                    DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IOutputOption3BackColor,
                        ioOutput3Index,
                        outputoption3Index,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged,
                        Color.White);
                }
            }
        }

        /// <summary>
        /// Refresh the sync color when the control's value is changed,
        /// EX. click some button or combox
        /// </summary>
        /// <param name="sender">parameter</param>
        /// <param name="e">parameter</param>
        private void BrakeDelay3_ValueChanged(object sender, EventArgs e)
        {
            // The on-screen brake delay is compared directly with the stored BRAKE_DELAY, with no
            // mapping and no fillingControlsFromCode check, so this also runs while controls are
            // filled from code.
            DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IBrakeDelay3BackColor,
                Ax29IZ1hk6.BrakeDelay3,
                AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White);
        }

        /// <summary>
        /// Refresh the sync color when the control's value is changed,
        /// EX. click some button or combox
        /// </summary>
        /// <param name="sender">parameter</param>
        /// <param name="e">parameter</param>
        private void BrakeEngage3_ValueChanged(object sender, EventArgs e)
        {
            // The on-screen brake engage value is compared directly with the stored BRAKE_ENGAGE,
            // with no mapping and no fillingControlsFromCode check, so it recolors on every
            // change.
            DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IBrakeEngage3BackColor,
                Ax29IZ1hk6.BrakeEngage3,
                AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White);
        }
    }
}
