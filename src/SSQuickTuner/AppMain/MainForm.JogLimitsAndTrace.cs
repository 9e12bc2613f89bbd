/*
 * Handles the MainForm events for stopping motion, jogging the selected axis, setting and clearing
 * software limits, choosing the tuning direction set and moving Q programs between the drive and
 * the editor. Jog buttons follow one pattern: mouse down calls SetParameters to stop, load the jog
 * distance, speed and ramps and start the move, and mouse up calls StopJogging. Limit handling
 * keeps proposed values in the Temp fields of twvqzgNMWj until ApplyLimitButton_Click writes them
 * to the drive, then copies them into the view and AppState. On absolute-encoder drives the limit
 * bits 0x2000 and 0x1000 of the control word read from the MicroStepResolution register are
 * cleared before limits change and set again afterwards from UseSWCCWLimit and UseSWCWLimit. Drive
 * commands go through CommandExecute, which returns whether the drive accepted them, or through
 * CommunicationHelper.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.Comm.Core;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControl.Enums;
using ELLATRO.WinControlForMServo;
using ELLATRO.Utility;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region "窗口相关逻辑" 1767-2441

        /// <summary>
        /// Stops everything in the order SD then TS, and only then clears the sampling flags and
        /// swaps the Start/Stop enables on mXYW2gR97i. The input buffer is emptied before each
        /// command so that a late reply from earlier traffic is not read as the answer to the next
        /// one.
        /// </summary>
        private void btn_StopAll_Click(object sender, EventArgs e)
        {
            try
            {
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand("SD", 50);
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand("TS", 50);
                AppState.IsSampling = false;

                m_isSamplingStart = false;

                mXYW2gR97i.StartEnable = true;
                mXYW2gR97i.StopEnable = false;
            }
            catch (Exception ex)
            {
                // If a command throws, the error is only logged; the sampling flags and button
                // states set after the failing call stay as they were.
                AppSettings.log.ErrorFormat("Error Time:{0}，Error Source:{1}，Error Request:{2}，Error Message:{3}", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies both line colors from nnsqYR7ZRQ into mXYW2gR97i whenever the graph raises its
        /// color event, so the two stay in step.
        /// </summary>
        private void m_UCSampleGraph_GraphButtonLinesColorEvent(object sender, EventArgs e)
        {
            mXYW2gR97i.Line1_Color = nnsqYR7ZRQ.Line1Color;
            mXYW2gR97i.Line2_Color = nnsqYR7ZRQ.Line2Color;
        }

        private void btn_ClearMsgInfos_Click(object sender, EventArgs e)
        {
            //控制台清屏
            uc_SCLTerminal.AppendHistory("");
            // Two empty history lines push the previous output up in the terminal before the two
            // clearing commands are sent.
            uc_SCLTerminal.AppendHistory("");

            CommandExecute("CN"); //清除报警
            CommandExecute("ST"); //清除停止
        }

        private void btn_SetMinusLimit_Click(object sender, EventArgs e)
        {
            // Only the proposed minus limit changes here; nothing is sent to the drive until
            // ApplyLimitButton_Click.
            twvqzgNMWj.TempMinusLimit = twvqzgNMWj.CurrentPosition;
        }

        private void btn_SetPlusLimit_Click(object sender, EventArgs e)
        {
            // Same as the minus side: the current position becomes the proposed plus limit, and it
            // is written to the drive only by ApplyLimitButton_Click.
            twvqzgNMWj.TempPlusLimit = twvqzgNMWj.CurrentPosition;
        }

        private void Button_PlusLimitAccelJogClick(object sender, MouseEventArgs e)
        {
            // Starts a CW jog (reverseJog false), with the same setup as the other jog buttons.
            SetParameters(false);
        }

        private void Button_PlusLimitAccelJogUp(object sender, MouseEventArgs e)
        {
            // The jog lasts only while the button is held; releasing it sends the stop command.
            StopJogging();

            #region 记录更改和允许编辑
            // Mouse-up on the plus-limit jog buttons sets the CCW refresh flag, while the
            // minus-limit buttons set RefreshCWLimitAfterJogging.
            AppState.RefreshCCWLimitAfterJogging = true;
            #endregion
        }

        /// <summary>
        /// 运行设置中，正限位加速按钮，反向图标，鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_PlusLimitDecelJog_MouseDown(object sender, MouseEventArgs e)
        {
            // true selects the CCW distance command in SetParameters.
            SetParameters(true);
        }

        /// <summary>
        /// 运行设置中，正限位加速按钮，反向图标，鼠标释放事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_PlusLimitDecelJog_MouseUp(object sender, MouseEventArgs e)
        {
            // Same release handling as Button_PlusLimitAccelJogUp: stop, then set the CCW refresh
            // flag.
            StopJogging();

            #region 记录更改和允许编辑
            AppState.RefreshCCWLimitAfterJogging = true;
            #endregion
        }

        /// <summary>
        /// 运行设置中，正限位加速按钮，反向图标，鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MinusLimitAccelJog_MouseDown(object sender, MouseEventArgs e)
        {
            // The minus-limit accel button jogs CW, like the plus-limit accel button.
            SetParameters(false);
        }

        /// <summary>
        /// Sends the STOP command from PMCommand; the result of CommandExecute is not checked here.
        /// </summary>
        private void StopJogging()
        {
            CommandExecute(PMCommand.GetCommand(PMCommand.Enum.STOP).Command_SCL);
        }

        /// <summary>
        /// Sends the jog setup in a fixed order: STOP, jog distance (CW or CCW), velocity, accel,
        /// decel and finally FL. Each step returns as soon as the drive refuses a command, so a
        /// refusal leaves the later commands unsent and the stored VM values unchanged from that
        /// point on.
        /// </summary>
        void SetParameters(bool reverseJog)
        {
            try
            {
                // A refused STOP ends the setup before the drive gets any new jog values.
                if (!CommandExecute(PMCommand.GetCommand(PMCommand.Enum.STOP).Command_SCL)) return;

                // CurrentSelectAxis is 1-based, so axis 1 reads AxisInfoList[0]. A value
                // Convert.ToInt32 cannot convert throws and lands in the catch below, which shows
                // the invalid-input message.
                Int32 iDistance = Convert.ToInt32(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.P_TO_P_REL_DISTANCE.Value);

                // Direction comes only from reverseJog, so the distance is sent as a magnitude: a
                // stored -2000 is sent as 2000 with either jog command.
                if (iDistance < 0) iDistance = -iDistance;

                String sScl = string.Empty;
                // The format strings are filled with EnglishCultureInfo so numbers keep the same
                // form whatever the machine's regional settings.
                if (reverseJog)
                    sScl = String.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.JOG_CCW_DISTANCE).Command_SCL, iDistance);
                else
                    sScl = String.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.JOG_CW_DISTANCE).Command_SCL, iDistance);

                if (!CommandExecute(sScl)) return;

                // JogSpeed is sent and, once accepted, stored in the axis data so it matches what
                // the drive now holds.
                sScl = String.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.VM_VELOCITY).Command_SCL, twvqzgNMWj.JogSpeed);

                if (CommandExecute(sScl))
                {
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.VM_VELOCITY.Value = twvqzgNMWj.JogSpeed;
                }
                else
                    return;

                // AccelDecel feeds both the accel and the decel command, so one value sets both
                // ramps.
                sScl = String.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.VM_ACCEL).Command_SCL, twvqzgNMWj.AccelDecel);

                if (CommandExecute(sScl))
                {
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.VM_ACCEL.Value = twvqzgNMWj.AccelDecel;
                }
                else
                    return;

                sScl = String.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.VM_DECEL).Command_SCL, twvqzgNMWj.AccelDecel);

                if (CommandExecute(sScl))
                {
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.VM_ACCEL.Value = twvqzgNMWj.AccelDecel;
                }
                else
                    return;

                // FL is sent last, after distance, speed and both ramps are in place.
                if (!CommandExecute(PMCommand.GetCommand(PMCommand.Enum.FL).Command_SCL)) return;
            }
            catch (Exception ex)
            {
                // Any exception in the setup shows a localized invalid-input error and is logged;
                // no stop is sent from here.
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()),
                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat("Error Time:{0}，Error Source:{1}，Error Request:{2}，Error Message:{3}", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        /// <summary>
        /// 运行设置中，正限位加速按钮，反向图标，鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MinusLimitAccelJog_MouseUp(object sender, MouseEventArgs e)
        {
            StopJogging();

            #region 记录更改和允许编辑

            // Releasing a minus-limit jog button sets the CW refresh flag.
            AppState.RefreshCWLimitAfterJogging = true;

            #endregion
        }

        /// <summary>
        /// 将限位值写入PCL 固件 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApplyLimitButton_Click(object sender, EventArgs e)
        {
            // PositionCW and PositionCCW both come from the AbsolutePosition register, read twice
            // below; wCtrl holds the control word read from the MicroStepResolution register.
            int PositionCW = 0;
            int PositionCCW = 0;
            int wCtrl = 0;
            string sCmd = string.Empty;
            bool isSet = true;
            // Rejects a plus limit below the minus limit and the pair 0/0. Example: plus 5000,
            // minus -5000 passes; plus 100, minus 200 is rejected; equal non-zero values pass.
            if (twvqzgNMWj.TempPlusLimit < twvqzgNMWj.TempMinusLimit
                    || (twvqzgNMWj.TempPlusLimit == 0 && twvqzgNMWj.TempMinusLimit == 0))
            {
                MessageBox.Show("设置的限位值无效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string data = string.Empty;

            // On absolute-encoder drives the limit bits are cleared before the limits move, and
            // the block after the limit writes sets them again.
            if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
            {
                // Each register read is tried twice when the reply is empty; an empty or
                // non-numeric second reply ends the method.
                data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.MicroStepResolution), 50);
                if (data.Length == 0)
                    data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.MicroStepResolution), 50);

                if (data.Length == 0 || !Int32.TryParse(data, out wCtrl)) return;


                int iSetWCtrl = 0;
                // Clears bit 0x2000 and then bit 0x1000 only when set. Example: 0x3005 becomes
                // 0x1005 and then 0x0005; 0x0005 is left as it is.
                if ((wCtrl & 0x2000) == 0x2000)
                    wCtrl = wCtrl - 0x2000;

                if ((wCtrl & 0x1000) == 0x1000)
                    wCtrl = wCtrl - 0x1000;

                iSetWCtrl = wCtrl;
                sCmd = string.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.SetMicroStepResolution).Command_SCL, iSetWCtrl);
                isSet = CommandExecute(sCmd);
                // A refused control word ends the method before any limit is written.
                if (!isSet) return;
            }

            //读取COM上的地址
            data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.AbsolutePosition), 50);
            // The first position read fills PositionCW, and the same retry rule applies to it.
            if (data.Length == 0)
                data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.AbsolutePosition), 50);
            if (data.Length == 0 || !Int32.TryParse(data, out PositionCW)) return;
            data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.AbsolutePosition), 50);
            if (data.Length == 0)
                data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.AbsolutePosition), 50);
            // The second read of the same register fills PositionCCW, which the first branch
            // compares with the new plus limit.
            if (data.Length == 0 || !Int32.TryParse(data, out PositionCCW)) return;

            // The order of the two limit writes depends on the position read back from the drive.
            // The limit on the far side of the current position is written first. The minus limit
            // goes first only when the new plus limit is below that position. Both writes are
            // always sent; the view takes the new limits only when the drive accepted both.
            if (twvqzgNMWj.TempPlusLimit < PositionCCW)
            {
                sCmd = string.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.SetMinusSoftwareLimitLocation).Command_SCL, twvqzgNMWj.TempMinusLimit);
                isSet = CommandExecute(sCmd);
                sCmd = string.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.SetPlusSoftwareLimitLocation).Command_SCL, twvqzgNMWj.TempPlusLimit);
                isSet &= CommandExecute(sCmd);
                if (isSet)
                {
                    twvqzgNMWj.MinusLimit = twvqzgNMWj.TempMinusLimit;
                    twvqzgNMWj.PlusLimit = twvqzgNMWj.TempPlusLimit;
                }
            }
            else if (PositionCW < twvqzgNMWj.TempMinusLimit)
            {
                sCmd = string.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.SetPlusSoftwareLimitLocation).Command_SCL, twvqzgNMWj.TempPlusLimit);
                isSet = CommandExecute(sCmd);
                sCmd = string.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.SetMinusSoftwareLimitLocation).Command_SCL, twvqzgNMWj.TempMinusLimit);
                isSet &= CommandExecute(sCmd);
                if (isSet)
                {
                    twvqzgNMWj.MinusLimit = twvqzgNMWj.TempMinusLimit;
                    twvqzgNMWj.PlusLimit = twvqzgNMWj.TempPlusLimit;
                }
            }
            else
            {
                sCmd = string.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.SetPlusSoftwareLimitLocation).Command_SCL, twvqzgNMWj.TempPlusLimit);
                isSet = CommandExecute(sCmd);
                sCmd = string.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.SetMinusSoftwareLimitLocation).Command_SCL, twvqzgNMWj.TempMinusLimit);
                isSet &= CommandExecute(sCmd);
                if (isSet)
                {
                    twvqzgNMWj.MinusLimit = twvqzgNMWj.TempMinusLimit;
                    twvqzgNMWj.PlusLimit = twvqzgNMWj.TempPlusLimit;
                }
            }

            // Restores the limit bits from the two checkboxes: 0x2000 follows UseSWCCWLimit and
            // 0x1000 follows UseSWCWLimit. Example: read 0x0005 with both boxes checked gives
            // 0x3005; with only UseSWCWLimit checked it gives 0x1005.
            if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
            {
                //读取COM上的驱动器设置的Ctrl
                data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.MicroStepResolution), 50);
                if (data.Length == 0)
                    data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.MicroStepResolution), 50);
                // A failed read here returns before the control word is written and before the
                // view and AppState are updated.
                if (data.Length == 0 || !Int32.TryParse(data, out wCtrl)) return;

                int iCtrlSetting = 0;
                if ((wCtrl & 0x2000) == 0x2000)
                {
                    if (!twvqzgNMWj.UseSWCCWLimit)
                        wCtrl = wCtrl - 0x2000;
                }
                else
                {
                    if (twvqzgNMWj.UseSWCCWLimit)
                        wCtrl = wCtrl + 0x2000;
                }
                if ((wCtrl & 0x1000) == 0x1000)
                {
                    if (!twvqzgNMWj.UseSWCWLimit)
                        wCtrl = wCtrl - 0x1000;
                }
                else
                {
                    if (twvqzgNMWj.UseSWCWLimit)
                        wCtrl = wCtrl + 0x1000;
                }
                iCtrlSetting = wCtrl;
                sCmd = string.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.SetMicroStepResolution).Command_SCL, iCtrlSetting);
                // The result is combined with the limit writes by &=, so a refused control word
                // also keeps the old limits in the view and AppState.
                isSet &= CommandExecute(sCmd);
                // The message asking for a download is shown after the control word is sent,
                // whether or not it was accepted.
                string strMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToDownload.ToString());
                MessageBox.Show(strMessage, AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The control word above is sent even after a refused limit write, so the limit bits
            // cleared at the start are set again. If the drive refused any write, the view and
            // AppState keep the old limits. Otherwise the limits are copied into them on both
            // paths, including the non-absolute-encoder path, which skips the control-word block.
            if (!isSet) return;

            twvqzgNMWj.PlusLimit = twvqzgNMWj.TempPlusLimit;
            twvqzgNMWj.MinusLimit = twvqzgNMWj.TempMinusLimit;

            // AppState keeps its own integer copy of the applied limits; the Motion limits below
            // are derived from it.
            AppState.PlusLimit = (Int32)twvqzgNMWj.TempPlusLimit;
            AppState.MinusLimit = (Int32)twvqzgNMWj.TempMinusLimit;

            twvqzgNMWj.MinusLimitString = twvqzgNMWj.TempMinusLimit.ToString();
            twvqzgNMWj.PlusLimitString = twvqzgNMWj.TempPlusLimit.ToString();
            // The labels show each limit in parentheses, for example "(-5000)".
            gvH9q6es3L.Text = string.Format(@"({0})", twvqzgNMWj.MinusLimit);
            iER9cfhjq8.Text = string.Format(@"({0})", twvqzgNMWj.PlusLimit);

            // Keeps a 10% margin inside the soft limits. Example: plus 10000, minus -10000 gives a
            // range of 20000 and a margin of 2000, so MotionPlusLimit is 8000 and MotionMinusLimit
            // is -8000. Convert.ToInt32 rounds the margin to the nearest integer.
            AppState.MotionPlusLimit = AppState.PlusLimit - Convert.ToInt32((AppState.PlusLimit - AppState.MinusLimit) * 0.1);
            AppState.MotionMinusLimit = AppState.MinusLimit + Convert.ToInt32((AppState.PlusLimit - AppState.MinusLimit) * 0.1);

            // Setting this flag makes the next call choose the EnumDirectionMinimum set.
            mXYW2gR97i.TuningBetweenCWCCWLimitChecked = true;

            // A null sender switches the direction set without the NV0 download.
            SetTriggerDirectionAfterJogLimit(null, null);
        }

        /// <summary>
        /// Clears the software limits only after the user answers Yes. It resets the view values to
        /// 0 and "NA", enables all limit jog and apply buttons, clears the two limit bits on
        /// absolute-encoder drives and sends SW0, SX0 and SW0 again.
        /// </summary>
        private void btn_JogMinusLimitCWSetting_Click(object sender, EventArgs e)
        {

            string strWarning = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.ClearSoftwareLimit.ToString());
            DialogResult result = MessageBox.Show(strWarning, AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()), MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                // On absolute-encoder drives both limit checkboxes are cleared, so a later apply
                // does not set the bits again.
                if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
                {
                    twvqzgNMWj.UseSWCWLimit = false;
                    twvqzgNMWj.UseSWCCWLimit = false;
                }
                //软限位设置为0，软限位为无效
                twvqzgNMWj.TempPlusLimit = 0;
                twvqzgNMWj.TempMinusLimit = 0;
                twvqzgNMWj.PlusLimit = 0;
                twvqzgNMWj.MinusLimit = 0;
                twvqzgNMWj.PlusLimitString = "NA";
                twvqzgNMWj.MinusLimitString = "NA";
                gvH9q6es3L.Text = "NA";
                iER9cfhjq8.Text = "NA";
                twvqzgNMWj.PlusLimitCWJogButtonEnable = true;
                twvqzgNMWj.PlusLimitCCWJogButtonEnable = true;
                twvqzgNMWj.ApplyPlusLimitButtonEnable = true;
                twvqzgNMWj.MinusLimitCWJogButtonEnable = true;
                twvqzgNMWj.MinusLimitCCWJogButtonEnable = true;
                twvqzgNMWj.ApplyMinusLimitButtonEnable = true;
                if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
                {
                    int wCtrl = 0;
                    string data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.MicroStepResolution), 50);
                    if (data.Length == 0)
                        data = CommunicationHelper.ExecuteSCLCommandWithData(PMCommand.CommandSclEnum.RSEQ, PMCommand.GetSclFeedbackRegister(PMCommand.FeedbackRegisterEnum.MicroStepResolution), 50);
                    // If the control word can't be read, the method returns here, before SW0/SX0
                    // and the AppState reset; the view values above are already cleared by then.
                    if (data.Length == 0 || !Int32.TryParse(data, out wCtrl)) return;

                    int iCtrlSetting = 0;
                    // Same bit clearing as in ApplyLimitButton_Click: 0x3005 becomes 0x0005.
                    if ((wCtrl & 0x2000) == 0x2000)
                        wCtrl = wCtrl - 0x2000;

                    if ((wCtrl & 0x1000) == 0x1000)
                        wCtrl = wCtrl - 0x1000;

                    iCtrlSetting = wCtrl;
                    string sCmd = string.Format(AppSettings.EnglishCultureInfo, PMCommand.GetCommand(PMCommand.Enum.SetMicroStepResolution).Command_SCL, iCtrlSetting);

                    bool isSet = CommandExecute(sCmd);
                }
                CommunicationHelper.ExecuteSCLCommand("SW0", 50);
                CommunicationHelper.ExecuteSCLCommand("SX0", 50);
                CommunicationHelper.ExecuteSCLCommand("SW0", 50);

                // All four AppState limits go to 0, the value the view also uses for cleared
                // limits.
                AppState.PlusLimit =
                AppState.MinusLimit =
                AppState.MotionPlusLimit =
                AppState.MotionMinusLimit = 0;
            }
        }

        private void btn_JogCW_MouseDown(object sender, MouseEventArgs e)
        {
            // The general CW jog uses the same setup as the limit jogs but sets no refresh flag on
            // release.
            SetParameters(false);
        }

        private void btn_JogCW_MouseUp(object sender, MouseEventArgs e)
        {
            StopJogging();
        }

        private void btn_JogCCW_MouseDown(object sender, MouseEventArgs e)
        {
            // The general CCW jog; releasing it sends only the stop.
            SetParameters(true);
        }

        private void btn_JogCCW_MouseUp(object sender, MouseEventArgs e)
        {
            StopJogging();
        }

        /// <summary>
        /// 运行设置中，正限位加速按钮，反向图标，鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MinusLimitDecelJog_MouseDown(object sender, MouseEventArgs e)
        {
            // The minus-limit decel button jogs CCW.
            SetParameters(true);
        }
        /// <summary>
        /// 运行设置中，正限位加速按钮，反向图标，鼠标释放事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MinusLimitDecelJog_MouseUp(object sender, MouseEventArgs e)
        {
            StopJogging();

            #region 记录更改和允许编辑
            // Same release handling as btn_MinusLimitAccelJog_MouseUp.
            AppState.RefreshCWLimitAfterJogging = true;
            #endregion
        }

        /// <summary>
        /// Setting e.Cancel keeps the current tab while sampling runs, after telling the user to
        /// stop tuning first.
        /// </summary>
        private void tabControl_Main_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (AppState.IsSampling)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopTuning.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 下载NV0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SetTriggerDirectionAfterJogLimit(object sender, EventArgs e)
        {
            // Switches mXYW2gR97i between the two direction enum types by the limit checkbox:
            // unchecked uses EnumDirectionMaximum and keeps the integer value of Direction.
            // Checked uses EnumDirectionMinimum, where a current value of 4 becomes AlternateCCW
            // and every other value becomes AlternateCW. Nothing changes when the right type is
            // already in place.
            if (!mXYW2gR97i.TuningBetweenCWCCWLimitChecked)
            {
                if (mXYW2gR97i.EnumDirection != typeof(EnumDirectionMaximum))
                {
                    int iValue = (int)(EnumDirectionMaximum)mXYW2gR97i.Direction;
                    mXYW2gR97i.EnumDirection = typeof(EnumDirectionMaximum);
                    mXYW2gR97i.Direction = (EnumDirectionMaximum)iValue;
                }
            }
            else
            {
                if (mXYW2gR97i.EnumDirection != typeof(EnumDirectionMinimum))
                {
                    int iValue = (int)(EnumDirectionMinimum)mXYW2gR97i.Direction;
                    mXYW2gR97i.EnumDirection = typeof(EnumDirectionMinimum);
                    if (iValue == 4)
                        mXYW2gR97i.Direction = EnumDirectionMinimum.AlternateCCW;
                    else
                        mXYW2gR97i.Direction = EnumDirectionMinimum.AlternateCW;
                }
            }
            // While fillingControlsFromCode is set, the direction type is still switched but nothing is
            // downloaded.
            if (fillingControlsFromCode)
                return;
            // Only a real event sender triggers the NV0 download; ApplyLimitButton_Click passes
            // null to avoid it.
            if (sender != null)
                btnUpdateNV0_Click();
        }


        /// <summary>
        /// 打开控制步进和伺服电机运行轨迹的文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnOpenTrajectoryFile_Click(object sender, EventArgs e)
        {
            // Opening, saving and printing are handled by uc_QProgramEditor.
            uc_QProgramEditor.OpenQProgamFile();
        }

        /// <summary>
        /// 保存编辑的QProgram文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnSaveInfo_Click(object sender, EventArgs e)
        {
            uc_QProgramEditor.SaveQProgramFile();
        }

        /// <summary>
        /// 打印QProgram文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnPrintTrace_Click(object sender, EventArgs e)
        {
            uc_QProgramEditor.PrintQProgram();
        }

        /// <summary>
        /// 上传Q中或雄中Quickprogram 轨迹程序到PC机中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnUploadTrace_Click(object sender, EventArgs e)
        {
            #region 上传轨迹前，先备份是否命令下发中
            string strMessage = string.Empty;
            string strCaption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());

            // Uploading is refused while a script runs, since both would use the same connection.
            if (AppState.IsRunningScript)
            {
                strMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopScript.ToString());
                MessageBox.Show(strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
            else
            {
                // Heartbeat, main timer and other buttons are paused for the upload so no other
                // traffic reaches the drive. The input buffer is emptied and the code waits 100 ms
                // before the first query.
                AppSettings.HeartBeatOff = true;
                AppState.IsUploading = true;
                _SetButtonEnabled();
                tmr_Main.Stop();
                //心跳定时器停止
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                Thread.Sleep(100);

                ProgressBarHelper.Zero(this);
                // The progress bar counts one step for each of the 12 queues read below.
                pb_ProgressBar.PositionMax = 12;
                try
                {
                    //Q文件中的小Q机的最大数目为12
                    for (int i = 1; i <= 12; i++)
                    {
                        List<string> respTrajectories = new List<string>();
                        // Queues are read one by one, 1 to 12, each with a 500 timeout argument.
                        QueryUploadResponse response = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(i, ref respTrajectories, 500);
                        // 判断文件是否加密  器上返回的为 "?"
                        if (response == QueryUploadResponse.PasswordProtected)
                        {
                            strMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.PasswordProtected.ToString());
                            strCaption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                            MessageBox.Show(strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Any other failure is retried once after CommandDelay; the editor then
                        // gets the list as left by the last call, whatever its result.
                        if (response != QueryUploadResponse.Successful)
                        {
                            Thread.Sleep(AppSettings.CommandDelay);
                            response = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(i, ref respTrajectories, 500);
                        }

                        uc_QProgramEditor.SetCommandList(i, respTrajectories);
                        ProgressBarHelper.Increase(this);
                    }
                }
                catch (Exception ex)
                {
                    // An exception ends the loop; queues uploaded so far stay in the editor.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Runs on every exit path, including the password return and exceptions, so
                    // the upload flags and the timer never stay off.
                    ProgressBarHelper.End(this);
                    
                    AppSettings.HeartBeatOff = false;
                    AppState.IsUploading = false;
                    _SetButtonEnabled();
                    tmr_Main.Start();
                }
            }
        }

        /// <summary>
        /// Returns true when each line is empty or whitespace once anything from the first "//" is
        /// removed. Example: "  // note" counts as empty and "VE 10 //x" does not; an empty list
        /// returns true.
        /// </summary>
        bool CheckTrajectoriesIsNoCmds(int index, List<string> msgInfos)
        {
            bool isNoCmds = true;
            for (int i = 0; i < msgInfos.Count; i++)
            {
                string respline = msgInfos[i];
                int indexFlag = respline.IndexOf("//");
                string str = string.Empty;
                if (indexFlag >= 0)
                {
                    str = respline.Substring(0, indexFlag);
                }
                else
                {
                    str = respline;
                }
                if (String.IsNullOrEmpty(str.Trim()))
                    isNoCmds = isNoCmds;
                else
                    isNoCmds = false;
            }
            return isNoCmds;
        }
        #endregion

        /// <summary>
        /// Sends a command the way the terminal does and tells whether the drive accepted it.
        /// </summary>
        private bool CommandExecute(string command) => ExecuteTerminalCommand(command);

        /// <summary>
        /// Enables the buttons for the current connection and transfer state.
        /// </summary>
        private void _SetButtonEnabled() => OtherControlUIenable();

        /// <summary>
        /// Sends the changed tuning values of the selected axis to the drive's NV0.
        /// </summary>
        private void btnUpdateNV0_Click() => SendNonVolatileParameters(false);
    }
}
