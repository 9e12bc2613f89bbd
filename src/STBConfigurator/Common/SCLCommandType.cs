namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// The status commands the monitor sends; <see cref="ToString"/> gives the command text.
    /// </summary>
    public sealed class SCLCommandType
    {
        /// <summary>Fault and warning bits, four hex digits.</summary>
        public static readonly SCLCommandType ValidFaultsHex = new SCLCommandType("AL");
        /// <summary>Clears the faults.</summary>
        public static readonly SCLCommandType ClearFaults = new SCLCommandType("AR");
        /// <summary>Drive status bits.</summary>
        public static readonly SCLCommandType DriveStatus = new SCLCommandType("SC");
        /// <summary>Direction of the running motion, a signed 16-bit hex number.</summary>
        public static readonly SCLCommandType FaultStatus = new SCLCommandType("AX");
        /// <summary>Positive travel limit.</summary>
        public static readonly SCLCommandType SCLPositiveTravelDistanceLimit = new SCLCommandType("RD_POS_LIMIT");
        /// <summary>Negative travel limit.</summary>
        public static readonly SCLCommandType SCLNegativeTravelDistanceLimit = new SCLCommandType("RD_NEG_LIMIT");
        /// <summary>Q segment being executed.</summary>
        public static readonly SCLCommandType Q_CurrentSegment = new SCLCommandType("RD_QSEGMENT");
        /// <summary>Line of the Q segment being executed.</summary>
        public static readonly SCLCommandType Q_CurrentMessage = new SCLCommandType("RD_QLINE");

        private readonly string command;

        private SCLCommandType(string command)
        {
            this.command = command;
        }

        /// <summary>
        /// The command text.
        /// </summary>
        public override string ToString()
        {
            return this.command;
        }
    }
}
