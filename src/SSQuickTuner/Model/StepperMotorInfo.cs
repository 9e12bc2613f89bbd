namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// A step motor, as the step motor table lists it.
    /// </summary>
    public class StepperMotorInfo
    {
        /// <summary>Part number.</summary>
        public string PartNumber_TX { get; set; }

        /// <summary>Rated current.</summary>
        public double Current_NR { get; set; }

        /// <summary>Holding torque, in <see cref="TorqueUnit_ID"/>.</summary>
        public double Torque_NR { get; set; }

        /// <summary>Unit of the torque.</summary>
        public int TorqueUnit_ID { get; set; }

        /// <summary>Rotor inertia, in <see cref="InertiaUnit_ID"/>.</summary>
        public double Inertia_NR { get; set; }

        /// <summary>Unit of the inertia.</summary>
        public int InertiaUnit_ID { get; set; }

        /// <summary>Allowed PWM percentage.</summary>
        public int PWMMaxPct_NR { get; set; }

        /// <summary>Lead angle.</summary>
        public int LeadAngleDeg_NR { get; set; }

        /// <summary>Speed at which the lead angle applies.</summary>
        public int LeadAngleRps_NR { get; set; }
    }
}
