/*
 * Handles value changes on the 8X4Y I/O output panel for the selected axis, keeping the option
 * combos, captions, visibility and back colours in step with the axis configuration data in
 * AppSettings. The two output-option handlers first update group visibility and status captions.
 * Unless the form is being filled by code, they then turn the selection into a pair of register
 * values. They compare that pair with the original axis list to colour the control and, for
 * event-raised calls, write it into the working axis list. The brake handlers only recolour, while
 * the count and tach handlers copy one value to every output field and recolour each field. All
 * handlers index the axis lists with CurrentSelectAxis - 1.
 */
using System;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;
using ELLATRO.Utility;
using ELLATRO.Globalization;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Main form of the application
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The I/O layout helper (the one held in ioLayoutHelper).
        /// </summary>
        private InputOutputControlHelper IOControlManager => ioLayoutHelper;

        /// <summary>
        /// Set while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool InitializingStatus { get => fillingControlsFromCode; set => fillingControlsFromCode = value; }

        #region IO
        /// <summary>
        /// Event that triggered the IOSettings output 1 value changed
        /// </summary>
        private void OutputOption1Changed(object sender, EventArgs e)
        {
            // Both options are cast together below, so a null in either one skips the whole
            // handler, including visibility, captions, colouring and write-back.
            if (IOSettings8X4Y.OutputOption1 == null || IOSettings8X4Y.OutputOption2 == null)
            {
                return;
            }
            
            #region 更改非输出规格项及description的显示状态
            // The visibility and caption block runs only when the layout helper reports the SSDCJ
            // layout as visible. It sits before the InitializingStatus guard, so code-driven fills
            // still refresh labels and groups.
            if (IOControlManager.IOSettings5X2Y_SSDCJ_Visible)
            {

                // EnumOutputOption1 gives the enum type the combo is bound to. The casts below are
                // valid only for OutputOption8X4Y_SSDC_1, so any other binding skips the block.
                if (IOSettings8X4Y.EnumOutputOption1 == typeof(OutputOption8X4Y_SSDC_1))
                {
                    // Option 2 is read here as well because gbBrake depends on both outputs.
                    OutputOption8X4Y_SSDC_1 optionOut1 = (OutputOption8X4Y_SSDC_1)IOSettings8X4Y.OutputOption1;
                    OutputOption8X4Y_SSDC_2 optionOut2 = (OutputOption8X4Y_SSDC_2)IOSettings8X4Y.OutputOption2;

                    // In this layout output 1's tach field is hidden whatever option is chosen.
                    IOSettings8X4Y.TachOut1Visible = false;

                    #region 当选中Alarm时，另外两个Brake和Output2就只会是非定义或者是出于InPos(On Fault)状态，减少调度的复杂性

                    //报警输出控制
                    gbBrake.Visible = optionOut1 == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError ||
                                      optionOut1 == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError ||
                                      optionOut2 == OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError ||
                                      optionOut2 == OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError;

                    // The output 1 motion-count field is shown only for the two dynamic
                    // position-error options. MotionCountsChanged ties that field to
                    // DYNAMIC_INPOSITION_COUNT.
                    IOSettings8X4Y.MotionOut1Visible = optionOut1 == OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError || optionOut1 == OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;

                    // Status item 0 gets the localized OUT{0} pattern filled with a description
                    // chosen by option group. NotUsed gives GeneralPurpose, the two on-fault
                    // options give Fault and the two dynamic position-error options give DynPE.
                    // Every remaining option, the static position-error ones included, gives
                    // InPos.
                    if (optionOut1 == OutputOption8X4Y_SSDC_1.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(MLSHelper.GetString("PlatformUI", "OUT{0}"), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (optionOut1 == OutputOption8X4Y_SSDC_1.ClosedOnFault || optionOut1 == OutputOption8X4Y_SSDC_1.OpenOnFault)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(MLSHelper.GetString("PlatformUI", "OUT{0}"), AppConst.InputOutputDescription.Fault));
                    }
                    else if (optionOut1 == OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError || optionOut1 == OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(MLSHelper.GetString("PlatformUI", "OUT{0}"), AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(MLSHelper.GetString("PlatformUI", "OUT{0}"), AppConst.InputOutputDescription.InPos));
                    }
                    #endregion
                }
            }
            //选中OutputOption8X4Y_SSDC_1时需转换回CL的枚举值！
            //自动与手动切换时不需要转换，故需要临时服务暂停设置
            if (InitializingStatus) return;

            // From here on the handler runs only when the form is not being filled by code. Only
            // the SSDC_1 binding is translated back to register values.
            if (IOSettings8X4Y.EnumOutputOption1 == typeof(OutputOption8X4Y_SSDC_1))
            {
                OutputOption8X4Y_SSDC_1 optionOut1 = (OutputOption8X4Y_SSDC_1)IOSettings8X4Y.OutputOption1;
                int CLValue = 0;
                // CLValue is the option implied by the original axis list entry of the selected
                // axis; CurrentSelectAxis is 1-based, so axis 1 reads element 0. An ALARM_OUTPUT
                // of 2 or less is taken over unchanged as the option value. Above 2,
                // MOTION_OUTPUT1 is matched against the four position-error codes.
                OtherConfigDataInfo aaa = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
                //转回CL子码段输出
                if (aaa.ALARM_OUTPUT.Value <= 2)
                {
                    //Fault Output
                    CLValue = aaa.ALARM_OUTPUT.Value;
                }
                else
                {
                    //InPos Output
                    if (aaa.MOTION_OUTPUT1.Value == (int)OutputMapTTLOutputValue.StaticPositionErrorClosed)
                    {
                        CLValue = (int)OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError;
                    }
                    else if (aaa.MOTION_OUTPUT1.Value == (int)OutputMapTTLOutputValue.StaticPositionErrorOpened)
                    {
                        CLValue = (int)OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
                    }
                    else if (aaa.MOTION_OUTPUT1.Value == (int)OutputMapTTLOutputValue.DynamicPositionErrorClosed)
                    {
                        CLValue = (int)OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (aaa.MOTION_OUTPUT1.Value == (int)OutputMapTTLOutputValue.DynamicPositionErrorOpened)
                    {
                        CLValue = (int)OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        // With ALARM_OUTPUT above 2 and MOTION_OUTPUT1 holding none of the four
                        // position-error codes, the original reads back as NotUsed.
                        CLValue = (int)OutputOption8X4Y_SSDC_1.NotUsed;
                    } 
                }
                
                // The selected option's integer value is compared with CLValue. For example,
                // ClosedWhenInDynamicPositionError matches when the original ALARM_OUTPUT is above
                // 2 and MOTION_OUTPUT1 holds DynamicPositionErrorClosed.
                int valueOut = (int)(OutputOption8X4Y_SSDC_1)IOSettings8X4Y.OutputOption1;
                // The helper receives the back-colour target, both values, the DataSyn, DataSynOK
                // and DataChanged colours and white, and picks the colour itself. Colouring uses
                // the original list and runs before the write-back, so the values written below do
                // not change it.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IOutputOption1BackColor, valueOut, CLValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                #region 更改CL的值
                // A null EventArgs marks a call made from code: the control is recoloured, but the
                // working axis list is left as it is. Event-raised calls write into AxisInfoList
                // only, never AxisInfoListOriginal, so the colour reference stays put.
                if (e != null)
                {
                    // Each branch writes both registers so that only one carries the selection.
                    // On-fault options go into ALARM_OUTPUT with MOTION_OUTPUT1 parked at
                    // PositionEngagedClosed. Position-error options go into MOTION_OUTPUT1 with
                    // ALARM_OUTPUT parked at PositionEngagedClosed. This mirrors the read-back
                    // above, which tests ALARM_OUTPUT before MOTION_OUTPUT1.
                    if (optionOut1 == OutputOption8X4Y_SSDC_1.ClosedOnFault || optionOut1 == OutputOption8X4Y_SSDC_1.OpenOnFault)
                    {
                        if (optionOut1 == OutputOption8X4Y_SSDC_1.ClosedOnFault)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)OutputValue.ClosedOnFault;
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)OutputMapTTLOutputValue.PositionEngagedClosed;
                        }
                        else if (optionOut1 == OutputOption8X4Y_SSDC_1.OpenOnFault)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)OutputValue.OpenOnFault;
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)OutputMapTTLOutputValue.PositionEngagedClosed;
                        }
                    }
                    else if (optionOut1 == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)OutputMapTTLOutputValue.StaticPositionErrorClosed;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                    }
                    else if (optionOut1 == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)OutputMapTTLOutputValue.StaticPositionErrorOpened;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                    }
                    else if (optionOut1 == OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)OutputMapTTLOutputValue.DynamicPositionErrorClosed;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                    }
                    else if (optionOut1 == OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)OutputMapTTLOutputValue.DynamicPositionErrorOpened;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                    }
                    else
                    {
                        // NotUsed, and any option not named above, parks both registers at
                        // PositionEngagedClosed.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT1.Value = (int)OutputMapTTLOutputValue.PositionEngagedClosed;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ALARM_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                    }
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Event that triggered the IOSettings output 2 value changed
        /// </summary>
        private void OutputOption2Changed(object sender, EventArgs e)
        {
            // The null guard is the same as for output 1: the gbBrake rule needs both options, so
            // a null in either skips the handler.
            if (IOSettings8X4Y.OutputOption1 == null || IOSettings8X4Y.OutputOption2 == null)
            {
                return;
            }

            #region 更改非输出规格项及description的显示状态
            if (IOControlManager.IOSettings5X2Y_SSDCJ_Visible)
            {

                // Only the OutputOption8X4Y_SSDC_2 binding of option 2 is handled. Option 1 is
                // cast to OutputOption8X4Y_SSDC_1 here too because gbBrake is decided from both
                // outputs.
                if (IOSettings8X4Y.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2))
                {
                    OutputOption8X4Y_SSDC_1 optionOut1 = (OutputOption8X4Y_SSDC_1)IOSettings8X4Y.OutputOption1;
                    OutputOption8X4Y_SSDC_2 optionOut2 = (OutputOption8X4Y_SSDC_2)IOSettings8X4Y.OutputOption2;
                    // In this layout output 2's tach field is hidden as well, whatever the choice.
                    IOSettings8X4Y.TachOut2Visible = false;


                    if (IOControlManager.IOSettings5X2Y_SSDCJ_Visible)
                    {

                        #region 当选中Alarm时，另外两个Brake和Output2就只会是非定义或者是出于InPos(On Fault)状态，减少调度的复杂性

                        //报警输出控制
                        gbBrake.Visible = optionOut1 == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError ||
                                          optionOut1 == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError ||
                                          optionOut2 == OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError ||
                                          optionOut2 == OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError;

                        // gbBrake is recomputed with the same rule as in OutputOption1Changed, so
                        // a change on either output leaves it consistent. gbBrakeEngAcc is set
                        // only here and is shown for the two release-brake options of output 2.
                        gbBrakeEngAcc.Visible = (optionOut2 == OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake || optionOut2 == OutputOption8X4Y_SSDC_2.OpenToReleaseBrake);
                        #endregion

                    }

                    // As for output 1, the output 2 motion-count field is shown only for the two
                    // dynamic position-error options.
                    IOSettings8X4Y.MotionOut2Visible = optionOut2 == OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError || optionOut2 == OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError;

                    // Status item 1 caption: NotUsed gives GeneralPurpose, the release-brake
                    // options give Brake and the dynamic position-error options give DynPE.
                    // Everything else, the static options included, gives InPos.
                    if (optionOut2 == OutputOption8X4Y_SSDC_2.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(MLSHelper.GetString("PlatformUI", "OUT{0}"), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (optionOut2 == OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake || optionOut2 == OutputOption8X4Y_SSDC_2.OpenToReleaseBrake)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(MLSHelper.GetString("PlatformUI", "OUT{0}"), AppConst.InputOutputDescription.Brake));
                    }
                    else if (optionOut2 == OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError || optionOut2 == OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(MLSHelper.GetString("PlatformUI", "OUT{0}"), AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1, string.Format(MLSHelper.GetString("PlatformUI", "OUT{0}"), AppConst.InputOutputDescription.InPos));
                    }
                }
            }
            #endregion

            //选中OutputOption8X4Y_SSDC_2时需转换回CL的枚举值！
            //自动与手动切换时不需要转换，故需要临时服务暂停设置
            if (InitializingStatus) return;

            // Code-driven fills have already returned at the InitializingStatus guard. So
            // translation, colouring and write-back run only when the form is not being filled by
            // code.
            if (IOSettings8X4Y.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2))
            {
                OutputOption8X4Y_SSDC_2 optionOut2 = (OutputOption8X4Y_SSDC_2)IOSettings8X4Y.OutputOption2;

                int CLValue = 0;
                // The original register pair for output 2 is BRAKE_OUTPUT with MOTION_OUTPUT2. A
                // BRAKE_OUTPUT of ClosedOnFault or OpenOnFault reads back as the matching
                // release-brake option. Otherwise MOTION_OUTPUT2 is matched against the four
                // position-error codes, with NotUsed as the fallback.
                OtherConfigDataInfo aaa = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
                //转回CL子码段输出
                if (aaa.BRAKE_OUTPUT.Value == (int)OutputValue.ClosedOnFault)
                {
                    //刹车输出：松刹车线被选中
                    CLValue = (int)OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake;
                }
                else if (aaa.BRAKE_OUTPUT.Value == (int)OutputValue.OpenOnFault)
                {
                    //刹车输出：松刹车线被选中
                    CLValue = (int)OutputOption8X4Y_SSDC_2.OpenToReleaseBrake;
                }
                else
                {
                    //InPos Output
                    if (aaa.MOTION_OUTPUT2.Value == (int)OutputMapTTLOutputValue.StaticPositionErrorClosed)
                    {
                        CLValue = (int)OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError;
                    }
                    else if (aaa.MOTION_OUTPUT2.Value == (int)OutputMapTTLOutputValue.StaticPositionErrorOpened)
                    {
                        CLValue = (int)OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError;
                    }
                    else if (aaa.MOTION_OUTPUT2.Value == (int)OutputMapTTLOutputValue.DynamicPositionErrorClosed)
                    {
                        CLValue = (int)OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError;
                    }
                    else if (aaa.MOTION_OUTPUT2.Value == (int)OutputMapTTLOutputValue.DynamicPositionErrorOpened)
                    {
                        CLValue = (int)OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError;
                    }

                    else
                    {
                        // For example, a BRAKE_OUTPUT holding neither fault code and a
                        // MOTION_OUTPUT2 holding none of the four position-error codes give
                        // NotUsed.
                        CLValue = (int)OutputOption8X4Y_SSDC_2.NotUsed;
                    }
                }

                int valueOut = (int)(OutputOption8X4Y_SSDC_2)IOSettings8X4Y.OutputOption2;
                // As for output 1, the selection is coloured against the original-derived CLValue
                // before anything is written to the working list.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IOutputOption2BackColor, valueOut, CLValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                #region 更改CL的值
                // The write-back happens only for event-raised calls, where e is not null.
                // Release-brake options put ClosedOnFault or OpenOnFault into BRAKE_OUTPUT and
                // park MOTION_OUTPUT2 at PositionEngagedClosed. Position-error options do the
                // reverse, mirroring the read-back mapping above.
                if (e != null)
                {
                    if (optionOut2 == OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)OutputValue.ClosedOnFault;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = (int)OutputMapTTLOutputValue.PositionEngagedClosed;
                    }
                    else if (optionOut2 == OutputOption8X4Y_SSDC_2.OpenToReleaseBrake)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)OutputValue.OpenOnFault;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = (int)OutputMapTTLOutputValue.PositionEngagedClosed;
                    }
                    else if (optionOut2 == OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = (int)OutputMapTTLOutputValue.StaticPositionErrorClosed;
                    }
                    else if (optionOut2 == OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = (int)OutputMapTTLOutputValue.StaticPositionErrorOpened;
                    }
                    else if (optionOut2 == OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = (int)OutputMapTTLOutputValue.DynamicPositionErrorClosed;
                    }
                    else if (optionOut2 == OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = (int)OutputMapTTLOutputValue.DynamicPositionErrorOpened;
                    }
                    else
                    {
                        // NotUsed, and any option not named above, sets both registers to
                        // PositionEngagedClosed.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTION_OUTPUT2.Value = (int)OutputMapTTLOutputValue.PositionEngagedClosed;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BRAKE_OUTPUT.Value = (int)OutputValue.PositionEngagedClosed;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Event that triggered the IOSettings Brake Delay 2 value changed
        /// </summary>
        private void BrakeDelay2ValueChanged(object sender, EventArgs e)
        {
            // With an empty axis list there is no current axis data to compare against, so the
            // handler returns. Only the colour changes: BRAKE_DELAY is not written, and
            // InitializingStatus is not checked, so code-driven changes recolour too.
            if (AppSettings.AxisInfoList.Count == 0) return;
            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IBrakeDelay2BackColor, IOSettings8X4Y.BrakeDelay2, AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Event that triggered the IOSettings Brake Engage 2 value changed
        /// </summary>
        private void BrakeEngage2ValueChanged(object sender, EventArgs e)
        {
            // Brake engage follows the same pattern: BrakeEngage2 is coloured against the current
            // axis BRAKE_ENGAGE value, with no write-back.
            if (AppSettings.AxisInfoList.Count == 0) return;
            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IBrakeEngage2BackColor, IOSettings8X4Y.BrakeEngage2, AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Event that triggered the IOSettings InPosition Counts value changed
        /// </summary>
        private void InPositionCountsChanged(object sender, EventArgs e)
        {
            // Returns when the current axis has no STATIC_INPOSITION_COUNT item, since every
            // colour comparison below reads its Value.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null) return;

            // The sender is the OutputOptions control whose count changed. The direct cast throws
            // for any other sender type, while a null sender stays null and skips the copy below.
            OutputOptions optionsOut = (OutputOptions)sender;
            if (AppSettings.AxisInfoList.Count == 0) return;

            if(optionsOut != null)
            {
                // All outputs share one count, copied from whichever panel raised the event. For
                // example, entering 20 on output 3 shows 20 on outputs 1 to 4 and on both
                // lIO9rNDayY outputs. Nothing is written to the axis data, and InitializingStatus
                // is not consulted.
                int inPosCounts = optionsOut.InPositionCounts;
                IOSettings8X4Y.InPositionCounts1 = inPosCounts;
                IOSettings8X4Y.InPositionCounts2 = inPosCounts;
                IOSettings8X4Y.InPositionCounts3 = inPosCounts;
                IOSettings8X4Y.InPositionCounts4 = inPosCounts;

                // Each field is coloured against the current axis STATIC_INPOSITION_COUNT. Since
                // all four hold the same value, they all get the same comparison.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInPositionCounts1BackColor, IOSettings8X4Y.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInPositionCounts2BackColor, IOSettings8X4Y.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInPositionCounts3BackColor, IOSettings8X4Y.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IInPositionCounts4BackColor, IOSettings8X4Y.InPositionCounts4, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                // The 6X2Y SS layout (lIO9rNDayY) shares the count the same way over its two
                // outputs.
                lIO9rNDayY.InPositionCounts1 = inPosCounts;
                lIO9rNDayY.InPositionCounts2 = inPosCounts;
                // These fields use the same current-axis STATIC_INPOSITION_COUNT reference as the
                // 8X4Y fields.
                DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.IInPositionCounts1BackColor, lIO9rNDayY.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.IInPositionCounts2BackColor, lIO9rNDayY.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Event that triggered the IOSettings Motion Counts value changed
        /// </summary>
        private void MotionCountsChanged(object sender, EventArgs e)
        {
            // This guard also blocks re-entry. The block below sets InitializingStatus while it
            // copies the count into the other fields, so any MotionCountsChanged those assignments
            // raise returns here.
            if (InitializingStatus)
            {
                return;
            }

            if (AppSettings.AxisInfoList.Count == 0) return;
            // Both guards run before the sender cast. A missing DYNAMIC_INPOSITION_COUNT item
            // leaves fields and colours unchanged.
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null) return;

            // The direct cast works as in InPositionCountsChanged. A null sender skips the copy
            // but still reaches the recolouring below.
            OutputOptions optionsOut = (OutputOptions)sender;
            int CLCounts;
            
            if (optionsOut != null)
            {
                // Unlike the in-position handler, this one writes the count into the working axis
                // list. Through the chained assignment, dataonvert receives the same assigned
                // value.
                var dataonvert = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DYNAMIC_INPOSITION_COUNT.Value = optionsOut.MotionCounts;

                // The flag is saved and restored, not just cleared. After the guard at the top it
                // is false here, so the restore sets it back to false.
                bool isNotchanged = InitializingStatus;
                InitializingStatus = true;

                int motionCounts = dataonvert;
                // All four fields take the count. For example, entering 15 on output 2 of either
                // panel gives 15 on both outputs of both panels and in DYNAMIC_INPOSITION_COUNT.
                IOSettings8X4Y.MotionCounts1 = motionCounts;
                IOSettings8X4Y.MotionCounts2 = motionCounts;
                lIO9rNDayY.MotionCounts1 = motionCounts;
                lIO9rNDayY.MotionCounts2 = motionCounts;

                InitializingStatus = isNotchanged;

            }

            // The 8X4Y fields are coloured against the original axis list, so the write-back above
            // does not move their comparison reference.
            CLCounts = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DYNAMIC_INPOSITION_COUNT.Value;

            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IMotionCounts1BackColor, IOSettings8X4Y.MotionCounts1, CLCounts, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.IMotionCounts2BackColor, IOSettings8X4Y.MotionCounts2, CLCounts, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            // The 6X2Y SS layout (lIO9rNDayY) is coloured against the current axis data.
            DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.IMotionCounts1BackColor, lIO9rNDayY.MotionCounts1, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(lIO9rNDayY.IMotionCounts2BackColor, lIO9rNDayY.MotionCounts2, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        ///  Event that triggered the IOSettings Tach Out option value changed
        /// </summary>
        private void TachOutOptionValueChanged(object sender, EventArgs e)
        {
            // The sender is cast before the axis-list check. A null sender skips the copy and
            // recolouring.
            OutputOptions optionsOut = (OutputOptions)sender;

            if (AppSettings.AxisInfoList.Count == 0) return;

            if (optionsOut != null)
            {
                // The raising panel's TachOutOption is cast to TachOutOption and copied to all
                // four outputs, so one choice applies to every output.
                TachOutOption tachOutOption = (TachOutOption)optionsOut.TachOutOption;
                int value = (int)tachOutOption;

                IOSettings8X4Y.TachOutOption1 = tachOutOption;
                IOSettings8X4Y.TachOutOption2 = tachOutOption;
                IOSettings8X4Y.TachOutOption3 = tachOutOption;
                IOSettings8X4Y.TachOutOption4 = tachOutOption;

                // The single option value is compared with a different register per output,
                // MOTION_OUTPUT1 to MOTION_OUTPUT4 of the current axis, so outputs can colour
                // differently. Only outputs whose register holds that integer match. No register
                // is written here.
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.ITachOut1BackColor, value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.ITachOut2BackColor, value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.ITachOut3BackColor, value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(IOSettings8X4Y.ITachOut4BackColor, value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        #endregion
    }
}
