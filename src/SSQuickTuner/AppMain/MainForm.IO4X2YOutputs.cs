/*
 * Keeps the 4X2Y I/O panel of the main form in step with the chosen options and with the axis data
 * held in AppSettings.CurrentAxisUIData. Each combo-box handler first rewrites the matching row of
 * uc_InputStatus or uc_OutputStatus and shows or hides the dependent sub-settings. Then, unless
 * shouldIgnoreSelectedIndexChanged is set, it works out a value from the stored axis data and
 * passes it with the selected value to DataSyncHelper.SetControlDataSyncColor to color the
 * control. The Validated handlers for the numeric fields skip the label step and only pass the
 * entered value with the stored one. Which stored field is used depends on the work mode, the
 * integrated flag and the drive series.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using C1.Win.C1FlexGrid;
using ELLATRO.WinControl;
using log4net;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region I/O设置
    #pragma warning disable
        /// <summary>
        /// 用户修改了4X2Y的输入4值
        /// </summary>
        private void cmbInput4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no option selected there is nothing to label or compare, and the enum casts
            // below would throw on a null, so the handler stops here.
            if (ioSettings4X2Y.InputOption4 == null)
            {
                return;
            }
            // The work mode is read once, so the label step and the sync step below use the same
            // mode.
            AppEnum.WorkModeForAll workMode = WorkMode;

            // statusIndex holds the value derived from the stored axis data and dataSyncControl
            // the integer value of the current selection; both are only assigned after the ignore
            // check.
            int statusIndex, dataSyncControl;
            // Status labels are only rewritten while the 4X2Y panel is shown; item 3 of the input
            // status list is the IN4 row.
            if (inputOutputControlHelper.IOSettings4X2YVisible)
            {
                // Velocity mode has its own option enum with a ChangeSpeedTo entry; any velocity
                // option that is neither ChangeSpeedTo nor NotUsed is labeled as alarm reset.
                if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    //速度模式
                    AppEnum.InputOption4X2Y_4ForVelocityMode option =
                        (AppEnum.InputOption4X2Y_4ForVelocityMode)ioSettings4X2Y.InputOption4;

                    if (option == AppEnum.InputOption4X2Y_4ForVelocityMode.ChangeSpeedTo)
                    {
                        //改变速度
                        uc_InputStatus.SetItemText(3, string.Format("In 4-IN4:{0}", AppConst.InputOutputDescription.ChangeSpeed));
                    }
                    else if (option == AppEnum.InputOption4X2Y_4ForVelocityMode.NotUsed)
                    {
                        //未使用
                        uc_InputStatus.SetItemText(3, string.Format("In 4-IN4:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        //报警复位
                        uc_InputStatus.SetItemText(3,
                            string.Format("In 4-IN4:{0}",
                            AppConst.InputOutputDescription.ResetAlarm));
                    }
                }
                else
                {
                    //位置、扭矩模式
                    if ((AppEnum.InputOption4X2Y_4)ioSettings4X2Y.InputOption4 == AppEnum.InputOption4X2Y_4.NotUsed)
                    {
                        //未使用
                        uc_InputStatus.SetItemText(3, string.Format("In 4-IN4:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        //报警复位
                        uc_InputStatus.SetItemText(3, string.Format("In 4-IN4:{0}",
                                    AppConst.InputOutputDescription.ResetAlarm));
                    }
                }
            }

            // When the flag is set, the label text above has already been updated; only the
            // change-speed visibility and the sync coloring below are skipped.
            if (shouldIgnoreSelectedIndexChanged)
            {
                return;
            }
            statusIndex = 0;
            dataSyncControl = 0;
            if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // With two speeds enabled the stored state is fixed at 6; otherwise the raw
                // ALARM_RESET value is used as is, with no remapping.
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                {
                    statusIndex = 6;
                    //改变速度
                }
                else
                {
                    statusIndex = AppSettings.CurrentAxisUIData.ALARM_RESET.Value;
                }

                //速度模式
                AppEnum.InputOption4X2Y_4ForVelocityMode inputs4 = (AppEnum.InputOption4X2Y_4ForVelocityMode)
                    ioSettings4X2Y.InputOption4;
                // The change-speed field is shown only for ChangeSpeedTo; its value is compared
                // separately in tbChangeSpeed4_Validated.
                ioSettings4X2Y.ChangeSpeed4Visible = (inputs4 == AppEnum.InputOption4X2Y_4ForVelocityMode.ChangeSpeedTo);
                // The selected enum's integer value is what gets passed alongside statusIndex, so
                // both are read in the same numbering.
                dataSyncControl = (int)inputs4;
                DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.IInputOption4BackColor, dataSyncControl,
                    statusIndex, AppSettings.DataSyn,
                    AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                //位置模式
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                {
                    // ALARM_RESET is folded into three states: 1 gives 1, any other value below 3
                    // (0 or negative) gives 2, and 3 or more gives 3; for example, a stored 0
                    // yields statusIndex 2.
                    if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                    {
                        statusIndex = 1;
                    }
                    else
                    {
                        statusIndex = 2;
                    }
                }
                else
                {
                    statusIndex = 3;
                }
                // Position and torque modes have no change-speed option, so the field is always
                // hidden here.
                ioSettings4X2Y.ChangeSpeed4Visible = false;
                dataSyncControl = (int)(AppEnum.InputOption4X2Y_4)ioSettings4X2Y.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.IInputOption4BackColor, dataSyncControl,
                    statusIndex, AppSettings.DataSyn,
                    AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// 用户修改了4X2Y的输入4的速度值
        /// </summary>
        private void tbChangeSpeed4_Validated(object sender, EventArgs e)
        {
            // Returns when no input option is selected, leaving the field's color as it was.
            if (ioSettings4X2Y.InputOption4 == null)
            {
                return;
            }
            double oldValue;
            double valueTemp;

            // valueTemp is the stored CHANGE_VM_VELOCITY, and oldValue holds the value now in the
            // UI field; both are doubles, so the values are passed as numbers.
            valueTemp = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
            oldValue = ioSettings4X2Y.ChangeSpeed4;

            DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.IChangeSpeed4BackColor, oldValue,
                valueTemp, AppSettings.DataSyn,
                 AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// 用户修改了4X2Y的输出1的值
        /// </summary>
        private void cmbOutput1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns on no selection, before the enum cast below.
            if (ioSettings4X2Y.OutputOption1 == null)
            {
                return;
            }
            // Item 0 of the output status list is the OUT1 row; any option other than NotUsed is
            // labeled as a fault output.
            if (inputOutputControlHelper.IOSettings4X2YVisible)
            {
                if ((AppEnum.OutputOption4X2Y_1)ioSettings4X2Y.OutputOption1 == AppEnum.OutputOption4X2Y_1.NotUsed)
                {
                    //未使用
                    uc_OutputStatus.SetItemText(0, string.Format("Out 4-OUT1:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    //报警输出
                    uc_OutputStatus.SetItemText(0, string.Format("Out 4-OUT1:{0}", AppConst.InputOutputDescription.Fault));
                }
            }

            // OUT1 never uses the motion or tach sub-settings, so both are hidden on every change,
            // even while the ignore flag is set.
            ioSettings4X2Y.MotionOut1Visible = false;
            ioSettings4X2Y.TachOut1Visible = false;

            if (shouldIgnoreSelectedIndexChanged)
            {
                return;
            }

            // The stored ALARM_OUTPUT value is passed directly with the selected option's integer
            // value, with no remapping.
            int statusIndex = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
            int dataSyncControl = (int)(AppEnum.OutputOption4X2Y_1)ioSettings4X2Y.OutputOption1;
            DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.IOutputOption1BackColor, dataSyncControl, statusIndex,
                AppSettings.DataSyn,
                AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// 用户修改了4X2Y的输出2的值
        /// </summary>
        private void cmbOutput2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ioSettings4X2Y.OutputOption2 == null)
            {
                return;
            }
            // Cast once and reused by the label, visibility and sync steps below.
            AppEnum.OutputOption4X2Y_2 output2 = (AppEnum.OutputOption4X2Y_2)ioSettings4X2Y.OutputOption2;
            if (inputOutputControlHelper.IOSettings4X2YVisible)
            {
                // Both brake options share one label, as do both dynamic-position options; any
                // option not matched here falls through to the in-position label.
                if (output2 == AppEnum.OutputOption4X2Y_2.NotUsed)
                {
                    //未使用
                    uc_OutputStatus.SetItemText(1, string.Format("Out 4-OUT2:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else if (output2 == AppEnum.OutputOption4X2Y_2.ClosedToReleaseBrake ||
                    output2 == AppEnum.OutputOption4X2Y_2.OpenToReleaseBrake)
                {
                    //抱闸
                    uc_OutputStatus.SetItemText(1, string.Format("Out 4-OUT2:{0}", AppConst.InputOutputDescription.Brake));
                }
                else if (output2 == AppEnum.OutputOption4X2Y_2.TimingOut)
                {
                    //定时输出
                    uc_OutputStatus.SetItemText(1, string.Format("Out 4-OUT2:{0}", AppConst.InputOutputDescription.TimeOut));
                }
                else if (output2 == AppEnum.OutputOption4X2Y_2.TachOut)
                {
                    //速度输出
                    uc_OutputStatus.SetItemText(1, string.Format("Out 4-OUT2:{0}", AppConst.InputOutputDescription.TachOut));
                }
                else if (output2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError ||
                    output2 == AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError)
                {
                    //到达动态位置误差
                    uc_OutputStatus.SetItemText(1, string.Format("Out 4-OUT2:{0}", AppConst.InputOutputDescription.DynPE));
                }
                else
                {
                    //到达静态位置误差
                    uc_OutputStatus.SetItemText(1, string.Format("Out 4-OUT2:{0}", AppConst.InputOutputDescription.InPos));
                }
            }

            if (inputOutputControlHelper.IOSettings4X2YVisible)
            {
                // The brake and static-position group boxes are switched only while the 4X2Y panel
                // is visible, so otherwise they keep their previous state.
                gbBrakeSet.Visible = output2 == AppEnum.OutputOption4X2Y_2.ClosedToReleaseBrake ||
                                     output2 == AppEnum.OutputOption4X2Y_2.OpenToReleaseBrake;


                gbPositionSet.Visible = output2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInStaticPositionError ||
                                        output2 == AppEnum.OutputOption4X2Y_2.OpenWhenInStaticPositionError;
            }
            // These two sub-settings are switched regardless of panel visibility and before the
            // ignore check, so they always follow the selection.
            ioSettings4X2Y.MotionOut2Visible = output2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError ||
                                               output2 == AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError;
            ioSettings4X2Y.TachOut2Visible = output2 == AppEnum.OutputOption4X2Y_2.TachOut;

            if (shouldIgnoreSelectedIndexChanged)
            {
                return;
            }

            //数据读取更新前，采用刚设置的数值，保证ui上选项和右侧的参数设置协同正确
            int statusIndex;
            // The stored field that describes OUT2 depends on the drive: integrated TSMX11 drives
            // use MOTION_OUTPUT2, other integrated drives mostly use TACH_OUTPUT, and
            // non-integrated drives use MOTION_OUTPUT. A null model is treated as non-integrated.
            if (AppSettings.CurrentSelectedDriveModelInfo != null &&
                AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                if (DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                {
                    // A brake setting below 3 wins over every other field: BRAKE_OUTPUT 1 gives 4,
                    // and 0 or below gives 5, whatever MOTION_OUTPUT2 holds.
                    if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value < 3)
                    {
                        //抱闸
                        if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                        {
                            statusIndex = 4;
                        }
                        else
                        {
                            statusIndex = 5;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value >= 12 &&
                             AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value <= 13)
                    {
                        // Codes 12 and 13 are swapped into 7 and 6, codes 4 to 8 all collapse to
                        // 8, codes 9 to 11 map to themselves, and anything else, such as 0 to 3 or
                        // above 13, gives 3. For example, BRAKE_OUTPUT 3 with MOTION_OUTPUT2 6
                        // yields statusIndex 8.
                        if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 12)
                        {
                            statusIndex = 7;
                        }
                        else
                        {
                            statusIndex = 6;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value >= 4 &&
                             AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value <= 8)
                    {
                        statusIndex = 8;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                    {
                        statusIndex = 9;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                    {
                        statusIndex = 10;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 11)
                    {
                        statusIndex = 11;
                    }
                    else
                    {
                        statusIndex = 3;
                    }
                }
                else
                {
                    // This is the same ladder as the TSMX11 branch, but it reads TACH_OUTPUT for
                    // codes 4 to 8, 11, 12 and 13, and MOTION_OUTPUT for 9 and 10.
                    if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value < 3)
                    {
                        //抱闸
                        if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                        {
                            statusIndex = 4;
                        }
                        else
                        {
                            statusIndex = 5;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value >= 12 &&
                             AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value <= 13)
                    {
                        if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value == 12)
                        {
                            statusIndex = 7;
                        }
                        else
                        {
                            statusIndex = 6;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value >= 4 &&
                             AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value <= 8)
                    {
                        statusIndex = 8;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 9)
                    {
                        // Here 9 and 10 are tested on MOTION_OUTPUT, not TACH_OUTPUT, so a
                        // TACH_OUTPUT of 9 does not select 9 by itself; with MOTION_OUTPUT 0 it
                        // ends at 3.
                        statusIndex = 9;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 10)
                    {
                        statusIndex = 10;
                    }
                    else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value == 11)
                    {
                        //需要注意，这里使用TACH_OUTPUT的值，而不是以前的MOTION_OUTPUT的值
                        statusIndex = 11;
                    }
                    else
                    {
                        statusIndex = 3;
                    }
                }
            }
            else
            {
                // The brake check comes first here too: BRAKE_OUTPUT 1 gives 4, and any other
                // value below 3 gives 5.
                if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value < 3)
                {
                    //抱闸
                    if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                    {
                        statusIndex = 4;
                    }
                    else
                    {
                        statusIndex = 5;
                    }
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value < 3)
                {
                    // Values below 3 map 2 to 6 and the rest (1, 0 or negative) to 7, the reverse
                    // order of the integrated 12/13 pair; for example, BRAKE_OUTPUT 3 with
                    // MOTION_OUTPUT 1 yields 7.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 2)
                    {
                        statusIndex = 6;
                    }
                    else
                    {
                        statusIndex = 7;
                    }
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value >= 4 &&
                         AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value <= 8)
                {
                    // Codes 4 to 8 collapse to 8, while exactly 3 and anything above 11 fall
                    // through to 3 at the end.
                    statusIndex = 8;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 9)
                {
                    statusIndex = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 10)
                {
                    statusIndex = 10;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value == 11)
                {
                    statusIndex = 11;
                }
                else
                {
                    statusIndex = 3;
                }
            }
            // As in the other handlers, the option's integer value is paired with the derived
            // statusIndex, so the color reflects whether the selection matches the mapped stored
            // state.
            int dataSyncControl = (int)(AppEnum.OutputOption4X2Y_2)ioSettings4X2Y.OutputOption2;
            DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.IOutputOption2BackColor, dataSyncControl, statusIndex,
                AppSettings.DataSyn,
                AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
#pragma warning restore

        /// <summary>
        /// 用户修改了4X2Y的输出2的延时释放时间值
        /// </summary>
        private void nudBrakeDelay2_Validated(object sender, EventArgs e)
        {
            //数据读取更新前，采用刚设置的数值，保证ui上选项和右侧的参数设置协同正确
            DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.IBrakeDelay2BackColor, ioSettings4X2Y.BrakeDelay2
                , AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// 用户修改了4X2Y的输出2的抱闸失效时间的值
        /// </summary>
        private void nudBrakeEngage2_Validated(object sender, EventArgs e)
        {
            //数据读取更新前，采用刚设置的数值，保证ui上选项和右侧的参数设置协同正确
            DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.IBrakeEngage2BackColor, ioSettings4X2Y.BrakeEngage2,
                AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// 用户修改了4X2Y的输出2的到达静态位置误差静态计数的值
        /// </summary>
        private void nudInPositionCounts2_Validated(object sender, EventArgs e)
        {
            // Returns when the axis data has no static in-position count, since its Value is read
            // below; the field's color then stays unchanged.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
                return;

            DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.IInPositionCounts2BackColor,
                ioSettings4X2Y.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged,
                Color.White);
        }

        /// <summary>
        /// 用户修改了4X2Y的输出2的到达动态位置误差静态计数的值
        /// </summary>
        private void nudMotionCounts2_Validated(object sender, EventArgs e)
        {
            // Same guard for the dynamic count, whose Value is read in the call below.
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
                return;

            DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.IMotionCounts2BackColor, ioSettings4X2Y.MotionCounts2,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn,
                AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// 用户修改了4X2Y的输出2的速度输出选项的值
        /// </summary>
        private void cmbTachOut2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no axes loaded there is no current axis data to compare against, so nothing is
            // colored.
            if (AppSettings.AxisInfoList.Count == 0)
                return;

            // With no tach option selected there is nothing to compare, and the cast below is
            // never reached.
            if (ioSettings4X2Y.TachOutOption2 != null)
            {
                int statusIndex = 0;
                int dataSyncControl = 0;
                // The stored field is chosen as in cmbOutput2_SelectedIndexChanged: MOTION_OUTPUT2
                // for integrated TSMX11 drives, TACH_OUTPUT for other integrated drives, and
                // MOTION_OUTPUT otherwise.
                if (AppSettings.CurrentSelectedDriveModelInfo != null &&
                    AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    if (DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                    {
                        // In this branch the roles are the reverse of the other branches: the
                        // selected option goes into statusIndex and the stored MOTION_OUTPUT2 into
                        // dataSyncControl.
                        AppEnum.TachOutOption option = (AppEnum.TachOutOption)ioSettings4X2Y.TachOutOption2;
                        int dataSync = (int)option;
                        statusIndex = dataSync;
                        dataSyncControl = AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value;
                    }
                    else
                    {
                        statusIndex = AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value;
                        dataSyncControl = (int)((AppEnum.TachOutOption)ioSettings4X2Y.TachOutOption2);
                    }
                }
                else
                {
                    statusIndex = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
                    dataSyncControl = (int)((AppEnum.TachOutOption)ioSettings4X2Y.TachOutOption2);
                }
                // The stored value is passed as it is, with none of the remapping that
                // cmbOutput2_SelectedIndexChanged applies, so it is paired directly with the
                // option's own integer value.
                DataSyncHelper.SetControlDataSyncColor(ioSettings4X2Y.ITachOut2BackColor, dataSyncControl, statusIndex,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        #endregion

        /// <summary>
        /// Set while the code changes a selection; the SelectedIndexChanged handlers then return at once.
        /// </summary>
        private bool shouldIgnoreSelectedIndexChanged;
    }
}
