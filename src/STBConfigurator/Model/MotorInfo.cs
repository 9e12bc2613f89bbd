namespace ELLATRO.STBConfigurator.Model
{
    /// <summary>
    /// One motor, a row of the motor table (columns named as the properties), or the custom
    /// motor the user describes.
    /// </summary>
    public class MotorInfo
    {
        /// <summary>Company the motor is sold by.</summary>
        public string Company_TX { get; set; } = string.Empty;
        /// <summary>Supply voltages the motor suits.</summary>
        public string Voltage_TX { get; set; } = string.Empty;
        /// <summary>Motor number the drive stores.</summary>
        public int MotorFlag_NR { get; set; }
        /// <summary>Part number of a standard motor.</summary>
        public string PartNumber_TX { get; set; } = string.Empty;
        /// <summary>True for a standard motor.</summary>
        public bool StandardMotor_YN { get; set; }
        /// <summary>Rated current (A).</summary>
        public double Current_NR { get; set; }
        /// <summary>Encoder counts per revolution.</summary>
        public int EncoderResolution_NR { get; set; }
        /// <summary>Harmonic gain of a standard motor.</summary>
        public double HarmonicGain_NR { get; set; }
        /// <summary>Harmonic phase of a standard motor.</summary>
        public double HarmonicPhase_NR { get; set; }
        /// <summary>Load inertia ratio of a standard motor.</summary>
        public double StdLoadInertia_NR { get; set; }
        /// <summary>Part number of a custom motor.</summary>
        public string CusPartNumber_TX { get; set; } = string.Empty;
        /// <summary>Current of a custom motor (A).</summary>
        public double CusMaxCurrent_NR { get; set; }
        /// <summary>Torque of a custom motor.</summary>
        public double CusTorque_NR { get; set; }
        /// <summary>Torque unit of a custom motor.</summary>
        public int CusTorqueUnit_NR { get; set; }
        /// <summary>Rotor inertia of a custom motor.</summary>
        public double CusRotorInertia_NR { get; set; }
        /// <summary>Rotor inertia unit of a custom motor.</summary>
        public int CusRotorInertiaUnit_NR { get; set; }
        /// <summary>Maximum PWM of a custom motor (%).</summary>
        public double CusPWMMaxPct_NR { get; set; }
        /// <summary>Lead angle of a custom motor (degrees).</summary>
        public double CusLeadAngleDeg_NR { get; set; }
        /// <summary>Lead angle speed of a custom motor (rps).</summary>
        public double CusLeadAngleRps_NR { get; set; }
        /// <summary>Harmonic gain of a custom motor.</summary>
        public double CusHarmonicGain_NR { get; set; }
        /// <summary>Harmonic phase of a custom motor.</summary>
        public double CusHarmonicPhase_NR { get; set; }
        /// <summary>True when damping is on.</summary>
        public bool DampingOn_YN { get; set; }
        /// <summary>True when smoothing is on.</summary>
        public bool SmoothingOn_YN { get; set; }
        /// <summary>True when a shorted motor is detected.</summary>
        public bool UseMotorShortDetect_YN { get; set; }
        /// <summary>True when an open winding is checked at power on.</summary>
        public bool OpenWindingDetectWhenPowerOn_YN { get; set; }
        /// <summary>Lowest speed of the open winding check (rps).</summary>
        public double OpenWindingVelocityLimit_NR { get; set; }
        /// <summary>True when the motor turns the other way.</summary>
        public bool MotorTurnBack_YN { get; set; }
        /// <summary>True when the load inertia is given as a ratio.</summary>
        public bool InertiaByRatio_YN { get; set; }
        /// <summary>Load to rotor inertia ratio.</summary>
        public double InertiaRatio_NR { get; set; }
        /// <summary>Load inertia.</summary>
        public double LoadInertia_NR { get; set; }
        /// <summary>Unit of the load inertia.</summary>
        public int LoadInertiaUnit_ID { get; set; }
    }
}
