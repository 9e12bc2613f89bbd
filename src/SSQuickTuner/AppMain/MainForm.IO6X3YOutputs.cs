/*
 * Reacts to edits on the 6X3Y input and output settings of the main form: each handler refreshes
 * status labels and the visibility of related controls, then colours the edited control against
 * the matching axis parameter in AppSettings.CurrentAxisUIData through
 * DataSyncHelper.SetControlDataSyncColor. Handlers first return if the options they cast are null,
 * and label and visibility updates run only while ioLayoutHelper.IOSettings6X3YVisible is true.
 * The shared fillingControlsFromCode flag splits each handler: label updates still run during
 * code-driven filling, but the colour and sync steps after the flag check run only for user edits.
 * Where a handler writes back into bf1ho2bMgy, it sets the flag around the write so the change
 * events raised by that write skip the sync step, then restores the saved value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        /// <summary>
        /// Event handler for input option chaned
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void IOSettings_InputOptionChanged(object sender, EventArgs e)
        {
            // check parameters
            if (this.bf1ho2bMgy.InputOption7 == null || this.bf1ho2bMgy.InputOption8 == null)
            {
                // Both input options are needed because the casts below unbox them to enum values,
                // and unboxing a null Enum throws.
                return;
            }

            // update input status
            if (this.ioLayoutHelper.IOSettings6X3YVisible)
            {
                // Only option8 decides the label in this block; the casts assume bf1ho2bMgy
                // currently holds the 6X3Y enum types.
                var option7 = (AppEnum.InputOption6X3Y_7)this.bf1ho2bMgy.InputOption7;
                var option8 = (AppEnum.InputOption6X3Y_8)this.bf1ho2bMgy.InputOption8;

                // update limit target when limits option chaned
                if (option8 == AppEnum.InputOption6X3Y_8.NotUsed ||
                    option8 == AppEnum.InputOption6X3Y_8.X7CWLimitWhenClosed ||
                    option8 == AppEnum.InputOption6X3Y_8.X7CWLimitWhenOpen ||
                    option8 == AppEnum.InputOption6X3Y_8.X7CCWLimitWhenClosed ||
                    option8 == AppEnum.InputOption6X3Y_8.X7CCWLimitWhenOpen)
                {
                    // Item index 7 of uc_InputStatus is relabelled from option 8 alone; NotUsed
                    // and the X7-only limit choices give the general purpose text.
                    this.uc_InputStatus.SetItemText(7, string.Format(Strings.InputStatus, AppConst.InputOutputDescription.GeneralPurpose));
                }
                else if (option8 == AppEnum.InputOption6X3Y_8.X7CWX8CCWLimitWhenClosed ||
                    option8 == AppEnum.InputOption6X3Y_8.X7CWX8CCWLimitWhenOpen ||
                    option8 == AppEnum.InputOption6X3Y_8.X8CCWLimitWhenClosed ||
                    option8 == AppEnum.InputOption6X3Y_8.X8CCWLimitWhenOpen)
                {
                    // Choices where X8 acts as a CCW limit, alone or paired with X7 as CW, label
                    // item 7 as CCW limit.
                    this.uc_InputStatus.SetItemText(7, string.Format(Strings.InputStatus, AppConst.InputOutputDescription.CCWLimit));
                }
                else if (option8 == AppEnum.InputOption6X3Y_8.X7CCWX8CWLimitWhenClosed ||
                    option8 == AppEnum.InputOption6X3Y_8.X7CCWX8CWLimitWhenOpen ||
                    option8 == AppEnum.InputOption6X3Y_8.X8CWLimitWhenClosed ||
                    option8 == AppEnum.InputOption6X3Y_8.X8CWLimitWhenOpen)
                {
                    // The mirror case, X8 as a CW limit, labels item 7 as CW limit; any option8
                    // value outside these three groups leaves the item text as it was.
                    this.uc_InputStatus.SetItemText(7, string.Format(Strings.InputStatus, AppConst.InputOutputDescription.CWLimit));
                }
            }

            // sync control setting
            if (fillingControlsFromCode) 
            {
                // During code-driven filling, stop after the labels so option 7 is not rewritten
                // and no colour is applied.
                return;
            }

            // The sync runs only while option 8 uses the 6X3Y enum type, so the casts below match
            // the values held.
            if (bf1ho2bMgy.EnumInputOption8 == typeof(AppEnum.InputOption6X3Y_8))
            {
                // Both options are read again here because the status block above may have been
                // skipped when the 6X3Y settings are hidden.
                var option7 = (AppEnum.InputOption6X3Y_7)this.bf1ho2bMgy.InputOption7;
                var option8 = (AppEnum.InputOption6X3Y_8)this.bf1ho2bMgy.InputOption8;

                // if option 7 isn't same as option 8, then change option 7
                if ((int)option7 != (int)option8)
                {
                    // disable event handler
                    bool orginVal = fillingControlsFromCode;
                    // Setting the flag first means the change event raised by assigning
                    // InputOption7 returns at the flag check above instead of recursing into this
                    // sync; the saved value is restored rather than forced to false.
                    fillingControlsFromCode = true;

                    // sync option 7 as option 8
                    this.bf1ho2bMgy.InputOption7 = (Enum)(AppEnum.InputOption6X3Y_7)option8;
                    // Option 7 is aligned by integer value, so if option8 has value 3, option7
                    // becomes the option-7 member with value 3; re-reading it makes the colour
                    // below use what the control actually holds.
                    option7 = (AppEnum.InputOption6X3Y_7)this.bf1ho2bMgy.InputOption7;

                    // restore event handler
                    fillingControlsFromCode = orginVal;
                }

                // replace the color set logic in IOSettings.ConfigView to support tuning view
                DataSyncHelper.SetControlDataSyncColor(
                    this.bf1ho2bMgy.IInputOption7BackColor,
                    (int)option7,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White);

                // Both option controls are compared with the same DEFINE_LIMITS value, so after
                // the alignment above they are coloured alike.
                DataSyncHelper.SetControlDataSyncColor(
                    this.bf1ho2bMgy.IInputOption8BackColor,
                    (int)option8,
                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White);
            }
        }

        /// <summary>
        /// Event handler for output option 1 changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void IOSettings_OutputOption1Changed(object sender, EventArgs e)
        {
            // check parameters
            if (this.bf1ho2bMgy.OutputOption1 == null || this.bf1ho2bMgy.OutputOption2 == null || this.bf1ho2bMgy.OutputOption3 == null)
            {
                // All three output options must be set because the visibility rule below reads
                // every one of them.
                return;
            }

            // update output status, box visible
            if (this.ioLayoutHelper.IOSettings6X3YVisible)
            {
                // Out type were changed when mode were changed 11/30/2015
                if (this.bf1ho2bMgy.EnumOutputOption1 == typeof(AppEnum.OutputOption6X3Y_1))
                {
                    // Casts assume bf1ho2bMgy holds the 6X3Y output enum types, which the
                    // enclosing type check confirms for option 1 only.
                    var option1 = (AppEnum.OutputOption6X3Y_1)this.bf1ho2bMgy.OutputOption1;
                    var option2 = (AppEnum.OutputOption6X3Y_2)this.bf1ho2bMgy.OutputOption2;
                    var option3 = (AppEnum.OutputOption6X3Y_3)this.bf1ho2bMgy.OutputOption3;

                    // rule for visible control
                    this.bf1ho2bMgy.TachOut1Visible = false;
                    // NXs9GD4mvi is shown when any of the three outputs is set to a static
                    // position error mode; the same expression is recomputed in the handlers for
                    // outputs 2 and 3 so it follows whichever option changed. Output 1 never shows
                    // its tach-out control, which is cleared just above.
                    this.NXs9GD4mvi.Visible = option1 == AppEnum.OutputOption6X3Y_1.ClosedWhenInStaticPositionError ||
                        option1 == AppEnum.OutputOption6X3Y_1.OpenWhenInStaticPositionError ||
                        option2 == AppEnum.OutputOption6X3Y_2.ClosedWhenInStaticPositionError ||
                        option2 == AppEnum.OutputOption6X3Y_2.OpenWhenInStaticPositionError ||
                        option3 == AppEnum.OutputOption6X3Y_3.ClosedWhenInStaticPositionError ||
                        option3 == AppEnum.OutputOption6X3Y_3.OpenWhenInStaticPositionError;
                    // The motion counts field for output 1 appears only for the two dynamic
                    // position error modes.
                    this.bf1ho2bMgy.MotionOut1Visible = option1 == AppEnum.OutputOption6X3Y_1.ClosedWhenInDynamicPositionError ||
                        option1 == AppEnum.OutputOption6X3Y_1.OpenWhenInDynamicPositionError;

                    // update output status
                    if (option1 == AppEnum.OutputOption6X3Y_1.NotUsed)
                    {
                        // Item index 0 of uc_OutputStatus is output 1; NotUsed labels it general
                        // purpose.
                        this.uc_OutputStatus.SetItemText(0, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (option1 == AppEnum.OutputOption6X3Y_1.ClosedOnFault ||
                        option1 == AppEnum.OutputOption6X3Y_1.OpenOnFault)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.Fault));
                    }
                    else if (option1 == AppEnum.OutputOption6X3Y_1.ClosedWhenInDynamicPositionError ||
                        option1 == AppEnum.OutputOption6X3Y_1.OpenWhenInDynamicPositionError)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        // The remaining values, which include the static position error modes, are
                        // labelled InPos.
                        this.uc_OutputStatus.SetItemText(0, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.InPos));
                    }
                }
            }

            // sync control setting
            if (fillingControlsFromCode)
            {
                // Past this point only user edits are coloured; code-driven changes stop here.
                return;
            }

            if (this.bf1ho2bMgy.EnumOutputOption1 == typeof(AppEnum.OutputOption6X3Y_1))
            {
                var option1 = (AppEnum.OutputOption6X3Y_1)this.bf1ho2bMgy.OutputOption1;
                // orginVal rebuilds an option-1 value from two axis parameters: ALARM_OUTPUT wins
                // when it is at most 2, otherwise MOTION_OUTPUT1 picks the value. Example:
                // ALARM_OUTPUT = 1 gives 1 whatever MOTION_OUTPUT1 is; ALARM_OUTPUT = 5 with
                // MOTION_OUTPUT1 = 2 gives 4.
                int orginVal = 0;
                if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value <= 2)
                {
                    orginVal = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                {
                    orginVal = 4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1)
                {
                    orginVal = 5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                {
                    orginVal = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                {
                    orginVal = 10;
                }
                else
                {
                    // Any other MOTION_OUTPUT1 value, for example 0 or 7, with ALARM_OUTPUT above
                    // 2 maps to 3.
                    orginVal = 3;
                }
                // The selected option's integer value is passed with orginVal so the helper can
                // set the back colour from how the two compare.
                int mappedVal = (int)(AppEnum.OutputOption6X3Y_1)this.bf1ho2bMgy.OutputOption1;
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IOutputOption1BackColor, mappedVal, orginVal, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Event handler for output option 2 changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void IOSettings_OutputOption2Changed(object sender, EventArgs e)
        {
            // check parameters
            if (this.bf1ho2bMgy.OutputOption1 == null || this.bf1ho2bMgy.OutputOption2 == null || this.bf1ho2bMgy.OutputOption3 == null)
            {
                // Same null guard as output 1, since the visibility rule again reads all three
                // options.
                return;
            }

            // update output status, box visible
            if (this.ioLayoutHelper.IOSettings6X3YVisible)
            {
                // Out type were changed when mode were changed 11/30/2015
                if (this.bf1ho2bMgy.EnumOutputOption2 == typeof(AppEnum.OutputOption6X3Y_2))
                {
                    // These casts rely on the enclosing check that option 2 uses the 6X3Y type.
                    var option1 = (AppEnum.OutputOption6X3Y_1)this.bf1ho2bMgy.OutputOption1;
                    var option2 = (AppEnum.OutputOption6X3Y_2)this.bf1ho2bMgy.OutputOption2;
                    var option3 = (AppEnum.OutputOption6X3Y_3)this.bf1ho2bMgy.OutputOption3;

                    // rule for visible control
                    this.bf1ho2bMgy.TachOut2Visible = false;
                    // This repeats the visibility test of the enclosing block, so it is always
                    // true here.
                    if (this.ioLayoutHelper.IOSettings6X3YVisible)
                    {
                        // Same static position error rule as in the output 1 handler, kept in step
                        // with it.
                        this.NXs9GD4mvi.Visible = option1 == AppEnum.OutputOption6X3Y_1.ClosedWhenInStaticPositionError ||
                            option1 == AppEnum.OutputOption6X3Y_1.OpenWhenInStaticPositionError ||
                            option2 == AppEnum.OutputOption6X3Y_2.ClosedWhenInStaticPositionError ||
                            option2 == AppEnum.OutputOption6X3Y_2.OpenWhenInStaticPositionError ||
                            option3 == AppEnum.OutputOption6X3Y_3.ClosedWhenInStaticPositionError ||
                            option3 == AppEnum.OutputOption6X3Y_3.OpenWhenInStaticPositionError;
                        // aDO9zbFWpC is shown only when output 2 is set to one of the two brake
                        // release modes.
                        this.aDO9zbFWpC.Visible = option2 == AppEnum.OutputOption6X3Y_2.ClosedToReleaseBrake ||
                            option2 == AppEnum.OutputOption6X3Y_2.OpenToReleaseBrake;
                    }
                    // Output 2 never shows its tach-out control; its motion counts field appears
                    // only for dynamic position error modes.
                    this.bf1ho2bMgy.MotionOut2Visible = option2 == AppEnum.OutputOption6X3Y_2.ClosedWhenInDynamicPositionError ||
                        option2 == AppEnum.OutputOption6X3Y_2.OpenWhenInDynamicPositionError;

                    // update output status
                    if (option2 == AppEnum.OutputOption6X3Y_2.NotUsed)
                    {
                        // Item index 1 of uc_OutputStatus is output 2.
                        this.uc_OutputStatus.SetItemText(1, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (option2 == AppEnum.OutputOption6X3Y_2.ClosedToReleaseBrake ||
                        option2 == AppEnum.OutputOption6X3Y_2.OpenToReleaseBrake)
                    {
                        // Both brake release polarities share the Brake label.
                        this.uc_OutputStatus.SetItemText(1, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.Brake));
                    }
                    else if (option2 == AppEnum.OutputOption6X3Y_2.ClosedWhenInDynamicPositionError ||
                        option2 == AppEnum.OutputOption6X3Y_2.OpenWhenInDynamicPositionError)
                    {
                        // Both dynamic position error polarities share the DynPE label.
                        this.uc_OutputStatus.SetItemText(1, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        // Every other value, including the static position error modes, is
                        // labelled InPos.
                        this.uc_OutputStatus.SetItemText(1, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.InPos));
                    }
                }
            }

            // sync control setting
            if (fillingControlsFromCode)
            {
                // Code-driven changes skip the colouring below.
                return;
            }

            if (this.bf1ho2bMgy.EnumOutputOption2 == typeof(AppEnum.OutputOption6X3Y_2))
            {
                var option2 = (AppEnum.OutputOption6X3Y_2)this.bf1ho2bMgy.OutputOption2;
                // BRAKE_OUTPUT is checked first and passes values 1 or 2 straight through;
                // otherwise MOTION_OUTPUT2 selects. Example: BRAKE_OUTPUT = 0 with MOTION_OUTPUT2
                // = 1 gives 5.
                int orginVal = 0;
                if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                {
                    orginVal = 1;
                }
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 2)
                {
                    orginVal = 2;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                {
                    orginVal = 4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                {
                    orginVal = 5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                {
                    orginVal = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                {
                    orginVal = 10;
                }
                else
                {
                    // Any other MOTION_OUTPUT2 value, with no brake output, maps to 3.
                    orginVal = 3;
                }
                int mappedVal = (int)(AppEnum.OutputOption6X3Y_2)this.bf1ho2bMgy.OutputOption2;
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IOutputOption2BackColor, mappedVal, orginVal, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Event handler for output option 3 changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void IOSettings_OutputOption3Changed(object sender, EventArgs e)
        {
            // check parameters
            if (this.bf1ho2bMgy.OutputOption1 == null || this.bf1ho2bMgy.OutputOption2 == null || this.bf1ho2bMgy.OutputOption3 == null)
            {
                // Same three-way null guard as the other output handlers.
                return;
            }

            // update output status, box visible
            if (this.ioLayoutHelper.IOSettings6X3YVisible)
            {
                // Out type were changed when mode were changed 11/30/2015
                if (this.bf1ho2bMgy.EnumOutputOption3 == typeof(AppEnum.OutputOption6X3Y_3))
                {
                    // Output 3 is the only output whose tach-out control can become visible, set
                    // just before the static error rule below.
                    var option1 = (AppEnum.OutputOption6X3Y_1)this.bf1ho2bMgy.OutputOption1;
                    var option2 = (AppEnum.OutputOption6X3Y_2)this.bf1ho2bMgy.OutputOption2;
                    var option3 = (AppEnum.OutputOption6X3Y_3)this.bf1ho2bMgy.OutputOption3;

                    // rule for visible control
                    this.bf1ho2bMgy.TachOut3Visible = option3 == AppEnum.OutputOption6X3Y_3.TachOut;
                    // This check repeats the enclosing one, so the assignment always runs here.
                    if (this.ioLayoutHelper.IOSettings6X3YVisible)
                    {
                        // Same static position error rule as for outputs 1 and 2.
                        this.NXs9GD4mvi.Visible = option1 == AppEnum.OutputOption6X3Y_1.ClosedWhenInStaticPositionError ||
                            option1 == AppEnum.OutputOption6X3Y_1.OpenWhenInStaticPositionError ||
                            option2 == AppEnum.OutputOption6X3Y_2.ClosedWhenInStaticPositionError ||
                            option2 == AppEnum.OutputOption6X3Y_2.OpenWhenInStaticPositionError ||
                            option3 == AppEnum.OutputOption6X3Y_3.ClosedWhenInStaticPositionError ||
                            option3 == AppEnum.OutputOption6X3Y_3.OpenWhenInStaticPositionError;
                    }
                    // The motion counts field for output 3 appears only for dynamic position error
                    // modes.
                    this.bf1ho2bMgy.MotionOut3Visible = option3 == AppEnum.OutputOption6X3Y_3.ClosedWhenInDynamicPositionError ||
                        option3 == AppEnum.OutputOption6X3Y_3.OpenWhenInDynamicPositionError;

                    // update output status
                    if (option3 == AppEnum.OutputOption6X3Y_3.NotUsed)
                    {
                        // Item index 2 of uc_OutputStatus is output 3.
                        this.uc_OutputStatus.SetItemText(2, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (option3 == AppEnum.OutputOption6X3Y_3.TimingOut)
                    {
                        // The TimingOut option is labelled with the TimeOut description.
                        this.uc_OutputStatus.SetItemText(2, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (option3 == AppEnum.OutputOption6X3Y_3.ClosedWhenInDynamicPositionError ||
                        option3 == AppEnum.OutputOption6X3Y_3.OpenWhenInDynamicPositionError)
                    {
                        this.uc_OutputStatus.SetItemText(2, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.DynPE));
                    }
                    else if (option3 == AppEnum.OutputOption6X3Y_3.TachOut)
                    {
                        // Tach out gets its own label; it is checked after the dynamic error case,
                        // but the groups do not overlap.
                        this.uc_OutputStatus.SetItemText(2, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.TachOut));
                    }
                    else
                    {
                        // Remaining values, including the static position error modes, are
                        // labelled InPos.
                        this.uc_OutputStatus.SetItemText(2, string.Format(Strings.OutputStatus,
                            AppConst.InputOutputDescription.InPos));
                    }
                }
            }

            // sync control setting
            if (fillingControlsFromCode)
            {
                // Code-driven changes stop before colouring.
                return;
            }

            if (this.bf1ho2bMgy.EnumOutputOption3 == typeof(AppEnum.OutputOption6X3Y_3))
            {
                var option3 = (AppEnum.OutputOption6X3Y_3)this.bf1ho2bMgy.OutputOption3;
                // Output 3 reads only MOTION_OUTPUT3: values 1, 2, 9, 10 and 11 map to themselves,
                // and unlike outputs 1 and 2 the values 1 and 2 are not shifted. Example:
                // MOTION_OUTPUT3 = 6 falls in 4 to 8 and gives 4; 0 gives 3.
                int orginVal = 0;
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
                {
                    orginVal = 2;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)
                {
                    orginVal = 1;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 9)
                {
                    orginVal = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 10)
                {
                    orginVal = 10;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 11)
                {
                    orginVal = 11;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value <= 8)
                {
                    orginVal = 4;
                }
                else
                {
                    orginVal = 3;
                }
                // The selected option's integer value is compared against orginVal by the colour
                // helper.
                int mappedVal = (int)(AppEnum.OutputOption6X3Y_3)this.bf1ho2bMgy.OutputOption3;
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IOutputOption3BackColor, mappedVal, orginVal, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                return;
            }
        }
        /// <summary>
        /// Event handler for motion counts changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void IOSettings_MotionCountsChanged(object sender, EventArgs e)
        {
            // Only user edits are copied across; code-driven changes return at once.
            if (this.fillingControlsFromCode)
            {
                return;
            }
            // Without the axis count the .Value reads below would throw, so the handler stops
            // here.
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null) return;
            // The sender is the output options control that raised the event, and its MotionCounts
            // is the value just edited.
            var ioSettings = (OutputOptions)sender;
            if (ioSettings != null)
            {
                // The count is copied to all three motion counts fields so they stay equal.
                int count = ioSettings.MotionCounts;
                bool orginVal = this.fillingControlsFromCode;
                // Setting the flag before the three writes makes the change events they raise
                // return at the first check instead of copying again.
                this.fillingControlsFromCode = true;
                this.bf1ho2bMgy.MotionCounts1 = count;
                this.bf1ho2bMgy.MotionCounts2 = count;
                this.bf1ho2bMgy.MotionCounts3 = count;
                this.fillingControlsFromCode = orginVal;
            }
            // All three fields are coloured against the single DYNAMIC_INPOSITION_COUNT value, so
            // after the copy above they match in colour.
            DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IMotionCounts1BackColor, this.bf1ho2bMgy.MotionCounts1,
               AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
               AppSettings.DataSyn,
               AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IMotionCounts2BackColor, this.bf1ho2bMgy.MotionCounts2,
             AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
             AppSettings.DataSyn,
             AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IMotionCounts3BackColor, this.bf1ho2bMgy.MotionCounts3,
               AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
               AppSettings.DataSyn,
               AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Event handler for brake delay changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void IOSettings_BrakeDelay2Changed(object sender, EventArgs e)
        {
            // Runs on every change, including ones made while fillingControlsFromCode is set, and
            // compares BrakeDelay2 with the axis BRAKE_DELAY value.
            DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IBrakeDelay2BackColor, this.bf1ho2bMgy.BrakeDelay2,
                AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Event handler for break engage changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void IOSettings_BrakeEngage2Changed(object sender, EventArgs e)
        {
            // Likewise compares BrakeEngage2 with BRAKE_ENGAGE on every change, with no flag
            // check.
            DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IBrakeEngage2BackColor, this.bf1ho2bMgy.BrakeEngage2,
                 AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value,
                 AppSettings.DataSyn,
                 AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Event handler for change speed changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void IOSettings_ChangeSpeed3Changed(object sender, EventArgs e)
        {
            // Colouring happens only while input option 3 holds a value; otherwise the handler
            // does nothing.
            if (this.bf1ho2bMgy.InputOption3 != null)
            {
                // The axis velocity is converted to double so both values given to the helper are
                // doubles.
                double dbVal = (double)AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
                double dbRangeVal = this.bf1ho2bMgy.ChangeSpeed3;

                //Refresh and parameters set color.
                DataSyncHelper.SetControlDataSyncColor(
                    this.bf1ho2bMgy.IChangeSpeed3BackColor,
                    dbRangeVal,
                    dbVal,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White);
            }
        }
    }
}
