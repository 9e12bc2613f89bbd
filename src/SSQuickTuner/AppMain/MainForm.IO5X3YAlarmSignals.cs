/*
 * Handlers that react when the input 4, input 5, speed and output 1 settings change on the main
 * form's 5X3Y I/O panel. Each handler branches on whether the selected drive model is in the TXM34
 * series, because the two families bind different enums and read different axis settings. The
 * handlers relabel entries in uc_InputStatus or uc_OutputStatus and adjust which option controls
 * are visible. They then hand the selected value and a reference value from the current axis data
 * to DataSyncHelper.SetControlDataSyncColor, together with the AppSettings sync colours. The
 * shared fillingControlsFromCode flag lets labels refresh while the form is filled from code but
 * skips the colouring step during that time.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Model = ELLATRO.SSQuickTuner.Model;
using Microsoft.Win32.SafeHandles;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.DAL;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.AppMain;
using log4net;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region 输入输出点设置

        /// <summary>
        /// 输入点3
        /// </summary>
        private void IInputOption4SelectedValueChanged(object sender, EventArgs e)
        {
            // With no selection there is nothing to label or colour, so the handler leaves.
            if (Ax29IZ1hk6.InputOption4 == null)
            {
                return;
            }

            AppEnum.WorkModeForAll workMode = this.WorkMode;
            int corSet = 0;
            int currentValue = 0;

            // Non-TXM34 drives use the InputOption5X3Y_3 enum and compare against ALARM_RESET;
            // TXM34 drives use the paired limit enums and compare against DEFINE_LIMITS.
            if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // The status label is only touched while the 5X3Y layout is shown; any choice
                // other than NotUsed marks this input as alarm reset.
                if (this.ioLayoutHelper.IOSettings5X3YVisible)
                {
                    if ((AppEnum.InputOption5X3Y_3)Ax29IZ1hk6.InputOption4 == AppEnum.InputOption5X3Y_3.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(3, string.Format("Input{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(3, string.Format("Input{0}", AppConst.InputOutputDescription.ResetAlarm));
                    }
                }

                // Labels above are refreshed even during a code-driven fill, but the sync colour
                // is only set for changes made after filling.
                if (fillingControlsFromCode) return;

                // Maps ALARM_RESET to the reference value: 1 gives 1, any other value below 3 (for
                // example 0 or 2) gives 2, and 3 or more gives 3.
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                    {
                        corSet = 1;
                    }
                    else
                    {
                        corSet = 2;
                    }
                }
                else
                {
                    corSet = 3;
                }
                // The selection is unboxed to its enum and then taken as an int so it can sit
                // beside the integer reference value.
                currentValue = (int)(AppEnum.InputOption5X3Y_3)Ax29IZ1hk6.InputOption4;

                // Only the input 4 control is coloured in this branch; input 5 is handled by its
                // own handler.
                DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption4BackColor, currentValue, corSet, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

            }
            else
            {
                // Both selections are read below, so either one being empty stops the handler.
                if (Ax29IZ1hk6.InputOption4 == null || Ax29IZ1hk6.InputOption5 == null)
                    return;
                // Proceeds only when the two controls are bound to the TXM34 input 4 and input 5
                // enums; otherwise nothing changes.
                if (Ax29IZ1hk6.EnumInputOption4 == typeof(AppEnum.InputOption5X3YTXM34Series_4) && Ax29IZ1hk6.EnumInputOption5 == typeof(AppEnum.InputOption5X3YTXM34Series_5))
                {
                    //获取输入4和输入5的值
                    AppEnum.InputOption5X3YTXM34Series_4 input4 = (AppEnum.InputOption5X3YTXM34Series_4)Ax29IZ1hk6.InputOption4;
                    AppEnum.InputOption5X3YTXM34Series_5 input5 = (AppEnum.InputOption5X3YTXM34Series_5)Ax29IZ1hk6.InputOption5;

                    //更新输入点状态
                    switch (input4)
                    {
                        // NotUsed and every option whose limit sits on X8 alone leave this input
                        // as general purpose.
                        case AppEnum.InputOption5X3YTXM34Series_4.NotUsed:
                        case AppEnum.InputOption5X3YTXM34Series_4.X8CCWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_4.X8CCWLimitWhenOpen:
                        case AppEnum.InputOption5X3YTXM34Series_4.X8CWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_4.X8CWLimitWhenOpen:
                            this.uc_InputStatus.SetItemText(3, string.Format("Input{0}", AppConst.InputOutputDescription.GeneralPurpose));
                            break;
                        // Options that put a CCW limit on X7, alone or paired with CW on X8, label
                        // this input as CCW limit.
                        case AppEnum.InputOption5X3YTXM34Series_4.X7CCWX8CWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_4.X7CCWX8CWLimitWhenOpen:
                        case AppEnum.InputOption5X3YTXM34Series_4.X7CCWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_4.X7CCWLimitWhenOpen:
                            this.uc_InputStatus.SetItemText(3, string.Format("Input{0}", AppConst.InputOutputDescription.CCWLimit));
                            break;
                        // Options that put a CW limit on X7, alone or paired with CCW on X8, label
                        // this input as CW limit. Values not named in the switch keep whatever
                        // label was there.
                        case AppEnum.InputOption5X3YTXM34Series_4.X7CWX8CCWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_4.X7CWX8CCWLimitWhenOpen:
                        case AppEnum.InputOption5X3YTXM34Series_4.X7CWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_4.X7CWLimitWhenOpen:
                            this.uc_InputStatus.SetItemText(3, string.Format("Input{0}", AppConst.InputOutputDescription.CWLimit));
                            break;
                    }

                    // Input 4 and input 5 share one limit setting, so the two enums are matched by
                    // integer code and input 5 is set to the code just chosen for input 4.
                    if ((int)input4 != (int)input5)
                    {
                        // The flag's prior value is saved and raised around the write, then
                        // restored, so a fill already in progress stays marked as one.
                        bool ifOld = fillingControlsFromCode;
                        fillingControlsFromCode = true;
                        Ax29IZ1hk6.InputOption5 = (AppEnum.InputOption5X3YTXM34Series_5)input4;
                        // input5 is re-read from the control so the colouring below uses what the
                        // control now holds.
                        input5 = (AppEnum.InputOption5X3YTXM34Series_5)Ax29IZ1hk6.InputOption5;
                        fillingControlsFromCode = ifOld;
                    }

                    // Returns before colouring when the change came from code, including the case
                    // where the flag was already set before this handler ran.
                    if (fillingControlsFromCode)
                    { return; }

                    currentValue = (int)input4;

                    // Both controls are coloured against DEFINE_LIMITS, because after the
                    // mirroring above they carry the same code.
                    DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption4BackColor, (int)input4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                    DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption5BackColor, (int)input5, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                }
            }
        }

        /// <summary>
        /// 输入点5
        /// </summary>
        private void IInputOption5SelectedValueChanged(object sender, EventArgs e)
        {
            // An empty input 5 selection leaves nothing to label or colour.
            if (Ax29IZ1hk6.InputOption5 == null)
            {
                return;
            }

            AppEnum.WorkModeForAll workMode = this.WorkMode;
            int corSet = 1;
            int currentValue = 1;

            if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // On non-TXM34 drives input 5 is always shown as general purpose, whatever option
                // is picked.
                if (this.ioLayoutHelper.IOSettings5X3YVisible)
                {
                    this.uc_InputStatus.SetItemText(4, string.Format("Input{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
                if (fillingControlsFromCode) return;

                // The reference value is fixed at 3 here instead of being read from axis data.
                corSet = 3;
                AppEnum.InputOption5X3Y_5 input5 = (AppEnum.InputOption5X3Y_5)Ax29IZ1hk6.InputOption5;
                currentValue = (int)input5;
                // The speed 5 control is hidden on every non-TXM34 change, including changes made
                // from code, which return just before this.
                Ax29IZ1hk6.ChangeSpeed5Visible = false;
                DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption5BackColor, currentValue, corSet, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
            else
            {
                // Both selections are read, so either being empty stops the handler.
                if (Ax29IZ1hk6.InputOption4 == null || Ax29IZ1hk6.InputOption5 == null)
                    return;
                // Runs only when the controls are bound to the TXM34 input 4 and input 5 enums.
                if (Ax29IZ1hk6.EnumInputOption4 == typeof(AppEnum.InputOption5X3YTXM34Series_4) && Ax29IZ1hk6.EnumInputOption5 == typeof(AppEnum.InputOption5X3YTXM34Series_5))
                {
                    //获取输入4和输入5的值
                    AppEnum.InputOption5X3YTXM34Series_4 input4 = (AppEnum.InputOption5X3YTXM34Series_4)Ax29IZ1hk6.InputOption4;
                    AppEnum.InputOption5X3YTXM34Series_5 input5 = (AppEnum.InputOption5X3YTXM34Series_5)Ax29IZ1hk6.InputOption5;

                    //更新输入点状态
                    switch (input5)
                    {
                        // Mirror of the input 4 labelling from the X8 side: NotUsed and limits on
                        // X7 alone leave input 5 general purpose.
                        case AppEnum.InputOption5X3YTXM34Series_5.NotUsed:
                        case AppEnum.InputOption5X3YTXM34Series_5.X7CWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_5.X7CWLimitWhenOpen:
                        case AppEnum.InputOption5X3YTXM34Series_5.X7CCWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_5.X7CCWLimitWhenOpen:
                            this.uc_InputStatus.SetItemText(4, string.Format("Input{0}", AppConst.InputOutputDescription.GeneralPurpose));
                            break;
                        // A CCW limit on X8, alone or paired with CW on X7, labels input 5 as CCW
                        // limit.
                        case AppEnum.InputOption5X3YTXM34Series_5.X7CWX8CCWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_5.X7CWX8CCWLimitWhenOpen:
                        case AppEnum.InputOption5X3YTXM34Series_5.X8CCWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_5.X8CCWLimitWhenOpen:
                            this.uc_InputStatus.SetItemText(4, string.Format("Input{0}", AppConst.InputOutputDescription.CCWLimit));
                            break;
                        // A CW limit on X8, alone or paired with CCW on X7, labels input 5 as CW
                        // limit; unlisted values keep the current label.
                        case AppEnum.InputOption5X3YTXM34Series_5.X7CCWX8CWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_5.X7CCWX8CWLimitWhenOpen:
                        case AppEnum.InputOption5X3YTXM34Series_5.X8CWLimitWhenClosed:
                        case AppEnum.InputOption5X3YTXM34Series_5.X8CWLimitWhenOpen:
                            this.uc_InputStatus.SetItemText(4, string.Format("Input{0}", AppConst.InputOutputDescription.CWLimit));
                            break;
                    }

                    // Copies input 5's code into input 4 when they differ, with the fill flag
                    // raised during the write and then restored.
                    if ((int)input5 != (int)input4)
                    {
                        bool ifOld = fillingControlsFromCode;
                        fillingControlsFromCode = true;
                        Ax29IZ1hk6.InputOption4 = (AppEnum.InputOption5X3YTXM34Series_4)input5;
                        // The local input4 is taken from the InputOption5 control and cast to the
                        // input 4 enum.
                        input4 = (AppEnum.InputOption5X3YTXM34Series_4)Ax29IZ1hk6.InputOption5;
                        fillingControlsFromCode = ifOld;
                    }

                    //更新数据同步颜色
                    DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption4BackColor, (int)input4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                    // Unlike the input 4 handler, this branch sets the colours with no check of
                    // fillingControlsFromCode, so code-driven changes are coloured too.
                    DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption5BackColor, (int)input5, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                }
            }
        }

        /// <summary>
        /// 快速运动速度3
        /// </summary>
        private void IChangeSpeed3ValueChanged(object sender, EventArgs e)
        {
            // Does nothing while input 5 has no selection.
            if (Ax29IZ1hk6.InputOption5 != null)
            {
                // Both drive families compare their speed against CHANGE_VM_VELOCITY; the
                // reference is a double so fractional speeds are compared as they are.
                double corSet = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
                double currentValue = 0;

                // Non-TXM34 drives take the value from the ChangeSpeed5 control and TXM34 drives
                // from ChangeSpeed3, yet both colour the speed 3 control.
                if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                {
                    currentValue = Ax29IZ1hk6.ChangeSpeed5;
                }
                else
                {
                    currentValue = Ax29IZ1hk6.ChangeSpeed3;
                }

                DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IChangeSpeed3BackColor, currentValue, corSet, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// 输出点1
        /// </summary>
        private void IOutputOption1SelectedValueChanged(object sender, EventArgs e)
        {
            if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // On non-TXM34 drives only output 1 is needed, so only its selection is checked.
                if (Ax29IZ1hk6.OutputOption1 == null)
                {
                    return;
                }

                // With the 5X3Y layout shown, NotUsed labels output 1 general purpose and every
                // other choice labels it as the fault output.
                if (this.ioLayoutHelper.IOSettings5X3YVisible)
                {
                    if ((AppEnum.OutputOption5X3Y_1)Ax29IZ1hk6.OutputOption1 == AppEnum.OutputOption5X3Y_1.NotUsed)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format("Output{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {

                        this.uc_OutputStatus.SetItemText(0, string.Format("Output{0}", AppConst.InputOutputDescription.Fault));
                    }
                }

                //优化出力1的选项
                Ax29IZ1hk6.MotionOut1Visible = false;
                // On non-TXM34 drives the motion and tach options for output 1 are hidden on every
                // call, before the fill check.
                Ax29IZ1hk6.TachOut1Visible = false;

                if (fillingControlsFromCode) return;

                // The reference value is ALARM_OUTPUT taken directly, with no remapping.
                int corSet = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;


                int currentValue = (int)((AppEnum.OutputOption5X3Y_1)Ax29IZ1hk6.OutputOption1);

                DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IOutputOption1BackColor, currentValue, corSet, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
            else
            {
                // The TXM34 branch reads all three output selections to decide visibility, so any
                // empty one stops the handler.
                if (Ax29IZ1hk6.OutputOption1 == null || Ax29IZ1hk6.OutputOption2 == null || Ax29IZ1hk6.OutputOption3 == null)
                {
                    return;
                }
                // Only the output 1 enum type is checked before outputs 2 and 3 are cast to their
                // TXM34 enums.
                if (Ax29IZ1hk6.EnumOutputOption1 == typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_1))
                {

                    AppEnum.OutputOption5X3Y_TXM34TSM34P_1 output1 = (AppEnum.OutputOption5X3Y_TXM34TSM34P_1)Ax29IZ1hk6.OutputOption1;
                    AppEnum.OutputOption5X3Y_TXM34TSM34P_2 output2 = (AppEnum.OutputOption5X3Y_TXM34TSM34P_2)Ax29IZ1hk6.OutputOption2;
                    AppEnum.OutputOption5X3Y_TXM34TSM34P_3 output3 = (AppEnum.OutputOption5X3Y_TXM34TSM34P_3)Ax29IZ1hk6.OutputOption3;

                    // The motion option for output 1 is shown only while output 1 reports dynamic
                    // position error, open or closed.
                    Ax29IZ1hk6.MotionOut1Visible = (output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInDynamicPositionError || output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInDynamicPositionError);
                    // NXs9GD4mvi is shown when any of outputs 1, 2 or 3 reports static position
                    // error, open or closed. For example, output 1 set to fault and output 3 set
                    // to open on static error still shows it.
                    this.NXs9GD4mvi.Visible = (output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError || output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError) ||
                                              (output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError || output2 == AppEnum.OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError) ||
                                              (output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError || output3 == AppEnum.OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError);

                    // Chooses the output 1 label from its option; options not matched here keep
                    // the current label.
                    if (output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.NotUsed)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format("Output{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenOnFault || output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedOnFault)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format("Output{0}", AppConst.InputOutputDescription.Fault));
                    }
                    else if (output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError || output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format("Output{0}", AppConst.InputOutputDescription.InPos));
                    }
                    else if (output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInDynamicPositionError || output1 == AppEnum.OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInDynamicPositionError)
                    {
                        this.uc_OutputStatus.SetItemText(0, string.Format("Output{0}", AppConst.InputOutputDescription.DynPE));
                    }

                    // Builds the reference value in order: ALARM_OUTPUT 1 or 2 is used as it is;
                    // otherwise MOTION_OUTPUT1 1 gives 7, 2 gives 6, and 10 and 9 keep their
                    // values; anything else gives 3. For example, ALARM_OUTPUT 0 with
                    // MOTION_OUTPUT1 2 gives 6.
                    int corSet;
                    if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1)
                    {
                        corSet = 1;
                    }
                    else if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 2)
                    {
                        corSet = 2;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1)
                    {
                        corSet = 7;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                    {
                        corSet = 6;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                    {
                        corSet = 10;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                    {
                        corSet = 9;
                    }
                    else
                    {
                        corSet = 3;
                    }

                    int currentValue = (int)output1;
                    
                    // Unlike the non-TXM34 branch, this colouring runs with no check of
                    // fillingControlsFromCode.
                    DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IOutputOption1BackColor, currentValue, corSet, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                }

            }
        }
        #endregion
    }
}
