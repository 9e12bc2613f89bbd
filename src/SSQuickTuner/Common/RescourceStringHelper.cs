using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Gives the texts keyed by <see cref="RescourceEnum.RescourceString"/>.
    /// </summary>
    public static class RescourceStringHelper
    {
        /// <summary>
        /// The text of <paramref name="key"/>.
        /// </summary>
        public static string GetRescourceString(RescourceEnum.RescourceString key)
        {
            return EnumDescription.GetFieldText(key);
        }

        /// <summary>
        /// The text of <paramref name="key"/> followed by a colon, e.g. "Step rate:".
        /// </summary>
        public static string GetRescourceStringWithColon(RescourceEnum.RescourceString key)
        {
            return GetRescourceString(key) + ":";
        }
    }
}
