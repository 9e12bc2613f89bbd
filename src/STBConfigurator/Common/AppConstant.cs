namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Supply voltage texts of the motor table.
    /// </summary>
    public static class AppConstant
    {
        /// <summary>Single-phase drive.</summary>
        public const string DriveVoltage1 = "1";
        /// <summary>Three-phase drive.</summary>
        public const string DriveVoltage3 = "3";
        /// <summary>AC supply.</summary>
        public const string DriveVoltageAC = "AC";
    }
}
