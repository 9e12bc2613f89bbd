using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// The texts the lists show for enum members.
    /// </summary>
    public static class AppEnumDescription
    {
        /// <summary>
        /// The text shown for <paramref name="enumValue"/>.
        /// </summary>
        public static string GetString(object enumValue)
        {
            return EnumDescription.GetFieldText(enumValue);
        }
    }
}
