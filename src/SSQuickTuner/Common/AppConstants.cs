namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Drive series names and the home switch sensor texts that take an input from its function.
    /// </summary>
    public static class AppConstants
    {
        /// <summary>The SS DC series.</summary>
        public const string DriveSeries_SSDC = "SSDC";

        /// <summary>The STF series.</summary>
        public const string DriveSeries_STF = "STF";

        /// <summary>The TSMX EtherCAT series.</summary>
        public const string DriveSeries_TSMX_EC = "TSMX_EC";

        /// <summary>The TSMX MY series.</summary>
        public const string DriveSeries_TSMX_MY = "TSMX_MY";

        /// <summary>Home switch sensor on input 1, which then loses its own function.</summary>
        public const string IDigitalInputInterLockUIEnum_CWLIMWithDefaultFunctionInput1 = "X1";

        /// <summary>Home switch sensor on input 2, which then loses its own function.</summary>
        public const string IDigitalInputInterLockUIEnum_CCWLIMWithDefaultFunctionInput2 = "X2";

        /// <summary>Home switch sensor on input 3, which then loses its own function.</summary>
        public const string IDigitalInputInterLockUIEnum_OtherDefaultFunctionInput3 = "X3";

        /// <summary>Home switch sensor on input 4, which then loses its own function.</summary>
        public const string IDigitalInputInterLockUIEnum_OtherDefaultFunctionInput4 = "X4";

        /// <summary>Home switch sensor on input 5, which then loses its own function.</summary>
        public const string IDigitalInputInterLockUIEnum_OtherDefaultFunctionInput5 = "X5";

        /// <summary>Home switch sensor on input 6, which then loses its own function.</summary>
        public const string IDigitalInputInterLockUIEnum_OtherDefaultFunctionInput6 = "X6";

        /// <summary>Home switch sensor on input 8, the touch probe input.</summary>
        public const string IDigitalInputInterLockUIEnum_TouchProbeDefaultFunctionInput8 = "X8";
    }
}
