namespace ELLATRO.STBConfigurator.Model
{
    /// <summary>
    /// The configuration the main window shows: every drive parameter of
    /// <see cref="OtherDataInfo"/> plus the settings kept only by the program (work mode, motor
    /// names and inertia).
    /// </summary>
    public class OtherConfigDataInfo : OtherDataInfo
    {
        /// <summary>
        /// Input noise filter (ms), the value of INPUT_NOISE_FILTER.
        /// </summary>
        public double InputNoiseFilter
        {
            get { return this.INPUT_NOISE_FILTER.Value; }
            set { this.INPUT_NOISE_FILTER.Value = value; }
        }

        /// <summary>
        /// Analog input range, the value of ANALOG_RANGE.
        /// </summary>
        public int AnalogSignalRange
        {
            get { return this.ANALOG_RANGE.Value; }
            set { this.ANALOG_RANGE.Value = value; }
        }

        /// <summary>
        /// The work mode (AppEnum.WorkModeForAll) the configuration was made for.
        /// </summary>
        public int WorkMode { get; set; }

        /// <summary>
        /// True when the velocity mode uses two speeds.
        /// </summary>
        public bool TwoSpeeds_YN { get; set; }

        /// <summary>
        /// True when the velocity mode uses a run/stop input.
        /// </summary>
        public bool RunStop_YN { get; set; }

        /// <summary>
        /// True when the motor is a standard motor, looked up by MOTOR_FLAG.
        /// </summary>
        public bool StandardMotor_YN { get; set; }

        /// <summary>
        /// Name of a custom motor.
        /// </summary>
        public string CustomMotorName { get; set; } = string.Empty;

        /// <summary>
        /// Torque of a custom motor.
        /// </summary>
        public double CustomTorque_NR { get; set; }

        /// <summary>
        /// Rotor inertia of a custom motor.
        /// </summary>
        public double CustomMotorInertia_NR { get; set; }

        /// <summary>
        /// True when the load inertia is given as a ratio.
        /// </summary>
        public bool InertiaByRatio_YN { get; set; }

        /// <summary>
        /// Load to rotor inertia ratio.
        /// </summary>
        public double InertiaRatio_NR { get; set; }

        /// <summary>
        /// Load inertia.
        /// </summary>
        public double LoadInertia_NR { get; set; }

        /// <summary>
        /// Unit of the load inertia.
        /// </summary>
        public int LoadInertiaUnit_ID { get; set; }
    }
}
