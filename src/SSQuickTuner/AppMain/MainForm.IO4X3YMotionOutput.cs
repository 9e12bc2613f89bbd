/*
 * Updates the I/O settings panel when the choice for output 2 changes. It shows or hides the
 * detail panels tied to the chosen function, rewrites output 2's label in the output-status list,
 * and recolours the option-2 selector by passing the choice and a value derived from the current
 * axis data to DataSyncHelper. Control first splits on drive model: 34P-series drives use the
 * TXM34TSM34P enums, and other drives branch on which of three enum types the settings control
 * exposes for output 2. The state it reads comes from AppSettings (selected drive model, current
 * axis UI data, sync settings) and from the form's isDisplayModbusParameters flag.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.UnifiedFirmwareDownloader;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ZedGraph;
using C1.Win.C1FlexGrid;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {

        #region Private Fields

        /// <summary>
        /// When true, the non-34P path stops after updating visibility and labels, so the option-2
        /// selector is not recoloured; the 34P path does not read this flag.
        /// </summary>
        private Boolean isDisplayModbusParameters;

        /// <summary>
        /// Alias for ioLayoutHelper, so both names reach the same helper object.
        /// </summary>
        private InputOutputControlHelper inputOutputControlHelper => ioLayoutHelper;
        #endregion

        /// <summary>
        /// Settings control that supplies the three output options as boxed enum values, the enum
        /// type behind option 2, the visibility switches for the motion-out and tach-out detail
        /// panels, and the option-2 back-colour target.
        /// </summary>
        private IOSettings4X3Y uc_IOSettings;

        /// <summary>
        /// Panel holding the static position error settings; it is shown only when an output is set
        /// to a static position error mode.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_OutputSSPE;
        /// <summary>
        /// Handler for a change of the output 2 selection; it reads all three output options
        /// because the static position error panel is shared between outputs.
        /// </summary>
        private void OutputOption2SelectedIndexChanged(object sender, EventArgs e)
        {
            // Output 3 is also required because the RS branch below unboxes it; with either option
            // unset the handler does nothing.
            if (uc_IOSettings.OutputOption2 == null || uc_IOSettings.OutputOption3 == null) return;

            // 34P-series drives use a separate set of enums in which outputs 1, 2 and 3 can all
            // select static position error.
            if (DriveModelHelper.DriveIs34PSeries(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                //输出2选择紧闭后对应的内容
                if (uc_IOSettings.OutputOption1 != null && uc_IOSettings.OutputOption2 != null && uc_IOSettings.OutputOption3 != null)
                {
                    // Value that DataSyncHelper compares against; it stays 0 only when option 2 is
                    // not the 34P enum type, and then no colouring happens.
                    int output = 0;
                    int channel = 0;

                    // Only option 2's enum type is checked; options 1 and 3 are unboxed straight
                    // to their TXM34TSM34P types, so they must hold those types whenever option 2
                    // does or the cast throws.
                    if (uc_IOSettings.EnumOutputOption2 == typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_2))
                    {

                        AppEnum.OutputOption5X3Y_TXM34TSM34P_2 outputOption2 =
                            (AppEnum.OutputOption5X3Y_TXM34TSM34P_2)uc_IOSettings.OutputOption2;
                        AppEnum.OutputOption5X3Y_TXM34TSM34P_1 outputOption1 =
                            (AppEnum.OutputOption5X3Y_TXM34TSM34P_1)uc_IOSettings.OutputOption1;

                        AppEnum.OutputOption5X3Y_TXM34TSM34P_3 outputOption3 =
                            (AppEnum.OutputOption5X3Y_TXM34TSM34P_3)uc_IOSettings.OutputOption3;

                        // The dynamic position error details belong to output 2 alone, so only
                        // option 2 decides whether they are shown.
                        if (outputOption2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInDynamicPositionError
                            || outputOption2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInDynamicPositionError)
                            uc_IOSettings.MotionOut2Visible = true;
                        else
                            uc_IOSettings.MotionOut2Visible = false;


                        // The static position error panel stays visible while any of the three
                        // outputs uses a static mode, so changing output 2 away from it does not
                        // hide the panel if output 1 or 3 still needs it.
                        if (outputOption2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError
                            || outputOption2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError
                            || outputOption1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError
                            || outputOption1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError
                            || outputOption3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError
                            || outputOption3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError)
                            this.groupBox_OutputSSPE.Visible = true;
                        else
                            this.groupBox_OutputSSPE.Visible = false;

                        #region 修改输出2状态文字
                        // Item index 1 in the status list is output 2's row; the static modes are
                        // labelled as in-position. Any other option leaves the label unchanged.
                        if(outputOption2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.NotUsed)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else if (outputOption2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError 
                            || outputOption2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.InPos));
                        }
                        else if (outputOption2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInDynamicPositionError
                            || outputOption2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInDynamicPositionError)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.DynPE));
                        }

                        #endregion 修改输出2状态文字

                        // The chain maps the stored output-2 value to the number compared with the
                        // option: 1 gives 7, 2 gives 6, 10 and 9 pass through, and every other
                        // value gives 3. For example a stored 2 gives output 6, and a stored 5
                        // gives 3.
                        if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                            output = 7;
                        else
                            if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                                output = 6;
                        else
                                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                            output = 10;
                        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                            output = 9;
                        else
                            output = 3;

                        // The enum's numeric value is compared with the mapped output value, so
                        // the numbering of the TXM34TSM34P_2 members must line up with the mapping
                        // above.
                        channel = (int)outputOption2;
                        // The DataSyn, DataSynOK and DataChanged settings and Color.White are
                        // handed over with the two numbers; the colour choice is left to
                        // DataSyncHelper.
                        DataSyncHelper.SetControlDataSyncColor(
                            uc_IOSettings.IOutputOption2BackColor,
                            channel,
                            output,
                            AppSettings.DataSyn,
                            AppSettings.DataSynOK,
                            AppSettings.DataChanged,
                            Color.White);
                    }

                }
            }
            else
            {
                // Panel visibility and status text are updated only while the 4X3Y settings layout
                // is shown. The recolouring further down runs whether or not it is shown.
                if (inputOutputControlHelper.IOSettings4X3YVisible)
                {
                    // The enum type behind option 2 identifies the drive variant: plain 4X3Y, the
                    // RS variant, or, in the final else, the 103A/102X variant.
                    if (uc_IOSettings.EnumOutputOption2 == typeof(AppEnum.OutputOption4X3Y_2))
                    {
                        AppEnum.OutputOption4X3Y_2 outputOption2 = (AppEnum.OutputOption4X3Y_2)uc_IOSettings.OutputOption2;
                        // On plain 4X3Y drives the motion-out details go with the in-position
                        // modes, not with the dynamic position error modes used by the other
                        // variants.
                        uc_IOSettings.MotionOut2Visible =
                            outputOption2 == AppEnum.OutputOption4X3Y_2.ClosedWhenInPosition
                            || outputOption2 == AppEnum.OutputOption4X3Y_2.OpenWhenInPosition;

                        uc_IOSettings.TachOut2Visible = outputOption2 == AppEnum.OutputOption4X3Y_2.TachOut;

                        #region 修改输出2状态文字
                        // NotUsed is labelled general purpose, the moving modes motion, and
                        // TimingOut time out; every remaining option, TachOut included, falls to
                        // the in-position label.
                        if (outputOption2 == AppEnum.OutputOption4X3Y_2.NotUsed)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else if (outputOption2 == AppEnum.OutputOption4X3Y_2.ClosedWhenMoving
                            || outputOption2 == AppEnum.OutputOption4X3Y_2.OpenWhenMoving)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.Motion));
                        }
                        else if (outputOption2 == AppEnum.OutputOption4X3Y_2.TimingOut)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.TimeOut));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.InPos));
                        }
                        #endregion 修改输出2状态文字
                    }
                    else if (uc_IOSettings.EnumOutputOption2 == typeof(AppEnum.OutputOption4X3Y_2_ForRS))
                    {
                        // The RS variant is the only non-34P case where output 3 is read, because
                        // the static position error panel is shared between outputs 2 and 3.
                        AppEnum.OutputOption4X3Y_2_ForRS outputOption2 = (AppEnum.OutputOption4X3Y_2_ForRS)uc_IOSettings.OutputOption2;
                        AppEnum.OutputOption4X3Y_3_ForRS outputOption3 = (AppEnum.OutputOption4X3Y_3_ForRS)uc_IOSettings.OutputOption3;
                        // Output 1 is not considered here, unlike the 34P path, so on RS drives
                        // only outputs 2 and 3 can keep the static position error panel visible.
                        this.groupBox_OutputSSPE.Visible =
                            outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.ClosedWhenInStaticPositionError
                            || outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.OpenWhenInStaticPositionError
                            || outputOption3 == AppEnum.OutputOption4X3Y_3_ForRS.ClosedWhenInStaticPositionError
                            || outputOption3 == AppEnum.OutputOption4X3Y_3_ForRS.OpenWhenInStaticPositionError;

                        uc_IOSettings.MotionOut2Visible =
                            outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.ClosedWhenInDynamicPositionError
                            || outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.OpenWhenInDynamicPositionError;
                        uc_IOSettings.TachOut2Visible = outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.TachOut;

                        #region 修改输出2状态文字
                        // TachOut and TimingOut are tested before the error modes; any option that
                        // matches none of the cases, including NotUsed, gets the general-purpose
                        // label.
                        if (outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.TachOut)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.TachOut));
                        }
                        else if (outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.TimingOut)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.TimeOut));
                        }
                        else if (outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.ClosedWhenInDynamicPositionError
                            || outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.OpenWhenInDynamicPositionError)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.DynPE));
                        }
                        else if (outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.ClosedWhenInStaticPositionError
                            || outputOption2 == AppEnum.OutputOption4X3Y_2_ForRS.OpenWhenInStaticPositionError)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.InPos));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        #endregion 修改输出2状态文字

                    }
                    else
                    {
                        // Fallback for the 103A/102X variant: any enum type other than the two
                        // tested above is unboxed as this type.
                        AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS outputOption2 = (AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS)uc_IOSettings.OutputOption2;
                        
                        uc_IOSettings.MotionOut2Visible =
                            outputOption2 == AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError
                            || outputOption2 == AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                        // This variant offers no tach output, so the tach detail panel is always
                        // hidden.
                        uc_IOSettings.TachOut2Visible = false;

                        #region 修改输出2状态文字
                        // Every option other than NotUsed is labelled dynamic position error.
                        if (outputOption2 == AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS.NotUsed)
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(1, string.Format("{0} {1}", AppConst.InputOutputDescription.Out, AppConst.InputOutputDescription.DynPE));
                        }
                        #endregion 修改输出2状态文字
                    }
                }

                // The return skips only the recolouring below; the visibility and label changes
                // above have already been applied.
                if (isDisplayModbusParameters)
                    return;

                // This type test is repeated because the block above may have been skipped when
                // the 4X3Y layout is hidden.
                if (uc_IOSettings.EnumOutputOption2 == typeof(AppEnum.OutputOption4X3Y_2))
                {
                    AppEnum.OutputOption4X3Y_2 outputOption2 = (AppEnum.OutputOption4X3Y_2)uc_IOSettings.OutputOption2;
                    int output_OutputOption2;

                    // Plain 4X3Y reads MOTION_OUTPUT, not MOTION_OUTPUT2. Stored values 4 through
                    // 8 collapse to 4 and other values pass through unchanged, so a stored 6 is
                    // compared as 4 and a stored 2 as 2.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value >= 4
                        && AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value <= 8)
                        output_OutputOption2 = 4;
                    else
                        output_OutputOption2 =
                            AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
                    int channel = (int)outputOption2;
                    DataSyncHelper.SetControlDataSyncColor(
                        this.uc_IOSettings.IOutputOption2BackColor,
                        channel,
                        output_OutputOption2,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.White);
                }
                else if (uc_IOSettings.EnumOutputOption2 == typeof(AppEnum.OutputOption4X3Y_2_ForRS))
                {
                    AppEnum.OutputOption4X3Y_2_ForRS outputOption2 = (AppEnum.OutputOption4X3Y_2_ForRS)uc_IOSettings.OutputOption2;
                    int output_OutputOption2;

                    // RS drives read MOTION_OUTPUT2. Values 4 to 8 give 4, 1 gives 12, 2 gives 13,
                    // and 9, 10 and 11 pass through; anything else, such as 0 or 3, gives 3. For
                    // example a stored 1 is compared as 12.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value >= 4
                        && AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value <= 8)
                        output_OutputOption2 = 4;
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                        output_OutputOption2 = 12;
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                        output_OutputOption2 = 13;
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                        output_OutputOption2 = 10;
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                        output_OutputOption2 = 9;
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 11)
                        output_OutputOption2 = 11;
                    else
                        output_OutputOption2 = 3;
                    // As on the other paths, the enum's numeric value is what is compared, so the
                    // ForRS member numbers must match these mapped results.
                    int channel = (int)outputOption2;
                    DataSyncHelper.SetControlDataSyncColor(
                        this.uc_IOSettings.IOutputOption2BackColor,
                        channel,
                        output_OutputOption2,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.White);
                }
                else
                {
                    AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS outputOption2 = (AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS)uc_IOSettings.OutputOption2;
                    // The 103A/102X variant compares against MOTION_OUTPUT as stored, with no
                    // remapping.
                    int output_OutputOption2 =
                            AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
                    int channel = (int)outputOption2;
                    DataSyncHelper.SetControlDataSyncColor(
                        this.uc_IOSettings.IOutputOption2BackColor,
                        channel,
                        output_OutputOption2,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged, Color.White);
                }
            }
        }
    }
}
