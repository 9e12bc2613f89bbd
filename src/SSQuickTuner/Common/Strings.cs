namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the download, the Q program assembler and the I/O status lamps.
    /// </summary>
    public static class Strings
    {
        /// <summary>Assembler error: {0} the axis, {1} the line, {2} the message.</summary>
        public const string AssemblerErrorOnAxisLine = "Axis {0}, line {1}: {2}\r\nDownload anyway?";

        /// <summary>Caption of the assembler messages.</summary>
        public const string Assembler = "Assembler";

        /// <summary>Window title: {0} the file, {1} the program, {2} its version.</summary>
        public const string FormHostName = "{0} - {1} {2}";

        /// <summary>Download of the tuning parameters failed.</summary>
        public const string TunerParameterError = "Tuning parameters";

        /// <summary>Download of the other parameters failed.</summary>
        public const string OtherParameterError = "Motion and I/O parameters";

        /// <summary>Lamp of input X8: {0} its function.</summary>
        public const string InputStatus = "X8:{0}";

        /// <summary>Lamp of an output: {0} its function.</summary>
        public const string OutputStatus = "{0}";

        /// <summary>Lamp of output Y2: {0} its function.</summary>
        public const string Strings_OUT2FunctionAssignment = "Y2:{0}";

        /// <summary>Lamp of output Y3: {0} its function.</summary>
        public const string Strings_OUT3FunctionAssignment = "Y3:{0}";

        /// <summary>Lamp of output Y4: {0} its function.</summary>
        public const string Strings_OUT4FunctionAssignment = "Y4:{0}";
    }
}
