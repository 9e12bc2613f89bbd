namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Analog input range of drives with the fixed 0 to 5 V input. The range combo is read by
        /// index, so the number is the position in the list.
        /// </summary>
        public enum AnalogRange
        {
            Vol0To5 = 0,
        }

        /// <summary>
        /// Analog input range of drives with a selectable range (Vol10 and Vol5 are +/-10 V and
        /// +/-5 V). The range combo is read by index and the number is AnalogSignalRange.
        /// </summary>
        public enum AnalogRangeForSS
        {
            Vol10 = 0,
            Vol5 = 1,
            Vol0To5 = 2,
        }

        /// <summary>
        /// Analog signal type of drives with one analog input.
        /// </summary>
        public enum AnalogSignalType
        {
            SingleEnded = 0,
            Differential = 1,
        }

        /// <summary>
        /// Analog signal type of drives with two analog inputs.
        /// </summary>
        public enum AnalogSignalTypeForSS
        {
            SingleEnded = 0,
            Differential = 1,
        }
    }
}
