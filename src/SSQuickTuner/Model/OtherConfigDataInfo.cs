namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// The settings of one axis as the screens show them: the drive parameters plus the choices
    /// the screens keep beside them (work mode, signal types, motor options).
    /// </summary>
    public class OtherConfigDataInfo : OtherDataInfo
    {
        /// <summary>
        /// The settings at their defaults.
        /// </summary>
        /// <param name="stepDrive">True for a step drive, false for a servo drive.</param>
        public OtherConfigDataInfo(bool stepDrive)
            : base(stepDrive)
        {
            this.StdMotorName = string.Empty;
            this.CustomMotorName = string.Empty;
            this.XMAC_POINT = new XMacPointInfo();
        }

        #region Screen settings

        /// <summary>Work mode (a WorkModeForAll value).</summary>
        public int WorkMode { get; set; }

        /// <summary>Position control type (a PositionControlType value).</summary>
        public int PositionControlType { get; set; }

        /// <summary>Velocity control type.</summary>
        public int VelocityControlType { get; set; }

        /// <summary>Torque control type (a TorqueControlType value).</summary>
        public int TorqueControlType { get; set; }

        /// <summary>Pulse input: signal type in bits 0-1, direction from bit 2.</summary>
        public int PulseStepMode { get; set; }

        /// <summary>Input noise filter.</summary>
        public double InputNoiseFilter { get; set; }

        /// <summary>Analog signal type.</summary>
        public int AnalogSignalType { get; set; }

        /// <summary>Analog signal range.</summary>
        public int AnalogSignalRange { get; set; }

        /// <summary>True when the velocity follows the analog input.</summary>
        public bool UseAnalog_YN { get; set; }

        /// <summary>True when input 1 is the run/stop input.</summary>
        public bool RunStop_YN { get; set; }

        /// <summary>True when an input switches to the second speed.</summary>
        public bool TwoSpeeds_YN { get; set; }

        /// <summary>True for a standard motor, false for a custom one.</summary>
        public bool StandardMotor_YN { get; set; }

        /// <summary>Name of the standard motor.</summary>
        public string StdMotorName { get; set; }

        /// <summary>Name of the custom motor.</summary>
        public string CustomMotorName { get; set; }

        /// <summary>Custom motor torque.</summary>
        public double CustomTorque_NR { get; set; }

        /// <summary>Custom motor inertia.</summary>
        public double CustomMotorInertia_NR { get; set; }

        /// <summary>Load inertia.</summary>
        public double LoadInertia_NR { get; set; }

        /// <summary>Unit of the load inertia.</summary>
        public int LoadInertiaUnit_ID { get; set; }

        /// <summary>Load to motor inertia ratio.</summary>
        public double InertiaRatio_NR { get; set; }

        /// <summary>True when the load is given as an inertia ratio.</summary>
        public bool InertiaByRatio_YN { get; set; }

        /// <summary>True when the motor turns the other way.</summary>
        public bool MotorTurnBack_YN { get; set; }

        /// <summary>True when damping is on.</summary>
        public bool DampingOn_YN { get; set; }

        /// <summary>True when smoothing is on.</summary>
        public bool SmoothingOn_YN { get; set; }

        /// <summary>True when open windings are checked at power on.</summary>
        public bool OpenWindingDetectWhenPowerOn_YN { get; set; }

        /// <summary>True when motor shorts are detected.</summary>
        public bool UseMotorShortDetect_YN { get; set; }

        /// <summary>The map point settings of the position sampling.</summary>
        public XMacPointInfo XMAC_POINT { get; set; }

        #endregion
    }
}
