namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// The tuning parameters of one servo axis: loop gains, notch filter, the tuning move and
    /// the sampling set-up, one <see cref="DownFieldInfo{T}"/> per parameter.
    /// </summary>
    public class TunerDataInfo : DownFieldInfoSet
    {
        /// <summary>
        /// The tuning parameters at their defaults.
        /// </summary>
        public TunerDataInfo()
        {
            this.POSITION_GAIN = new DownFieldInfo<int>("POSITION_GAIN");
            this.DAMPING_GAIN = new DownFieldInfo<int>("DAMPING_GAIN");
            this.DAMPING_FILTER_GAIN = new DownFieldInfo<int>("DAMPING_FILTER_GAIN");
            this.VELOCITY_GAIN = new DownFieldInfo<int>("VELOCITY_GAIN");
            this.VELOCITY_INTEG_GAIN = new DownFieldInfo<int>("VELOCITY_INTEG_GAIN");
            this.INERTIA_FF_GAIN = new DownFieldInfo<int>("INERTIA_FF_GAIN");
            this.PID_FILTER_GAIN = new DownFieldInfo<int>("PID_FILTER_GAIN");
            this.FC_POSITION_GAIN = new DownFieldInfo<int>("FC_POSITION_GAIN");
            this.FC_DAMPING_GAIN = new DownFieldInfo<int>("FC_DAMPING_GAIN");
            this.FC_DAMPING_FILTER_GAIN = new DownFieldInfo<int>("FC_DAMPING_FILTER_GAIN");
            this.FC_VELOCITY_GAIN = new DownFieldInfo<int>("FC_VELOCITY_GAIN");
            this.FC_VELOCITY_INTEG_GAIN = new DownFieldInfo<int>("FC_VELOCITY_INTEG_GAIN");
            this.FC_INERTIA_FF_GAIN = new DownFieldInfo<int>("FC_INERTIA_FF_GAIN");
            this.FC_PID_FILTER_GAIN = new DownFieldInfo<int>("FC_PID_FILTER_GAIN");
            this.NOTCH_TYPE = new DownFieldInfo<int>("NOTCH_TYPE");
            this.NOTCH_FREQ = new DownFieldInfo<int>("NOTCH_FREQ");
            this.NOTCH_BANDWIDTH = new DownFieldInfo<int>("NOTCH_BANDWIDTH");
            this.NOTCH_Filter_B1 = new DownFieldInfo<int>("NOTCH_Filter_B1");
            this.NOTCH_Filter_B2 = new DownFieldInfo<int>("NOTCH_Filter_B2");
            this.NOTCH_Filter_B3 = new DownFieldInfo<int>("NOTCH_Filter_B3");
            this.NOTCH_Filter_A2 = new DownFieldInfo<int>("NOTCH_Filter_A2");
            this.NOTCH_Filter_A3 = new DownFieldInfo<int>("NOTCH_Filter_A3");
            this.VM_VELOCITY = new DownFieldInfo<double>("VM_VELOCITY");
            this.VM_ACCEL = new DownFieldInfo<double>("VM_ACCEL");
            this.P_TO_P_VELOCITY = new DownFieldInfo<double>("P_TO_P_VELOCITY");
            this.P_TO_P_ACCEL = new DownFieldInfo<double>("P_TO_P_ACCEL");
            this.P_TO_P_DECEL = new DownFieldInfo<double>("P_TO_P_DECEL");
            this.P_TO_P_REL_DISTANCE = new DownFieldInfo<int>("P_TO_P_REL_DISTANCE");
            this.SAMP_TYPE = new DownFieldInfo<int>("SAMP_TYPE");
            this.SAMP_PERIOD = new DownFieldInfo<int>("SAMP_PERIOD");
            this.SAMP_BYTE = new DownFieldInfo<int>("SAMP_BYTE");
            this.CAPTURE_THRESHOLD = new DownFieldInfo<int>("CAPTURE_THRESHOLD");
            this.CAPTURE_DELAY = new DownFieldInfo<int>("CAPTURE_DELAY");
        }

        #region Parameters

        /// <summary>Position loop proportional gain.</summary>
        public DownFieldInfo<int> POSITION_GAIN { get; set; }

        /// <summary>Position loop derivative (damping) gain.</summary>
        public DownFieldInfo<int> DAMPING_GAIN { get; set; }

        /// <summary>Position loop derivative filter.</summary>
        public DownFieldInfo<int> DAMPING_FILTER_GAIN { get; set; }

        /// <summary>Velocity loop gain.</summary>
        public DownFieldInfo<int> VELOCITY_GAIN { get; set; }

        /// <summary>Velocity loop integrator gain.</summary>
        public DownFieldInfo<int> VELOCITY_INTEG_GAIN { get; set; }

        /// <summary>Inertia feed-forward gain.</summary>
        public DownFieldInfo<int> INERTIA_FF_GAIN { get; set; }

        /// <summary>Loop output filter.</summary>
        public DownFieldInfo<int> PID_FILTER_GAIN { get; set; }

        /// <summary>Full closed loop: position proportional gain.</summary>
        public DownFieldInfo<int> FC_POSITION_GAIN { get; set; }

        /// <summary>Full closed loop: derivative gain.</summary>
        public DownFieldInfo<int> FC_DAMPING_GAIN { get; set; }

        /// <summary>Full closed loop: derivative filter.</summary>
        public DownFieldInfo<int> FC_DAMPING_FILTER_GAIN { get; set; }

        /// <summary>Full closed loop: velocity gain.</summary>
        public DownFieldInfo<int> FC_VELOCITY_GAIN { get; set; }

        /// <summary>Full closed loop: velocity integrator gain.</summary>
        public DownFieldInfo<int> FC_VELOCITY_INTEG_GAIN { get; set; }

        /// <summary>Full closed loop: inertia feed-forward gain.</summary>
        public DownFieldInfo<int> FC_INERTIA_FF_GAIN { get; set; }

        /// <summary>Full closed loop: loop output filter.</summary>
        public DownFieldInfo<int> FC_PID_FILTER_GAIN { get; set; }

        /// <summary>Notch filter type.</summary>
        public DownFieldInfo<int> NOTCH_TYPE { get; set; }

        /// <summary>Notch filter centre frequency.</summary>
        public DownFieldInfo<int> NOTCH_FREQ { get; set; }

        /// <summary>Notch filter bandwidth.</summary>
        public DownFieldInfo<int> NOTCH_BANDWIDTH { get; set; }

        /// <summary>Notch filter coefficient b1.</summary>
        public DownFieldInfo<int> NOTCH_Filter_B1 { get; set; }

        /// <summary>Notch filter coefficient b2.</summary>
        public DownFieldInfo<int> NOTCH_Filter_B2 { get; set; }

        /// <summary>Notch filter coefficient b3.</summary>
        public DownFieldInfo<int> NOTCH_Filter_B3 { get; set; }

        /// <summary>Notch filter coefficient a2.</summary>
        public DownFieldInfo<int> NOTCH_Filter_A2 { get; set; }

        /// <summary>Notch filter coefficient a3.</summary>
        public DownFieldInfo<int> NOTCH_Filter_A3 { get; set; }

        /// <summary>Jog speed of the tuning move.</summary>
        public DownFieldInfo<double> VM_VELOCITY { get; set; }

        /// <summary>Jog acceleration of the tuning move.</summary>
        public DownFieldInfo<double> VM_ACCEL { get; set; }

        /// <summary>Point-to-point move velocity.</summary>
        public DownFieldInfo<double> P_TO_P_VELOCITY { get; set; }

        /// <summary>Point-to-point move acceleration.</summary>
        public DownFieldInfo<double> P_TO_P_ACCEL { get; set; }

        /// <summary>Point-to-point move deceleration.</summary>
        public DownFieldInfo<double> P_TO_P_DECEL { get; set; }

        /// <summary>Point-to-point move distance.</summary>
        public DownFieldInfo<int> P_TO_P_REL_DISTANCE { get; set; }

        /// <summary>Sampled signals (first * 256 + second).</summary>
        public DownFieldInfo<int> SAMP_TYPE { get; set; }

        /// <summary>Sampling period.</summary>
        public DownFieldInfo<int> SAMP_PERIOD { get; set; }

        /// <summary>Sampling byte flags.</summary>
        public DownFieldInfo<int> SAMP_BYTE { get; set; }

        /// <summary>Capture trigger threshold.</summary>
        public DownFieldInfo<int> CAPTURE_THRESHOLD { get; set; }

        /// <summary>Capture trigger delay and edge.</summary>
        public DownFieldInfo<int> CAPTURE_DELAY { get; set; }

        #endregion
    }
}
