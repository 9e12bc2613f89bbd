/*
 * Event handlers of the main form that keep the 8X4Y I/O settings panel in step with the chosen
 * output modes and with the values stored for the current axis. The two title handlers read the
 * output 3 and output 4 option values, whose enum type depends on which enum ioSettings8X4Y
 * exposes for output 3. They then toggle the brake window, the static and dynamic position-error
 * windows and the motion and tach fields, and relabel the matching rows of uc_OutputStatus. Once
 * the form is no longer being filled by code, each handler maps the axis's stored value onto the
 * option scale and passes both numbers to DataSyncHelper.SetControlDataSyncColor to set the
 * control's background. Both title handlers apply the same gb_WDScope1 rule in each layout, so the
 * order in which they fire does not change the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.AppMain.Properties;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.DAL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using Microsoft.Win32;
using OutputOption8X4Y_SS_3 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SS_3;
using OutputOption8X4Y_SS_4 = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SS_4;
using OutputOption8X4Y_SS_1_103AForSSMOr102XForSS = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS;
using OutputOption8X4Y_SS_2_103AForSSMOr102XForSS = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS;
using OutputOption8X4Y_SS_3_103AForSSMOr102XForSS = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS;
using OutputOption8X4Y_SS_4_103AForSSMOr102XForSS = ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The I/O layout helper (the one held in ioLayoutHelper).
        /// </summary>
        private InputOutputControlHelper _inputOutputControlHelper => ioLayoutHelper;

        /// <summary>
        /// True while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool isLoadingAxisStatus => fillingControlsFromCode;


        #region  绑定底下八个输入输出框

        /// <summary>
        /// 当输出1的参数改变的时候，触发：设置 uc_OutputStatus 的标题; 
        /// 如果控件有改变过，还要设置控件的背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SetOutput1Title(object sender, EventArgs e)
        {
            // Every cast below needs all four option values; while any of them is null the handler
            // returns at once, with no relabelling and no recolouring.
            if (ioSettings8X4Y.OutputOption1 == null || ioSettings8X4Y.OutputOption2 == null ||
                ioSettings8X4Y.OutputOption3 == null || ioSettings8X4Y.OutputOption4 == null)
                return;

            // The visibility and label work runs only when the SS 8X4Y layout is shown; the colour
            // pass below runs either way.
            if (_inputOutputControlHelper.IOSettings8X4Y_SSVisible)
            {
                // The enum type behind output 3 selects the layout. OutputOption8X4Y_SS_3 offers
                // moving and in-position modes, while the other set offers static and dynamic
                // position-error modes. Every cast in this branch and in the colour pass follows
                // that choice.
                if (ioSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3))
                {
                    // Only output 3 matters in this layout. The brake group shows for either brake
                    // polarity, the static-error group is hidden, and the motion fields show for
                    // either in-position polarity.
                    var outputOption3 = (OutputOption8X4Y_SS_3)ioSettings8X4Y.OutputOption3;
                    ioSettings8X4Y.TachOut3Visible = false;
                    if (_inputOutputControlHelper.IOSettings8X4Y_SSVisible)
                        gb_WDScope2.Visible = outputOption3 ==
                            OutputOption8X4Y_SS_3.ClosedToReleaseBrake || outputOption3 == OutputOption8X4Y_SS_3.OpenToReleaseBrake;
                    gb_WDScope1.Visible = false;
                    ioSettings8X4Y.MotionOut3Visible = outputOption3 == OutputOption8X4Y_SS_3.ClosedWhenInPosition || outputOption3 == OutputOption8X4Y_SS_3.OpenWhenInPosition;
                    // Row index 2 of uc_OutputStatus is output 3. The checks test NotUsed, then
                    // the brake pair, then the moving pair, and whatever is left (the in-position
                    // modes) gets the InPos label.
                    if (outputOption3 == OutputOption8X4Y_SS_3.NotUsed)//作为通用输出
                        uc_OutputStatus.SetItemText(2, string.Format(Str.OUTPUT3STATUS, AppConst.InputOutputDescription.GeneralPurpose));
                    else if (outputOption3 == OutputOption8X4Y_SS_3.ClosedToReleaseBrake || outputOption3 == OutputOption8X4Y_SS_3.OpenToReleaseBrake)//作为刹车输出  
                        uc_OutputStatus.SetItemText(2, string.Format(Str.OUTPUT3STATUS, AppConst.InputOutputDescription.Brake));
                    else if (
                        outputOption3 == OutputOption8X4Y_SS_3.ClosedWhenMoving || outputOption3 == OutputOption8X4Y_SS_3.OpenWhenMoving)//当运动时输出
                        uc_OutputStatus.SetItemText(2, string.Format(Str.OUTPUT3STATUS, AppConst.InputOutputDescription.Motion));
                    else//当到位时输出
                        uc_OutputStatus.SetItemText(2, string.Format(Str.OUTPUT3STATUS, AppConst.InputOutputDescription.InPos));
                }
                else
                {
                    // All four outputs are read because the static position-error group is shared:
                    // it shows if any output is set to either static-error polarity.
                    var outputOption1 = (OutputOption8X4Y_SS_1_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption1;
                    var outputOption2 = (OutputOption8X4Y_SS_2_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption2;
                    var outputOption3 = (OutputOption8X4Y_SS_3_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption3;
                    var outputOption4 = (OutputOption8X4Y_SS_4_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption4;
                    ioSettings8X4Y.TachOut3Visible = false;
                    // Here the brake group is set without rechecking the layout flag, and it shows
                    // for either brake polarity on output 3.
                    gb_WDScope2.Visible = (
                        outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedToReleaseBrake || outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenToReleaseBrake);//刹车的窗口
                    if (_inputOutputControlHelper.IOSettings8X4Y_SSVisible)
                        gb_WDScope1.Visible =
                            outputOption1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || outputOption1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError ||
                            outputOption2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || outputOption2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError ||
                            outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError ||
                            outputOption4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError ||
                            outputOption4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError; //静态位置偏差的窗口
                    // In this layout, output 3's motion fields serve the dynamic position-error
                    // pair.
                    ioSettings8X4Y.MotionOut3Visible =
                        outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError ||
                        outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;                //动态位置偏差的窗口
                    // NotUsed gives the general-purpose label, the brake pair gives Brake and the
                    // dynamic-error pair gives DynPE. The rest, the static-error modes, get InPos.
                    if (outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.NotUsed)//作为通用输出
                        uc_OutputStatus.SetItemText(2, string.Format(Str.OUTPUT3STATUS, AppConst.InputOutputDescription.GeneralPurpose));
                    else if (outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedToReleaseBrake || outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenToReleaseBrake)//作为刹车输出  
                        uc_OutputStatus.SetItemText(2, string.Format(Str.OUTPUT3STATUS, AppConst.InputOutputDescription.Brake));
                    else if (
                        outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)//当动态偏差时输出
                        uc_OutputStatus.SetItemText(2, string.Format(Str.OUTPUT3STATUS, AppConst.InputOutputDescription.DynPE));
                    else//当静态偏差时输出
                        uc_OutputStatus.SetItemText(2, string.Format(Str.OUTPUT3STATUS, AppConst.InputOutputDescription.InPos));
                }

            }

            // While fillingControlsFromCode is set the handler stops here, so background colours
            // are recomputed only for changes made outside a code fill.
            if (isLoadingAxisStatus)
                return;

            if (ioSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3))
            {
                var outputOption3 = (OutputOption8X4Y_SS_3)ioSettings8X4Y.OutputOption3;
                int newValue = 0;
                // Builds the option value that the stored axis data corresponds to. BRAKE_OUTPUT
                // is checked first, so a brake value of 1 or 2 wins over MOTION_OUTPUT3. Trace:
                // BRAKE_OUTPUT 0 with MOTION_OUTPUT3 1 gives newValue 5. A MOTION_OUTPUT3 outside
                // 1, 2, 9 and 10 gives 3.
                if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                {
                    newValue = 1;
                }
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 2)
                {
                    newValue = 2;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
                {
                    newValue = 4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)//当到位时输出
                {
                    newValue = 5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 9)
                {
                    newValue = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 10)
                {
                    newValue = 10;
                }
                else//通用输出
                    newValue = 3;
                // The selected option as an int is compared with newValue. SetControlDataSyncColor
                // receives both values together with the DataSyn, DataSynOK and DataChanged
                // colours and white, and sets IOutputOption3BackColor.
                int value = (int)(OutputOption8X4Y_SS_3)ioSettings8X4Y.OutputOption3;
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IOutputOption3BackColor, value, newValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                var outputOption3 = (OutputOption8X4Y_SS_3_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption3;
                int newValue = 0;
                // Same mapping as the SS_3 branch, except that MOTION_OUTPUT3 values 2 and 1 map
                // to 6 and 7 instead of 4 and 5. For example, BRAKE_OUTPUT 2 still gives 2
                // whatever MOTION_OUTPUT3 holds.
                if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                {
                    newValue = 1;
                }
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 2)
                {
                    newValue = 2;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
                {
                    newValue = 6;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)//当到位时输出
                {
                    newValue = 7;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 9)
                {
                    newValue = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 10)
                {
                    newValue = 10;
                }
                else//通用输出
                    newValue = 3;
                int value = (int)(OutputOption8X4Y_SS_3_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption3;
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IOutputOption3BackColor, value, newValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// 当输出2的参数改变的时候，触发：设置 uc_OutputStatus 的标题; 
        /// 如果控件有改变过，还要设置控件的背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SetOutput2Title(object sender, EventArgs e)
        {
            // This handler covers output 4, row index 3. It uses the same null guard and layout
            // test as the output 3 handler, so the layout is still chosen from output 3's enum
            // type.
            if (ioSettings8X4Y.OutputOption1 == null || ioSettings8X4Y.OutputOption2 == null ||
                ioSettings8X4Y.OutputOption3 == null || ioSettings8X4Y.OutputOption4 == null)
                return;

            if (_inputOutputControlHelper.IOSettings8X4Y_SSVisible)
            {
                if (ioSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3))
                {
                    // The local is named outputOption3 but holds output 4's value, cast to
                    // OutputOption8X4Y_SS_4.
                    var outputOption3 = (OutputOption8X4Y_SS_4)ioSettings8X4Y.OutputOption4;
                    ioSettings8X4Y.TachOut4Visible = false;
                    if (_inputOutputControlHelper.IOSettings8X4Y_SSVisible)
                        gb_WDScope1.Visible = false;
                    // The motion fields follow the in-position pair. The label, however, only
                    // separates the moving pair from everything else, so every other option,
                    // in-position included, is labelled general purpose.
                    ioSettings8X4Y.MotionOut4Visible = outputOption3 == OutputOption8X4Y_SS_4.ClosedWhenInPosition || outputOption3 == OutputOption8X4Y_SS_4.OpenWhenInPosition;
                    if (outputOption3 == OutputOption8X4Y_SS_4.NotUsed)
                        uc_OutputStatus.SetItemText(3, string.Format(Str.OUTPUT4STATUS, AppConst.InputOutputDescription.GeneralPurpose));
                    else if (outputOption3 == OutputOption8X4Y_SS_4.OpenWhenMoving || outputOption3 == OutputOption8X4Y_SS_4.ClosedWhenMoving)//当运动时输出
                        uc_OutputStatus.SetItemText(3, string.Format(Str.OUTPUT4STATUS, AppConst.InputOutputDescription.Motion));
                    else
                        uc_OutputStatus.SetItemText(3, string.Format(Str.OUTPUT4STATUS, AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    // As with output 3, the static-error group depends on all four outputs, so
                    // both handlers compute the same visibility for gb_WDScope1.
                    var outputOption1 = (OutputOption8X4Y_SS_1_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption1;
                    var outputOption2 = (OutputOption8X4Y_SS_2_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption2;
                    var outputOption3 = (OutputOption8X4Y_SS_3_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption3;
                    var outputOption4 = (OutputOption8X4Y_SS_4_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption4;
                    ioSettings8X4Y.TachOut4Visible = false;
                    if (_inputOutputControlHelper.IOSettings8X4Y_SSVisible)
                        gb_WDScope1.Visible = outputOption1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || outputOption1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError ||
                                              outputOption2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || outputOption2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError ||
                             outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || outputOption3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError ||
                            outputOption4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || outputOption4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;                //静态位置偏差的窗口
                    // IF1hrphWmi is hidden only when a drive is connected and
                    // AppSettings.IsLaterThan105A is false. With no drive connected it is shown.
                    if (_inputOutputControlHelper.IOSettings8X4Y_SSVisible)
                        if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                        {
                            IF1hrphWmi.Visible = false;
                        }
                        else
                        {
                            IF1hrphWmi.Visible = true;
                        }
                    // Output 4's motion fields serve its dynamic position-error pair. Labels are
                    // DynPE for that pair, InPos for the static-error pair and general purpose
                    // otherwise.
                    ioSettings8X4Y.MotionOut4Visible = outputOption4 ==
                        OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError ||
                         outputOption4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                    if (outputOption4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || outputOption4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)//当动态偏差时输出
                        uc_OutputStatus.SetItemText(3, string.Format(Str.OUTPUT4STATUS, AppConst.InputOutputDescription.DynPE));
                    else if (outputOption4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || outputOption4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError)//当静态偏差时输出
                        uc_OutputStatus.SetItemText(3, string.Format(Str.OUTPUT4STATUS, AppConst.InputOutputDescription.InPos));
                    else
                        uc_OutputStatus.SetItemText(3, string.Format(Str.OUTPUT4STATUS, AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            // As in the output 3 handler, nothing is recoloured while the form is being filled by
            // code.
            if (isLoadingAxisStatus)
                return;

            if (ioSettings8X4Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3))
            {
                var outputOption4 = (OutputOption8X4Y_SS_4)ioSettings8X4Y.OutputOption4;
                int newValue = 0;
                // MOTION_OUTPUT4 alone decides newValue here, with no brake check: 2 gives 2, 1
                // gives 1, 9 and 10 pass through, and anything else, 0 for example, gives 3.
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 2)
                {
                    newValue = 2;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 1)//当运动时输出
                {
                    newValue = 1;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 9)
                {
                    newValue = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 10)
                {
                    newValue = 10;
                }
                else//其他都设为通用输出
                    newValue = 3;
                // Output 4's current option as an int is compared with newValue to colour
                // IOutputOption4BackColor.
                int value = (int)(OutputOption8X4Y_SS_4)ioSettings8X4Y.OutputOption4;
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IOutputOption4BackColor, value, newValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                var outputOption4 = (OutputOption8X4Y_SS_4_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption4;
                int newValue = 0;
                // In the other layout, MOTION_OUTPUT4 2 gives 6 and 1 gives 7. Values 9 and 10
                // pass through unchanged and any other value gives 3.
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 2)
                {
                    newValue = 6;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 1)//当运动时输出
                {
                    newValue = 7;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 9)
                {
                    newValue = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 10)
                {
                    newValue = 10;
                }
                else//其他都设为通用输出
                    newValue = 3;
                // The comparison and colour call match the SS_4 branch, using this layout's enum
                // for the cast.
                int value = (int)(OutputOption8X4Y_SS_4_103AForSSMOr102XForSS)ioSettings8X4Y.OutputOption4;
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IOutputOption4BackColor, value, newValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// 刹车延时
        /// </summary>
        void SetBrakeDelay(object sender, EventArgs e)
        {
            // Compares BrakeDelay3 with the axis's BRAKE_DELAY value. Unlike the title handlers it
            // has no fillingControlsFromCode check, so it also recolours during a code fill.
            DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IBrakeDelay3BackColor, ioSettings8X4Y.BrakeDelay3, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// 刹车闭合延时
        /// </summary>
        void SetBrakeEngate(object sender, EventArgs e)
        {
            // Compares BrakeEngage3 with the axis's BRAKE_ENGAGE value. Like the brake delay
            // handler, it recolours whether or not the form is being filled by code.
            DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IBrakeEngage3BackColor, ioSettings8X4Y.BrakeEngage3, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// 到位窗口
        /// </summary>
        void SetPositionBand(object sender, EventArgs e)
        {
            // With no STATIC_INPOSITION_COUNT for the current axis there is nothing to compare
            // against, and the value is not mirrored to the other fields either.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
                return;

            // The sender is cast directly, so a sender of another type throws
            // InvalidCastException. A null sender passes the cast and is skipped by the check
            // below.
            var v = (OutputOptions)sender;
            if (v != null)
            {
                // One in-position count is shared by all four outputs, so the edited value is
                // copied into each field. For example, entering 20 sets counts 1 to 4 to 20.
                var inPositionCounts = v.InPositionCounts;
                ioSettings8X4Y.InPositionCounts1 = inPositionCounts;
                ioSettings8X4Y.InPositionCounts2 = inPositionCounts;
                ioSettings8X4Y.InPositionCounts3 = inPositionCounts;
                ioSettings8X4Y.InPositionCounts4 = inPositionCounts;
                // Each of the four fields is recoloured against the same STATIC_INPOSITION_COUNT
                // value, so all four calls get identical inputs.
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts1BackColor, ioSettings8X4Y.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts2BackColor, ioSettings8X4Y.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts3BackColor, ioSettings8X4Y.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInPositionCounts4BackColor, ioSettings8X4Y.InPositionCounts4, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        #endregion
    }
}
