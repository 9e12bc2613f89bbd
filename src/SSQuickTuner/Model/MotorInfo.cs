namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// A motor a servo drive can run, as the motor table lists it.
    /// </summary>
    public class MotorInfo
    {
        /// <summary>Motor identifier the drive stores (MOTOR_FLAG).</summary>
        public int MotorFlag_ID { get; set; }

        /// <summary>Motor name.</summary>
        public string MotorName_CD { get; set; }

        /// <summary>Motor model name of the AMP edition.</summary>
        public string MotorNameAMP_CD { get; set; }

        /// <summary>Motor series.</summary>
        public string Series_CD { get; set; }

        /// <summary>Rated drive current of the motor.</summary>
        public double DriveCurrent_NR { get; set; }

        /// <summary>Peak current of the motor.</summary>
        public double PeakCurrent_NR { get; set; }

        /// <summary>Encoder resolution of the motor.</summary>
        public int EncoderResolution_NR { get; set; }
    }
}
