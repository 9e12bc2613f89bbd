/*
 * Handles edits on a servo tuning form. Most gain, filter, sampling and motion handlers read a
 * control value and compare it with the value loaded for the selected axis. The result recolors
 * that control's background through DataSyncHelper. Where a handler checks the sender, a non-null
 * sender also stores the value in the working axis data and redraws a preview plot, while a null
 * sender only refreshes colors and layout. AxisInfoList holds the working values, and the
 * reference values come from AxisInfoListOriginal or the tuner data, both indexed by
 * AppSettings.CurrentSelectAxis - 1. The fillingControlsFromCode flag makes the notch, move and
 * jog handlers return at once, and three wrappers at the end route redraws to the trajectory,
 * command and filter plots.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MathNet.Numerics;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using ZedGraph;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <span class="code-SummaryComment"><summary></span>
    /// Used to save the main interface of the stepping configurator
    /// <span class="code-SummaryComment"></summary></span>
    public partial class MainForm : BaseForm
    {
        /// <span class="code-SummaryComment"><summary></span>
        /// The release and control mode list changes
        /// <span class="code-SummaryComment"></summary></span>
        private void OnControlModeChanged(object sender, EventArgs e)
        {
            // Without a selected drive model nothing changes, not even the language refresh at the
            // end, because every branch below reads that model's SupportOM3Mode_YN flag.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            // A drive that supports OM3 gets its own layout only while OM3 is the selected running
            // mode. Otherwise it takes the same layout as a drive without OM3 support, which the
            // outer else branch repeats.
            if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN)//支持OM3的专有水平的控制
            {
                // The combo box value is compared as text, so the enum is first converted to its
                // integer and then to its decimal string.
                if (zichWTGsBo.SelectedValue == Convert.ToInt32(AppEnum.RunningMode.OM3).ToString())
                {
                    // OM3 uses the position-loop setting of the sample settings control whatever
                    // control loop is chosen, and it shows YBBhn7WRcJ.
                    mXYW2gR97i.PositionLoop = true;
                    YBBhn7WRcJ.Visible = true;

                    // The default sampling channels are set only the first time through; once
                    // applyDefaultSampleChannels is cleared, the user's channel choices are kept on later mode
                    // changes.
                    if (applyDefaultSampleChannels)
                    {
                        // The first-time channel defaults in OM3 are the same as for the position
                        // loop: actual speed on channel 1 and velocity error on channel 2.
                        mXYW2gR97i.SampleParameters1 =
                            AppEnum.SamplingParameters.ActualSpeed;
                        mXYW2gR97i.SampleParameters2 = AppEnum.SamplingParameters.VelocityError;
                        applyDefaultSampleChannels = false;
                    }
                    // The flag is cleared on every pass through the OM3 branch, so once OM3 has
                    // been selected, no loop later receives its default channels.
                    applyDefaultSampleChannels = false;
                }
                else
                {
                    // The sample settings control is hidden for the notch filter loop and for the
                    // enum's default value, and shown for every other loop.
                    mXYW2gR97i.Visible = twvqzgNMWj.ControlLoop !=
                             ControlLoopStepServo.EnumControlLoopStepServo.NotchFilter &&
                             twvqzgNMWj.ControlLoop != default(ControlLoopStepServo.EnumControlLoopStepServo);
                    // YBBhn7WRcJ is shown only for the Limit loop.
                    YBBhn7WRcJ.Visible =
                        twvqzgNMWj.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.Limit;

                    // For the notch filter, the chart switches to a frequency plot: logarithmic X
                    // axis in Hz, left axis in dB and no unit on the right axis.
                    if (twvqzgNMWj.ControlLoop ==
                        ControlLoopStepServo.EnumControlLoopStepServo.NotchFilter)
                    {
                        nnsqYR7ZRQ.Title = StringHelper.Get(GlobalHelper.StringValue.FrequencyResponseCurve);
                        nnsqYR7ZRQ.XAxisType = AxisType.Log;
                        nnsqYR7ZRQ.UnitY2 = string.Empty;
                        nnsqYR7ZRQ.UnitY1 = StringHelper.Get(GlobalHelper.StringValue.DB);
                        nnsqYR7ZRQ.UnitX = StringHelper.Get(GlobalHelper.StringValue.HZ);
                    }
                    else
                    {
                        // Any other loop shows a time waveform on a linear axis in ms. This branch
                        // leaves the Y units as they were; OnSampleParameter2Changed sets the
                        // right-axis unit.
                        nnsqYR7ZRQ.XAxisType = AxisType.Linear;
                        nnsqYR7ZRQ.Title = StringHelper.Get(GlobalHelper.StringValue.SampleWaveform);
                        nnsqYR7ZRQ.UnitX = StringHelper.Get(GlobalHelper.StringValue.MS);

                        if (twvqzgNMWj.ControlLoop ==
                            ControlLoopStepServo.EnumControlLoopStepServo.VLoop)
                        {
                            // Velocity loop defaults put position error on channel 2 instead of
                            // the velocity error used by the position loop.
                            mXYW2gR97i.VelocityLoop = true;

                            if (applyDefaultSampleChannels)
                            {
                                mXYW2gR97i.SampleParameters1 =
                                    AppEnum.SamplingParameters.ActualSpeed;
                                mXYW2gR97i.SampleParameters2 = AppEnum.SamplingParameters.PositionError;
                                applyDefaultSampleChannels = false;
                            }
                        }
                        else if (twvqzgNMWj.ControlLoop ==
                                 ControlLoopStepServo.EnumControlLoopStepServo.PLoop)
                        {
                            // Limit, and any loop other than VLoop and PLoop, changes neither the
                            // loop setting nor the sampling channels here.
                            mXYW2gR97i.PositionLoop = true;
                            if (applyDefaultSampleChannels)
                            {
                                mXYW2gR97i.SampleParameters1 =
                                    AppEnum.SamplingParameters.ActualSpeed;
                                mXYW2gR97i.SampleParameters2 = AppEnum.SamplingParameters.VelocityError;
                                applyDefaultSampleChannels = false;
                            }
                        }
                    }
                }
            }
            else
            {
                // This repeats the layout of the non-OM3 branch above, so an edit to one of the
                // two branches does not reach drives of the other kind.
                mXYW2gR97i.Visible = twvqzgNMWj.ControlLoop !=
                                   ControlLoopStepServo.EnumControlLoopStepServo.NotchFilter &&
                                   twvqzgNMWj.ControlLoop != default(ControlLoopStepServo.EnumControlLoopStepServo);
                YBBhn7WRcJ.Visible =
                    twvqzgNMWj.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.Limit;

                if (twvqzgNMWj.ControlLoop ==
                    ControlLoopStepServo.EnumControlLoopStepServo.NotchFilter)
                {
                    nnsqYR7ZRQ.Title = StringHelper.Get(GlobalHelper.StringValue.FrequencyResponseCurve);
                    nnsqYR7ZRQ.XAxisType = AxisType.Log;
                    nnsqYR7ZRQ.UnitY2 = string.Empty;
                    nnsqYR7ZRQ.UnitY1 = StringHelper.Get(GlobalHelper.StringValue.DB);
                    nnsqYR7ZRQ.UnitX = StringHelper.Get(GlobalHelper.StringValue.HZ);
                }
                else
                {
                    nnsqYR7ZRQ.XAxisType = AxisType.Linear;
                    nnsqYR7ZRQ.Title = StringHelper.Get(GlobalHelper.StringValue.SampleWaveform);
                    nnsqYR7ZRQ.UnitX = StringHelper.Get(GlobalHelper.StringValue.MS);

                    if (twvqzgNMWj.ControlLoop ==
                        ControlLoopStepServo.EnumControlLoopStepServo.VLoop)
                    {
                        mXYW2gR97i.VelocityLoop = true;

                        if (applyDefaultSampleChannels)
                        {
                            mXYW2gR97i.SampleParameters1 =
                                AppEnum.SamplingParameters.ActualSpeed;
                            mXYW2gR97i.SampleParameters2 = AppEnum.SamplingParameters.PositionError;
                            applyDefaultSampleChannels = false;
                        }
                    }
                    else if (twvqzgNMWj.ControlLoop ==
                             ControlLoopStepServo.EnumControlLoopStepServo.PLoop)
                    {
                        mXYW2gR97i.PositionLoop = true;
                        if (applyDefaultSampleChannels)
                        {
                            mXYW2gR97i.SampleParameters1 =
                                AppEnum.SamplingParameters.ActualSpeed;
                            mXYW2gR97i.SampleParameters2 = AppEnum.SamplingParameters.VelocityError;
                            applyDefaultSampleChannels = false;
                        }
                    }
                }
            }

            // Only a real control event redraws. A null sender lets a caller re-run the layout
            // without plotting.
            if (sender != null)
            {
                // Redraw choice: OM3 and PLoop draw the command trajectory, Limit and VLoop draw
                // the position command plot, and the notch filter or any other loop draws the
                // filter Bode plot.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN && zichWTGsBo.SelectedValue == Convert.ToInt32(AppEnum.RunningMode.OM3).ToString())
                {
                    JuWru58n2k();
                }
                else
                {
                    if (twvqzgNMWj.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.Limit)
                    {
                        YfhrmQKJkf();
                    }
                    else if (twvqzgNMWj.ControlLoop ==
                             ControlLoopStepServo.EnumControlLoopStepServo.VLoop)
                    {
                        YfhrmQKJkf();
                    }
                    else if (twvqzgNMWj.ControlLoop ==
                             ControlLoopStepServo.EnumControlLoopStepServo.PLoop)
                    {
                        JuWru58n2k();
                    }
                    else
                    {
                        CkArZsWv3s();
                    }
                }
            }

            // The language helper is reapplied to the sample settings control after every layout
            // pass, including passes with a null sender.
            AppSettings.GlobalLanguageHelper.SetLanguage(mXYW2gR97i);
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Velocity proportional gain value change
        /// <span class="code-SummaryComment"></summary></span>
        private void OnVelocityGainChanged(object sender, EventArgs e)
        {
            // The on-screen value is compared with the one loaded for the axis. CurrentSelectAxis
            // is treated as 1-based, so it must lie between 1 and the list count, or the indexing
            // throws.
            int value = twvqzgNMWj.VelocityGain;
            int originalValue =
                AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.VELOCITY_GAIN.Value;
            // The background is recolored on every call, even with a null sender, so a refresh
            // from code still shows whether the value differs from the loaded one.
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.IVelocityGainBackColor, value, originalValue, AppSettings.DataSyn,
            AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                // Only user edits write into the working list AxisInfoList. AxisInfoListOriginal
                // is not changed here, so later comparisons still measure against the loaded
                // value.
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.VELOCITY_GAIN.Value = value;
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Speed Integral Gain Value changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnVelocityIntegGainChanged(object sender, EventArgs e)
        {
            // Same sequence as the velocity gain: read the control, compare with the loaded
            // VELOCITY_INTEG_GAIN, recolor, and store only for a non-null sender.
            int value = twvqzgNMWj.VelocityIntegGain;
            int originalValue =
              AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.
                    VELOCITY_INTEG_GAIN.Value;
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.IVelocityIntegGainBackColor, value, originalValue, AppSettings.DataSyn,
            AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.VELOCITY_INTEG_GAIN.Value = value;
            }

        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Change the speed feed forward gain value
        /// <span class="code-SummaryComment"></summary></span>
        private void OnInertiaFFGainChanged(object sender, EventArgs e)
        {
            // The control property VelocityInertiaFFGain maps to the tuner field INERTIA_FF_GAIN
            // for both the comparison and the store.
            int value = twvqzgNMWj.VelocityInertiaFFGain;
            int originalValue =
               AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.
                   INERTIA_FF_GAIN.Value;
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.IVelocityInertiaFFGainBackColor, value, originalValue, AppSettings.DataSyn,
           AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.INERTIA_FF_GAIN.Value = value;
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Speed loop output filter value changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnPidOutputFilterChanged(object sender, EventArgs e)
        {
            // The control property VelocityPIDOutputFilter maps to the tuner field
            // PID_FILTER_GAIN.
            int value = twvqzgNMWj.VelocityPIDOutputFilter;
            int originalValue =
               AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.
                   PID_FILTER_GAIN.Value;
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.IVelocityPIDOutputFilterBackColor, value, originalValue, AppSettings.DataSyn,
            AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.PID_FILTER_GAIN.Value = value;
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Change the position proportional gain value
        /// <span class="code-SummaryComment"></summary></span>
        private void OnPositionGainChanged(object sender, EventArgs e)
        {
            // The control property PositionProportionalGain maps to the tuner field POSITION_GAIN.
            int value = twvqzgNMWj.PositionProportionalGain;
            int originalValue =
                 AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.
                     POSITION_GAIN.Value;
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.IPositionProportionalGainBackColor, value, originalValue, AppSettings.DataSyn,
            AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.POSITION_GAIN.Value = value;
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Position differential gain value changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnDampingGainChanged(object sender, EventArgs e)
        {
            // The control property PositionDerivativeGain maps to the tuner field DAMPING_GAIN.
            int value = twvqzgNMWj.PositionDerivativeGain;
            int originalValue =
                AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.DAMPING_GAIN.Value;
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.IPositionDerivativeGainBackColor, value, originalValue,
            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.DAMPING_GAIN.Value = value;
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Position differential filter value changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnDampingFilterChanged(object sender, EventArgs e)
        {
            // The control property PositionDerivativeFilter maps to the tuner field
            // DAMPING_FILTER_GAIN.
            int value = twvqzgNMWj.PositionDerivativeFilter;
            int originalValue = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.
                DAMPING_FILTER_GAIN.Value;
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.IPositionDerivativeFilterBackColor, value, originalValue,
              AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.DAMPING_FILTER_GAIN.Value = value;
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Notch filter frequency changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnNotchFrequencyChanged(object sender, EventArgs e)
        {
            // While fillingControlsFromCode is set, the fields are being filled from code, so the handler does
            // nothing at all, including recoloring.
            if (fillingControlsFromCode)
                return;

            // Unlike the gain handlers, the notch handlers also redraw the filter plot after a
            // user edit.
            int value = twvqzgNMWj.NotchFilterFrequency;
            int originalValue =
                AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.
                    NOTCH_FREQ.Value;
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.INotchFilterFreqBackColor, value, originalValue, AppSettings.DataSyn,
            AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                // The filter plot is redrawn before the new frequency is stored in AxisInfoList.
                // Keep this order in mind if the plot ever reads the stored value.
                CkArZsWv3s();
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.NOTCH_FREQ.Value = value;
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Notch filter bandwidth changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnNotchBandwidthChanged(object sender, EventArgs e)
        {
            // Same early exit as the frequency handler: filling from code skips the recolor, the
            // redraw and the store.
            if (fillingControlsFromCode)
                return;

            int value = twvqzgNMWj.NotchFilterBandWidth;
            int originalValue =
                AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.NOTCH_BANDWIDTH.Value;
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.INotchFilterBandWidthBackColor, value, originalValue,
            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                // As with the frequency, the redraw comes before the bandwidth is stored.
                CkArZsWv3s();
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.NOTCH_BANDWIDTH.Value = value;
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Notch filter type changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnNotchTypeChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
                return;

            // Both compared values are 0, so the type field is colored as matching the loaded data
            // whatever type is selected. No type value is stored in AxisInfoList.
            DataSyncHelper.SetControlDataSyncColor(twvqzgNMWj.INotchFilterTypeBackColor, 0, 0,
                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                // A user change of type only redraws the filter plot.
                CkArZsWv3s();
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Sampling type changed event
        /// <span class="code-SummaryComment"></summary></span>
        private void OnSampleParameter1Changed(object sender, EventArgs e)
        {
            // Step drives, and the case with no model, leave the threshold settings and the
            // channel 1 color unchanged.
            if (AppSettings.CurrentSelectedDriveModelInfo == null
                || AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                return;

            // With no axes loaded, tunerData is null and the color step below is skipped.
            // Otherwise CurrentSelectAxis must index into the list.
            TunerDataInfo tunerData = AppSettings.AxisInfoList.Count == 0 ? null :
                  AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            AppEnum.SamplingParameters sampleParameter = (AppEnum.SamplingParameters)mXYW2gR97i.SampleParameters1;

            // Each branch sets the trigger threshold range, decimals and unit for channel 1. A
            // parameter not listed keeps whatever range was last set.
            if (sampleParameter == AppEnum.SamplingParameters.PositionError)
            {
                mXYW2gR97i.ThresholdDecimalPlaces = 0;
                // A position error threshold is a whole number from -32000 to 32000.
                mXYW2gR97i.ThresholdMaximum = 32000;
                mXYW2gR97i.ThresholdMinimum = -32000;
                mXYW2gR97i.CaptureThresholdIsSpeed = false;
                mXYW2gR97i.ThresholdUnitText = StringHelper.Get(GlobalHelper.StringValue.REV1);
            }
            else if (sampleParameter == AppEnum.SamplingParameters.ActualSpeed || sampleParameter == AppEnum.SamplingParameters.TargetSpeed
                     || sampleParameter == AppEnum.SamplingParameters.VelocityError)
            {
                mXYW2gR97i.ThresholdDecimalPlaces = 3;
                // The drive's MaxSpeed_NR bounds the speed threshold only when a drive is
                // connected and IsLaterThan102U holds; otherwise a fixed range of -80 to 80 is
                // used.
                if (AppState.DriveIsConnected && AppSettings.IsLaterThan102U)
                {
                    mXYW2gR97i.ThresholdMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                    mXYW2gR97i.ThresholdMinimum = -AppSettings.CurrentSelectedDriveModelInfo.MaxSpeed_NR;
                }
                else
                {
                    mXYW2gR97i.ThresholdMaximum = 80;
                    mXYW2gR97i.ThresholdMinimum = -80;
                }
                mXYW2gR97i.CaptureThresholdIsSpeed = true;
                mXYW2gR97i.ThresholdUnitText = StringHelper.Get(GlobalHelper.StringValue.RPS);
            }
            else if (sampleParameter == AppEnum.SamplingParameters.Current)
            {
                mXYW2gR97i.ThresholdDecimalPlaces = 2;

                // A current threshold spans plus and minus the model's MaxCurrent_NR, with two
                // decimals and amperes as its unit.
                if (AppSettings.CurrentSelectedDriveModelInfo != null)
                {
                    mXYW2gR97i.ThresholdMaximum = AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
                    mXYW2gR97i.ThresholdMinimum = -AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
                }
                else
                {
                    mXYW2gR97i.ThresholdMaximum = 5;
                    mXYW2gR97i.ThresholdMinimum = -5;
                }

                mXYW2gR97i.ThresholdUnitText = StringHelper.Get(GlobalHelper.StringValue.A);
                mXYW2gR97i.CaptureThresholdIsSpeed = false;
            }
            else if (sampleParameter == AppEnum.SamplingParameters.SupplyVoltage)
            {
                // A supply voltage threshold spans -300 to 300 with two decimals.
                mXYW2gR97i.ThresholdDecimalPlaces = 2;
                mXYW2gR97i.ThresholdMaximum = 300;
                mXYW2gR97i.ThresholdMinimum = -300;
                mXYW2gR97i.ThresholdUnitText = StringHelper.Get(GlobalHelper.StringValue.V);
                mXYW2gR97i.CaptureThresholdIsSpeed = false;
            }

            if (tunerData != null)
            {
                // SAMP_TYPE packs both channels into one integer: the quotient by 256 is channel 1
                // and the remainder is channel 2. For example, 773 gives 773 / 256 = 3 for channel
                // 1 and 773 % 256 = 5 for channel 2.
                int originalParameter = tunerData.SAMP_TYPE.Value / 256; //High value is sampling parameter 1
                int currentParameter = (int)sampleParameter;
                DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.ISampleParameter1BackColor, currentParameter, originalParameter,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }

            //The waveform sampled by speed is captured when the speed is greater than or equal to the threshold
            if (sampleParameter == AppEnum.SamplingParameters.ActualSpeed || sampleParameter == AppEnum.SamplingParameters.TargetSpeed)
            {
                // This final assignment overrides the ones in the branches above. Velocity error
                // therefore ends with CaptureThresholdIsSpeed false, although its branch set it to
                // true.
                mXYW2gR97i.CaptureThresholdIsSpeed = true;
            }
            else
            {
                mXYW2gR97i.CaptureThresholdIsSpeed = false;
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// The sampling type (2) has been changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnSampleParameter2Changed(object sender, EventArgs e)
        {
            // Same guard as channel 1: step drives and a missing model change nothing.
            if (AppSettings.CurrentSelectedDriveModelInfo == null
                || AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                return;

            // The right-axis unit changes only while no sampling runs, so a capture in progress
            // keeps its label. The color update below runs either way.
            if (!AppState.IsSampling)
            {
                AppEnum.SamplingParameters sampleParameter = (AppEnum.SamplingParameters)mXYW2gR97i.SampleParameters2;

                if (sampleParameter == AppEnum.SamplingParameters.PositionError)
                {
                    nnsqYR7ZRQ.UnitY2 = StringHelper.Get(GlobalHelper.StringValue.REV1);
                }
                else if (sampleParameter == AppEnum.SamplingParameters.ActualSpeed ||
                         sampleParameter == AppEnum.SamplingParameters.TargetSpeed ||
                         sampleParameter == AppEnum.SamplingParameters.VelocityError)
                {
                    nnsqYR7ZRQ.UnitY2 = StringHelper.Get(GlobalHelper.StringValue.RPS);
                }
                else if (sampleParameter == AppEnum.SamplingParameters.Current)
                {
                    // Current on channel 2 is labelled in percent, unlike the channel 1 threshold,
                    // which uses amperes.
                    nnsqYR7ZRQ.UnitY2 = StringHelper.Get(GlobalHelper.StringValue.Percent);
                }
                else if (sampleParameter == AppEnum.SamplingParameters.SupplyVoltage)
                {
                    nnsqYR7ZRQ.UnitY2 = StringHelper.Get(GlobalHelper.StringValue.Vs);
                }
                else
                {
                    // Any parameter not listed above clears the right-axis unit.
                    nnsqYR7ZRQ.UnitY2 = string.Empty;
                }
            }

            // With no axes loaded the handler stops after the unit update, so there is no color
            // comparison.
            if (AppSettings.AxisInfoList.Count == 0)
                return;
            TunerDataInfo tunerData =
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;

            // Channel 2 is the remainder by 256, the counterpart of the quotient used for channel
            // 1.
            int originalValue = tunerData.SAMP_TYPE.Value % 256; //The low value is sampling parameters
            int value = (int)((AppEnum.SamplingParameters)mXYW2gR97i.SampleParameters2);
            DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.ISampleParameter2BackColor, value, originalValue,
                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// The external travel duration changes
        /// <span class="code-SummaryComment"></summary></span>
        private void OnMoveTimeChanged(object sender, EventArgs e)
        {
            // While fields are filled from code, move time edits do nothing.
            if (fillingControlsFromCode)
                return;

            // The move time is compared against savedMoveTime rather than a tuner field of the axis.
            DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IMoveTimeBackColor, mXYW2gR97i.MoveTime, savedMoveTime,
                  AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                // A user edit of move time redraws the position command plot.
                YfhrmQKJkf();
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// The outer travel distance changes
        /// <span class="code-SummaryComment"></summary></span>
        private void OnDistanceChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
                return;

            // Unlike the sampling handlers, this one does not check AxisInfoList.Count, so it
            // needs at least one axis loaded.
            TunerDataInfo tunerData =
             AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;

            // The stored distance divided by STEPS_REV, with its sign dropped, is what the control
            // is compared against. For example, -20000 / 10000 gives 2.0. The 1.0 factor makes
            // this a floating-point division, so a STEPS_REV of 0 gives infinity or NaN instead of
            // an exception.
            double distance = Math.Abs(tunerData.P_TO_P_REL_DISTANCE.Value * 1.0 /
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData.
                STEPS_REV.Value);
            DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IDistanceBackColor, mXYW2gR97i.Distance, distance, AppSettings.DataSyn,
                  AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                // A user edit of distance redraws the command trajectory.
                JuWru58n2k();
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Jog speed changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnJogSpeedChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
                return;

            // Setting the flag while copying the speed into UkNWmIEbAa makes any flag-checking
            // handler raised by that copy return at once. The saved value restored afterwards is
            // always false here, because the guard above returned otherwise.
            bool previousUpdating = fillingControlsFromCode;
            fillingControlsFromCode = true;
            UkNWmIEbAa.Speed = mXYW2gR97i.JogSpeed;
            fillingControlsFromCode = previousUpdating;

            // The jog speed is compared with VM_VELOCITY in the working tuner data, not with
            // AxisInfoListOriginal.
            DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IJogSpeedBackColor, mXYW2gR97i.JogSpeed, AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.VM_VELOCITY.Value,
                 AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                // A user edit of jog speed redraws the position command plot.
                YfhrmQKJkf();
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Jog acceleration and deceleration changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnJogAccelDecelChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
                return;

            // The flag covers the write-back of the adjusted value, so a change event raised by
            // that write returns at the guard instead of running this handler again.
            bool previousUpdating = fillingControlsFromCode;
            fillingControlsFromCode = true;
            double accel = AccelerationEditorHelper.AjustValue(mXYW2gR97i.JogAccelDecel);
            mXYW2gR97i.JogAccelDecel = accel;

            TunerDataInfo tunerData =
           AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            fillingControlsFromCode = previousUpdating;

            // Both sides are rounded to three decimals and may differ by up to 0.0012. For
            // example, 12.3456 rounds to 12.346 and a stored 12.3449 rounds to 12.345; they differ
            // by 0.001 and count as matching.
            double roundedAccel = Math.Round(mXYW2gR97i.JogAccelDecel, 3);
            if (Math.Abs(roundedAccel - Math.Round(tunerData.VM_ACCEL.Value, 3)) <= 0.0012)
            {
                // This overload takes booleans: the second is true here because the values matched
                // within the tolerance.
                DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IJogAccelDecelBackColor, true, true, AppSettings.DataSyn,
                   AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // The false second argument marks the acceleration as differing from the stored
                // value.
                DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IJogAccelDecelBackColor, true, false, AppSettings.DataSyn,
                   AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }

            if (sender != null)
            {
                YfhrmQKJkf();
            }
            // UkNWmIEbAa receives the adjusted acceleration after the flag is restored and after
            // the redraw, whereas the jog speed is copied while the flag is still set.
            UkNWmIEbAa.Accel = accel;
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Maximum speed changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnMaxSpeedChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
                return;

            DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IMaxSpeedBackColor, mXYW2gR97i.MaxSpeed, AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.P_TO_P_VELOCITY.Value,
                  AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            if (sender != null)
            {
                JuWru58n2k();
            }
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// The acceleration of the position mode is changed.
        /// <span class="code-SummaryComment"></summary></span>
        private void OnMoveAccelDecelChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
                return;

            TunerDataInfo tunerData =
           AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;

            // Unlike the jog handler, this writes the adjusted value back without setting
            // fillingControlsFromCode.
            mXYW2gR97i.MoveAccelDecel = AccelerationEditorHelper.AjustValue(mXYW2gR97i.MoveAccelDecel);
            double roundedAccel = Math.Round(mXYW2gR97i.MoveAccelDecel, 3);

            // Only the control side is rounded here; P_TO_P_ACCEL is used as stored, with the same
            // 0.0012 tolerance.
            if (Math.Abs(roundedAccel - tunerData.P_TO_P_ACCEL.Value) <= 0.0012)
            {
                DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IMoveAccelDecelBackColor, true, true, AppSettings.DataSyn,
                  AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(mXYW2gR97i.IMoveAccelDecelBackColor, true, false, AppSettings.DataSyn,
                   AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }

            if (sender != null)
            {
                // A user edit of move acceleration redraws the command trajectory.
                JuWru58n2k();
            }
        }

        /// <summary>
        /// An empty handler: any event attached to it is accepted and ignored.
        /// </summary>
        private void NoOpHandler(object sender, EventArgs e)
        {

        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Intelligent Servo Pi sampling mode changed
        /// <span class="code-SummaryComment"></summary></span>
        private void OnSampleTypeChanged(object sender, EventArgs e)
        {
            // Only AutoTrigger turns Start on here; other sample types leave StartEnable as it
            // was.
            if (mXYW2gR97i.SampleType == SampleSettingsMSeries.EnumSampleType.AutoTrigger)
            {
                mXYW2gR97i.StartEnable = true;
            }
        }

        private void OnNormalSampleRequested(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Draws the command trajectory of the position loop.
        /// </summary>
        private void JuWru58n2k() => CommandTrajectoryPlot();

        /// <summary>
        /// Draws the command speed curve of the velocity loop.
        /// </summary>
        private void YfhrmQKJkf() => PositionCommandPlot();

        /// <summary>
        /// Draws the frequency response of the notch filter.
        /// </summary>
        private void CkArZsWv3s() => FilterBodePlot();
    }
}
