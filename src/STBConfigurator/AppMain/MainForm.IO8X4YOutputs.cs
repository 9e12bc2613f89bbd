/*
 * Keeps the 8X4Y I/O settings page in step with the drive by reacting to changes in input, speed,
 * output, brake and tach-out controls. Most handlers work in two phases. Once _bLoadForm is set,
 * they rewrite the matching uc_InputStatus or uc_OutputStatus line and show or hide companion
 * controls. Then, unless _bUpdating is set, they turn drive parameters from
 * AppSettings.CurrentOtherConfigDataInfo into a number comparable with the control's value and
 * pass both to DataSyncHelper.SetControlDataSyncColor, which picks the background. Each handler is
 * reached through one or two one-line wrappers, so every event source shares one behaviour. The
 * output handlers all write groupBox10, so the order in which they run decides its final
 * visibility.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using log4net;

using ELLATRO.QProgramPlatform;
using ELLATRO.Comm;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using static ELLATRO.STBConfigurator.Common.AppEnum;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        #region 事件处理
        
        #region 输入选项
        //输入7
        private void IInputOption7OnValueChanged(object sender, EventArgs e)
        {
            // A null option means the control has no selection yet. Returning here leaves both the
            // status line and the background colour as they were.
            if (IOSettingUC.InputOption7 == null)
            {
                return;
            }

            // The status text is written only after the form has loaded, but it is written even
            // during an update. Only the sync coloring is skipped while _bUpdating is set.
            if (_bLoadForm)
            {
                // On EtherCAT drives this input is labeled as a touch probe; on other drives it is
                // labeled general purpose.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    // Item indexes are zero-based, so index 6 is input 7.
                    uc_InputStatus.SetItemText(6,
                                               string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                             AppConst.InputOutputDescription.TouchProb));
                }
                else
                {
                    // Non-EtherCAT drives fall back to the general purpose description on the same
                    // status line.
                    uc_InputStatus.SetItemText(6,
                                               string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                             AppConst.InputOutputDescription.GeneralPurpose));
                }
            }


            // While values are being loaded from the drive, coloring is skipped, so controls are
            // not marked changed by the load itself.
            if (_bUpdating)
            {
                return;
            }
            //数据同步
            DataSyncHelper.SetControlDataSyncColor(IOSettingUC.IInputOption7BackColor,
                                                   1,
                                                   1,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                   Color.White);
        }
        /// <summary>
        /// Both wrappers forward unchanged, so the binding-change path and the data-sync path
        /// produce identical label and colour updates for input 7.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Input7(object sender, EventArgs e) { IInputOption7OnValueChanged(sender, e); }
        private void dataSyncHandler47(object sender, EventArgs e) { IInputOption7OnValueChanged(sender, e); }

        //输入8
        private void IInputOption8OnValueChanged(object sender, EventArgs e)
        {
            // Input 8 mirrors input 7 step for step. Only the checked option, the status item
            // index and the background property differ.
            if (IOSettingUC.InputOption8 == null)
            {
                return;
            }

            // The status text depends only on the drive model, not on the selected option value,
            // so any non-null selection writes the same line.
            if (_bLoadForm)
            {
                // Same labeling rule as input 7, applied to item 7.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    uc_InputStatus.SetItemText(7,
                                               string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                             AppConst.InputOutputDescription.TouchProb));
                }
                else
                {
                    uc_InputStatus.SetItemText(7,
                                               string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                             AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            // Coloring is skipped during updates, matching the behavior of input 7.
            if (_bUpdating)
            {
                return;
            }
            // As in input 7, both compare arguments are the constant 1 rather than the option or a
            // drive parameter, so the selected value of input 8 does not affect which colour is
            // chosen.
            DataSyncHelper.SetControlDataSyncColor(IOSettingUC.IInputOption8BackColor,
                                                   1,
                                                   1,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                   Color.White);
        }
        /// <summary>
        /// As with input 7, either event source ends in IInputOption8OnValueChanged.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Input8(object sender, EventArgs e) { IInputOption8OnValueChanged(sender, e); }
        private void dataSyncHandler48(object sender, EventArgs e) { IInputOption8OnValueChanged(sender, e); }
        #endregion

        #region 速度
        //变更速度
        private void IChangeSpeed5OnValueChanged(object sender, EventArgs e)
        {
            // The speed comparison runs only when InputOption3 is not null.
            if (IOSettingUC.InputOption3 != null)
            {
                // The value read from the drive is compared as a double with the control's value
                // to choose the background color.
                double parameterValue = AppSettings.CurrentOtherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
                // Held as a double, like parameterValue, so both arguments of the comparison share
                // one type.
                double controlValue = IOSettingUC.ChangeSpeed5;
                // Unlike the input and output handlers, this one has no _bUpdating check, so the
                // speed colour is also refreshed while values are being loaded.
                DataSyncHelper.SetControlDataSyncColor(IOSettingUC.IChangeSpeed5BackColor,
                                                       controlValue,
                                                       parameterValue,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK,
                                                       AppSettings.DataChanged,
                                                       Color.White);
            }
        }
        /// <summary>
        /// The data-sync event reaches the speed comparison through this wrapper.
        /// </summary>
        private void dataSyncHandler49(object sender, EventArgs e) { IChangeSpeed5OnValueChanged(sender, e); }
        #endregion

        #region 输出选项
        //输出1
        private void DelegateUpdateOption1(object sender, EventArgs e)
        {
            // Every output handler waits until all four output options exist, because the
            // visibility settings below touch controls shared between outputs.
            if (IOSettingUC.OutputOption1 == null || IOSettingUC.OutputOption2 == null ||
                IOSettingUC.OutputOption3 == null || IOSettingUC.OutputOption4 == null)
            {
                // Returning before the _bLoadForm block means that until the last of the four
                // combos is filled, no output label, panel visibility or colour changes.
                return;
            }

            // While _bLoadForm is false, the label and panel block is skipped, but the colour step
            // below still runs unless _bUpdating is set.
            if (_bLoadForm)
            {
                // Labels and visibility are only set when the option uses the expected enum type.
                // Any other enum type leaves the status text and panels unchanged.
                if (IOSettingUC.EnumOutputOption1 == typeof(OutputOption8X4Y_SS_1))
                {
                    // The cast is valid only because the enum type was checked just above. For
                    // this enum, the tach-out field of output 1 is hidden whatever the selection.
                    OutputOption8X4Y_SS_1 outputOption = (OutputOption8X4Y_SS_1) IOSettingUC.OutputOption1;
                    //关闭配套控件
                    //时间输出时间
                    IOSettingUC.TachOut1Visible = false;
                    //松闸输出参数
                    {
                        // groupBox10 is hidden by outputs 1, 3 and 4. Whichever handler runs last
                        // decides its final visibility.
                        groupBox10.Visible = false;
                    }
                    // The moving choices are tested first. Any value that is neither a moving nor
                    // a fault choice, including NotUsed, is labelled general purpose.
                    if (outputOption == OutputOption8X4Y_SS_1.ClosedWhenMoving ||
                        outputOption == OutputOption8X4Y_SS_1.OpenWhenMoving)
                    {
                        //运动
                        uc_OutputStatus.SetItemText(0,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.Motion));
                    }
                    else if (outputOption == OutputOption8X4Y_SS_1.ClosedOnFault ||
                             outputOption == OutputOption8X4Y_SS_1.OpenOnFault)
                    {
                        //故障
                        uc_OutputStatus.SetItemText(0,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.Fault));
                    }
                    else
                    {
                        //通用输出
                        uc_OutputStatus.SetItemText(0,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
            }


            // Labels above are still refreshed during an update; only the comparison below is
            // skipped.
            if (_bUpdating)
            {
                return;
            }
            // The type check is repeated because the block above is skipped when _bLoadForm is
            // false.
            if (IOSettingUC.EnumOutputOption1 == typeof(OutputOption8X4Y_SS_1))
            {
                OutputOption8X4Y_SS_1 outputOption = (OutputOption8X4Y_SS_1) IOSettingUC.OutputOption1;
                int parameterValue = 0;
                // The drive stores this output as two parameters, so they are folded into one
                // number comparable with the option's integer value. MOTION_OUTPUT1 is checked
                // first and wins: 1 gives 5, 2 gives 4. Only when it is neither does ALARM_OUTPUT
                // decide: 1 gives 1, 2 gives 2, anything else gives 3. For example, MOTION_OUTPUT1
                // = 2 with ALARM_OUTPUT = 1 gives 4, not 1.
                if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                {
                    //SYNC
                    parameterValue = 5;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                {
                    //运动
                    parameterValue = 4;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    //默认
                    parameterValue = 1;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    //默认相反
                    parameterValue = 2;
                }
                else
                {
                    //OTHERS
                    parameterValue = 3;
                }
                // The comparison uses the option's integer value, so the enum's numbers must keep
                // lining up with the parameterValue codes above.
                int controlValue = (int) (OutputOption8X4Y_SS_1) IOSettingUC.OutputOption1;
                // For example, with MOTION_OUTPUT1 = 0 and ALARM_OUTPUT = 2 the folded code is 2,
                // so only an option whose integer value is 2 compares as equal to the drive.
                DataSyncHelper.SetControlDataSyncColor(IOSettingUC.IOutputOption1BackColor,
                                                       controlValue,
                                                       parameterValue,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                       Color.White);
            }
        }
        /// <summary>
        /// The binding-change and data-sync wrappers both land in DelegateUpdateOption1.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Output1(object sender, EventArgs e) { DelegateUpdateOption1(sender, e); }
        private void dataSyncHandler50(object sender, EventArgs e) { DelegateUpdateOption1(sender, e); }

        //输出2
        private void DelegateUpdateOption2(object sender, EventArgs e)
        {
            // Output 2 uses the same all-four null guard, so a missing selection on any output
            // also blocks this label and colour.
            if (IOSettingUC.OutputOption1 == null || IOSettingUC.OutputOption2 == null ||
                IOSettingUC.OutputOption3 == null || IOSettingUC.OutputOption4 == null)
            {
                return;
            }

            if (_bLoadForm)
            {
                // Labels and groupBox10 visibility are only touched when output 2's combo is bound
                // to OutputOption8X4Y_SS_2.
                if (IOSettingUC.EnumOutputOption2 == typeof(OutputOption8X4Y_SS_2))
                {
                    // One value drives both the groupBox10 visibility and the label, so the two
                    // agree on whether a brake choice is selected.
                    OutputOption8X4Y_SS_2 outputOption = (OutputOption8X4Y_SS_2) IOSettingUC.OutputOption2;
                    //关闭配套控件
                    //时间输出时间
                    IOSettingUC.TachOut2Visible = false;
                    //松闸输出参数
                    {
                        // The brake-release settings show only for the two release-brake choices
                        // of output 2.
                        groupBox10.Visible =
                            (outputOption == OutputOption8X4Y_SS_2.ClosedToReleaseBrake) ||
                            (outputOption == OutputOption8X4Y_SS_2.OpenToReleaseBrake);
                    }
                    // The moving choices are tested before the brake choices. NotUsed and any
                    // unlisted value fall through to the general purpose label.
                    if (outputOption == OutputOption8X4Y_SS_2.OpenWhenMoving ||
                        outputOption == OutputOption8X4Y_SS_2.ClosedWhenMoving)
                    {
                        //运动
                        uc_OutputStatus.SetItemText(1,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.Motion));
                    }
                    else if (outputOption == OutputOption8X4Y_SS_2.ClosedToReleaseBrake ||
                             outputOption == OutputOption8X4Y_SS_2.OpenToReleaseBrake)
                    {
                        //松闸
                        uc_OutputStatus.SetItemText(1,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.Brake));
                    }
                    else
                    {
                        //通用输出
                        uc_OutputStatus.SetItemText(1,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
            }

            if (_bUpdating)
            {
                return;
            }
            if (IOSettingUC.EnumOutputOption2 == typeof(OutputOption8X4Y_SS_2))
            {
                OutputOption8X4Y_SS_2 outputOption = (OutputOption8X4Y_SS_2) IOSettingUC.OutputOption2;
                // For example, MOTION_OUTPUT2 = 0 with BRAKE_OUTPUT = 2 gives 2, while
                // MOTION_OUTPUT2 = 1 gives 5 whatever BRAKE_OUTPUT holds.
                int parameterValue = 0;
                // Same folding as output 1, but the second parameter is BRAKE_OUTPUT and is tested
                // for 2 before 1. MOTION_OUTPUT2 of 1 or 2 takes precedence (giving 5 or 4). After
                // that, BRAKE_OUTPUT 2 gives 2, 1 gives 1, and anything else gives 3.
                if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                {
                    //SYNC
                    parameterValue = 5;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                {
                    //运动
                    parameterValue = 4;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    //抱闸
                    parameterValue = 2;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    //默认
                    parameterValue = 1;
                }
                else
                {
                    //OTHERS
                    parameterValue = 3;
                }
                // As with output 1, the enum's integer values must line up with the codes 1 to 5
                // built above, or a matching drive setting will look changed.
                int controlValue = (int) (OutputOption8X4Y_SS_2) IOSettingUC.OutputOption2;
                DataSyncHelper.SetControlDataSyncColor(IOSettingUC.IOutputOption2BackColor,
                                                       controlValue,
                                                       parameterValue,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                       Color.White);
            }
        }
        /// <summary>
        /// Both event sources reach the output 2 handler unchanged.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Output2(object sender, EventArgs e) { DelegateUpdateOption2(sender, e); }
        private void dataSyncHandler51(object sender, EventArgs e) { DelegateUpdateOption2(sender, e); }

        //输出3
        private void OnOptionUpdateOption3(object sender, EventArgs e)
        {
            // Same guard as outputs 1 and 2: all four output selections must exist first.
            if (IOSettingUC.OutputOption1 == null || IOSettingUC.OutputOption2 == null ||
                IOSettingUC.OutputOption3 == null || IOSettingUC.OutputOption4 == null)
            {
                return;
            }

            // Output 3 is the only output here that can show its tach-out field. The other three
            // output handlers hide theirs.
            if (_bLoadForm)
            {
                if (IOSettingUC.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3))
                {
                    // TachOut3Visible is recomputed on every change, so moving away from TachOut
                    // hides the field again.
                    OutputOption8X4Y_SS_3 outputOption = (OutputOption8X4Y_SS_3) IOSettingUC.OutputOption3;
                    //关闭配套控件
                    //时间输出时间
                    IOSettingUC.TachOut3Visible = (outputOption == OutputOption8X4Y_SS_3.TachOut);
                    //松闸输出参数
                    {
                        // Output 3 has no brake choice, so it hides groupBox10 even if output 2
                        // has just shown it.
                        groupBox10.Visible = false;
                    }
                    // Each option value not listed in this chain leaves the previous status text
                    // in place.
                    if (outputOption == OutputOption8X4Y_SS_3.NotUsed)
                    {
                        //通用输出
                        uc_OutputStatus.SetItemText(2,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (outputOption == OutputOption8X4Y_SS_3.ClosedWhenMoving ||
                             outputOption == OutputOption8X4Y_SS_3.OpenWhenMoving)
                    {
                        //运动
                        uc_OutputStatus.SetItemText(2,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.Motion));
                    }
                    else if (outputOption == OutputOption8X4Y_SS_3.TimingOut)
                    {
                        //时间输出
                        uc_OutputStatus.SetItemText(2,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.TimeOut));
                    }
                    else if (outputOption == OutputOption8X4Y_SS_3.TachOut)
                    {
                        //转速输出
                        uc_OutputStatus.SetItemText(2,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.TachOut));
                    }
                }
            }

            if (_bUpdating)
            {
                return;
            }
            if (IOSettingUC.EnumOutputOption3 == typeof(OutputOption8X4Y_SS_3))
            {
                OutputOption8X4Y_SS_3 outputOption = (OutputOption8X4Y_SS_3) IOSettingUC.OutputOption3;
                int parameterValue = 0;
                // Output 3 depends on MOTION_OUTPUT3 alone. 1, 2 and 3 map to themselves, every
                // value from 4 to 8 collapses to 4, and 11 stays 11. Everything else, including 0,
                // 9 and 10, falls to 3. So MOTION_OUTPUT3 = 6 compares as 4.
                if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                {
                    //SYNC
                    parameterValue = 1;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                {
                    //运动
                    parameterValue = 2;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT3.Value == 3)
                {
                    //TIME
                    parameterValue = 3;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 &&
                         AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT3.Value < 9)
                {
                    // The bound is written as < 9, which for integers covers the same 4 to 8 range
                    // that the output option 3 handler on the 4X3Y page checks with <= 8.
                    parameterValue = 4;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                {
                    // 11 is passed through unchanged, so only an option whose integer value is 11
                    // can match it.
                    parameterValue = 11;
                }
                else
                {
                    //OTHERS
                    parameterValue = 3;
                }
                // Compared with the folded code. For MOTION_OUTPUT3 = 3 the code is 3, the same as
                // for an unlisted value such as 10, so both match the same option.
                int controlValue = (int) (OutputOption8X4Y_SS_3) IOSettingUC.OutputOption3;
                DataSyncHelper.SetControlDataSyncColor(IOSettingUC.IOutputOption3BackColor,
                                                       controlValue,
                                                       parameterValue,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                       Color.White);
            }
        }
        /// <summary>
        /// Either event source reaches OnOptionUpdateOption3.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Output3(object sender, EventArgs e) { OnOptionUpdateOption3(sender, e); }
        private void dataSyncHandler52(object sender, EventArgs e) { OnOptionUpdateOption3(sender, e); }

        //输出4
        private void OnOptionUpdateOption4(object sender, EventArgs e)
        {
            // The same four-way null guard applies before output 4 is labelled or coloured.
            if (IOSettingUC.OutputOption1 == null || IOSettingUC.OutputOption2 == null ||
                IOSettingUC.OutputOption3 == null || IOSettingUC.OutputOption4 == null)
            {
                return;
            }

            if (_bLoadForm)
            {
                // As with the other outputs, a combo bound to another enum leaves output 4's
                // label, tach-out field and groupBox10 untouched.
                if (IOSettingUC.EnumOutputOption4 == typeof(OutputOption8X4Y_SS_4))
                {
                    // The tach-out field for output 4 is hidden whatever option is selected.
                    OutputOption8X4Y_SS_4 outputOption = (OutputOption8X4Y_SS_4) IOSettingUC.OutputOption4;
                    //关闭配套控件
                    //时间输出时间
                    IOSettingUC.TachOut4Visible = false;
                    //松闸输出参数
                    {
                        groupBox10.Visible = false;
                    }
                    // Options other than the moving and NotUsed choices leave the output 4 label
                    // unchanged.
                    if (outputOption == OutputOption8X4Y_SS_4.OpenWhenMoving ||
                        outputOption == OutputOption8X4Y_SS_4.ClosedWhenMoving)
                    {
                        //运动
                        uc_OutputStatus.SetItemText(3,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.Motion));
                    }
                    else if (outputOption == OutputOption8X4Y_SS_4.NotUsed)
                    {
                        //通用输出
                        uc_OutputStatus.SetItemText(3,
                                                    string.Format(AppConst.SERVICE_INPUT_OUTPUT_INFOR,
                                                                  AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
            }


            if (_bUpdating)
            {
                return;
            }
            if (IOSettingUC.EnumOutputOption4 == typeof(OutputOption8X4Y_SS_4))
            {
                OutputOption8X4Y_SS_4 outputOption = (OutputOption8X4Y_SS_4) IOSettingUC.OutputOption4;
                // For example, MOTION_OUTPUT4 = 5 gives 3, the same code as 0, so any drive value
                // outside 1 and 2 looks identical to this comparison.
                int parameterValue = 0;
                // Output 4 maps MOTION_OUTPUT4 1 and 2 to themselves; any other value compares as
                // 3.
                if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT4.Value == 1)
                {
                    parameterValue = 1;
                }
                else if (AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT4.Value == 2)
                {
                    parameterValue = 2;
                }
                else
                {
                    //OTHERS
                    parameterValue = 3;
                }
                // Because the code is only ever 1, 2 or 3, the selection can equal it only when
                // its integer value is one of those three.
                int controlValue = (int) (OutputOption8X4Y_SS_4) IOSettingUC.OutputOption4;
                DataSyncHelper.SetControlDataSyncColor(IOSettingUC.IOutputOption4BackColor,
                                                       controlValue,
                                                       parameterValue,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                       Color.White);
            }
        }
        /// <summary>
        /// The binding-change and data-sync wrappers share the output 4 handler.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Output4(object sender, EventArgs e) { OnOptionUpdateOption4(sender, e); }
        private void dataSyncHandler53(object sender, EventArgs e) { OnOptionUpdateOption4(sender, e); }
        #endregion

        #region 抱闸
        /// <summary>
        /// The entered delay is compared with BRAKE_DELAY directly, with no folding, just as the
        /// brake delay handler on the 4X3Y page does.
        /// </summary>
        private void IBrakeDelay3OnValueChanged(object sender, EventArgs e)
        {
            // This handler has no _bUpdating guard, so the comparison also runs while values are
            // being loaded.
            DataSyncHelper.SetControlDataSyncColor(IOSettingUC.IBrakeDelay3BackColor,
                                                   IOSettingUC.BrakeDelay3,
                                                   AppSettings.CurrentOtherConfigDataInfo.BRAKE_DELAY.Value,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                   Color.White);
        }
        private void dataSyncHandler56(object sender, EventArgs e) { IBrakeDelay3OnValueChanged(sender, e); }

        private void IBrakeEngage3OnValueChanged(object sender, EventArgs e)
        {
            // Like the brake delay handler, this compares the control with BRAKE_ENGAGE without
            // checking _bUpdating.
            DataSyncHelper.SetControlDataSyncColor(IOSettingUC.IBrakeEngage3BackColor,
                                                   IOSettingUC.BrakeEngage3,
                                                   AppSettings.CurrentOtherConfigDataInfo.BRAKE_ENGAGE.Value,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                   Color.White);
        }
        private void dataSyncHandler57(object sender, EventArgs e) { IBrakeEngage3OnValueChanged(sender, e); }

        private void ChangeTimerBeforeEnableStateUpdate(object sender, EventArgs e)
        {
            
        }
        private void dataSyncHandler54(object sender, EventArgs e) { ChangeTimerBeforeEnableStateUpdate(sender, e); }
        #endregion

        private void OnDriverErrorStateOccurredHandler(object sender, EventArgs e)
        {
            if (_bUpdating)
            {
                return;
            }
        }
        private void dataSyncHandler55(object sender, EventArgs e) { OnDriverErrorStateOccurredHandler(sender, e); }

        //输出器件的状态改变
        private void OnOutputOptionsValueChanged(object sender, EventArgs e)
        {
            // An explicit cast of a null sender yields null, and the null check below handles that
            // case. A sender of any other type throws here, before the check.
            OutputOptions o = (OutputOptions) sender;
            // A null sender therefore ends the handler without touching any tach-out combo or
            // colour.
            if (o != null)
            {
                //输出源
                TachOutOption tachOut = (TachOutOption) o.TachOutOption;
                // One tach-out source is shared by all four outputs. Each combo box gets the same
                // value, and each is compared against its own MOTION_OUTPUTn parameter.
                int comboxValue = (int) tachOut;
                // Each of the four combos is set to the same source, so after this handler they
                // all show one tach-out choice.
                IOSettingUC.TachOutOption1 = tachOut;
                IOSettingUC.TachOutOption2 = tachOut;
                IOSettingUC.TachOutOption3 = tachOut;
                IOSettingUC.TachOutOption4 = tachOut;
                // The same comboxValue is compared against four different parameters, so the four
                // controls can end up with different colors even though they show the same
                // selection.
                DataSyncHelper.SetControlDataSyncColor(IOSettingUC.ITachOut1BackColor,
                                                       comboxValue,
                                                       AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT1.Value,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                       Color.White);

                DataSyncHelper.SetControlDataSyncColor(IOSettingUC.ITachOut2BackColor,
                                                       comboxValue,
                                                       AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT2.Value,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                       Color.White);

                // Here the raw MOTION_OUTPUT3 value is used, without the 4-to-8 folding that
                // output 3's own colour step applies, so a drive value of 6 compares as 6.
                DataSyncHelper.SetControlDataSyncColor(IOSettingUC.ITachOut3BackColor,
                                                       comboxValue,
                                                       AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT3.Value,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                       Color.White);
                // For example, a source whose integer value is 2, with MOTION_OUTPUT4 = 2 and
                // MOTION_OUTPUT1 = 1, equals the parameter on field 4 but not on field 1.
                DataSyncHelper.SetControlDataSyncColor(IOSettingUC.ITachOut4BackColor,
                                                       comboxValue,
                                                       AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT4.Value,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                                                       Color.White);
            }
        }
        /// <summary>
        /// The data-sync event reaches the shared tach-out update through this wrapper.
        /// </summary>
        private void dataSyncHandler58(object sender, EventArgs e) { OnOutputOptionsValueChanged(sender, e); }

        #endregion
    }
}
