namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Stages of a firmware download.
        /// </summary>
        public enum EnumDownloadStage
        {
            Ready = 0,
            Downloading = 1,
            Saving = 2,
            Complete = 3,
            Failed = 4,
        }

        /// <summary>
        /// Drive series names compared with Series_TX.
        /// </summary>
        public enum SeriesName
        {
            TX23S = 0,
        }

        /// <summary>
        /// The company the program is built for; the name is the company key of the data look-ups.
        /// </summary>
        public enum CompanyFlag
        {
            Default = 0,
            ELLATRO = 1,
            AMP = 2,
            AMA = 3,
            DT = 4,
            MW = 5,
            CommDesign = 6,
        }
    }
}
