namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Names of the I/O test controls, one per input/output layout; the control of a layout
    /// carries its name as Name.
    /// </summary>
    public static class IOTestTabControlName
    {
        /// <summary>3 inputs, 1 output.</summary>
        public const string Series3XIN1Y = "Series3XIN1Y";

        /// <summary>3 inputs, 1 output (ESM08).</summary>
        public const string Series3XIN1Y_ESM08 = "Series3XIN1Y_ESM08";

        /// <summary>3 inputs, 2 outputs (ESM08 STD).</summary>
        public const string Series3XIN2Y_ESM08_STD = "Series3XIN2Y_ESM08_STD";

        /// <summary>4 inputs, 2 outputs.</summary>
        public const string Series4XIN2Y = "Series4XIN2Y";

        /// <summary>4 inputs, 2 outputs (ESE).</summary>
        public const string Series4XIN2Y_ESE = "Series4XIN2Y_ESE";

        /// <summary>4 inputs, 3 outputs.</summary>
        public const string Series4XIN3Y = "Series4XIN3Y";

        /// <summary>4 inputs, 3 outputs (SSDC).</summary>
        public const string Series4X3Y_SSDC = "Series4X3Y_SSDC";

        /// <summary>5 inputs, 3 outputs.</summary>
        public const string Series5X3Y = "Series5X3Y";

        /// <summary>5 inputs, 3 outputs (new TXM34).</summary>
        public const string Series5X3Y_ForNewTXM34X = "Series5X3Y_ForNewTXM34X";

        /// <summary>5 inputs, 3 outputs (STFH basic I/O).</summary>
        public const string Series5X3Y_STFH_BasicIO = "Series5X3Y_STFH_BasicIO";

        /// <summary>5 inputs, 2 outputs (stepper simple I/O).</summary>
        public const string Series5X2Y_SSD_StepperSimpleIO = "Series5X2Y_SSD_StepperSimpleIO";

        /// <summary>5 inputs, 2 outputs (STFH basic I/O).</summary>
        public const string Series5X2Y_STFH_BasicIO = "Series5X2Y_STFH_BasicIO";

        /// <summary>6 inputs, 2 outputs.</summary>
        public const string Series6X2Y_SS = "Series6X2Y_SS";

        /// <summary>6 inputs, 3 outputs.</summary>
        public const string Series6X3Y = "Series6X3Y";

        /// <summary>7 inputs, 4 outputs (4-axis stepper).</summary>
        public const string Series7X4Y_SSD4Axis_Stepper = "Series7X4Y_SSD4Axis_Stepper";

        /// <summary>8 inputs, 4 outputs.</summary>
        public const string Series8X4Y = "Series8X4Y";

        /// <summary>8 inputs, 4 outputs (F).</summary>
        public const string Series8X4Y_F = "Series8X4Y_F";

        /// <summary>8 inputs, 4 outputs (integrated).</summary>
        public const string Series8X4Y_Integrated = "Series8X4Y_Integrated";

        /// <summary>8 inputs, 4 outputs (SSDC).</summary>
        public const string Series8X4Y_SSDC = "Series8X4Y_SSDC";

        /// <summary>8 inputs, 4 outputs (SSDC simple I/O).</summary>
        public const string Series8X4Y_SSDCSimpleIO = "Series8X4Y_SSDCSimpleIO";

        /// <summary>8 inputs, 4 outputs (stepper simple I/O).</summary>
        public const string Series8X4Y_SSD_StepperSimpleIO = "Series8X4Y_SSD_StepperSimpleIO";

        /// <summary>8 inputs, 4 outputs (TSMX basic I/O).</summary>
        public const string Series8x4Y_TSMX_BasicIO = "Series8x4Y_TSMX_BasicIO";

        /// <summary>2 inputs, no output (TSM17X MY).</summary>
        public const string Series2X0Y_TSM17X_MY = "Series2X0Y_TSM17X_MY";

        /// <summary>3 inputs, no output (TSM24X MY).</summary>
        public const string Series3X0Y_TSM24X_MY = "Series3X0Y_TSM24X_MY";

        /// <summary>2 inputs, 1 output (STF).</summary>
        public const string Series2x1Y_STF_IO = "Series2x1Y_STF_IO";

        /// <summary>3 inputs, 1 output (STF 6X SX).</summary>
        public const string Series3X1Y_STF_6X_SX = "Series3X1Y_STF_6X_SX";

        /// <summary>3 inputs, 2 outputs (STF 4-axis basic I/O).</summary>
        public const string Series3X2Y_STF4Axis_BasicIO = "Series3X2Y_STF4Axis_BasicIO";
    }
}
