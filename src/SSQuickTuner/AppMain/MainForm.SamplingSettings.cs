/*
 * Drives the sampling panel of the main window and starts sampling runs on the drive. Several
 * value-changed handlers compare what the panel control mXYW2gR97i shows with the selected axis's
 * tuner data, and DataSyncHelper colours the matching field. btnSample_Click checks the motion
 * limits and calls StartSampling to push the sampling fields. It then sends either a
 * pulse-triggered SWP command or a tuning move (TRTP/TRTM or SimpleMove), whose length and
 * direction come from the sample byte, the position read with "STAT 16" and the limits.
 * AppSettings.CurrentSampleByte and ContinuousTuningTimes carry state between runs: a real start
 * resets them, a call with null EventArgs reuses them, and in alternate mode the direction bit
 * flips each run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using ELLATRO.Utility;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// When the last sampling run was started.
        /// </summary>
        private DateTime fcdkzxqjtw;

        /// <summary>
        /// Compares the panel's sample edge with the high part of CAPTURE_DELAY. Dividing by 256
        /// drops the low byte, so a stored 0x0305 gives 3; the capture-delay handler below reads
        /// the low byte of the same field.
        /// </summary>
        private void SampleSettings_SampleEdgeOValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList.Count == 0) return;
            // CurrentSelectAxis is used as a 1-based index, so axis 1 maps to entry 0. The Count
            // check above avoids indexing an empty list; a selection of 0 or above Count would
            // still throw.
            TunerDataInfo dataInfoShow = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            int currentCaptureDelay = dataInfoShow.CAPTURE_DELAY.Value / 256;
            int sampleEdge = (int)(AppEnum.SamplingEdge)mXYW2gR97i.SampleEdge;
            DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IEdgeBackColor,
                sampleEdge, currentCaptureDelay, AppSettings.DataSyn,
               AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// Acts only for sample parameters other than the two speeds. The speed handler below
        /// covers exactly those two, so for any parameter choice just one of the two threshold
        /// fields gets coloured.
        /// </summary>
        private void SampleSettings_SampleThresholdValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList.Count == 0) return;
            TunerDataInfo dataInfoShow = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            AppEnum.SamplingParameters sampleParameters = (AppEnum.SamplingParameters)mXYW2gR97i.SampleParameters1;
            if (sampleParameters != AppEnum.SamplingParameters.ActualSpeed
                && sampleParameters != AppEnum.SamplingParameters.TargetSpeed)
            {
                // The stored raw CAPTURE_THRESHOLD is the drive-side value that what
                // getSampleThreshold returns is compared against.
                double sampleThresholdShow = dataInfoShow.CAPTURE_THRESHOLD.Value;
                double sampleThreshold = getSampleThreshold();
                DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IThresholdBackColor,
                    sampleThreshold, sampleThresholdShow, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);

            }
        }
        private void SampleSettings_ThresholdSpeedValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList.Count == 0) return;
            TunerDataInfo dataInfoShow = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            AppEnum.SamplingParameters sampleParameters = (AppEnum.SamplingParameters)mXYW2gR97i.SampleParameters1;
            // Mirror of the condition in the threshold handler, here colouring the speed threshold
            // field instead.
            if (sampleParameters == AppEnum.SamplingParameters.ActualSpeed
                || sampleParameters == AppEnum.SamplingParameters.TargetSpeed)
            {
                double sampleThresholdShow = dataInfoShow.CAPTURE_THRESHOLD.Value;
                double sampleThreshold = getSampleThreshold();
                DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IThresholdSpeedBackColor,
                    sampleThreshold, sampleThresholdShow, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);
            }
        }
        private void SampleSettings_CurrentCaptureTimeValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList.Count == 0) return;
            TunerDataInfo dataInfoShow = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            // Converts SAMP_PERIOD to a capture time. For example, SAMP_PERIOD 9 with PIDRateSV_NR
            // 1000 gives (9+1)*100/1000 = 1.0. The value is converted to double before the
            // multiply, so the division is floating-point and does not truncate.
            double captureTime_ms = Convert.ToDouble(dataInfoShow.SAMP_PERIOD.Value + 1) * 100
                / AppSettings.CurrentSelectedDriveModelInfo.PIDRateSV_NR;
            double captureTime = mXYW2gR97i.CaptureSecond;
            DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.ICaptureTimeBackColor,
                captureTime, captureTime_ms, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
        }
        private void SampleSettings_CaptureDelayValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList.Count == 0) return;
            TunerDataInfo dataInfoShow = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            // Masking with 0xFF keeps only the low byte, so a stored 0x0305 gives 5; the high byte
            // holds the sample edge.
            int CaptureDelayShow = (dataInfoShow.CAPTURE_DELAY.Value & 0xFF);
            int captureDelay = mXYW2gR97i.CaptureDelay;
            DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.ICaptureDelayBackColor,
                captureDelay, CaptureDelayShow, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);


        }
        private void nudStepEndFrequency_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 获取采样类型
        /// </summary>
        /// <returns></returns>
        private byte GetSampleByte()
        {
            // Packs the sampling mode into one byte. 0x01 means continuous, 0x02 means the first
            // move goes counter-clockwise, and 0x04 means the direction alternates between runs.
            byte sampleByte = 0x00;
            if (mXYW2gR97i.SampleContinuation == SampleSettingsMSeries.EnumSampleContinuation.Continuously)
            {
                sampleByte |= 0x01;
            }
            // The panel offers one of two direction enums. Only the larger one has a plain CCW
            // choice, so in the smaller one 0x02 is set only for AlternateCCW.
            if (mXYW2gR97i.EnumDirection == typeof(AppEnum.EnumDirectionMaximum))
            {
                AppEnum.EnumDirectionMaximum direction = (AppEnum.EnumDirectionMaximum)mXYW2gR97i.Direction;
                if (direction == AppEnum.EnumDirectionMaximum.CCW
                    || direction == AppEnum.EnumDirectionMaximum.AlternateCCW)
                {
                    // Example: Maximum AlternateCCW with continuous sampling yields 0x01 | 0x02 |
                    // 0x04 = 0x07.
                    sampleByte |= 0x02;
                }

                if (direction == AppEnum.EnumDirectionMaximum.AlternateCW
                    || direction == AppEnum.EnumDirectionMaximum.AlternateCCW)
                {
                    sampleByte |= 0x04;
                }
            }
            else
            {
                // Any enum type other than EnumDirectionMaximum is read as EnumDirectionMinimum.
                AppEnum.EnumDirectionMinimum direction = (AppEnum.EnumDirectionMinimum)mXYW2gR97i.Direction;
                if (direction == AppEnum.EnumDirectionMinimum.AlternateCCW)
                {
                    sampleByte |= 0x02;
                }

                if (direction == AppEnum.EnumDirectionMinimum.AlternateCW
                    || direction == AppEnum.EnumDirectionMinimum.AlternateCCW)
                {
                    sampleByte |= 0x04;
                }
            }
            return sampleByte;
        }
        private void btnSample_Click(object sender, EventArgs e)
        {
            string szTitle = String.Empty;
            string szMsg = String.Empty;

            // A non-null EventArgs marks a real start by the user. A call with null EventArgs
            // repeats a run: it skips the counter reset, the rebuilding of the sample byte, both
            // limit checks and the "SIS 0" command, and keeps the current direction bits.
            bool isSamplingStart = (e != null);
            // Drops unread bytes so that the replies read later belong to the commands sent here.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            if (isSamplingStart && !AppSettings.SupperMode)
            {
                CommunicationHelper.ExecuteSCLCommand("SIS 0", 50);

            }
            bool isNeedPlus = false, isNeedMinus = false;
            // Steps per revolution from the NV0 download data. It scales the limit-span check and
            // is the default move length.
            int stepRevSMS = Convert.ToInt32(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData_NV0.STEPS_REV.Value);
            string sampleString;
            //导入全局变量
            if (isSamplingStart)
            {
                AppSettings.ContinuousTuningTimes = 0;
                // The sample byte is rebuilt from the panel only on a real start; repeat calls
                // keep the byte, whose 0x02 bit may have been flipped by the previous run.
                AppSettings.CurrentSampleByte = GetSampleByte();

                // The limit span must cover at least SafeRevTuningLimit revolutions. For example,
                // limits 40000 and 0 with 20000 steps per rev and a factor of 3 give 40000 <
                // 60000, so the error is shown and nothing is sent or changed.
                if (mXYW2gR97i.TuningBetweenCWCCWLimitChecked
                                         && AppState.MotionPlusLimit - AppState.MotionMinusLimit
                                         < (stepRevSMS * AppSettings.SafeRevTuningLimit))
                {
                    szTitle = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    szMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.TuningLengthTooShort.ToString());
                    MessageBox.Show(szMsg, szTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //limit不设置，应该提醒用户
                if (YBBhn7WRcJ.Checked
                    && twvqzgNMWj.PlusLimitString == "E1F80000"
                    && twvqzgNMWj.MinusLimitString == "E1F80000")
                {
                    szTitle = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Warning.ToString());
                    szMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.LimitCaution.ToString());
                    WarningWhenTuningwithoutLimitForm warningForm = new WarningWhenTuningwithoutLimitForm();
                    warningForm.Text = szTitle;
                    warningForm.Message = szMsg;
                    if (warningForm.ShowDialog() == DialogResult.No)
                    {
                        // Ticking don't-show-again clears YBBhn7WRcJ, so later starts skip this
                        // warning. On No, every panel input is re-enabled and IsSampling cleared,
                        // returning the panel to idle before anything is sent.
                        YBBhn7WRcJ.Checked = !warningForm.DontShowWarningAgain;
                        AppState.IsSampling = false;
                        mXYW2gR97i.StartEnable = true;
                        mXYW2gR97i.StopEnable = false;
                        mXYW2gR97i.TuningBetweenCWCCWLimitEnabled = true;
                        mXYW2gR97i.DistanceEnabled = true;
                        mXYW2gR97i.MaxSpeedEnabled = true;
                        mXYW2gR97i.MoveAccelDecelEnabled = true;
                        mXYW2gR97i.JogSpeedEnabled = true;
                        mXYW2gR97i.JogAccelDecelEnabled = true;
                        mXYW2gR97i.PlotZoomEnabled = true;
                        return;
                    }
                    else
                    {
                        // On any answer other than No, the don't-show choice is still saved and
                        // the run goes ahead.
                        YBBhn7WRcJ.Checked = !warningForm.DontShowWarningAgain;
                    }
                }
            }

            // Start and Stop are swapped before the sync check; the not-synced branch swaps them
            // back.
            mXYW2gR97i.StartEnable = false;
            mXYW2gR97i.StopEnable = true;

            // While settingsNotSyncedWithDrive is set, nothing is sent. The error is shown, the
            // controls and timer are restored, and ContinuousTuningTimes and the start time stay
            // unchanged.
            if (!settingsNotSyncedWithDrive)
            {
                StartSampling(isSamplingStart);
            }
            else
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.
                    GetMessage(AppEnum.DefinedMessage.NeedDownloadConfiguration.ToString()),
                    AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                K3yWWCVkCR.Enabled = true;
                mXYW2gR97i.StartEnable = true;
                mXYW2gR97i.StopEnable = false;
                AppState.IsSampling = false;
                tmr_Main.Start();
                return;
            }

            // Set only after StartSampling has pushed the setup.
            AppState.IsSampling = true;
            sampleString = string.Empty;
            // Pulse trigger path. The edge comes from whichever edge enum the panel uses and stays
            // 0 if neither matches. The command keeps its two empty middle arguments, and
            // EnglishCultureInfo keeps number formatting independent of the UI culture.
            if ((int)mXYW2gR97i.SampleType != 0)//pulse 1 sample.
            {
                int sampleEdge = 0;
                if (mXYW2gR97i.EnumSampleEdge == typeof(AppEnum.SamplingEdge))
                {
                    sampleEdge = (int)(AppEnum.SamplingEdge)(mXYW2gR97i.SampleEdge);
                }
                else if (mXYW2gR97i.EnumSampleEdge == typeof(AppEnum.SamplingEdgeO))
                {
                    sampleEdge = (int)(AppEnum.SamplingEdgeO)(mXYW2gR97i.SampleEdge);
                }

                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand(string.Format(AppSettings.EnglishCultureInfo,
                   "SWP 1,{0},,,1", sampleEdge), 50);

            }
            else //trtp 
            {
                int totalSampleNumber = 0;
                int relativeLength = stepRevSMS;
                //采样时间？
                double relativeTime = 0;
                // Read once up front. Each branch parses the reply with NumberStyles.HexNumber and
                // compares it with the motion limits as the current position. For example, "1F4"
                // gives 500, and eight digits with the top bit set parse as a negative int.
                string tmpString = CommunicationHelper.ExecuteSCLCommandWithData("STAT 16", "RESPONSE_PREFIX", 50);//根据limit值计算出来的采样距离

                // OM3 branch: used only if the drive model supports it and zichWTGsBo has the
                // value "3" selected.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN
                     && zichWTGsBo.SelectedValue == 3.ToString())
                {
                    if (mXYW2gR97i.TuningBetweenCWCCWLimitChecked)
                    {
                        // A missing or non-hex reply gets one more STAT 16 read.
                        if (tmpString.Length == 0 || !int.TryParse(tmpString, NumberStyles.HexNumber, null, out totalSampleNumber))
                        {
                            tmpString = CommunicationHelper.ExecuteSCLCommandWithData("STAT 16", "RESPONSE_PREFIX", 50);//根据limit值计算出来的采样距离
                        }

                        // If the second read also fails, the method returns without sending a
                        // move, counting the run or starting tmr_Main. Start stays disabled and
                        // IsSampling stays true.
                        if (tmpString.Length == 0 || !int.TryParse(tmpString, NumberStyles.HexNumber, null, out totalSampleNumber))
                        {
                            return;
                        }
                        // First run: a position at or beyond the plus limit sets isNeedPlus and
                        // measures down to the minus limit. A position at or below the minus limit
                        // sets isNeedMinus. Between the limits, bit 0x02 picks the side; for
                        // example, limits 40000 and 0 at position 10000 with 0x02 clear give
                        // 30000.
                        if (AppSettings.ContinuousTuningTimes == 0)
                        {
                            if (AppState.MotionPlusLimit <= totalSampleNumber)
                            {
                                isNeedPlus = true;
                                relativeLength = totalSampleNumber - AppState.MotionMinusLimit;
                            }
                            else if (AppState.MotionMinusLimit >= totalSampleNumber)
                            {
                                isNeedMinus = true;
                                relativeLength = AppState.MotionPlusLimit - totalSampleNumber;
                            }
                            else
                            {
                                if ((AppSettings.CurrentSampleByte & 0x02) == 0)
                                {
                                    relativeLength = AppState.MotionPlusLimit - totalSampleNumber;
                                }
                                else
                                {
                                    relativeLength = totalSampleNumber - AppState.MotionMinusLimit;
                                }
                            }

                        }
                        else
                        {
                            // Repeat runs travel the full limit span, e.g. 40000 - 0 = 40000.
                            relativeLength = AppState.MotionPlusLimit - AppState.MotionMinusLimit;
                        }

                    }
                    else
                    {
                        // Without limit-bounded tuning, the move length is the stored
                        // point-to-point distance.
                        relativeLength = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.P_TO_P_REL_DISTANCE.Value;
                    }


                    // Bit 0x04 clear means non-alternate, so the direction bit is never changed.
                    // In every branch isNeedPlus always yields TRTP and isNeedMinus always TRTM.
                    // With neither flag set, a clear 0x02 gives TRTM and a set 0x02 gives TRTP.
                    if ((AppSettings.CurrentSampleByte & 0x04) == 0)
                    {
                        if ((AppSettings.CurrentSampleByte & 0x02) == 0)//正向开始
                        {
                            if (isNeedPlus)
                            {
                                sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTP {0}", relativeLength);
                            }
                            else
                            {
                                sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTM {0}", relativeLength);
                            }
                        }
                        else
                        {
                            if (isNeedMinus)
                            {
                                sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTM {0}", relativeLength);
                            }
                            else
                            {
                                sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTP {0}", relativeLength);
                            }
                        }
                    }
                    else
                    {
                        if ((AppSettings.CurrentSampleByte & 0x02) == 0)//正向开始
                        {
                            if (isNeedPlus)
                            {
                                sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTP {0}", relativeLength);
                            }
                            else
                            {
                                sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTM {0}", relativeLength);
                            }

                            // In alternate mode, bit 0x02 is toggled after building the command so
                            // the next repeat run starts the other way. The toggle is skipped when
                            // isNeedPlus or isNeedMinus overrode the direction.
                            if (!isNeedPlus)
                            {
                                AppSettings.CurrentSampleByte |= 0x02;
                            }
                        }
                        else
                        {
                            if (isNeedMinus)
                            {
                                sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTM {0}", relativeLength);
                            }
                            else
                            {
                                sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTP {0}", relativeLength);
                            }

                            if (!isNeedMinus)
                            {
                                // Masking with 0xFD clears only bit 0x02 and keeps 0x01 and 0x04,
                                // so 0x07 becomes 0x05.
                                AppSettings.CurrentSampleByte &= 0xFD;
                            }
                        }

                    }
                }
                else
                {
                    // The position-loop branch computes lengths the same way as OM3. In alternate
                    // mode, as there, the 0x02 bit is toggled only when the normal direction was
                    // taken, not when isNeedPlus or isNeedMinus forced it.
                    if (twvqzgNMWj.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.PLoop)
                    {
                        if (mXYW2gR97i.TuningBetweenCWCCWLimitChecked)
                        {
                            if (tmpString.Length == 0 || !int.TryParse(tmpString, NumberStyles.HexNumber, null, out totalSampleNumber))
                            {
                                tmpString = CommunicationHelper.ExecuteSCLCommandWithData("STAT 16", "RESPONSE_PREFIX", 50);//根据limit值计算出来的采样距离
                            }

                            if (tmpString.Length == 0 || !int.TryParse(tmpString, NumberStyles.HexNumber, null, out totalSampleNumber))
                            {
                                return;
                            }

                            // Same length rules as the OM3 branch: limit-relative on the first
                            // run, full span after that.
                            if (AppSettings.ContinuousTuningTimes == 0)
                            {
                                if (AppState.MotionPlusLimit <= totalSampleNumber)
                                {
                                    isNeedPlus = true;
                                    relativeLength = totalSampleNumber - AppState.MotionMinusLimit;
                                }
                                else if (AppState.MotionMinusLimit >= totalSampleNumber)
                                {
                                    isNeedMinus = true;
                                    relativeLength = AppState.MotionPlusLimit - totalSampleNumber;
                                }
                                else
                                {
                                    if ((AppSettings.CurrentSampleByte & 0x02) == 0)
                                    {
                                        relativeLength = AppState.MotionPlusLimit - totalSampleNumber;
                                    }
                                    else
                                    {
                                        relativeLength = totalSampleNumber - AppState.MotionMinusLimit;
                                    }
                                }
                            }
                            else
                            {
                                relativeLength = AppState.MotionPlusLimit - AppState.MotionMinusLimit;
                            }

                        }
                        else
                        {
                            relativeLength = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.P_TO_P_REL_DISTANCE.Value;
                        }


                        // Command choice matches the OM3 branch exactly: TRTP for isNeedPlus, TRTM
                        // for isNeedMinus, otherwise TRTM with 0x02 clear and TRTP with it set.
                        if ((AppSettings.CurrentSampleByte & 0x04) == 0)
                        {
                            if ((AppSettings.CurrentSampleByte & 0x02) == 0)//正向开始
                            {
                                if (isNeedPlus)
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTP {0}", relativeLength);
                                }
                                else
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTM {0}", relativeLength);
                                }
                            }
                            else
                            {
                                if (isNeedMinus)
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTM {0}", relativeLength);
                                }
                                else
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTP {0}", relativeLength);
                                }
                            }
                        }
                        else
                        {
                            if ((AppSettings.CurrentSampleByte & 0x02) == 0)//正向开始
                            {
                                if (isNeedPlus)
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTP {0}", relativeLength);
                                }
                                else
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTM {0}", relativeLength);
                                    AppSettings.CurrentSampleByte |= 0x02;
                                }
                            }
                            else
                            {
                                if (isNeedMinus)
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTM {0}", relativeLength);
                                }
                                else
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "TRTP {0}", relativeLength);
                                    AppSettings.CurrentSampleByte &= 0xFD;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Neither OM3 nor position loop: the run is a timed jog, and the command
                        // carries a duration in milliseconds rather than a distance.
                        int moveTime = 0;
                        // One ramp time in ms, from jog speed over accel. For example, speed 50
                        // and accel 25 give 2 * 1000 = 2000.
                        int accelDecelTime = (int)(mXYW2gR97i.JogSpeed / mXYW2gR97i.JogAccelDecel * 1000);
                        int accelDecelTime2 = 0;
                        if (mXYW2gR97i.TuningBetweenCWCCWLimitChecked)
                        {
                            relativeLength = Convert.ToInt32(mXYW2gR97i.Distance * stepRevSMS);
                            //calculate relative line with limit.
                            if (tmpString.Length == 0 || !int.TryParse(tmpString, NumberStyles.HexNumber, null, out totalSampleNumber))
                            {
                                tmpString = CommunicationHelper.ExecuteSCLCommandWithData("STAT 16", "RESPONSE_PREFIX", 50);
                            }
                            if (tmpString.Length == 0 || !int.TryParse(tmpString, NumberStyles.HexNumber, null, out totalSampleNumber))
                            {
                                return;
                            }

                            // Same first-run and repeat-run length rules as the other branches,
                            // with the same single retry of the STAT 16 read.
                            if (AppSettings.ContinuousTuningTimes == 0)
                            {
                                if (AppState.MotionPlusLimit <= totalSampleNumber)
                                {
                                    isNeedPlus = true;
                                    relativeLength = totalSampleNumber - AppState.MotionMinusLimit;
                                }
                                else if (AppState.MotionMinusLimit >= totalSampleNumber)
                                {
                                    isNeedMinus = true;
                                    relativeLength = AppState.MotionPlusLimit - totalSampleNumber;
                                }
                                else
                                {
                                    if ((AppSettings.CurrentSampleByte & 0x02) == 0)
                                    {
                                        relativeLength = AppState.MotionPlusLimit - totalSampleNumber;
                                    }
                                    else
                                    {
                                        relativeLength = totalSampleNumber - AppState.MotionMinusLimit;
                                    }
                                }
                            }
                            else
                            {
                                relativeLength = AppState.MotionPlusLimit - AppState.MotionMinusLimit;
                            }
                            // relativeTime takes the sign of relativeLength, which is why the
                            // lines below use Math.Abs.
                            relativeTime = relativeLength / ptTWHNia3I.Value;
                            moveTime = Convert.ToInt32(MotionCalculator.CalcMotionTime(mXYW2gR97i.JogSpeed, mXYW2gR97i.JogAccelDecel, mXYW2gR97i.JogAccelDecel,
                                                                          stepRevSMS, relativeLength) * 1000);


                            // Picks the jog duration from demandValue = sqrt(accel *
                            // |relativeTime|). For example, accel 100 and relativeTime 4 give 20.
                            // With JogSpeed 10, 20 > 10, so the duration is floor(4 / 10 * 1000) =
                            // 400 ms. With JogSpeed 30 it is floor(4 / 20 * 1000) = 200 ms.
                            double demandValue = Math.Sqrt(mXYW2gR97i.JogAccelDecel * Math.Abs(relativeTime));
                            if (demandValue > mXYW2gR97i.JogSpeed)
                            {
                                accelDecelTime2 = Convert.ToInt32(Math.Floor(Math.Abs(relativeTime) / mXYW2gR97i.JogSpeed * 1000));//floor 返回比他小的最近的一个整数
                            }
                            else
                            {
                                accelDecelTime2 = Convert.ToInt32(Math.Floor(Math.Abs(relativeTime) / demandValue * 1000));
                            }

                        }
                        else
                        {
                            moveTime = mXYW2gR97i.MoveTime;
                            // Without limits, the panel's MoveTime is used. If it is shorter than
                            // two ramps, half of it is used; otherwise one ramp is subtracted. For
                            // example, with a 2000 ms ramp, MoveTime 3000 gives 1500 and MoveTime
                            // 5000 gives 3000.
                            if (moveTime < 2 * accelDecelTime)
                            {
                                accelDecelTime2 = moveTime / 2;
                            }
                            else
                            {
                                accelDecelTime2 = moveTime - accelDecelTime;
                            }
                        }

                        // Jog mapping is the reverse of the TRT commands. isNeedPlus always gives
                        // JOGMINUS and isNeedMinus always JOGPLUS. Otherwise a clear 0x02 gives
                        // JOGPLUS and a set one JOGMINUS. In alternate mode the bit flips only in
                        // the non-forced arms.
                        if ((AppSettings.CurrentSampleByte & 0x04) == 0)
                        {
                            if ((AppSettings.CurrentSampleByte & 0x02) == 0)//正向开始
                            {
                                if (isNeedPlus)
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "SimpleMove(JOGMINUS,{0}) ", accelDecelTime2); ;
                                }
                                else
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "SimpleMove(JOGPLUS,{0}) ", accelDecelTime2); ;
                                }
                            }
                            else
                            {
                                if (isNeedMinus)
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "SimpleMove(JOGPLUS,{0}) ", accelDecelTime2); ;
                                }
                                else
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "SimpleMove(JOGMINUS,{0}) ", accelDecelTime2); ;
                                }
                            }
                        }
                        else
                        {
                            if ((AppSettings.CurrentSampleByte & 0x02) == 0)//正向开始
                            {
                                if (isNeedPlus)
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "SimpleMove(JOGMINUS,{0}) ", accelDecelTime2); ;
                                }
                                else
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "SimpleMove(JOGPLUS,{0}) ", accelDecelTime2); ;
                                    AppSettings.CurrentSampleByte |= 0x02;
                                }
                            }
                            else
                            {
                                if (isNeedMinus)
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "SimpleMove(JOGPLUS,{0}) ", accelDecelTime2); ;
                                }
                                else
                                {
                                    sampleString = string.Format(AppSettings.EnglishCultureInfo, "SimpleMove(JOGMINUS,{0}) ", accelDecelTime2); ;
                                    AppSettings.CurrentSampleByte &= 0xFD;
                                }
                            }
                        }
                    }

                }

                // Only the move path sends here; the pulse path already sent SWP above.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand(sampleString, 50);
            }

            // Counts both paths, so the next repeat call sees a non-zero count and uses the full
            // limit span. m_isSamplingStart and tmr_Main are set last, after the command went out.
            AppSettings.ContinuousTuningTimes++;
            fcdkzxqjtw = DateTime.Now;

            m_isSamplingStart = true;
            tmr_Main.Start();
        }

        /// <summary>
        /// Sends the sampling setup to the drive before a run: on a real start the changed sample
        /// type, period, threshold and capture delay of the selected axis, and every time the
        /// sample byte of the run. The setup is kept in the axis's NV0 tuner copy, which the move
        /// and the plot of the capture read.
        /// </summary>
        private void StartSampling(bool isSamplingStart)
        {
            // Works on the NV0 tuner copy of the selected axis, again indexed 1-based.
            TunerDataInfo tunerData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0;
            if (isSamplingStart)
            {
                // The other sampling fields are rebuilt only on a real start; repeat runs reuse
                // the flags and values already held.
                BuildTunerDataInfo(ref tunerData, false);
            }
            // SAMP_BYTE is marked changed on every call, because alternate mode may have flipped
            // its 0x02 bit since the last run.
            tunerData.SAMP_BYTE.Value = AppSettings.CurrentSampleByte;
            tunerData.SAMP_BYTE.IsChanged = true;

            // Fields are sent in this fixed order, each as its SCLCommand prefix followed by the
            // value in English culture. For example, a value of 7 is appended as "7".
            DownFieldInfo<int>[] fields = { tunerData.SAMP_TYPE, tunerData.SAMP_PERIOD, tunerData.CAPTURE_THRESHOLD, tunerData.CAPTURE_DELAY, tunerData.SAMP_BYTE };
            foreach (DownFieldInfo<int> field in fields)
            {
                if (field.IsChanged)
                {
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    CommunicationHelper.ExecuteSCLCommand(field.SCLCommand + field.Value.ToString(AppSettings.EnglishCultureInfo), 50);
                    // Clearing the flag after sending keeps an unchanged field from being resent
                    // on the next run.
                    field.IsChanged = false;
                }
            }
        }
    }
}
