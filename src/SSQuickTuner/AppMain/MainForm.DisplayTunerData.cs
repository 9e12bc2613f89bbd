/*
 * Loads a TunerDataInfo record into the form's tuning and sampling editors, then re-runs the
 * editors' change handlers so that dependent displays and plots catch up. DisplayTunerData copies
 * several groups of values in order: the loop gains for the active mode, the notch filter, both
 * sample channels, the capture threshold, the motion parameters and the capture options. It keeps
 * _displayUIDataChanged true while it writes and clears it before its final batch of refresh
 * calls. The refresh handlers are one-line wrappers that forward a null sender to the form's
 * existing change handlers, and the status-label helpers pick one plot by control loop. PrintData
 * and doc_PrintPage lay out a list of text lines across printed pages, carrying the index of the
 * next line between PrintPage calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using System.Drawing.Printing;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// True only while DisplayTunerData is writing tuner values into the editors; it is set
        /// before the first write and cleared before the last batch of refresh handlers.
        /// </summary>
        private bool _displayUIDataChanged;
        /// <summary>
        /// Latched true the first time a move time is derived from jog velocity and acceleration.
        /// Nothing in this code resets it, so later loads leave MoveTime as it was.
        /// </summary>
        private bool _moveTimeMonitored;
        /// <summary>
        /// These three properties are aliases that read the fields nnsqYR7ZRQ, twvqzgNMWj and
        /// mXYW2gR97i on every access, so they always reflect the current field values.
        /// </summary>
        private SampleGraph _sampleGraph => nnsqYR7ZRQ;
        private ControlLoopStepServo _sampleSettings => twvqzgNMWj;
        private SampleSettingsMSeries _sampleSettingsMSeries => mXYW2gR97i;

        /// <summary>
        /// Display Tuner Data
        /// </summary>
        protected void DisplayTunerData(TunerDataInfo tunerDataInfo)
        {
            // With no drive model selected there is nothing to show, and later steps read
            // CurrentSampleRatio_NR and PIDRateSV_NR from this object.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            // Step drives leave every editor untouched; only non-step drives go on to load the
            // data.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                return;
            }
            else
            {
                _displayUIDataChanged = true;
                // Only one gain set is written per load: the FC_ fields in full-closed-loop mode
                // and the standard fields otherwise. The other set keeps whatever values it held
                // before.
                if (AppSettings.InFullClosedLoopMode)
                {
                    _sampleSettings.FC_VelocityGain = tunerDataInfo.FC_VELOCITY_GAIN.Value;
                    _sampleSettings.FC_VelocityIntegGain = tunerDataInfo.FC_VELOCITY_INTEG_GAIN.Value;
                    _sampleSettings.FC_VelocityInertiaFFGain = tunerDataInfo.FC_INERTIA_FF_GAIN.Value;
                    _sampleSettings.FC_VelocityPIDOutputFilter = tunerDataInfo.FC_PID_FILTER_GAIN.Value;
                    _sampleSettings.FC_PositionProportionalGain = tunerDataInfo.FC_POSITION_GAIN.Value;
                    _sampleSettings.FC_PositionDerivativeGain = tunerDataInfo.FC_DAMPING_GAIN.Value;
                    _sampleSettings.FC_PositionDerivativeFilter = tunerDataInfo.FC_DAMPING_FILTER_GAIN.Value;

                }
                else
                {
                    _sampleSettings.VelocityGain = tunerDataInfo.VELOCITY_GAIN.Value;
                    _sampleSettings.VelocityIntegGain = tunerDataInfo.VELOCITY_INTEG_GAIN.Value;
                    _sampleSettings.VelocityInertiaFFGain = tunerDataInfo.INERTIA_FF_GAIN.Value;
                    _sampleSettings.VelocityPIDOutputFilter = tunerDataInfo.PID_FILTER_GAIN.Value;
                    _sampleSettings.PositionProportionalGain = tunerDataInfo.POSITION_GAIN.Value;
                    _sampleSettings.PositionDerivativeGain = tunerDataInfo.DAMPING_GAIN.Value;
                    _sampleSettings.PositionDerivativeFilter = tunerDataInfo.DAMPING_FILTER_GAIN.Value;
                }

                // All fourteen gain handlers run in both modes, so the displays for both gain sets
                // refresh from the values the editors now hold.
                _sampleSettings_VelocityGainChanged(null, null);
                _sampleSettings_PositionProportionalGainChanged(null, null);
                _sampleSettings_VelocityInertiaFFGainChanged(null, null);
                _sampleSettings_VelocityIntegGainChanged(null, null);
                _sampleSettings_PositionDerivativeGainChanged(null, null);
                _sampleSettings_VelocityPIDOutputFilterChanged(null, null);
                _sampleSettings_PositionDerivativeFilterChanged(null, null);
                _sampleSettings_FCVelocityGainChanged(null, null);
                _sampleSettings_FCVelocityIntegGainChanged(null, null);
                _sampleSettings_FCVelocityInertiaFFGainChanged(null, null);
                _sampleSettings_FCVelocityPIDOutputFilterChanged(null, null);
                _sampleSettings_FCPositionProportionalGainChanged(null, null);
                _sampleSettings_FCPositionDerivativeGainChanged(null, null);
                _sampleSettings_FCPositionDerivativeFilterChanged(null, null);

                _sampleSettings.NotchFilterFrequency = tunerDataInfo.NOTCH_FREQ.Value;
                _sampleSettings.NotchFilterBandWidth = tunerDataInfo.NOTCH_BANDWIDTH.Value;
                // The notch type is set to 0 on every load; the tuner data carries no type field
                // here.
                _sampleSettings.NotchFilterType = 0;

                // SAMP_TYPE packs both channels: the quotient by 256 is channel 1 and the
                // remainder is channel 2. For example, 770 gives channel 1 = 3 and channel 2 = 2.
                AppEnum.SamplingParameters SampleParam1 = (AppEnum.SamplingParameters)(tunerDataInfo.SAMP_TYPE.Value / 256);
                AppEnum.SamplingParameters SampleParam2 = (AppEnum.SamplingParameters)(tunerDataInfo.SAMP_TYPE.Value % 256);

                // Each channel is assigned and followed at once by its handler, so the editor is
                // in its channel-dependent state before the thresholds are written below.
                _sampleSettingsMSeries.SampleParameters1 = SampleParam1;
                _sampleSettingsMSeries_SampleParameters1Changed(null, null);
                _sampleSettingsMSeries.SampleParameters2 = SampleParam2;
                _sampleSettingsMSeries_SampleParameters2Changed(null, null);

                // Reinterprets the raw threshold as a signed 16-bit value, so 65535 becomes -1 and
                // 40000 becomes -25536. The result is written back into the caller's record; a
                // second pass over the same record finds it already negative and leaves it
                // unchanged.
                if (tunerDataInfo.CAPTURE_THRESHOLD.Value > 32767)
                {
                    tunerDataInfo.CAPTURE_THRESHOLD.Value -= 65536;
                }
                // Scaling and the Y1 unit follow channel 1. Position error is used as it is.
                // Speeds are divided by 240 into SpeedThreshold, so a raw 2400 gives 10.0. Current
                // is divided by CurrentSampleRatio, voltage by 10 and velocity error by 240. Any
                // other channel sets neither a threshold nor a unit.
                if (SampleParam1 == AppEnum.SamplingParameters.PositionError)
                {
                    _sampleSettingsMSeries.Threshold = tunerDataInfo.CAPTURE_THRESHOLD.Value;
                    _sampleGraph.UnitY1 = "P/C";
                    AppSettings.IsPosErrPlot1 = true;

                }
                else if (SampleParam1 == AppEnum.SamplingParameters.ActualSpeed
                    || SampleParam1 == AppEnum.SamplingParameters.TargetSpeed)
                {
                    _sampleSettingsMSeries.SpeedThreshold = tunerDataInfo.CAPTURE_THRESHOLD.Value / 240.0;
                    _sampleGraph.UnitY1 = "r/m";
                    AppSettings.IsPosErrPlot1 = false;
                }
                else if (SampleParam1 == AppEnum.SamplingParameters.Current)
                {
                    // A ratio of zero or below is replaced by the drive model's ratio before it is
                    // used as a divisor here and again further down. The Current branch sets no Y1
                    // unit, so the previous unit stays.
                    if (AppSettings.CurrentSampleRatio <= 0)
                    {
                        AppSettings.CurrentSampleRatio = AppSettings.CurrentSelectedDriveModelInfo.CurrentSampleRatio_NR;
                    }
                    _sampleSettingsMSeries.Threshold = tunerDataInfo.CAPTURE_THRESHOLD.Value / AppSettings.CurrentSampleRatio;
                    AppSettings.IsPosErrPlot1 = false;
                }
                else if (SampleParam1 == AppEnum.SamplingParameters.SupplyVoltage)
                {
                    _sampleSettingsMSeries.Threshold = tunerDataInfo.CAPTURE_THRESHOLD.Value / 10.0;
                    _sampleGraph.UnitY1 = "V";
                    AppSettings.IsPosErrPlot1 = false;
                }
                else if (SampleParam1 == AppEnum.SamplingParameters.VelocityError)
                {
                    _sampleSettingsMSeries.Threshold = tunerDataInfo.CAPTURE_THRESHOLD.Value / 240.0;
                    _sampleGraph.UnitY1 = "V";
                    AppSettings.IsPosErrPlot1 = false;
                }

                // Channel 2 sets only the Y2 unit and the position-error flag; no threshold is
                // loaded for it. Any value outside the four handled cases leaves both unchanged.
                if (SampleParam2 == AppEnum.SamplingParameters.PositionError)
                {
                    _sampleGraph.UnitY2 = "P/C";
                    AppSettings.IsPosErrPlot2 = true;

                }
                else if (SampleParam2 == AppEnum.SamplingParameters.ActualSpeed
                    || SampleParam2 == AppEnum.SamplingParameters.TargetSpeed)
                {
                    _sampleGraph.UnitY2 = "r/m";
                    AppSettings.IsPosErrPlot2 = false;
                }
                else if (SampleParam2 == AppEnum.SamplingParameters.Current)
                {
                    _sampleGraph.UnitY2 = "kA/RMS";
                    AppSettings.IsPosErrPlot2 = false;
                }
                else if (SampleParam2 == AppEnum.SamplingParameters.SupplyVoltage)
                {
                    _sampleGraph.UnitY2 = "V";
                    AppSettings.IsPosErrPlot2 = false;
                }

                // A positive acceleration is needed before dividing by it, and the flag limits
                // this step to the first such load. For example, a velocity of 600 and an
                // acceleration of 60 give 600 / 60 * 3000 = 30000.
                if (tunerDataInfo.VM_ACCEL.Value > 0)
                {
                    if (!_moveTimeMonitored)
                    {
                        _sampleSettingsMSeries.MoveTime =
                         Convert.ToInt32(tunerDataInfo.VM_VELOCITY.Value / tunerDataInfo.VM_ACCEL.Value * 3000);

                        _moveTimeMonitored = true;
                    }
                }
                // The axis list is indexed with CurrentSelectAxis - 1, so the selected axis number
                // starts at 1. The multiplication by 1.0 forces a floating-point division, and the
                // sign is dropped: -20000 pulses at 10000 steps per revolution gives 2.0. A step
                // count of zero or less leaves Distance unchanged.
                var stepPulses=AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData.STEPS_REV.Value;
                if (stepPulses > 0)
                {
                    _sampleSettingsMSeries.Distance =
                       Math.Abs(tunerDataInfo.P_TO_P_REL_DISTANCE.Value * 1.0 / stepPulses);
                }
                // Speeds are copied as raw values, while both accelerations pass through
                // AccelerationEditorHelper.AjustValue before reaching the editor.
                _sampleSettingsMSeries.JogSpeed = tunerDataInfo.VM_VELOCITY.Value;
                _sampleSettingsMSeries.JogAccelDecel = AccelerationEditorHelper.AjustValue(tunerDataInfo.VM_ACCEL.Value);
                _sampleSettingsMSeries.MaxSpeed = tunerDataInfo.P_TO_P_VELOCITY.Value;
                _sampleSettingsMSeries.MoveAccelDecel = AccelerationEditorHelper.AjustValue(tunerDataInfo.P_TO_P_ACCEL.Value);

                var sampleByteTemp = tunerDataInfo.SAMP_TYPE.Value;
                // The high byte of CAPTURE_DELAY is the sample edge and the low byte is the
                // capture delay assigned further down; for example, 261 gives edge 1 and delay 5.
                // The cast uses whichever edge enum type the editor currently exposes.
                if (_sampleSettingsMSeries.EnumSampleEdge == typeof(AppEnum.SamplingEdgeO))
                {
                    _sampleSettingsMSeries.SampleEdge = (AppEnum.SamplingEdgeO)(tunerDataInfo.CAPTURE_DELAY.Value / 256);
                }
                else
                {
                    _sampleSettingsMSeries.SampleEdge = (AppEnum.SamplingEdge)(tunerDataInfo.CAPTURE_DELAY.Value / 256);
                }
                _sampleSettingsMSeries_StartFromChanged(null, null);

                // The channel-1 threshold is written a second time, after the edge and motion
                // fields. The speed and current cases also run their handlers. In the Current case
                // the ratio was already replaced above if it was not positive.
                if (SampleParam1 == AppEnum.SamplingParameters.ActualSpeed
                    || SampleParam1 == AppEnum.SamplingParameters.TargetSpeed)
                {
                    _sampleSettingsMSeries.SpeedThreshold = tunerDataInfo.CAPTURE_THRESHOLD.Value / 240.0;
                    _sampleSettingsMSeries_SpeedThresholdChanged(null, null);
                }
                else if (SampleParam1 == AppEnum.SamplingParameters.Current)
                {
                    _sampleSettingsMSeries.Threshold = tunerDataInfo.CAPTURE_THRESHOLD.Value / AppSettings.CurrentSampleRatio;
                    _sampleSettingsMSeries_ThresholdChanged(null, null);
                }
                else if (SampleParam1 == AppEnum.SamplingParameters.SupplyVoltage)
                {
                    _sampleSettingsMSeries.Threshold = tunerDataInfo.CAPTURE_THRESHOLD.Value / 10.0;
                }
                else if (SampleParam1 == AppEnum.SamplingParameters.VelocityError)
                {
                    _sampleSettingsMSeries.Threshold = tunerDataInfo.CAPTURE_THRESHOLD.Value / 240.0;
                }
                else if (SampleParam1 == AppEnum.SamplingParameters.PositionError)
                {
                    _sampleSettingsMSeries.Threshold = tunerDataInfo.CAPTURE_THRESHOLD.Value;
                }

                _sampleSettingsMSeries.CaptureSecond = Convert.ToDouble(tunerDataInfo.SAMP_PERIOD.Value + 1) * 100 /
                                                       AppSettings.CurrentSelectedDriveModelInfo.PIDRateSV_NR;                
                _sampleSettingsMSeries.CaptureDelay = (tunerDataInfo.CAPTURE_DELAY.Value & 0xFF);

                // SAMP_BYTE holds three flags. Bit 0 selects continuous versus single capture, bit
                // 2 selects alternating direction, and bit 1 selects CCW when bit 2 is clear. For
                // example, 5 means continuous and alternating, and 2 means once and CCW.
                var sampleByte = tunerDataInfo.SAMP_BYTE.Value;
                if ((sampleByte & 1) != 1)
                {
                    _sampleSettingsMSeries.SampleContinuation = SampleSettingsMSeries.EnumSampleContinuation.Once;

                }
                else
                {
                    _sampleSettingsMSeries.SampleContinuation = SampleSettingsMSeries.EnumSampleContinuation.Continuously;
                }
                // Direction changes only when the editor's direction enum is EnumDirectionMaximum;
                // with any other enum, Direction keeps its value.
                if ((sampleByte & 4) == 4)
                {
                    //双向
                    if (_sampleSettingsMSeries.EnumDirection == typeof(AppEnum.EnumDirectionMaximum))
                    {

                        // Only Bidirectional, CW and CCW are turned into AlternateCW. Any other
                        // alternating choice already selected is kept.
                        var temp = (AppEnum.EnumDirectionMaximum)_sampleSettingsMSeries.Direction;
                        if (temp == AppEnum.EnumDirectionMaximum.Bidirectional || temp == AppEnum.EnumDirectionMaximum.CCW
                            || temp == AppEnum.EnumDirectionMaximum.CW)
                        {
                            _sampleSettingsMSeries.Direction = AppEnum.EnumDirectionMaximum.AlternateCW;
                        }
                    }
                }
                else
                {
                    //单向
                    if (_sampleSettingsMSeries.EnumDirection == typeof(AppEnum.EnumDirectionMaximum))
                    {
                        // With bit 2 clear, any previous alternating choice is replaced by a
                        // single direction: CCW if bit 1 is set, CW otherwise.
                        if ((sampleByte & 2) == 2)
                        {
                            _sampleSettingsMSeries.Direction = AppEnum.EnumDirectionMaximum.CCW;
                        }
                        else
                        {
                            _sampleSettingsMSeries.Direction = AppEnum.EnumDirectionMaximum.CW;
                        }
                    }
                }

                // Cleared here so that every handler called from this point on sees the flag
                // false, unlike the handlers called earlier in this method.
                _displayUIDataChanged = false;

                // Both of these handlers have empty bodies in this class, as does
                // MServo_SampleParameters2_SelectedIndexChangedReverse.
                sampleSettings_FCCheckedChanged(null, null);
                ckbUseGravity_CheckedChanged(null, null);

                _sampleSettingsMSeries_ThresholdChanged(null, null);
                _sampleSettingsMSeries_ThresholdChanged(null, null);

                // These forward to the same channel handlers already run after each channel
                // assignment, so those handlers now run again with the flag cleared.
                SampleParameters1_SelectedIndexChanged(null, null);
                SampleParameters2_SelectedIndexChanged(null, null);

                // The names of these MServo_ wrappers do not match their targets. They refresh the
                // capture time, capture delay, sample edge, maximum speed, move and jog
                // accelerations, jog speed, move time and distance, as the wrappers below show.
                MServo_SampleParameters1_SelectedIndexChanged(null, null);
                MServo_SampleParameters2_SelectedIndexChanged(null, null);

                MServo_SampleParametersEdge_SelectedIndexChanged(null, null);
                MServo_SampleParametersEdge_SelectedIndexChanged_MaximumSpeed(null, null);
                MServo_SampleParametersEdge_SelectedIndexChanged_MovementColor(null, null);
                MServo_SampleParametersEdge_SelectedIndexChanged_ReverseColor(null, null);

                MServo_SampleParametersEdge_SelectedIndexChanged_Ayis(null, null);
                MServo_SampleParameters2_SelectedIndexChangedTime(null, null);
                MServo_SampleParameters2_SelectedIndexChangedMovement(null, null);
                MServo_SampleParameters2_SelectedIndexChangedReverse(null, null);

                // Picks one plot from the loop in the editor: PLoop draws the command trajectory,
                // VLoop and Limit draw the position command, and any other loop draws the filter
                // Bode plot.
                if (_sampleSettings.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.PLoop)
                {
                    SetStatusLabelPText();
                }
                else if (_sampleSettings.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.VLoop
                         ||
                         _sampleSettings.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.Limit)
                {
                    SetStatusLabelVText();
                }
                else
                {
                    SetStatusLabelIText();
                }
            }
        }

        #region Tuning page refresh handlers

        // DisplayTunerData refreshes the tuning and sampling fields after loading them by calling
        // the change handlers of their controls under these names, with a null sender.
        private void _sampleSettings_VelocityGainChanged(object sender, EventArgs e) => OnVelocityGainChanged(sender, e);
        private void _sampleSettings_PositionProportionalGainChanged(object sender, EventArgs e) => OnPositionGainChanged(sender, e);
        private void _sampleSettings_VelocityInertiaFFGainChanged(object sender, EventArgs e) => OnInertiaFFGainChanged(sender, e);
        private void _sampleSettings_VelocityIntegGainChanged(object sender, EventArgs e) => OnVelocityIntegGainChanged(sender, e);
        private void _sampleSettings_PositionDerivativeGainChanged(object sender, EventArgs e) => OnDampingGainChanged(sender, e);
        private void _sampleSettings_VelocityPIDOutputFilterChanged(object sender, EventArgs e) => OnPidOutputFilterChanged(sender, e);
        private void _sampleSettings_PositionDerivativeFilterChanged(object sender, EventArgs e) => OnDampingFilterChanged(sender, e);
        /// <summary>
        /// The full-closed-loop wrappers forward to handlers named after a separate control, while
        /// the standard-gain wrappers above forward to On* handlers.
        /// </summary>
        private void _sampleSettings_FCVelocityGainChanged(object sender, EventArgs e) => controlUCloopStepServo_FC_VelocityGainChanged(sender, e);
        private void _sampleSettings_FCVelocityIntegGainChanged(object sender, EventArgs e) => uc_ControlLoopStepServo_FC_VelocityIntegGainChanged(sender, e);
        private void _sampleSettings_FCVelocityInertiaFFGainChanged(object sender, EventArgs e) => controlUCloopStepServo_FC_VelocityInertiaFFGainChanged(sender, e);
        private void _sampleSettings_FCVelocityPIDOutputFilterChanged(object sender, EventArgs e) => uc_ControlLoopStepServo_FC_PIDOutputFilterChanged(sender, e);
        private void _sampleSettings_FCPositionProportionalGainChanged(object sender, EventArgs e) => controlUCloopStepServo_FC_PositionProportionalGainChanged(sender, e);
        private void _sampleSettings_FCPositionDerivativeGainChanged(object sender, EventArgs e) => controlUCloopStepServo_FC_PositionDerivativeGainChanged(sender, e);
        private void _sampleSettings_FCPositionDerivativeFilterChanged(object sender, EventArgs e) => controlUCloopStepServo_FC_PositionDerivativeFilterChanged(sender, e);
        private void _sampleSettingsMSeries_SampleParameters1Changed(object sender, EventArgs e) => OnSampleParameter1Changed(sender, e);
        private void _sampleSettingsMSeries_SampleParameters2Changed(object sender, EventArgs e) => OnSampleParameter2Changed(sender, e);
        /// <summary>
        /// This target is shared with MServo_SampleParametersEdge_SelectedIndexChanged, so each
        /// load refreshes the edge handler twice.
        /// </summary>
        private void _sampleSettingsMSeries_StartFromChanged(object sender, EventArgs e) => SampleSettings_SampleEdgeOValueChanged(sender, e);
        private void _sampleSettingsMSeries_SpeedThresholdChanged(object sender, EventArgs e) => SampleSettings_ThresholdSpeedValueChanged(sender, e);
        private void _sampleSettingsMSeries_ThresholdChanged(object sender, EventArgs e) => SampleSettings_SampleThresholdValueChanged(sender, e);
        /// <summary>
        /// These wrappers share their targets with the SampleParameters1Changed and
        /// SampleParameters2Changed wrappers above.
        /// </summary>
        private void SampleParameters1_SelectedIndexChanged(object sender, EventArgs e) => OnSampleParameter1Changed(sender, e);
        private void SampleParameters2_SelectedIndexChanged(object sender, EventArgs e) => OnSampleParameter2Changed(sender, e);
        /// <summary>
        /// These map to the capture time and capture delay handlers rather than to channel
        /// handlers.
        /// </summary>
        private void MServo_SampleParameters1_SelectedIndexChanged(object sender, EventArgs e) => SampleSettings_CurrentCaptureTimeValueChanged(sender, e);
        private void MServo_SampleParameters2_SelectedIndexChanged(object sender, EventArgs e) => SampleSettings_CaptureDelayValueChanged(sender, e);
        private void MServo_SampleParametersEdge_SelectedIndexChanged(object sender, EventArgs e) => SampleSettings_SampleEdgeOValueChanged(sender, e);
        /// <summary>
        /// Each of these forwards to one motion-field handler that its name does not suggest; the
        /// target on the right is the one that runs.
        /// </summary>
        private void MServo_SampleParametersEdge_SelectedIndexChanged_MaximumSpeed(object sender, EventArgs e) => OnMaxSpeedChanged(sender, e);
        private void MServo_SampleParametersEdge_SelectedIndexChanged_MovementColor(object sender, EventArgs e) => OnMoveAccelDecelChanged(sender, e);
        private void MServo_SampleParametersEdge_SelectedIndexChanged_ReverseColor(object sender, EventArgs e) => OnJogAccelDecelChanged(sender, e);
        private void MServo_SampleParametersEdge_SelectedIndexChanged_Ayis(object sender, EventArgs e) => OnJogSpeedChanged(sender, e);
        private void MServo_SampleParameters2_SelectedIndexChangedTime(object sender, EventArgs e) => OnMoveTimeChanged(sender, e);
        private void MServo_SampleParameters2_SelectedIndexChangedMovement(object sender, EventArgs e) => OnDistanceChanged(sender, e);

        // Handlers DisplayTunerData calls whose bodies are not among these sources; with no field
        // known to them they have nothing to refresh.
        private void MServo_SampleParameters2_SelectedIndexChangedReverse(object sender, EventArgs e)
        {
        }

        private void sampleSettings_FCCheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckbUseGravity_CheckedChanged(object sender, EventArgs e)
        {
        }

        // The status text follows the control loop the same way as the tuning page's redraw:
        // the position loop draws the command trajectory, the velocity loop the velocity command
        // and every other loop the notch filter response.
        private void SetStatusLabelPText() => CommandTrajectoryPlot();
        private void SetStatusLabelVText() => PositionCommandPlot();
        private void SetStatusLabelIText() => FilterBodePlot();

        #endregion Tuning page refresh handlers

   

        public static void PrintData(List<String> content, ref int line, PrintPageEventArgs e)
        {
            Font currentFont = new Font("宋体", 12.0F);
            Brush currentBrush = Brushes.Black;
            Pen currentPen = Pens.Black;
            //打印一行高度，累加
            PointF currentPoint = AppConst.PrintOriginPoint;
            Graphics currentGraphics = e.Graphics;
            //从上次打印结束行开始打印
            for (int i = line; i < content.Count; i++)
            {
                currentGraphics.DrawString(content[i], currentFont, currentBrush, currentPoint);
                // The 18-unit step is fixed and is not derived from the font height.
                currentPoint.Y += 18;
                // 打印完一页
                if (currentPoint.Y > e.MarginBounds.Y + e.MarginBounds.Height && i < content.Count)
                {
                    line = i + 1; // 需要打印下一行
                    e.HasMorePages = true;
                    return;
                }
            }
        }

        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The shared line counter keeps the position across PrintPage calls for the same
            // document; btnPrint_Click resets it and loads the lines before printing.
            PrintData(printLines, ref printLineIndex, e);
        }
    }
}
