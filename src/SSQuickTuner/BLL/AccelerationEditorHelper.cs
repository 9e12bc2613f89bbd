using System;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Brings speeds and accelerations typed in an editor to a value the drive takes.
    /// </summary>
    public static class AccelerationEditorHelper
    {
        /// <summary>
        /// <paramref name="value"/> to the drive's resolution of a thousandth; adjusting an
        /// adjusted value leaves it as it is.
        /// </summary>
        public static double AjustValue(double value)
        {
            return Math.Round(value, 3, MidpointRounding.AwayFromZero);
        }
    }
}
