using System;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Maps the entries of a string library to the names they stand for.
    /// </summary>
    public static class StrMappingHelper
    {
        /// <summary>
        /// The name the string library entry <paramref name="entry"/> stands for, e.g. "lblSTFList".
        /// </summary>
        public static string Get_StringFor(object entry)
        {
            return Convert.ToString(entry);
        }
    }
}
