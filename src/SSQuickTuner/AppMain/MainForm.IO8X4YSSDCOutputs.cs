/*
 * Keeps the output settings of the 8-input/4-output IO control in step with the selections made on
 * it and with the current axis data. Each of the three option handlers reads all four output
 * selections, shows or hides dependent group boxes and sub-controls, and rewrites one row of the
 * output status list. Then, unless the form is being filled by code, it turns the axis parameters
 * for that output into an option index and passes it with the selected index to DataSyncHelper to
 * colour the option control. The brake delay, brake engage and count handlers colour their fields
 * against values in AppSettings.CurrentAxisUIData in the same way. They share the
 * fillingControlsFromCode flag through _updateUIInfo, so work done while code fills the form can
 * be skipped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using OutputOption8X4Y_SSDC_1 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_1;
using OutputOption8X4Y_SSDC_2 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_2;
using OutputOption8X4Y_SSDC_3 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_3;
using OutputOption8X4Y_SSDC_4 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SSDC_4;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Set while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool _updateUIInfo { get => fillingControlsFromCode; set => fillingControlsFromCode = value; }

        /// <summary>
        /// Works on output 2, which is row 1 of the status list and uses the OutputOption2
        /// selection and the OUT2 text. It first refreshes visibility and the status text, then
        /// colours the output 2 option control against BRAKE_OUTPUT and MOTION_OUTPUT2.
        /// </summary>
        void uc_OutputOption_OutputOption1New(object sender, EventArgs e)
        {
            // All four selections must be set because each one is unboxed to an enum below;
            // unboxing a null reference to a value type throws a NullReferenceException.
            if ((uc_IOSettings8X4Y.OutputOption1 == null)
                || (uc_IOSettings8X4Y.OutputOption2 == null)
                || (uc_IOSettings8X4Y.OutputOption3 == null)
                || (uc_IOSettings8X4Y.OutputOption4 == null))
            {
                // Leaves every visibility, status text and colour unchanged until all four
                // selections have values.
                return;
            }
            // 设置输出口显示
            if (_inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                #region 设置输出口
                // 输出1
                if (uc_IOSettings8X4Y.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2))
                {
                    // Only output 2's enum type is checked before these casts; the other three
                    // casts assume the control holds the matching SSDC enums.
                    OutputOption8X4Y_SSDC_1 outputOption1 = (OutputOption8X4Y_SSDC_1)uc_IOSettings8X4Y.OutputOption1;
                    OutputOption8X4Y_SSDC_2 outputOption2 = (OutputOption8X4Y_SSDC_2)uc_IOSettings8X4Y.OutputOption2;
                    OutputOption8X4Y_SSDC_3 outputOption3 = (OutputOption8X4Y_SSDC_3)uc_IOSettings8X4Y.OutputOption3;
                    OutputOption8X4Y_SSDC_4 outputOption4 = (OutputOption8X4Y_SSDC_4)uc_IOSettings8X4Y.OutputOption4;
                    // 第一路输出
                    uc_IOSettings8X4Y.TachOut2Visible = false;

                    #region 第二路输出显示
                    // The static position error group is shared by all four outputs, so its
                    // visibility depends on every selection and not only on output 2.
                    if (_inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
                    {
                        // Shown when at least one of the four outputs uses the open or closed
                        // static position error mode; e.g. output 3 on
                        // ClosedWhenInStaticPositionError and the others on other modes still
                        // shows it.
                        this.gboStaticPositionError.Visible = (outputOption1 == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError
                            || outputOption1 == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError
                            || outputOption2 == OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError
                            || outputOption2 == OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError
                            || outputOption3 == OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError
                            || outputOption3 == OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError
                            || outputOption4 == OutputOption8X4Y_SSDC_4.ClosedWhenInStaticPositionError
                            || outputOption4 == OutputOption8X4Y_SSDC_4.OpenWhenInStaticPositionError);
                        // Within this handler, the release-brake group depends only on output 2,
                        // and it is shown for either brake option.
                        this.grbToReleaseBrake.Visible = (outputOption2 == OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake
                            || outputOption2 == OutputOption8X4Y_SSDC_2.OpenToReleaseBrake);
                    }
                    #endregion
                    // Output 2's motion count field is needed only for the two dynamic position
                    // error modes.
                    uc_IOSettings8X4Y.MotionOut2Visible = (outputOption2 == OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError
                        || outputOption2 == OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError);

                    // Index 1 is output 2's row in the zero-based status list; the label text
                    // comes from Strings_OUT2FunctionAssignment.
                    if (outputOption2 == OutputOption8X4Y_SSDC_2.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(Strings.Strings_OUT2FunctionAssignment, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (outputOption2 == OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake
                        || outputOption2 == OutputOption8X4Y_SSDC_2.OpenToReleaseBrake)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(Strings.Strings_OUT2FunctionAssignment, AppConst.InputOutputDescription.Brake));
                    }
                    else if (outputOption2 == OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError
                        || outputOption2 == OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(Strings.Strings_OUT2FunctionAssignment, AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        // Every option not matched above, including the static position error
                        // modes, gets the InPos label.
                        uc_OutputStatus.SetItemText(1, string.Format(Strings.Strings_OUT2FunctionAssignment, AppConst.InputOutputDescription.InPos));
                    }
                }
                #endregion
            }

            // The visibility and text work above still runs while code fills the form, but the
            // colour comparison below is skipped.
            if (_updateUIInfo)
            {
                return;
            }

            if (uc_IOSettings8X4Y.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2))
            {
                OutputOption8X4Y_SSDC_2 outputOption2 = (OutputOption8X4Y_SSDC_2)uc_IOSettings8X4Y.OutputOption2;
                // Derives the option index that matches the axis data, giving BRAKE_OUTPUT
                // priority over MOTION_OUTPUT2. For example, BRAKE_OUTPUT 0 with MOTION_OUTPUT2 2
                // gives 4, and with MOTION_OUTPUT2 0 it falls through to 3.
                int value = 0;
                if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                {
                    value = 1;
                }
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 2)
                {
                    value = 2;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                {
                    value = 4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                {
                    value = 5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                {
                    value = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                {
                    value = 10;
                }
                else
                {
                    value = 3;
                }
                // The selected enum's integer value is compared with the index derived above, so
                // both sides must use the same numbering.
                int tag = (int)(OutputOption8X4Y_SSDC_2)uc_IOSettings8X4Y.OutputOption2;
                // The helper gets the option control's back colour target, both indices, the
                // application's three sync colours and white.
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IOutputOption2BackColor, tag, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Works on output 3, which is row 2 of the status list and uses the OutputOption3
        /// selection, with the same two phases as the output 2 handler.
        /// </summary>
        void uc_OutputOption_OutputOption2New(object sender, EventArgs e)
        {
            if ((uc_IOSettings8X4Y.OutputOption1 == null)
                || (uc_IOSettings8X4Y.OutputOption2 == null)
                || (uc_IOSettings8X4Y.OutputOption3 == null)
                || (uc_IOSettings8X4Y.OutputOption4 == null))
            {
                return;
            }
            // 设置输出口显示
            if (_inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                #region 设置输出口
                //输出2
                if (uc_IOSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SSDC_3))
                {
                    // Only output 3's enum type is checked before these casts; the other three
                    // casts assume the control holds the matching SSDC enums.
                    OutputOption8X4Y_SSDC_1 outputOption1 = (OutputOption8X4Y_SSDC_1)uc_IOSettings8X4Y.OutputOption1;
                    OutputOption8X4Y_SSDC_2 outputOption2 = (OutputOption8X4Y_SSDC_2)uc_IOSettings8X4Y.OutputOption2;
                    OutputOption8X4Y_SSDC_3 outputOption3 = (OutputOption8X4Y_SSDC_3)uc_IOSettings8X4Y.OutputOption3;
                    OutputOption8X4Y_SSDC_4 outputOption4 = (OutputOption8X4Y_SSDC_4)uc_IOSettings8X4Y.OutputOption4;
                    // 第三路输出口
                    uc_IOSettings8X4Y.TachOut3Visible = (outputOption3 == OutputOption8X4Y_SSDC_3.TachOut);

                    #region 第二路输出显示
                    if (_inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
                    {
                        // This repeats the shared static position error check, so the group box
                        // state is the same whichever output handler ran last. Unlike the output 2
                        // handler, it leaves the release-brake group alone.
                        this.gboStaticPositionError.Visible = (outputOption1 == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError
                            || outputOption1 == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError
                            || outputOption2 == OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError
                            || outputOption2 == OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError
                            || outputOption3 == OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError
                            || outputOption3 == OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError
                            || outputOption4 == OutputOption8X4Y_SSDC_4.ClosedWhenInStaticPositionError
                            || outputOption4 == OutputOption8X4Y_SSDC_4.OpenWhenInStaticPositionError);
                    }
                    #endregion
                    // Output 3's motion count field is shown only for the two dynamic position
                    // error modes.
                    uc_IOSettings8X4Y.MotionOut3Visible = (outputOption3 == OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError
                       || outputOption3 == OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError);
                    // Index 2 is output 3's row. Output 3 is the only output here that has the
                    // TimingOut and TachOut labels.
                    if (outputOption3 == OutputOption8X4Y_SSDC_3.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(Strings.Strings_OUT3FunctionAssignment, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (outputOption3 == OutputOption8X4Y_SSDC_3.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(Strings.Strings_OUT3FunctionAssignment, AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (outputOption3 == OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError
                        || outputOption3 == OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(Strings.Strings_OUT3FunctionAssignment, AppConst.InputOutputDescription.DynPE));
                    }
                    else if (outputOption3 == OutputOption8X4Y_SSDC_3.TachOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format(Strings.Strings_OUT3FunctionAssignment, AppConst.InputOutputDescription.TachOut));
                    }
                    else
                    {
                        // Every remaining option, including the static position error modes, is
                        // labelled InPos.
                        uc_OutputStatus.SetItemText(2, string.Format(Strings.Strings_OUT3FunctionAssignment, AppConst.InputOutputDescription.InPos));
                    }
                }
                #endregion
            }

            // While code fills the form, the colour comparison below is skipped.
            if (_updateUIInfo)
            {
                return;
            }

            if (uc_IOSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SSDC_3))
            {
                OutputOption8X4Y_SSDC_3 outputOption3 = (OutputOption8X4Y_SSDC_3)uc_IOSettings8X4Y.OutputOption3;
                // Turns MOTION_OUTPUT3 into an option index. The values 1, 2, 9, 10 and 11 each
                // have their own branch, any value from 4 to 8 gives 6, and everything else gives
                // 3. For example, MOTION_OUTPUT3 7 gives 6, and 12 gives 3.
                int value = 0;
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
                {
                    value = 4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)
                {
                    value = 5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 9)
                {
                    value = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 10)
                {
                    value = 10;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 11)
                {
                    value = 11;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value <= 8)
                {
                    value = 6;
                }
                else
                {
                    value = 3;
                }
                // The selected option's integer value is what gets compared with the derived
                // index.
                int tag = (int)(OutputOption8X4Y_SSDC_3)uc_IOSettings8X4Y.OutputOption3;
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IOutputOption3BackColor, tag, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Works on output 4, which is row 3 of the status list and uses the OutputOption4
        /// selection, with the same two phases as the other option handlers.
        /// </summary>
        void uc_OutputOption_OutputOption3New(object sender, EventArgs e)
        {
            if ((uc_IOSettings8X4Y.OutputOption1 == null)
                || (uc_IOSettings8X4Y.OutputOption2 == null)
                || (uc_IOSettings8X4Y.OutputOption3 == null)
                || (uc_IOSettings8X4Y.OutputOption4 == null))
            {
                return;
            }
            // 设置输出口显示
            if (_inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                #region 设置输出口
                //输出3
                if (uc_IOSettings8X4Y.EnumOutputOption4 == typeof(OutputOption8X4Y_SSDC_4))
                {
                    // Only output 4's enum type is checked before these casts; the other three
                    // casts assume the control holds the matching SSDC enums.
                    OutputOption8X4Y_SSDC_1 outputOption1 = (OutputOption8X4Y_SSDC_1)uc_IOSettings8X4Y.OutputOption1;
                    OutputOption8X4Y_SSDC_2 outputOption2 = (OutputOption8X4Y_SSDC_2)uc_IOSettings8X4Y.OutputOption2;
                    OutputOption8X4Y_SSDC_3 outputOption3 = (OutputOption8X4Y_SSDC_3)uc_IOSettings8X4Y.OutputOption3;
                    OutputOption8X4Y_SSDC_4 outputOption4 = (OutputOption8X4Y_SSDC_4)uc_IOSettings8X4Y.OutputOption4;

                    // 第四路输出口
                    uc_IOSettings8X4Y.TachOut4Visible = false;

                    #region 第二路输出显示
                    if (_inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
                    {
                        // This is the same shared static position error check as in the other
                        // option handlers.
                        this.gboStaticPositionError.Visible = (outputOption1 == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError
                            || outputOption1 == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError
                            || outputOption2 == OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError
                            || outputOption2 == OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError
                            || outputOption3 == OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError
                            || outputOption3 == OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError
                            || outputOption4 == OutputOption8X4Y_SSDC_4.ClosedWhenInStaticPositionError
                            || outputOption4 == OutputOption8X4Y_SSDC_4.OpenWhenInStaticPositionError);
                        // lblCustom is set visible every time this branch runs, and nothing in
                        // these handlers hides it.
                        this.lblCustom.Visible = true;
                    }
                    #endregion

                    // Output 4's motion count field is shown only for the two dynamic position
                    // error modes.
                    uc_IOSettings8X4Y.MotionOut4Visible = (outputOption4 == OutputOption8X4Y_SSDC_4.ClosedWhenInDynamicPositionError
                         || outputOption4 == OutputOption8X4Y_SSDC_4.OpenWhenInDynamicPositionError);
                    // Unlike outputs 2 and 3, output 4 falls back to GeneralPurpose, and the InPos
                    // label goes only to its static position error modes.
                    if (outputOption4 == OutputOption8X4Y_SSDC_4.ClosedWhenInDynamicPositionError
                        || outputOption4 == OutputOption8X4Y_SSDC_4.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(3, string.Format(Strings.Strings_OUT4FunctionAssignment, AppConst.InputOutputDescription.DynPE));
                    }
                    else if (outputOption4 == OutputOption8X4Y_SSDC_4.ClosedWhenInStaticPositionError
                        || outputOption4 == OutputOption8X4Y_SSDC_4.OpenWhenInStaticPositionError)
                    {
                        uc_OutputStatus.SetItemText(3, string.Format(Strings.Strings_OUT4FunctionAssignment, AppConst.InputOutputDescription.InPos));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(3, string.Format(Strings.Strings_OUT4FunctionAssignment, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                #endregion
            }
            // While code fills the form, the colour comparison below is skipped.
            if (_updateUIInfo)
            {
                return;
            }

            if (uc_IOSettings8X4Y.EnumOutputOption4 == typeof(OutputOption8X4Y_SSDC_4))
            {
                OutputOption8X4Y_SSDC_4 outputOption4 = (OutputOption8X4Y_SSDC_4)uc_IOSettings8X4Y.OutputOption4;
                // Turns MOTION_OUTPUT4 into an option index: 2 gives 4, 1 gives 5, 9 and 10 keep
                // their values, and anything else gives 3. For example, 6 gives 3 here, while the
                // same value gives 6 for output 3.
                int value = 0;
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 2)
                {
                    value = 4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 1)
                {
                    value = 5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 9)
                {
                    value = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 10)
                {
                    value = 10;
                }
                else
                {
                    value = 3;
                }
                // The selected option's integer value is what gets compared with the derived
                // index.
                int tag = (int)(OutputOption8X4Y_SSDC_4)uc_IOSettings8X4Y.OutputOption4;

                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IOutputOption4BackColor, tag, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Compares the brake delay field with BRAKE_DELAY in the axis data. This handler has no
        /// fillingControlsFromCode check, so it also runs while code fills the form.
        /// </summary>
        void uc_OutputOption_BrakeDelayNew(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IBrakeDelay2BackColor, uc_IOSettings8X4Y.BrakeDelay2, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Compares the brake engage field with BRAKE_ENGAGE in the same way, again with no
        /// fillingControlsFromCode check.
        /// </summary>
        void uc_OutputOption_BrakeEngageNew(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IBrakeEngage2BackColor, uc_IOSettings8X4Y.BrakeEngage2, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Copies the in-position count from the control that raised the event into all four
        /// outputs, then colours each field against STATIC_INPOSITION_COUNT. It returns early when
        /// the axis data has no such parameter.
        /// </summary>
        void uc_OutputOption_InPositionCountsNew(object sender, EventArgs e)
        {
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null) return;
            // A direct cast throws if the sender is another type, so the null check below only
            // handles a null sender.
            OutputOptions inpositioncounts = (OutputOptions)sender;
            if (inpositioncounts != null)
            {
                int value = inpositioncounts.InPositionCounts;
                // Writing the same value to all four fields keeps every output's in-position count
                // the same.
                uc_IOSettings8X4Y.InPositionCounts1 = value;
                uc_IOSettings8X4Y.InPositionCounts2 = value;
                uc_IOSettings8X4Y.InPositionCounts3 = value;
                uc_IOSettings8X4Y.InPositionCounts4 = value;
                // All four fields are compared with the single STATIC_INPOSITION_COUNT value, so
                // they share one colour state.
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IInPositionCounts1BackColor, uc_IOSettings8X4Y.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IInPositionCounts2BackColor, uc_IOSettings8X4Y.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IInPositionCounts3BackColor, uc_IOSettings8X4Y.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IInPositionCounts4BackColor, uc_IOSettings8X4Y.InPositionCounts4, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        /// <summary>
        /// Copies the motion count from the control that raised the event into all four outputs,
        /// then colours each field against DYNAMIC_INPOSITION_COUNT.
        /// </summary>
        void uc_OutputOption_MotionCountsNew(object sender, EventArgs e)
        {
            // Unlike the in-position handler, this one does nothing while the flag is set, and
            // that includes the assignments it makes itself below.
            if (_updateUIInfo) return;
            // With no axes loaded there is no current axis data to compare with.
            if (AppSettings.AxisInfoList.Count == 0) return;
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null) return;
            // A direct cast throws if the sender is another type, so the null check below only
            // handles a null sender.
            OutputOptions motioncounts = (OutputOptions)sender;
            if (motioncounts != null)
            {
                int value = motioncounts.MotionCounts;

                // The flag is set during the four assignments so that, if those setters raise this
                // handler again, the nested call returns at once. Old is always false here,
                // because the handler has already returned when the flag was set.
                bool old = _updateUIInfo;
                _updateUIInfo = true;

                uc_IOSettings8X4Y.MotionCounts1 = value;
                uc_IOSettings8X4Y.MotionCounts2 = value;
                uc_IOSettings8X4Y.MotionCounts3 = value;
                uc_IOSettings8X4Y.MotionCounts4 = value;

                _updateUIInfo = old;
            }
            // Colouring runs even when the cast gave null; in that case the fields keep their
            // current values and are still compared with DYNAMIC_INPOSITION_COUNT.
            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IMotionCounts1BackColor, uc_IOSettings8X4Y.MotionCounts1, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IMotionCounts2BackColor, uc_IOSettings8X4Y.MotionCounts2, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IMotionCounts3BackColor, uc_IOSettings8X4Y.MotionCounts3, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings8X4Y.IMotionCounts4BackColor, uc_IOSettings8X4Y.MotionCounts4, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
    }
}
