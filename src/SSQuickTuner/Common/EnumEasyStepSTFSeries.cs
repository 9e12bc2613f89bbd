using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// The STF drive generations; the description is the Series_TX of their models.
    /// </summary>
    public enum EnumEasyStepSTFSeries
    {
        /// <summary>The first generation.</summary>
        [EnumDescription(AppConstants.DriveSeries_STF)]
        传统,

        /// <summary>The second generation, with USB.</summary>
        [EnumDescription("STF2")]
        二代USB,
    }

    /// <summary>
    /// The series text of an <see cref="EnumEasyStepSTFSeries"/>.
    /// </summary>
    public static class EnumEasyStepSTFSeriesExtension
    {
        /// <summary>
        /// The Series_TX of the models of <paramref name="series"/>.
        /// </summary>
        public static string TX(this EnumEasyStepSTFSeries series)
        {
            return EnumDescription.GetFieldText(series);
        }
    }
}
