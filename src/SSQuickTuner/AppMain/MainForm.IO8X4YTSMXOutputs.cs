/*
 * Keeps the 8X4Y_TSMX I/O settings panel in step with its four output selectors, one
 * SelectedIndexChanged handler per output. Each handler reads all current selections to decide
 * whether the static position error group is shown. It also sets the extra panels tied to its own
 * output and writes that output's row of text in uc_OutputStatus. Unless the form is being filled
 * by code, it then derives a number from the axis data in AppSettings.CurrentAxisUIData and hands
 * it, with the selection's integer value, to DataSyncHelper. outputPinCountList tells every
 * handler whether outputs 3 and 4 exist on the drive.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The I/O layout helper (the one held in ioLayoutHelper).
        /// </summary>
        private InputOutputControlHelper isInputOutputVisible => ioLayoutHelper;

        /// <summary>
        /// True while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool suppress8X4YEvents => fillingControlsFromCode;

        /// <summary>
        /// The drive's output pins, one entry an output; zero where the drive lacks it (driveOutputNumbers).
        /// </summary>
        private System.Collections.Generic.List<int> outputPinCountList => driveOutputNumbers;

        //-----   For IOSettings8X4Y_TSMX_Visible
        private void IOutputOption1BackColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens unless ioLayoutHelper reports the 8X4Y_TSMX settings as visible;
            // every handler here opens with this guard, so events from a hidden panel change
            // neither labels nor colours.
            if (isInputOutputVisible.IOSettings8X4Y_TSMX_Visible)
            {
                // Outputs 1 and 2 must both have a selection, but outputs 3 and 4 are only
                // required when outputPinCountList has a nonzero entry for them. Example: with
                // entries {1, 1, 1, 0}, a null OutputOption3 stops the handler here, while a null
                // OutputOption4 is let through.
                if (UctlIOSettings8X4Y_TSMX.OutputOption1 == null || UctlIOSettings8X4Y_TSMX.OutputOption2 == null) return;
                if (outputPinCountList[2] != 0 && UctlIOSettings8X4Y_TSMX.OutputOption3 == null) return;
                if (outputPinCountList[3] != 0 && UctlIOSettings8X4Y_TSMX.OutputOption4 == null) return;
                //=====[IO Settings][Output1]==========================================
                if (UctlIOSettings8X4Y_TSMX.EnumOutputOption1 == typeof(OutputOption8X4Y_TSMX_1))
                {
                    OutputOption8X4Y_TSMX_1 O1 = (OutputOption8X4Y_TSMX_1)UctlIOSettings8X4Y_TSMX.OutputOption1;
                    OutputOption8X4Y_TSMX_2 O2 = (OutputOption8X4Y_TSMX_2)UctlIOSettings8X4Y_TSMX.OutputOption2;
                    // OutputOption3 is unboxed to a nullable enum, so when the drive has no output
                    // 3 and nothing is selected, O3 is null and every comparison with it below is
                    // simply false instead of throwing.
                    OutputOption8X4Y_TSMX_3? O3 = (OutputOption8X4Y_TSMX_3?)UctlIOSettings8X4Y_TSMX.OutputOption3;
                    //show output option for 1 group in[0~3]
                    bool staticPositionError = O1 == OutputOption8X4Y_TSMX_1.ClosedWhenInStaticPositionError
                                                || O1 == OutputOption8X4Y_TSMX_1.OpenWhenInStaticPositionError
                                                || O2 == OutputOption8X4Y_TSMX_2.ClosedWhenInStaticPositionError
                                                || O2 == OutputOption8X4Y_TSMX_2.OpenWhenInStaticPositionError
                                                || O3 == OutputOption8X4Y_TSMX_3.ClosedWhenInStaticPositionError
                                                || O3 == OutputOption8X4Y_TSMX_3.OpenWhenInStaticPositionError;
                    // Output 4 is read only when the drive has it, because a null OutputOption4
                    // cast to the non-nullable enum would throw.
                    if (outputPinCountList[3] != 0)
                    {
                        OutputOption8X4Y_TSMX_4 O4 = (OutputOption8X4Y_TSMX_4)UctlIOSettings8X4Y_TSMX.OutputOption4;
                        staticPositionError |= O4 == OutputOption8X4Y_TSMX_4.ClosedWhenInStaticPositionError ||
                                                     O4 == OutputOption8X4Y_TSMX_4.OpenWhenInStaticPositionError;
                    }
                    // The static position error group is shown when any existing output holds one
                    // of its two static position error options. The other handlers compute the
                    // same condition, so the group follows the whole set whichever selector
                    // changed last.
                    grpOutputOption89.Visible = staticPositionError;
                    // Output 1's motion-out extra settings appear only for its two dynamic
                    // position error options.
                    UctlIOSettings8X4Y_TSMX.MotionOut1Visible = O1 == OutputOption8X4Y_TSMX_1.ClosedWhenInDynamicPositionError
                                                          ||    O1 == OutputOption8X4Y_TSMX_1.OpenWhenInDynamicPositionError;

                    // Chooses the text for row 0 of uc_OutputStatus. NotUsed gives the
                    // general-purpose label, the two fault options give Fault, the dynamic
                    // position error options give DynPE. Every other option, the static position
                    // error ones included, falls through to InPos.
                    if (O1 == OutputOption8X4Y_TSMX_1.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.GeneralPurpose));
                    }
                    else if (O1 == OutputOption8X4Y_TSMX_1.ClosedOnFault ||
                             O1 == OutputOption8X4Y_TSMX_1.OpenOnFault)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.Fault));
                    }
                    else if (O1 == OutputOption8X4Y_TSMX_1.ClosedWhenInDynamicPositionError ||
                             O1 == OutputOption8X4Y_TSMX_1.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.InPos));
                    }
                }
                // The labels and visibility above are refreshed even while the form is filled by
                // code; only the colouring below is skipped, so it runs only for selections
                // changed outside such a fill.
                if (suppress8X4YEvents) return;
                if (UctlIOSettings8X4Y_TSMX.EnumOutputOption1 == typeof(OutputOption8X4Y_TSMX_1))
                {
                    OutputOption8X4Y_TSMX_1 value = (OutputOption8X4Y_TSMX_1)UctlIOSettings8X4Y_TSMX.OutputOption1;
                    int importColor = 0;
                    // importColor is derived from two axis fields. ALARM_OUTPUT values of 2 or
                    // less pass through unchanged. Above 2, MOTION_OUTPUT1 decides: 2 gives 4, 1
                    // gives 5, 9 and 10 pass through, and anything else gives 3. Example:
                    // ALARM_OUTPUT 1 gives 1 whatever MOTION_OUTPUT1 holds; ALARM_OUTPUT 3 with
                    // MOTION_OUTPUT1 2 gives 4.
                    if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value <= 2)
                    {
                        importColor = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
                    }
                    else
                    {
                        if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                        {
                            importColor = 4;
                        }
                        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1)
                        {
                            importColor = 5;
                        }
                        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                        {
                            importColor = 9;
                        }
                        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                        {
                            importColor = 10;
                        }
                        else
                        {
                            importColor = 3;
                        }
                    }
                    // exportColor is the underlying integer of output 1's current selection. It
                    // goes with importColor, the AppSettings sync flags and Color.White to
                    // SetControlDataSyncColor for IOutputOption1BackColor.
                    var exportColor = (int)(OutputOption8X4Y_TSMX_1)UctlIOSettings8X4Y_TSMX.OutputOption1; 
                    DataSyncHelper.SetControlDataSyncColor(UctlIOSettings8X4Y_TSMX.IOutputOption1BackColor, exportColor, importColor, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }

        /// <summary>
        /// Handles output 2's selector. It has the same shape as output 1's handler but adds the
        /// brake settings group and a brake branch, both in the status text and in the importColor
        /// mapping.
        /// </summary>
        private void IOutputOption2BackColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isInputOutputVisible.IOSettings8X4Y_TSMX_Visible)
            {
                // These are the same guards as for output 1, so a change on any selector is
                // ignored until outputs 1 and 2, and any outputs the drive has, all hold a
                // selection.
                if (UctlIOSettings8X4Y_TSMX.OutputOption1 == null || UctlIOSettings8X4Y_TSMX.OutputOption2 == null) return;
                if (outputPinCountList[2] != 0 && UctlIOSettings8X4Y_TSMX.OutputOption3 == null) return;
                if (outputPinCountList[3] != 0 && UctlIOSettings8X4Y_TSMX.OutputOption4 == null) return;
                //=====[IO Settings][Output2]==========================================
                if (UctlIOSettings8X4Y_TSMX.EnumOutputOption2 == typeof(OutputOption8X4Y_TSMX_2))
                {
                    OutputOption8X4Y_TSMX_1 O1 = (OutputOption8X4Y_TSMX_1)UctlIOSettings8X4Y_TSMX.OutputOption1;
                    OutputOption8X4Y_TSMX_2 O2 = (OutputOption8X4Y_TSMX_2)UctlIOSettings8X4Y_TSMX.OutputOption2;
                    // As in output 1's handler, the nullable cast lets O3 be null on a drive
                    // without output 3, and its comparisons then stay false.
                    OutputOption8X4Y_TSMX_3? O3 = (OutputOption8X4Y_TSMX_3?)UctlIOSettings8X4Y_TSMX.OutputOption3;
                    //show output option for 1 group in[0~3]
                    bool staticPositionError = O1 == OutputOption8X4Y_TSMX_1.ClosedWhenInStaticPositionError ||
                                                O1 == OutputOption8X4Y_TSMX_1.OpenWhenInStaticPositionError
                                                || O2 == OutputOption8X4Y_TSMX_2.ClosedWhenInStaticPositionError ||
                                                O2 == OutputOption8X4Y_TSMX_2.OpenWhenInStaticPositionError
                                                || O3 == OutputOption8X4Y_TSMX_3.ClosedWhenInStaticPositionError ||
                                                O3 == OutputOption8X4Y_TSMX_3.OpenWhenInStaticPositionError;
                    if (outputPinCountList[3] != 0)
                    {
                        OutputOption8X4Y_TSMX_4 O4 = (OutputOption8X4Y_TSMX_4)UctlIOSettings8X4Y_TSMX.OutputOption4;
                        staticPositionError |= O4 == OutputOption8X4Y_TSMX_4.ClosedWhenInStaticPositionError ||
                                                     O4 == OutputOption8X4Y_TSMX_4.OpenWhenInStaticPositionError;
                    }
                    // The same static position error condition as in output 1's handler, computed
                    // again here so the group is current after a change to output 2.
                    grpOutputOption89.Visible = staticPositionError;
                    // The brake settings group depends on output 2 alone: it is shown only for the
                    // two release-brake options.
                    grpBrakeSetting.Visible = O2 == OutputOption8X4Y_TSMX_2.ClosedToReleaseBrake ||
                                              O2 == OutputOption8X4Y_TSMX_2.OpenToReleaseBrake;
                    UctlIOSettings8X4Y_TSMX.MotionOut2Visible = O2 == OutputOption8X4Y_TSMX_2.ClosedWhenInDynamicPositionError ||
                                                       O2 == OutputOption8X4Y_TSMX_2.OpenWhenInDynamicPositionError;
                    // Row 1 text: NotUsed gives general purpose, the brake options give Brake, the
                    // dynamic position error options give DynPE, and anything else gives InPos.
                    if (O2 == OutputOption8X4Y_TSMX_2.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.GeneralPurpose));
                    }
                    else if (O2 == OutputOption8X4Y_TSMX_2.ClosedToReleaseBrake ||
                             O2 == OutputOption8X4Y_TSMX_2.OpenToReleaseBrake)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.Brake));
                    }
                    else if (O2 == OutputOption8X4Y_TSMX_2.ClosedWhenInDynamicPositionError ||
                             O2 == OutputOption8X4Y_TSMX_2.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.InPos));
                    }
                }
                if (suppress8X4YEvents) return;
                if (UctlIOSettings8X4Y_TSMX.EnumOutputOption2 == typeof(OutputOption8X4Y_TSMX_2))
                {
                    OutputOption8X4Y_TSMX_2 value = (OutputOption8X4Y_TSMX_2)UctlIOSettings8X4Y_TSMX.OutputOption2;
                    int importColor = 0;
                    // BRAKE_OUTPUT values 1 and 2 pass straight through. Any other value, 0
                    // included, falls to MOTION_OUTPUT2, which maps as for output 1 (2 to 4, 1 to
                    // 5, 9 and 10 kept, else 3). Example: BRAKE_OUTPUT 0 with MOTION_OUTPUT2 9
                    // gives 9.
                    if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                    {
                        importColor = 1;
                    }
                    else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 2)
                    {
                        importColor = 2;
                    }
                    else
                    {
                        if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                        {
                            importColor = 4;
                        }
                        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                        {
                            importColor = 5;
                        }
                        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                        {
                            importColor = 9;
                        }
                        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                        {
                            importColor = 10;
                        }
                        else
                        {
                            importColor = 3;
                        }
                    }
                    // Output 2's selection as its underlying integer, passed with importColor for
                    // IOutputOption2BackColor.
                    var exportColor = (int)(OutputOption8X4Y_TSMX_2)UctlIOSettings8X4Y_TSMX.OutputOption2;
                    DataSyncHelper.SetControlDataSyncColor(UctlIOSettings8X4Y_TSMX.IOutputOption2BackColor, exportColor, importColor, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }

        /// <summary>
        /// Handles output 3's selector. Output 3 exists only when outputPinCountList[2] is nonzero,
        /// so its panels and status row are touched only then.
        /// </summary>
        private void IOutputOption3BackColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isInputOutputVisible.IOSettings8X4Y_TSMX_Visible)
            {
                if (UctlIOSettings8X4Y_TSMX.OutputOption1 == null || UctlIOSettings8X4Y_TSMX.OutputOption2 == null) return;
                if (outputPinCountList[2] != 0 && UctlIOSettings8X4Y_TSMX.OutputOption3 == null) return;
                if (outputPinCountList[3] != 0 && UctlIOSettings8X4Y_TSMX.OutputOption4 == null) return;
                //=====[IO Settings][Output3]==========================================
                if (UctlIOSettings8X4Y_TSMX.EnumOutputOption3 == typeof(OutputOption8X4Y_TSMX_3))
                {
                    OutputOption8X4Y_TSMX_1 O1 = (OutputOption8X4Y_TSMX_1)UctlIOSettings8X4Y_TSMX.OutputOption1;
                    OutputOption8X4Y_TSMX_2 O2 = (OutputOption8X4Y_TSMX_2)UctlIOSettings8X4Y_TSMX.OutputOption2;
                    // Nullable for the same reason as in the earlier handlers: a drive without
                    // output 3 may leave OutputOption3 null.
                    OutputOption8X4Y_TSMX_3? O3 = (OutputOption8X4Y_TSMX_3?)UctlIOSettings8X4Y_TSMX.OutputOption3;
                    //show output option for 1 group in[0~3]
                    bool staticPositionError = false;
                    // Output 4's part is computed first, and outputs 1 to 3 are OR'd in at the
                    // assignment below; the resulting condition is the same one the other handlers
                    // use.
                    if (outputPinCountList[3] != 0)
                    {
                        OutputOption8X4Y_TSMX_4 O4 = (OutputOption8X4Y_TSMX_4)UctlIOSettings8X4Y_TSMX.OutputOption4;
                        staticPositionError = O4 == OutputOption8X4Y_TSMX_4.ClosedWhenInStaticPositionError ||
                                                     O4 == OutputOption8X4Y_TSMX_4.OpenWhenInStaticPositionError;
                    }
                    grpOutputOption89.Visible = staticPositionError || O1 == OutputOption8X4Y_TSMX_1.ClosedWhenInStaticPositionError ||
                                                O1 == OutputOption8X4Y_TSMX_1.OpenWhenInStaticPositionError
                                                || O2 == OutputOption8X4Y_TSMX_2.ClosedWhenInStaticPositionError ||
                                                O2 == OutputOption8X4Y_TSMX_2.OpenWhenInStaticPositionError
                                                || O3 == OutputOption8X4Y_TSMX_3.ClosedWhenInStaticPositionError ||
                                                O3 == OutputOption8X4Y_TSMX_3.OpenWhenInStaticPositionError;

                    // The tach and motion-out panels and row 2 text change only when the drive has
                    // output 3; without it they keep whatever state they had before.
                    if (outputPinCountList[2] != 0)
                    {
                        //"TACH"
                        UctlIOSettings8X4Y_TSMX.TachOut3Visible = O3 == OutputOption8X4Y_TSMX_3.TachOut;
                        // The motion-out panel for output 3 appears only for its two dynamic
                        // position error options, and the tach panel above only for TachOut.
                        UctlIOSettings8X4Y_TSMX.MotionOut3Visible = O3 == OutputOption8X4Y_TSMX_3.ClosedWhenInDynamicPositionError
                                                                      ||    O3 == OutputOption8X4Y_TSMX_3.OpenWhenInDynamicPositionError;
                        // Row 2 text: NotUsed gives general purpose, TimingOut gives TimeOut, the
                        // dynamic position error options give DynPE, TachOut gives TachOut, and
                        // anything else gives InPos. Each test is for distinct values, so the
                        // branch order does not change the result.
                        if (O3 == OutputOption8X4Y_TSMX_3.NotUsed)
                        {
                            uc_OutputStatus.SetItemText(2, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.GeneralPurpose));
                        }
                        else if (O3 == OutputOption8X4Y_TSMX_3.TimingOut)
                        {
                            uc_OutputStatus.SetItemText(2, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.TimeOut));
                        }
                        else if (O3 == OutputOption8X4Y_TSMX_3.ClosedWhenInDynamicPositionError ||
                                 O3 == OutputOption8X4Y_TSMX_3.OpenWhenInDynamicPositionError)
                        {
                            uc_OutputStatus.SetItemText(2, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.DynPE));
                        }
                        else if (O3 == OutputOption8X4Y_TSMX_3.TachOut)
                        {
                            uc_OutputStatus.SetItemText(2, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.TachOut));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(2, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.InPos));
                        }
                    }
                }
                // The colouring below is skipped while suppress8X4YEvents is set, the same as for
                // the other outputs, and when output 3 has no selection (nothing to colour).
                if (suppress8X4YEvents) return;
                if (UctlIOSettings8X4Y_TSMX.EnumOutputOption3 == typeof(OutputOption8X4Y_TSMX_3) && UctlIOSettings8X4Y_TSMX.OutputOption3 != null)
                {
                    OutputOption8X4Y_TSMX_3 value = (OutputOption8X4Y_TSMX_3)UctlIOSettings8X4Y_TSMX.OutputOption3;

                    int importColor = 0;                 
                    // Output 3 has no alarm or brake field, so MOTION_OUTPUT3 alone decides. 2
                    // gives 4, 1 gives 5, 9, 10 and 11 pass through, any value from 4 to 8 gives
                    // 6, and anything else gives 3. Example: 7 gives 6; 0 gives 3.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
                    {
                        importColor = 4;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)
                    {
                        importColor = 5;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 9)
                    {
                        importColor = 9;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 10)
                    {
                        importColor = 10;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 11)
                    {
                        importColor = 11;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value <= 8)
                    {
                        importColor = 6;
                    }
                    else
                    {
                        importColor = 3;
                    }
                    // Output 3's selection as its underlying integer, passed with importColor for
                    // IOutputOption3BackColor.
                    var exportColor = (int)(OutputOption8X4Y_TSMX_3)UctlIOSettings8X4Y_TSMX.OutputOption3;
                    DataSyncHelper.SetControlDataSyncColor(UctlIOSettings8X4Y_TSMX.IOutputOption3BackColor, exportColor, importColor, AppSettings.DataSyn, AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.White);
                }
            }
        }

        /// <summary>
        /// Handles output 4's selector. It builds the static position error condition from outputs
        /// 1 and 2 first, then adds outputs 3 and 4 only where the drive has them.
        /// </summary>
        private void IOutputOption4BackColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isInputOutputVisible.IOSettings8X4Y_TSMX_Visible)
            {
                if (UctlIOSettings8X4Y_TSMX.OutputOption1 == null || UctlIOSettings8X4Y_TSMX.OutputOption2 == null) return;
                if (outputPinCountList[2] != 0 && UctlIOSettings8X4Y_TSMX.OutputOption3 == null) return;
                if (outputPinCountList[3] != 0 && UctlIOSettings8X4Y_TSMX.OutputOption4 == null) return;
                //=====[IO Settings][Output4]==========================================
                if (UctlIOSettings8X4Y_TSMX.EnumOutputOption4 == typeof(OutputOption8X4Y_TSMX_4))
                {
                    OutputOption8X4Y_TSMX_1 O1 = (OutputOption8X4Y_TSMX_1)UctlIOSettings8X4Y_TSMX.OutputOption1;
                    OutputOption8X4Y_TSMX_2 O2 = (OutputOption8X4Y_TSMX_2)UctlIOSettings8X4Y_TSMX.OutputOption2;
                    bool staticPositionError = O1 == OutputOption8X4Y_TSMX_1.ClosedWhenInStaticPositionError ||
                                                O1 == OutputOption8X4Y_TSMX_1.OpenWhenInStaticPositionError
                                                || O2 == OutputOption8X4Y_TSMX_2.ClosedWhenInStaticPositionError ||
                                                O2 == OutputOption8X4Y_TSMX_2.OpenWhenInStaticPositionError;
                    // The guard at the top already required OutputOption3 when the drive has
                    // output 3, so this non-nullable cast runs only with a value present.
                    if (outputPinCountList[2] != 0)
                    {
                        OutputOption8X4Y_TSMX_3 O3 = (OutputOption8X4Y_TSMX_3)UctlIOSettings8X4Y_TSMX.OutputOption3;
                        staticPositionError |= O3 == OutputOption8X4Y_TSMX_3.ClosedWhenInStaticPositionError ||
                                                     O3 == OutputOption8X4Y_TSMX_3.OpenWhenInStaticPositionError;
                    }
                    //show output option for 1 group in[0~3]
                    if (outputPinCountList[3] != 0)
                    {
                        OutputOption8X4Y_TSMX_4 O4 = (OutputOption8X4Y_TSMX_4)UctlIOSettings8X4Y_TSMX.OutputOption4;
                        staticPositionError |= O4 == OutputOption8X4Y_TSMX_4.ClosedWhenInStaticPositionError ||
                                                     O4 == OutputOption8X4Y_TSMX_4.OpenWhenInStaticPositionError;
                        // Output 4's motion-out panel appears only for its two dynamic position
                        // error options, and only on drives that have output 4.
                        UctlIOSettings8X4Y_TSMX.MotionOut4Visible = O4 == OutputOption8X4Y_TSMX_4.ClosedWhenInDynamicPositionError
                                                              || O4 == OutputOption8X4Y_TSMX_4.OpenWhenInDynamicPositionError;
                        // Row 3 text: the dynamic position error options give DynPE, the static
                        // ones give InPos, and every other option gives general purpose. Unlike
                        // the other rows, NotUsed has no branch of its own here.
                        if (O4 == OutputOption8X4Y_TSMX_4.ClosedWhenInDynamicPositionError ||
                            O4 == OutputOption8X4Y_TSMX_4.OpenWhenInDynamicPositionError)
                        {
                            uc_OutputStatus.SetItemText(3, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.DynPE));
                        }
                        else if (O4 == OutputOption8X4Y_TSMX_4.ClosedWhenInStaticPositionError ||
                                 O4 == OutputOption8X4Y_TSMX_4.OpenWhenInStaticPositionError)
                        {
                            uc_OutputStatus.SetItemText(3, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.InPos));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(3, string.Format(AppConstString.UI.OutputStatusHMI, InputOutputDescription.GeneralPurpose));
                        }
                    }
                    // Set after output 4's part is added, so all existing outputs count. On a
                    // drive without output 4, only outputs 1 to 3 decide.
                    grpOutputOption89.Visible = staticPositionError;
                }
                // Labels and visibility for output 4 are refreshed even when suppress8X4YEvents is
                // set. Only the colouring stops here; it is also skipped when output 4 has no
                // selection (nothing to colour).
                if (suppress8X4YEvents) return;
                if (UctlIOSettings8X4Y_TSMX.EnumOutputOption4 == typeof(OutputOption8X4Y_TSMX_4) && UctlIOSettings8X4Y_TSMX.OutputOption4 != null)
                {
                    OutputOption8X4Y_TSMX_4 value = (OutputOption8X4Y_TSMX_4)UctlIOSettings8X4Y_TSMX.OutputOption4;
                    int importColor = 0;
                    // MOTION_OUTPUT4 maps like output 1's motion field: 2 gives 4, 1 gives 5, 9
                    // and 10 pass through, and anything else gives 3. There is no 11 or 4-to-8
                    // case as for output 3, so a value of 11 here gives 3.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 2)
                    {
                        importColor = 4;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 1)
                    {
                        importColor = 5;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 9)
                    {
                        importColor = 9;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 10)
                    {
                        importColor = 10;
                    }
                    else
                    {
                        importColor = 3;
                    }
                    // Output 4's selection as its underlying integer, passed with importColor for
                    // IOutputOption4BackColor.
                    var exportColor = (int)(OutputOption8X4Y_TSMX_4)UctlIOSettings8X4Y_TSMX.OutputOption4;
                    DataSyncHelper.SetControlDataSyncColor(UctlIOSettings8X4Y_TSMX.IOutputOption4BackColor, exportColor, importColor, AppSettings.DataSyn, AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.White);
                }
            }
        }

    }
}
