// Stand-in for the chart titles and units of the outside ELLATRO.Globalization library: each
// value's text in the chosen language, else its English description, else its name.
using System.ComponentModel;
using System.Reflection;

namespace ELLATRO.Globalization
{
    /// <summary>
    /// Texts of the chart titles and units.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// The text of <paramref name="value"/> in the chosen language, else its description, else its
        /// name.
        /// </summary>
        public static string Get(GlobalHelper.StringValue value)
        {
            string name = value.ToString();
            DescriptionAttribute description = typeof(GlobalHelper.StringValue).GetField(name).GetCustomAttribute<DescriptionAttribute>();
            return TextStore.Find("StringValue." + name, description == null ? name : description.Description);
        }
    }

    /// <summary>
    /// Holder of the chart text values.
    /// </summary>
    public static class GlobalHelper
    {
        /// <summary>
        /// Chart titles and units.
        /// </summary>
        public enum StringValue
        {
            [Description("A")]
            A,
            [Description("dB")]
            DB,
            [Description("Frequency Response Curve")]
            FrequencyResponseCurve,
            [Description("Hz")]
            HZ,
            [Description("ms")]
            MS,
            [Description("%")]
            Percent,
            REV1,
            [Description("rps")]
            RPS,
            [Description("Sample Waveform")]
            SampleWaveform,
            [Description("V")]
            V,
            Vs
        }
    }
}
