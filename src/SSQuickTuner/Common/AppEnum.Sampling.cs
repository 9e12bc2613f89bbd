namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Sampled channels; SAMP_TYPE holds channel 1 in the high byte and channel 2 in the low
        /// byte.
        /// </summary>
        public enum SamplingParameters
        {
            PositionError = 1,
            ActualSpeed = 2,
            TargetSpeed = 3,
            Current = 4,
            SupplyVoltage = 5,
            VelocityError = 6,
        }

        /// <summary>
        /// Trigger edge of the sampling for firmware before 1.02O (high byte of CAPTURE_DELAY, sent
        /// with SWP).
        /// </summary>
        public enum SamplingEdge
        {
            FallingEdge = 0,
            RisingEdge = 1,
        }

        /// <summary>
        /// Trigger edge of the sampling for firmware 1.02O and later.
        /// </summary>
        public enum SamplingEdgeO
        {
            RisingEdge = 0,
            FallingEdge = 1,
        }

        /// <summary>
        /// Direction of a sampled signal.
        /// </summary>
        public enum SamplingDirection
        {
            CW = 0,
            CCW = 1,
        }

        /// <summary>
        /// Tuning move directions when the move is not limited between the CW and CCW limits.
        /// </summary>
        public enum EnumDirectionMaximum
        {
            CW = 0,
            CCW = 1,
            Bidirectional = 2,
            AlternateCW = 3,
            AlternateCCW = 4,
        }

        /// <summary>
        /// Tuning move directions between the CW and CCW limits; the numbers match
        /// EnumDirectionMaximum so a choice carries over when the list changes.
        /// </summary>
        public enum EnumDirectionMinimum
        {
            Alternate = 2,
            AlternateCW = 3,
            AlternateCCW = 4,
        }

        /// <summary>
        /// Values a monitor box can show.
        /// </summary>
        public enum MonitorParameters
        {
            DCBusVoltage = 0,
            DriveTemp = 1,
            ActualCurrent = 2,
            ActualSpeed = 3,
            PulseCounter = 4,
            CommandPosition = 5,
            EncoderPosition = 6,
            PositionError = 7,
            SecondEncoderPosition = 8,
        }
    }
}
