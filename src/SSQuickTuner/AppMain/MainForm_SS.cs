/*
 * Works out how many samples a tuning capture needs, builds the motion-code bit flags for
 * auto-tuning, and repaints the progress bar at a throttled rate. For move captures,
 * CalcSampleTime reads the sample settings and the drive's demand position over SCL. It estimates
 * the move's duration from a triangular or trapezoidal velocity profile and divides that by the
 * sampling period. ConvertAutoTuningMotionCode sets or clears the value-1, value-2 and value-4
 * bits of a caller-supplied code; CalcSampleTime tests the same value-2 bit to choose a direction.
 * The RefreshProgressBar overloads chain down to one that acts only on every interval-th position.
 */
using System;
using System.Windows.Forms;

using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.ControlHelper;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControlForMServo;
using System.IO.Ports;
using ELLATRO.Globalization;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region New

        /// <summary>
        /// 計算採樣時間。
        /// </summary>
        /// <param name="actMotionCode"></param>
        private int CalcSampleTime(bool isCaptureSecond, byte actMotionCode)
        {
            double sampleTime = 0.0;
            double VM = 0.0, tAccel = 0.0, S = 0.0, SHalf = 0.0, tZoom = 0.0, tAD = 0.0;
            int move;
            double __maximumRevolution = 0.0;

            // tZoom multiplies every estimated duration below, so it stretches or shrinks the
            // capture window.
            tZoom = sampleSettings_MSSeries.PlotZoom;

            // 採樣時間只有在捕捉為移動時需要計算，捕捉秒數時不用計算。
            if (sampleSettings_MSSeries.SampleType == SampleSettingsMSeries.EnumSampleType.SampleMove)
            {
                // tAD is the time per sample, 100 over the drive's PID rate; a rate of 20000 gives
                // tAD 0.005, so a duration S of 1.0 needs 200 samples.
                tAD = 100.0 / AppSettings.CurrentSelectedDriveModelInfo.PIDRateSV_NR;

                // 進行採樣時間計算時的Speed和Accel/Decel是直接從畫面拿

                if (ctrlLoop_2phStepSvo.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.VLoop)
                {
                    // The velocity loop takes the jog acceleration and speed, while the position
                    // loop takes the move acceleration and maximum speed.
                    tAccel = sampleSettings_MSSeries.JogAccelDecel;
                    VM = sampleSettings_MSSeries.JogSpeed;
                }
                else // PLoop
                {
                    tAccel = sampleSettings_MSSeries.MoveAccelDecel;
                    VM = sampleSettings_MSSeries.MaxSpeed;
                }

                // 連續調機模式，而且有在調機範圍內進行CW/CCW。
                if (sampleSettings_MSSeries.TuningBetweenCWCCWLimitChecked)
                {
                    int actPosDemnd = 0;
                    string strActposDemnd;

                    // The demand position comes back as a hex string and is tried a second time if
                    // the first reply is empty or does not parse.
                    strActposDemnd = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.DATA_MPOSDMND, SCLCommand.COMMAND_MPOSDMND, 50u);

                    if (strActposDemnd.Length == 0 || !int.TryParse(strActposDemnd, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out actPosDemnd))
                        strActposDemnd = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommand.DATA_MPOSDMND, SCLCommand.COMMAND_MPOSDMND, 50u);

                    // -1 is returned in place of a sample count when neither read gives a valid
                    // position.
                    if (strActposDemnd.Length == 0 || !int.TryParse(strActposDemnd, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out actPosDemnd))
                        return -1;

                    #region ** mOv_Revolution(採樣時間) **

                    //目前位置在第一次、重新打開的時候在往CW和CCW的範圍計算
                    if (AppSettings.ContinuousTuningTimes == 0)
                    {
                        //大於範圍內視為回CW
                        if (AppState.MotionPlusLimit <= actPosDemnd)
                        {
                            // A position at or past the plus limit runs back across to the minus
                            // limit; with limits 10000 and -10000 and position 12000, move is
                            // 22000.
                            move = actPosDemnd - AppState.MotionMinusLimit;
                            //小於範圍內視為回CCW
                        }
                        else if (AppState.MotionMinusLimit >= actPosDemnd)
                        {
                            move = AppState.MotionPlusLimit - actPosDemnd;
                        }
                        else
                        {

                            //中間值如果是CW做
                            if ((actMotionCode & 2) == 0)
                            {
                                // Between the limits, a clear value-2 bit means CW, so the move
                                // runs toward the plus limit.
                                move = AppState.MotionPlusLimit - actPosDemnd;
                            }
                            else //否則就是往CCW做
                            {
                                move = actPosDemnd - AppState.MotionMinusLimit;
                            }

                        }
                    }
                    else
                    {
                        //不是第一次進來的時候，次數根據設定去反覆正反轉多次
                        move = AppState.MotionPlusLimit - AppState.MotionMinusLimit;
                    }

                    // Converts the move from pulses to revolutions; 20000 pulses with pulseRev at
                    // 10000 gives 2.
                    __maximumRevolution = move / pulseRev.Value;

                    #endregion
                }


                // In OM3 position mode the profile estimate is used whatever the control loop is.
                if ((AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN) && (this.rbSVPostMode.SelectedValue == ((byte)DriveExecution.EnumSVPostMode.Pos_VelocityFF_OM3).ToString()))
                {
                    if (!sampleSettings_MSSeries.TuningBetweenCWCCWLimitChecked)
                    {
                        // Without limit tuning, the distance in revolutions comes straight from
                        // the settings.
                        __maximumRevolution = sampleSettings_MSSeries.Distance;
                        move = Convert.ToInt32(__maximumRevolution * pulseRev.Value);
                    }

                    double VMSquare = 0.0;

                    // The distance needed to accelerate from zero to VM at rate tAccel, v²/2a; the
                    // move decelerates over the same distance.
                    VMSquare = VM * VM / 2 / tAccel; //acc距離

                    //如果這個距離比較短，只要多少就可以走完，走三角型
                    if ((2 * VMSquare) > (Math.Abs(__maximumRevolution)))
                    {
                        // Triangular profile: the move peaks before reaching VM, so S is
                        // 2·sqrt(d/a). With a = 10 and d = 2.5, SHalf is 5 and S is 1·tZoom.
                        SHalf = Convert.ToDouble(Math.Sqrt(Convert.ToDouble(tAccel * Math.Abs(__maximumRevolution))));
                        S = tZoom * 2 * SHalf / tAccel;
                    }
                    else    //梯型
                    {
                        // Trapezoidal profile: cruise time (d − 2·VMSquare)/VM plus ramp time
                        // 2·VM/a. With VM = 5, a = 10 and d = 10, S is (7.5/5 + 1)·tZoom =
                        // 2.5·tZoom.
                        S = tZoom * ((Math.Abs(__maximumRevolution) - 2 * VMSquare) / VM + 2 * (VM / tAccel));
                    }
                }
                else
                {
                    // Outside OM3, the profile estimate applies only to limit tuning or the
                    // position loop.
                    if (sampleSettings_MSSeries.TuningBetweenCWCCWLimitChecked || ctrlLoop_2phStepSvo.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.PLoop)
                    {
                        if (!sampleSettings_MSSeries.TuningBetweenCWCCWLimitChecked)
                        {
                            __maximumRevolution = sampleSettings_MSSeries.Distance;
                            move = Convert.ToInt32(__maximumRevolution * pulseRev.Value);
                        }

                        double VMSquare = 0.0;

                        VMSquare = VM * VM / 2 / tAccel; //acc距離

                        //如果這個距離比較短，只要多少就可以走完，走三角型
                        if ((2 * VMSquare) > (Math.Abs(__maximumRevolution)))
                        {

                            SHalf = Convert.ToDouble(Math.Sqrt(Convert.ToDouble(tAccel * Math.Abs(__maximumRevolution))));
                            S = tZoom * 2 * SHalf / tAccel;
                        }
                        else    //梯型
                        {
                            S = tZoom * ((Math.Abs(__maximumRevolution) - 2 * VMSquare) / VM + 2 * (VM / tAccel));
                        }
                    }
                    else
                    {
                        // A velocity-loop capture without limits uses MoveTime over 1000; a
                        // MoveTime of 500 gives 0.5·tZoom.
                        S = tZoom * sampleSettings_MSSeries.MoveTime / 1000;
                    }
                }

                // The count is capped at 32767, the largest signed 16-bit value.
                if (S / tAD > 32767)
                {
                    sampleTime = 32767;
                }
                else
                {
                    sampleTime = S / tAD;
                }
            }
            else
            {
                // Capturing by seconds multiplies CaptureSecond by the rate over 100, the inverse
                // of tAD used for moves.
                sampleTime = sampleSettings_MSSeries.CaptureSecond * (AppSettings.CurrentSelectedDriveModelInfo.PIDRateSV_NR / 100);
            }

            // Rounds up, so a partial sampling period still counts as a full sample.
            return Convert.ToInt32(Math.Ceiling(sampleTime));
        }

        private byte ConvertAutoTuningMotionCode(byte motionCode)
        {
            // Bits that no setting touches pass through from the caller unchanged.
            byte originalMotionCode = motionCode;

            // 0: 單次捕捉
            // 1: 連續捕捉
            if (sampleSettings_MSSeries.SampleContinuation == SampleSettingsMSeries.EnumSampleContinuation.Once)
            {
                originalMotionCode &= 254; // 11111110
            }
            else
            {
                originalMotionCode |= 1;   // 00000001
            }

            // 2: HIGH為CCW                                      Motor反轉
            // 4: MEASURE RANGE為ALTERNATING                     Motor來回往返

            if (sampleSettings_MSSeries.EnumDirection == typeof(AppEnum.EnumDirectionMaximum))
            {
                // Only plain CW or CCW changes the value-2 bit; the alternating values leave it as
                // the caller gave it.
                switch ((AppEnum.EnumDirectionMaximum)sampleSettings_MSSeries.Direction)
                {
                    case AppEnum.EnumDirectionMaximum.CCW:
                        originalMotionCode |= 2;  // 00000010
                        break;
                    case AppEnum.EnumDirectionMaximum.CW:
                        originalMotionCode &= 253; // 11111101
                        break;
                }

                if (((AppEnum.EnumDirectionMaximum)sampleSettings_MSSeries.Direction == AppEnum.EnumDirectionMaximum.AlternateCW)
                    || ((AppEnum.EnumDirectionMaximum)sampleSettings_MSSeries.Direction == AppEnum.EnumDirectionMaximum.AlternateCCW))
                {
                    // Either alternating direction sets the value-4 bit, and every other direction
                    // clears it.
                    originalMotionCode |= 4;  // 00000100
                }
                else
                {
                    originalMotionCode &= 251; // 11111011
                }
            }
            else // EnumDirectionMinimum
            {
                // Mini限制的方向情況
                if (((AppEnum.EnumDirectionMinimum)sampleSettings_MSSeries.Direction == AppEnum.EnumDirectionMinimum.AlternateCW)
                    || ((AppEnum.EnumDirectionMinimum)sampleSettings_MSSeries.Direction == AppEnum.EnumDirectionMinimum.AlternateCCW))
                {
                    // The minimum direction set never touches the value-2 bit, so the direction
                    // comes only from the incoming code.
                    originalMotionCode |= 4;  // 00000100
                }
                else
                {
                    originalMotionCode &= 251; // 11111011
                }
            }

            return originalMotionCode;
        }

        /// <summary>
        /// 透過MainForm顯示ProgressBar。
        /// </summary>
        public static void RefreshProgressBar(MainForm mainForm)
        {
            // The default interval is 10, with no explicit repaint.
            RefreshProgressBar(mainForm, 10);
        }

        public static void RefreshProgressBar(MainForm mainForm, int interval)
        {
            RefreshProgressBar(mainForm, interval, false);
        }

        public static void RefreshProgressBar(MainForm mainForm, int interval, bool doEvents)
        {
            // An interval of 1 or less repaints on every call and skips the message pump.
            if (interval <= 1)
            {
                mainForm.pb_ProgressBar.Refresh();
                return;
            }

            // Otherwise the call acts only when Position is a multiple of interval, for example 0,
            // 10, 20 with the default.
            if (mainForm.pb_ProgressBar.Position % interval != 0)
                return;

            // doEvents controls only the explicit repaint, and the pending window messages are
            // pumped either way.
            if (doEvents) mainForm.pb_ProgressBar.Refresh();
            System.Windows.Forms.Application.DoEvents();
        }

        #endregion    

        /// <summary>
        /// The steps per motor revolution, used to turn a move in pulses into revolutions.
        /// </summary>
        private MyNumericUpDown pulseRev => nud_EG;
    }
}
