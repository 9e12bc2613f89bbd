/*
 * Keeps the third output's controls on the I/O settings page in step with the chosen option and
 * the drive's stored axis values. When the OUT 3 option changes, the handler shows or hides the
 * brake, in-position, motion and tach hint areas and writes an OUT 3 label into status item 2. It
 * then colours the option control by comparing the option's number with a value remapped from the
 * axis data. It uses the 34P enums when the drive model says so, and otherwise picks the plain
 * 4X3Y, RS or OutputOption4X3Y_3_103AForSSMOr102XForSS enums by the runtime type of OUT 3. Other
 * handlers colour the brake delay and engage fields, and copy an in-position or motion count typed
 * into one of three fields into all three before colouring them. The shared isLoadDefault flag
 * makes the non-34P colouring and the motion count handler return early, and the motion count
 * handler sets it around its own copy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.UnifiedFirmwareDownloader;
using ELLATRO.WinControl;
using static ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Value Notify
        /// <summary>
        /// Runs on a change to the OUT 3 option. The 34P path updates hints, status text and colour
        /// in one pass and never checks isLoadDefault. The other path updates hints and status text
        /// only while the 4X3Y panel is visible. It then stops if isLoadDefault is set, and
        /// otherwise colours the control whether or not that panel is visible.
        /// </summary>
        private void ucIOSettings1_IOutputOption3ValueChanged(object sender, EventArgs e)
        {
            // OUT 2 and OUT 3 must both be set before anything runs, because OUT 2 is read in the
            // 34P and RS branches to decide the in-position hint.
            if (mServoIO1.OutputOption2 == null || mServoIO1.OutputOption3 == null) return;

            // The drive model decides the enum family: 34P drives have their own three option
            // enums, tested before the runtime type checks used for all other models.
            if (CommonUI.DriveModelHelper.DriveIs34PSeries(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                #region 34P Servo

                // The 34P path also reads OUT 1 for the in-position hint, so OUT 1 must be
                // non-null here as well.
                if (mServoIO1.OutputOption1 == null || mServoIO1.OutputOption2 == null || mServoIO1.OutputOption3 == null) return;

                // Device-side value for OUT 3, remapped below onto the numeric scale of the option
                // enum so it can be compared with intOutputOption3.
                int intOutputAssigned31 = 0;
                int intOutputOption3 = 0;

                #region BAGL-0294 Start
                // When OUT 3 is not of the 34P enum type, the 34P path changes nothing: no hints,
                // no status text and no colour. The casts below assume OUT 1 and OUT 2 hold the
                // matching 34P enums too.
                if (mServoIO1.EnumOutputOption3 == typeof(OutputOption5X3Y_TXM34TSM34P_3))
                {
                    OutputOption5X3Y_TXM34TSM34P_3 optionOut3 = (OutputOption5X3Y_TXM34TSM34P_3)mServoIO1.OutputOption3;
                    OutputOption5X3Y_TXM34TSM34P_1 optionOut1 = (OutputOption5X3Y_TXM34TSM34P_1)mServoIO1.OutputOption1;
                    OutputOption5X3Y_TXM34TSM34P_2 optionOut2 = (OutputOption5X3Y_TXM34TSM34P_2)mServoIO1.OutputOption2;

                    // The brake hint group shows for either brake-release polarity, closed or
                    // open.
                    IO4BrakeHintGroup.Visible = (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedToReleaseBrake) ||
                                                (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.OpenToReleaseBrake);

                    // Only the two dynamic position error options show the OUT 3 motion settings;
                    // any other option hides them.
                    mServoIO1.MotionOut3Visible = (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInDynamicPositionError) ||
                                                  (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInDynamicPositionError);

                    // BAGL-0523: [SSC 3.5 RC6] Configurator : When in the page of "Smart Setting", Setting the OUT 4 to "IN-POS" Should check the OUT2 and OUT3
                    IO4InPosHintGroup.Visible = (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError) ||
                                                (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError) ||
                                                (optionOut1 == OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError) ||
                                                (optionOut1 == OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError) ||
                                                (optionOut2 == OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError) ||
                                                (optionOut2 == OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError);

                    // The tach settings show only for TachOut. Every visibility here is recomputed
                    // from the current options, so switching away from an option hides its group
                    // again.
                    mServoIO1.TachOut3Visible = (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.TachOut);

                    #region 显示状态栏的文本
                    // Picks the OUT 3 label for status item 2. With no final else, an option not
                    // matched by any branch leaves the previous label in place.
                    if (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if ((optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError) ||
                             (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError))
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.InPos));
                    }
                    else if ((optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInDynamicPositionError) ||
                             (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInDynamicPositionError))
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.DynPE));
                    }
                    else if ((optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.ClosedToReleaseBrake) ||
                             (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.OpenToReleaseBrake))
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.Brake));
                    }
                    else if (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.TachOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.TachOut));
                    }
                    else if (optionOut3 == OutputOption5X3Y_TXM34TSM34P_3.TimingOut)
                    {
                        uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.TimeOut));
                    }
                    #endregion

                    #region 获取IO设置的绝对值   数据同步色块显示作用
                    // Maps MOTION_OUTPUT3 first and falls back to BRAKE_OUTPUT. For example
                    // MOTION_OUTPUT3 = 6 gives 4, because the whole range 4 to 8 collapses to one
                    // value. The order also reverses for the next two: 1 gives 7 and 2 gives 6.
                    // The values 9, 10 and 11 pass through unchanged.
                    if ((int)AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value >= 4 && (int)AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value <= 8)
                    {
                        intOutputAssigned31 = 4;//InPos
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)
                    {
                        intOutputAssigned31 = 7;//DynPos-
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
                    {
                        intOutputAssigned31 = 6;//DynPos+
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 10)
                    {
                        intOutputAssigned31 = 10;//TachOut ,Because the "OutputOption"don't have a Item with same value (Value = 9)
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 9)
                    {
                        intOutputAssigned31 = 9;//IoPatt_10V
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 11)
                    {
                        intOutputAssigned31 = 11;//TimeOut
                    }
                    else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value <= 2)
                    {
                        // Reached only when MOTION_OUTPUT3 matched none of the cases above. A
                        // BRAKE_OUTPUT of 2 or less, including 0, is used as it stands; for
                        // example 1 gives 1.
                        intOutputAssigned31 = AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value;//Brake
                    }
                    else
                    {
                        // Any BRAKE_OUTPUT above 2 with an unmatched MOTION_OUTPUT3 ends up as 3;
                        // for example MOTION_OUTPUT3 = 0 with BRAKE_OUTPUT = 5 gives 3.
                        intOutputAssigned31 = 3;//GP
                    }

                    // The selected option's underlying integer, the UI side of the comparison.
                    intOutputOption3 = (int)optionOut3;
                    #endregion

                    // Hands the UI value, the remapped device value, the three configured colours
                    // and white to DataSyncHelper for the OUT 3 control's background. On 34P
                    // drives this runs even while isLoadDefault is set.
                    DataSyncHelper.SetControlDataSyncColor(mServoIO1.IOutputOption3BackColor, intOutputOption3, intOutputAssigned31, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                #endregion BAGL-0294 End
                #endregion
            }
            else
            {
                // Hints and status text for non-34P drives update only while the 4X3Y settings are
                // shown; the colouring further down does not depend on this flag.
                if (ioControlHelper.IOSettings4X3YVisible)
                {
                    #region BAGL-0294 Start
                    // The runtime type of OUT 3 separates the plain 4X3Y family from the RS
                    // family. The last branch treats every other type as
                    // OutputOption4X3Y_3_103AForSSMOr102XForSS.
                    if (mServoIO1.EnumOutputOption3 == typeof(OutputOption4X3Y_3))
                    {
                        OutputOption4X3Y_3 optionOut3 = (OutputOption4X3Y_3)mServoIO1.OutputOption3;

                        IO4BrakeHintGroup.Visible = (optionOut3 == OutputOption4X3Y_3.ClosedToReleaseBrake) ||
                                                    (optionOut3 == OutputOption4X3Y_3.OpenToReleaseBrake);

                        // The plain 4X3Y family has no in-position, motion or tach option on OUT
                        // 3, so those groups are always hidden here.
                        IO4InPosHintGroup.Visible = false;
                        mServoIO1.MotionOut3Visible = false;
                        mServoIO1.TachOut3Visible = false;

                        #region 显示状态栏的文本
                        // NotUsed shows general purpose and either brake polarity shows brake;
                        // every remaining option falls to the TimeOut label.
                        if (optionOut3 == OutputOption4X3Y_3.NotUsed)
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else if ((optionOut3 == OutputOption4X3Y_3.ClosedToReleaseBrake) ||
                                 (optionOut3 == OutputOption4X3Y_3.OpenToReleaseBrake))
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.Brake));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.TimeOut));
                        }
                        #endregion
                    }
                    else if (mServoIO1.EnumOutputOption3 == typeof(OutputOption4X3Y_3_ForRS))
                    {
                        // The RS path also reads OUT 2, cast to its RS enum, because an
                        // in-position choice on either OUT 2 or OUT 3 shows the in-position hint.
                        OutputOption4X3Y_2_ForRS optionOut2 = (OutputOption4X3Y_2_ForRS)mServoIO1.OutputOption2;
                        OutputOption4X3Y_3_ForRS optionOut3 = (OutputOption4X3Y_3_ForRS)mServoIO1.OutputOption3;

                        IO4BrakeHintGroup.Visible = (optionOut3 == OutputOption4X3Y_3_ForRS.ClosedToReleaseBrake) ||
                                                    (optionOut3 == OutputOption4X3Y_3_ForRS.OpenToReleaseBrake);

                        // BAGL-0523: [SSC 3.5 RC6] Configurator : When in the page of "Smart Setting", Setting the OUT 4 to "IN-POS" Should check the OUT2 and OUT3
                        IO4InPosHintGroup.Visible = (optionOut3 == OutputOption4X3Y_3_ForRS.ClosedWhenInStaticPositionError) ||
                                                    (optionOut3 == OutputOption4X3Y_3_ForRS.OpenWhenInStaticPositionError) ||
                                                    (optionOut2 == OutputOption4X3Y_2_ForRS.ClosedWhenInStaticPositionError) ||
                                                    (optionOut2 == OutputOption4X3Y_2_ForRS.OpenWhenInStaticPositionError);

                        // Motion settings follow the two dynamic position error options. The RS
                        // family has no tach option on OUT 3, so tach stays hidden.
                        mServoIO1.MotionOut3Visible = (optionOut3 == OutputOption4X3Y_3_ForRS.ClosedWhenInDynamicPositionError) || 
                                                      (optionOut3 == OutputOption4X3Y_3_ForRS.OpenWhenInDynamicPositionError);

                        mServoIO1.TachOut3Visible = false;
                        #region 显示状态栏的文本
                        // Unlike the plain family, any RS option not matched here, NotUsed
                        // included, falls through to the general purpose label.
                        if ((optionOut3 == OutputOption4X3Y_3_ForRS.ClosedToReleaseBrake) ||
                            (optionOut3 == OutputOption4X3Y_3_ForRS.OpenToReleaseBrake))
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.Brake));
                        }
                        else if ((optionOut3 == OutputOption4X3Y_3_ForRS.ClosedWhenInStaticPositionError) ||
                                 (optionOut3 == OutputOption4X3Y_3_ForRS.OpenWhenInStaticPositionError))
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.InPos));
                        }
                        else if ((optionOut3 == OutputOption4X3Y_3_ForRS.ClosedWhenInDynamicPositionError) ||
                                 (optionOut3 == OutputOption4X3Y_3_ForRS.OpenWhenInDynamicPositionError))
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.DynPE));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        #endregion
                    }
                    else
                    {
                        // Any OUT 3 type other than the two tested above is cast to this enum. For
                        // this family only OUT 3 decides the in-position hint, and the motion
                        // settings are always hidden.
                        OutputOption4X3Y_3_103AForSSMOr102XForSS optionOut3 = (OutputOption4X3Y_3_103AForSSMOr102XForSS)mServoIO1.OutputOption3;

                        IO4BrakeHintGroup.Visible = (optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.ClosedToReleaseBrake) ||
                                                    (optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.OpenToReleaseBrake);

                        // BAGL-0523: [SSC 3.5 RC6] Configurator : When in the page of "Smart Setting", Setting the OUT 4 to "IN-POS" Should check the OUT2 and OUT3
                        IO4InPosHintGroup.Visible = (optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError) ||
                                                    (optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError);

                        mServoIO1.MotionOut3Visible = false;

                        mServoIO1.TachOut3Visible = (optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.TachOut);
                        #region 显示状态栏的文本
                        // Same label order as the plain family, with InPos and TachOut added;
                        // anything unmatched is labelled TimeOut.
                        if (optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.NotUsed)
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else if ((optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.ClosedToReleaseBrake) ||
                                 (optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.OpenToReleaseBrake))
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.Brake));
                        }
                        else if ((optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError) ||
                                 (optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError))
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.InPos));
                        }
                        else if (optionOut3 == OutputOption4X3Y_3_103AForSSMOr102XForSS.TachOut)
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.TachOut));
                        }
                        else
                        {
                            uc_OutputStatus.SetItemText(2, string.Format("OUT 3 : {0}", AppConst.InputOutputDescription.TimeOut));
                        }
                        #endregion
                    }
                    #endregion BAGL-0294 End
                }

                // During default loading the hints and labels above still update, but the
                // comparison colouring is skipped for non-34P drives.
                if (this.isLoadDefault == true) return;

                // Each family maps the device data onto its own enum scale before colouring. These
                // type tests mirror the ones above but run even when the 4X3Y panel is hidden.
                if (mServoIO1.EnumOutputOption3 == typeof(OutputOption4X3Y_3))
                {
                    OutputOption4X3Y_3 optionOut3 = (OutputOption4X3Y_3)mServoIO1.OutputOption3;
                    int intOutputOption3 = (int)optionOut3;
                    int intOutput3Assigned = 0;

                    // The plain family compares the option directly with BRAKE_OUTPUT, with no
                    // remapping.
                    intOutput3Assigned = AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value;

                    DataSyncHelper.SetControlDataSyncColor(mServoIO1.IOutputOption3BackColor, intOutputOption3, intOutput3Assigned,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else if (mServoIO1.EnumOutputOption3 == typeof(OutputOption4X3Y_3_ForRS))
                {
                    OutputOption4X3Y_3_ForRS optionOut3 = (OutputOption4X3Y_3_ForRS)mServoIO1.OutputOption3;
                    int intOutputOption3 = (int)optionOut3;
                    int intOutput3Assigned = 0;
                    // RS mapping: MOTION_OUTPUT3 = 1 gives 12 and 2 gives 13, a different scale
                    // from the 34P mapping, where they give 7 and 6. The values 9 and 10 pass
                    // through. Anything else, for example MOTION_OUTPUT3 = 4, falls back to
                    // BRAKE_OUTPUT.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)
                    {
                        intOutput3Assigned = 12;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
                    {
                        intOutput3Assigned = 13;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 10)
                    {
                        intOutput3Assigned = 10;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 9)
                    {
                        intOutput3Assigned = 9;
                    }
                    else
                    {
                        intOutput3Assigned = AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value;
                    }

                    DataSyncHelper.SetControlDataSyncColor(mServoIO1.IOutputOption3BackColor, intOutputOption3, intOutput3Assigned,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else
                {
                    OutputOption4X3Y_3_103AForSSMOr102XForSS optionOut3 = (OutputOption4X3Y_3_103AForSSMOr102XForSS)mServoIO1.OutputOption3;
                    int intOutputOption3 = (int)optionOut3;
                    int intOutput3Assigned = 0;
                    // This family reads TACH_OUTPUT rather than MOTION_OUTPUT3. Values 4 to 8
                    // collapse to 4 (for example 7 gives 4), 11, 12 and 13 pass through, and
                    // anything else falls back to BRAKE_OUTPUT as it stands.
                    if ((int)AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value >= 4 && (int)AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value <= 8)
                    {
                        intOutput3Assigned = 4;
                    }
                    else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value == 12)
                    {
                        intOutput3Assigned = 12;
                    }
                    else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value == 13)
                    {
                        intOutput3Assigned = 13;
                    }
                    else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value == 11)
                    {
                        intOutput3Assigned = 11;
                    }
                    else
                    {
                        intOutput3Assigned = AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value;
                    }

                    DataSyncHelper.SetControlDataSyncColor(mServoIO1.IOutputOption3BackColor, intOutputOption3, intOutput3Assigned,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }

        /// <summary>
        /// Colours the OUT 3 brake delay field by comparing its value with BRAKE_DELAY from the
        /// axis data. It has no isLoadDefault check, so it also runs during default loading, and it
        /// expects BRAKE_DELAY to be set.
        /// </summary>
        private void ucIOSettings1_IBrakeDelay3ValueChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(mServoIO1.IBrakeDelay3BackColor, mServoIO1.BrakeDelay3, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Same comparison for the OUT 3 brake engage field, against BRAKE_ENGAGE.
        /// </summary>
        private void ucIOSettings1_IBrakeEngage3ValueChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(mServoIO1.IBrakeEngage3BackColor, mServoIO1.BrakeEngage3, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// BACL-0401: [SSCNET III: When InPositionCounts1,2,3 are modify, the others should modify as well]
        /// </summary>
        private void ucIOSettings1_ValueChanged1(object sender, EventArgs e)
        {
            // Without the static in-position count nothing is compared, so nothing is copied
            // either. Unlike the motion count handler, this one has no isLoadDefault check.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
                return;

            object objValue = sender;
            if (objValue != null)
            {
                // The sender is expected to be an OutputOptions instance. Its InPositionCounts
                // holds the value just entered in whichever of the three fields raised the event.
                OutputOptions instanceValue = (OutputOptions)objValue;
                if (instanceValue != null)
                {
                    int intInPositionCounts = instanceValue.InPositionCounts;
                    // Writing the same value to all three fields keeps them equal; for example,
                    // entering 20 in field 2 sets fields 1 and 3 to 20 as well.
                    mServoIO1.InPositionCounts1 = intInPositionCounts;
                    mServoIO1.InPositionCounts2 = intInPositionCounts;
                    mServoIO1.InPositionCounts3 = intInPositionCounts;

                    // Each field is coloured against the one STATIC_INPOSITION_COUNT value, so
                    // after the copy all three show the same state.
                    DataSyncHelper.SetControlDataSyncColor(mServoIO1.IInPositionCounts1BackColor, mServoIO1.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(mServoIO1.IInPositionCounts2BackColor, mServoIO1.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(mServoIO1.IInPositionCounts3BackColor, mServoIO1.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                     AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }

        /// <summary>
        /// BACL-0401: [SSCNET III: When InPositionCounts1,2,3 are modify, the others should modify as well]
        /// </summary>
        private void ucIOSettings1_ValueChanged2(object sender, EventArgs e)
        {
            // Returns during default loading, and on any call made while the block below holds the
            // flag set.
            if (isLoadDefault == true) return;
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
                return;

            object objValue = sender;
            if (objValue != null)
            {
                OutputOptions instanceValue = (OutputOptions)objValue;
                if (instanceValue != null)
                {
                    // The motion count entered in whichever field raised the event, to be copied
                    // into all three.
                    int intMotionCounts = instanceValue.MotionCounts;
                    // Saves the flag and sets it while the three setters run, so any handler
                    // reached through them returns at the check above instead of copying again.
                    // Restoring the saved value, which is false at this point, lets later edits
                    // run normally.
                    bool bValue = isLoadDefault;
                    isLoadDefault = true;
                    mServoIO1.MotionCounts1 = intMotionCounts;
                    mServoIO1.MotionCounts2 = intMotionCounts;
                    mServoIO1.MotionCounts3 = intMotionCounts;
                    isLoadDefault = bValue;
                }
                // Colouring sits outside the inner block and compares each of the three fields
                // with the single DYNAMIC_INPOSITION_COUNT value.
                DataSyncHelper.SetControlDataSyncColor(mServoIO1.IMotionCounts1BackColor, mServoIO1.MotionCounts1, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(mServoIO1.IMotionCounts2BackColor, mServoIO1.MotionCounts2, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(mServoIO1.IMotionCounts3BackColor, mServoIO1.MotionCounts3, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        #endregion

        /// <summary>
        /// Set while default values are loaded or the code copies an option; the handlers then return at once.
        /// </summary>
        private bool isLoadDefault;
    }
}
