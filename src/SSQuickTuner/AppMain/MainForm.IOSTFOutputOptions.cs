/*
 * Keeps the IO settings tab in step when an output-option drop-down changes: it updates the output
 * status strip, shows or hides the related sub-controls, and colors the option to show whether it
 * differs from a baseline. Every handler returns early unless all of its control's option lists
 * are non-null, then refreshes the status text. Only after that does it honor the
 * fillingControlsFromCode flag, so programmatic filling still updates the status strip. The
 * schedule-output handlers turn the selection into register codes in AppSettings.AxisInfoList for
 * the current axis; the default-output handlers only recolor. All of them compare the selected
 * enum's integer with a baseline code taken from the axis data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Microsoft.Win32.SafeHandles;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using TreeNodeCollection = System.Windows.Forms.TreeNodeCollection;
using OutputOption8X4Y_STF4Axis_2 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_STF4Axis_2;
using OutputOption8X4Y_STF_1 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_STF_1;
using OutputOption8X4Y_STF_2 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_STF_2;
using OutputOption8X4Y_STF_3 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_STF_3;
using TachOutOption = ELLATRO.SSQuickTuner.Common.AppEnum.TachOutOption;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        #region NXDC

        #region IOSetting 操作选择

        /// <summary>
        /// IOSetting 操作选择
        /// </summary>
        private void IOSetting_ScheduleOutputOption1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both option lists must exist, because option 2 is cast below; until they are set, a
            // change event leaves everything untouched.
            if (jwEpV6jmu5.OutputOption1 == null
                || jwEpV6jmu5.OutputOption2 == null) return;

            #region 根据当前设备改变状态栏文本

            // The status strip is refreshed only for the 5X3Y layout and when option 2 uses the
            // 4-axis brake enum. A different enum type skips this region and the write-back region
            // below.
            if (ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible)
            {
                if (jwEpV6jmu5.EnumOutputOption2 == typeof(OutputOption8X4Y_STF4Axis_2))
                {
                    OutputOption8X4Y_STF4Axis_2 option2 = (OutputOption8X4Y_STF4Axis_2)jwEpV6jmu5.OutputOption2;

                    jwEpV6jmu5.TachOut2Visible = false;

                    // aDO9zbFWpC is shown only for the two brake-release choices. Any other choice
                    // hides it, and the next line uses the same test.
                    aDO9zbFWpC.Visible = option2 == OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake || option2 == OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake;

                    if (option2 == OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake || option2 == OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                    {
                        // Status item 1 is labeled Brake when a brake-release choice is selected
                        // and GeneralPurpose otherwise, formatted through the localized string
                        // resource.
                        uc_OutputStatus.SetItemText(1, string.Format(StringFactory.GetUpperString(215693), AppConst.InputOutputDescription.Brake));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(StringFactory.GetUpperString(215693), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            #endregion

            // Set while code fills the controls. The status text above still refreshes, but
            // nothing is written to the axis data and the color is left as it is.
            if (fillingControlsFromCode == true) return;

            if (jwEpV6jmu5.EnumOutputOption2 == typeof(OutputOption8X4Y_STF4Axis_2))
            {
                OutputOption8X4Y_STF4Axis_2 selCurr = (OutputOption8X4Y_STF4Axis_2)jwEpV6jmu5.OutputOption2;

                int originalOption = 0;

                // The baseline comes from the unedited copy of the axis data. CurrentSelectAxis is
                // treated as starting at 1, so an axis number of 0 gives an index of -1, which is
                // out of range.
                OtherConfigDataInfo originalData = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;

                // BRAKE_OUTPUT codes 1 and 2 pass through unchanged, and any other value falls
                // back to 3. For example, a stored 0 gives a baseline of 3.
                if (originalData.BRAKE_OUTPUT.Value == 0x2)
                {
                    originalOption = 0x2;
                }
                else if (originalData.BRAKE_OUTPUT.Value == 0x1)
                {
                    originalOption = 0x1;
                }
                else
                {
                    originalOption = 0x3;
                }

                // The selected choice is compared as a plain int with the register-based baseline,
                // so the enum's numeric values must match the codes 1, 2 and 3 used here.
                int enumOption = (int)(OutputOption8X4Y_STF4Axis_2)jwEpV6jmu5.OutputOption2;

                // A null sender lets code call this handler just to recolor, without changing the
                // axis data.
                if (sender != null)
                {
                    if (selCurr == OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake || selCurr == OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                    {
                        // For either brake-release choice, MOTION_OUTPUT2 is forced to 3 and
                        // BRAKE_OUTPUT is set to 1 for closed or 2 for open. This matches the
                        // baseline mapping above, so selecting ClosedToReleaseBrake stores 1 and
                        // later reads back as 1.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = 0x3;
                        if (selCurr == OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = 0x1;
                        }
                        else if (selCurr == OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = 0x2;
                        }
                    }
                    else
                    {
                        // Any other choice sets both registers to 3, which the baseline mapping
                        // also reads back as 3.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = 0x3;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = 0x3;
                    }
                }

                // Hands DataSyncHelper the selected and baseline codes, the app's three sync
                // colors and white to set option 2's back color.
                DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.IOutputOption2BackColor, enumOption, originalOption, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// IOSetting_DefaultOutput 操作选择
        /// </summary>
        private void IOSetting_DefaultOutputOption1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same logic as the schedule handler, but for xmnP6THOxD under the 3X2Y layout. It
            // uses the same aDO9zbFWpC control and status item 1, so whichever handler runs last
            // decides what they show.
            if (xmnP6THOxD.OutputOption1 == null
                || xmnP6THOxD.OutputOption2 == null) return;

            #region 根据当前设备改变状态栏文本

            // The status strip is refreshed only when the 3X2Y layout is visible and option 2 uses
            // the 4-axis brake enum.
            if (ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible)
            {
                if (xmnP6THOxD.EnumOutputOption2 == typeof(OutputOption8X4Y_STF4Axis_2))
                {
                    OutputOption8X4Y_STF4Axis_2 option2 = (OutputOption8X4Y_STF4Axis_2)xmnP6THOxD.OutputOption2;

                    xmnP6THOxD.TachOut2Visible = false;

                    aDO9zbFWpC.Visible = option2 == OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake || option2 == OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake;

                    if (option2 == OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake || option2 == OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(StringFactory.GetUpperString(215693), AppConst.InputOutputDescription.Brake));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(StringFactory.GetUpperString(215693), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            #endregion

            // The status text is already refreshed at this point; while code is filling the
            // controls, the data write and recolor are skipped.
            if (fillingControlsFromCode == true) return;

            if (xmnP6THOxD.EnumOutputOption2 == typeof(OutputOption8X4Y_STF4Axis_2))
            {
                OutputOption8X4Y_STF4Axis_2 selCurr = (OutputOption8X4Y_STF4Axis_2)xmnP6THOxD.OutputOption2;

                int originalOption = 0;

                // Reads the baseline from the original axis data with the same 1-based axis index
                // and the same BRAKE_OUTPUT mapping: 1 and 2 pass through, and anything else
                // becomes 3.
                OtherConfigDataInfo originalData = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;

                if (originalData.BRAKE_OUTPUT.Value == 0x2)
                {
                    originalOption = 0x2;
                }
                else if (originalData.BRAKE_OUTPUT.Value == 0x1)
                {
                    originalOption = 0x1;
                }
                else
                {
                    originalOption = 0x3;
                }

                int enumOption = (int)(OutputOption8X4Y_STF4Axis_2)xmnP6THOxD.OutputOption2;

                // With a non-null sender the choice is written back: brake-release sets
                // MOTION_OUTPUT2 to 3 and BRAKE_OUTPUT to 1 or 2, and any other choice sets both
                // to 3.
                if (sender != null)
                {
                    if (selCurr == OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake || selCurr == OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = 0x3;
                        if (selCurr == OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = 0x1;
                        }
                        else if (selCurr == OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = 0x2;
                        }
                    }
                    else
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = 0x3;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = 0x3;
                    }
                }

                // The recolor runs even when sender is null, so code can refresh the color without
                // writing anything.
                DataSyncHelper.SetControlDataSyncColor(xmnP6THOxD.IOutputOption2BackColor, enumOption, originalOption, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// IOSetting_ScheduleOutput 操作选择
        /// </summary>
        private void IOSetting_ScheduleOutputOption3_SelectedValueChanged(object sender, EventArgs e)
        {
            // Option 3 is cast below, so all three lists must exist before the handler does
            // anything.
            if (jwEpV6jmu5.OutputOption1 == null
                || jwEpV6jmu5.OutputOption2 == null
                || jwEpV6jmu5.OutputOption3 == null) return;

            #region 根据当前设备改变状态栏文本

            if (ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible)
            {
                if (jwEpV6jmu5.EnumOutputOption3 == typeof(OutputOption8X4Y_STF_3))
                {
                    OutputOption8X4Y_STF_3 option3 = (OutputOption8X4Y_STF_3)jwEpV6jmu5.OutputOption3;

                    // The tach sub-option selector appears only for TachOut. Its value is what
                    // gets written to MOTION_OUTPUT3 below.
                    jwEpV6jmu5.TachOut3Visible = option3 == OutputOption8X4Y_STF_3.TachOut;

                    // NXs9GD4mvi is always hidden when output 3 uses this enum.
                    NXs9GD4mvi.Visible = false;

                    // Labels status item 2 by category. Both moving choices count as Motion. A
                    // value matching none of these branches leaves the previous text in place.
                    if (option3 == OutputOption8X4Y_STF_3.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(StringFactory.GetString(227167), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (option3 == OutputOption8X4Y_STF_3.ClosedWhenMoving || option3 == OutputOption8X4Y_STF_3.OpenWhenMoving)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(StringFactory.GetString(227167), AppConst.InputOutputDescription.Motion));
                    }
                    else if (option3 == OutputOption8X4Y_STF_3.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(StringFactory.GetString(227167), AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (option3 == OutputOption8X4Y_STF_3.TachOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(StringFactory.GetString(227167), AppConst.InputOutputDescription.TachOut));
                    }
                }
            }

            #endregion

            // During a programmatic fill, the handler stops after the status refresh.
            if (fillingControlsFromCode == true) return;

            if (jwEpV6jmu5.EnumOutputOption3 == typeof(OutputOption8X4Y_STF_3))
            {
                OutputOption8X4Y_STF_3 selCurr = (OutputOption8X4Y_STF_3)jwEpV6jmu5.OutputOption3;

                OtherConfigDataInfo originalData = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;

                int originalOption = 0;

                // Maps the stored MOTION_OUTPUT3 register to an option code. 2 and 1 swap to 1 and
                // 2, and 3 stays 3. Any value from 4 through 8 collapses to 4, the tach range, so
                // a stored 6 gives 4. 0xB stays 0xB, and anything else, including 9 and 10,
                // becomes 3.
                if (originalData.MOTION_OUTPUT3.Value == 0x2)
                {
                    originalOption = 0x1;
                }
                else if (originalData.MOTION_OUTPUT3.Value == 0x1)
                {
                    originalOption = 0x2;
                }
                else if (originalData.MOTION_OUTPUT3.Value == 0x3)
                {
                    originalOption = 0x3;
                }
                else if (originalData.MOTION_OUTPUT3.Value >= 0x4 && originalData.MOTION_OUTPUT3.Value < 0x9)
                {
                    originalOption = 0x4;
                }
                else if (originalData.MOTION_OUTPUT3.Value == 0xB)
                {
                    originalOption = 0xB;
                }
                else
                {
                    originalOption = 0x3;
                }

                // Because all tach sub-options share baseline 4, switching between tach
                // sub-options does not change the comparison made below.
                int enumOption = (int)(OutputOption8X4Y_STF_3)jwEpV6jmu5.OutputOption3;

                if (sender != null)
                {
                    // Writes the inverse of the baseline mapping: ClosedWhenMoving stores 2,
                    // OpenWhenMoving stores 1 and TimingOut stores 0xB. Any other non-tach choice
                    // stores 3.
                    if (selCurr == OutputOption8X4Y_STF_3.ClosedWhenMoving)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = 0x2;
                    }
                    else if (selCurr == OutputOption8X4Y_STF_3.OpenWhenMoving)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = 0x1;
                    }
                    else if (selCurr == OutputOption8X4Y_STF_3.TimingOut)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = 0xB;
                    }
                    else if (selCurr == OutputOption8X4Y_STF_3.TachOut)
                    {
                        // TachOut stores the sub-option's own integer. It reads back as TachOut
                        // only if that integer falls within 4 through 8; outside that range the
                        // baseline mapping gives 3.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = (int)(TachOutOption)jwEpV6jmu5.TachOutOption3;
                    }
                    else
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT3.Value = 0x3;
                    }
                }

                // Colors option 3 from the selected code against the original baseline, using the
                // same helper and colors as the other handlers.
                DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.IOutputOption3BackColor, enumOption, originalOption, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        #endregion

        #region IOSetting_DefaultOutput 操作选择

        /// <summary>
        /// IOSetting_DefaultOutput 操作选择
        /// </summary>
        private void ucIOSetting_DefaultOutput_OutputOption1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Requires all four option lists of WKthfm41Xm to be non-null, even though this
            // handler reads only option 1.
            if (WKthfm41Xm.OutputOption1 == null
                || WKthfm41Xm.OutputOption2 == null
                || WKthfm41Xm.OutputOption3 == null
                || WKthfm41Xm.OutputOption4 == null) return;

            #region 根据当前设备改变状态栏文本

            // The status text and colors are updated only for the 8X4Y layout with option 1 using
            // its STF_1 enum.
            if (ioLayoutHelper.IOSettings8X4Y_STFVisible)
            {
                if (WKthfm41Xm.EnumOutputOption1 == typeof(OutputOption8X4Y_STF_1))
                {
                    OutputOption8X4Y_STF_1 option1 = (OutputOption8X4Y_STF_1)WKthfm41Xm.OutputOption1;

                    // Output 1 never offers tach, so its tach selector is always hidden here.
                    WKthfm41Xm.TachOut1Visible = false;

                    if (ioLayoutHelper.IOSettings8X4Y_STFVisible)
                    {
                        NXs9GD4mvi.Visible = false;
                    }

                    // Status item 0 shows Motion for either moving choice and Fault for either
                    // fault choice. Every other choice falls back to GeneralPurpose.
                    if (option1 == OutputOption8X4Y_STF_1.ClosedWhenMoving || option1 == OutputOption8X4Y_STF_1.OpenWhenMoving)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(StringFactory.GetUpperString(227111), AppConst.InputOutputDescription.Motion));
                    }
                    else if (option1 == OutputOption8X4Y_STF_1.ClosedOnFault || option1 == OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(StringFactory.GetUpperString(227111), AppConst.InputOutputDescription.Fault));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(StringFactory.GetUpperString(227111), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            #endregion

            // During a programmatic fill, the handler skips the recolor.
            if (fillingControlsFromCode == true) return;

            if (WKthfm41Xm.EnumOutputOption1 == typeof(OutputOption8X4Y_STF_1))
            {
                OutputOption8X4Y_STF_1 selCurr = (OutputOption8X4Y_STF_1)WKthfm41Xm.OutputOption1;

                int originalOption = 0;

                // Unlike the schedule handlers, the baseline here is the axis's current UI data,
                // not the original copy, and nothing is written back. A set motion code wins over
                // the alarm code: MOTION_OUTPUT1 2 gives 5 and 1 gives 4. Otherwise ALARM_OUTPUT 1
                // or 2 passes through, and anything else is 3. For example, motion 0 and alarm 2
                // give 2.
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 0x2)
                {
                    originalOption = 0x5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 0x1)
                {
                    originalOption = 0x4;
                }
                else if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 0x1)
                {
                    originalOption = 0x1;
                }
                else if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 0x2)
                {
                    originalOption = 0x2;
                }
                else
                {
                    originalOption = 0x3;
                }

                int enumOption = (int)(OutputOption8X4Y_STF_1)WKthfm41Xm.OutputOption1;
                // Sets option 1's back color from the selected enum integer and the baseline just
                // computed.
                DataSyncHelper.SetControlDataSyncColor(WKthfm41Xm.IOutputOption1BackColor, enumOption, originalOption, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// IOSetting_DefaultOutput 操作选择
        /// </summary>
        private void ucIOSetting_DefaultOutput_OutputOption2_SelectedValueChanged(object sender, EventArgs e)
        {
            // The same four-list guard as the option 1 handler.
            if (WKthfm41Xm.OutputOption1 == null
                || WKthfm41Xm.OutputOption2 == null
                || WKthfm41Xm.OutputOption3 == null
                || WKthfm41Xm.OutputOption4 == null) return;

            #region 根据当前设备改变状态栏文本

            if (ioLayoutHelper.IOSettings8X4Y_STFVisible)
            {
                if (WKthfm41Xm.EnumOutputOption2 == typeof(OutputOption8X4Y_STF_2))
                {
                    OutputOption8X4Y_STF_2 option2 = (OutputOption8X4Y_STF_2)WKthfm41Xm.OutputOption2;

                    // Output 2 never shows the tach selector. aDO9zbFWpC follows the brake-release
                    // choices, as in the other option 2 handlers.
                    WKthfm41Xm.TachOut2Visible = false;

                    aDO9zbFWpC.Visible = option2 == OutputOption8X4Y_STF_2.ClosedToReleaseBrake || option2 == OutputOption8X4Y_STF_2.OpenToReleaseBrake;

                    // The moving choices are tested first and labeled Motion. The brake-release
                    // choices are labeled Brake, and anything else GeneralPurpose, all in status
                    // item 1.
                    if (option2 == OutputOption8X4Y_STF_2.OpenWhenMoving || option2 == OutputOption8X4Y_STF_2.ClosedWhenMoving)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(StringFactory.GetUpperString(227135), AppConst.InputOutputDescription.Motion));
                    }
                    else if (option2 == OutputOption8X4Y_STF_2.ClosedToReleaseBrake || option2 == OutputOption8X4Y_STF_2.OpenToReleaseBrake)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(StringFactory.GetUpperString(227135), AppConst.InputOutputDescription.Brake));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(StringFactory.GetUpperString(227135), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            #endregion

            // During a programmatic fill, the handler skips the recolor.
            if (fillingControlsFromCode == true) return;

            if (WKthfm41Xm.EnumOutputOption2 == typeof(OutputOption8X4Y_STF_2))
            {
                OutputOption8X4Y_STF_2 selCurr = (OutputOption8X4Y_STF_2)WKthfm41Xm.OutputOption2;

                int originalOption = 0;

                // Motion takes precedence over brake: MOTION_OUTPUT2 2 gives 5 and 1 gives 4.
                // Otherwise BRAKE_OUTPUT 2 or 1 passes through, and anything else is 3. For
                // example, motion 3 with brake 1 gives 1.
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 0x2)
                {
                    originalOption = 0x5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 0x1)
                {
                    originalOption = 0x4;
                }
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 0x2)
                {
                    originalOption = 0x2;
                }
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 0x1)
                {
                    originalOption = 0x1;
                }
                else
                {
                    originalOption = 0x3;
                }

                int enumOption = (int)(OutputOption8X4Y_STF_2)WKthfm41Xm.OutputOption2;

                // Only the color changes here; the axis data is left as it is.
                DataSyncHelper.SetControlDataSyncColor(WKthfm41Xm.IOutputOption2BackColor, enumOption, originalOption, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// IOSetting_DefaultOutput 操作选择
        /// </summary>
        private void ucIOSetting_DefaultOutput_OutputOption3_SelectedValueChanged(object sender, EventArgs e)
        {
            // The same four-list guard as the other default-output handlers.
            if (WKthfm41Xm.OutputOption1 == null
                || WKthfm41Xm.OutputOption2 == null
                || WKthfm41Xm.OutputOption3 == null
                || WKthfm41Xm.OutputOption4 == null) return;

            #region 根据当前设备改变状态栏文本

            if (ioLayoutHelper.IOSettings8X4Y_STFVisible)
            {
                if (WKthfm41Xm.EnumOutputOption3 == typeof(OutputOption8X4Y_STF_3))
                {
                    OutputOption8X4Y_STF_3 option3 = (OutputOption8X4Y_STF_3)WKthfm41Xm.OutputOption3;

                    // The tach selector is shown only for TachOut, and NXs9GD4mvi is always
                    // hidden, as in the schedule handler for option 3.
                    WKthfm41Xm.TachOut3Visible = option3 == OutputOption8X4Y_STF_3.TachOut;

                    NXs9GD4mvi.Visible = false;

                    // Status item 2 gets the same category labels as in the schedule handler. An
                    // unmatched value leaves the previous text.
                    if (option3 == OutputOption8X4Y_STF_3.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(StringFactory.GetString(227167), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (option3 == OutputOption8X4Y_STF_3.ClosedWhenMoving || option3 == OutputOption8X4Y_STF_3.OpenWhenMoving)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(StringFactory.GetString(227167), AppConst.InputOutputDescription.Motion));
                    }
                    else if (option3 == OutputOption8X4Y_STF_3.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(StringFactory.GetString(227167), AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (option3 == OutputOption8X4Y_STF_3.TachOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(StringFactory.GetString(227167), AppConst.InputOutputDescription.TachOut));
                    }
                }
            }

            #endregion

            // During a programmatic fill, the handler skips the recolor.
            if (fillingControlsFromCode == true) return;

            if (WKthfm41Xm.EnumOutputOption3 == typeof(OutputOption8X4Y_STF_3))
            {
                OutputOption8X4Y_STF_3 selCurr = (OutputOption8X4Y_STF_3)WKthfm41Xm.OutputOption3;

                int originalOption = 0;

                // Same MOTION_OUTPUT3 mapping as the schedule handler, but read from the current
                // UI data: 2 and 1 swap, 3 stays 3, 4 through 8 become 4, 0xB stays 0xB, and
                // anything else becomes 3.
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 0x2)
                {
                    originalOption = 0x1;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 0x1)
                {
                    originalOption = 0x2;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 0x3)
                {
                    originalOption = 0x3;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value >= 0x4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value < 0x9)
                {
                    originalOption = 0x4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 0xB)
                {
                    originalOption = 0xB;
                }
                else
                {
                    originalOption = 0x3;
                }

                int enumOption = (int)(OutputOption8X4Y_STF_3)WKthfm41Xm.OutputOption3;

                // Recolors option 3 against the current-data baseline without writing any
                // register.
                DataSyncHelper.SetControlDataSyncColor(WKthfm41Xm.IOutputOption3BackColor, enumOption, originalOption, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        #endregion

        #endregion
    }
}
