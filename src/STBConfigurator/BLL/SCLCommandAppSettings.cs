namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// The motion commands of the motion page; a "{0}" in a command takes the value.
    /// </summary>
    public static class SCLCommandAppSettings
    {
        /// <summary>
        /// One motion command.
        /// </summary>
        public class SCLCommandInfo
        {
            /// <summary>
            /// Creates the command <paramref name="sclCommand"/>.
            /// </summary>
            public SCLCommandInfo(string sclCommand)
            {
                this.SCL_Command = sclCommand;
            }

            /// <summary>
            /// The command text.
            /// </summary>
            public string SCL_Command { get; private set; }
        }

        /// <summary>Limit inputs active low.</summary>
        public static readonly SCLCommandInfo LIMIT_LOW = new SCLCommandInfo("DL1");
        /// <summary>Limit inputs active high.</summary>
        public static readonly SCLCommandInfo LIMIT_HIGH = new SCLCommandInfo("DL2");
        /// <summary>Move distance, clockwise.</summary>
        public static readonly SCLCommandInfo DM = new SCLCommandInfo("DI{0}");
        /// <summary>Move distance, counterclockwise.</summary>
        public static readonly SCLCommandInfo DMN = new SCLCommandInfo("DI-{0}");
        /// <summary>Homing acceleration.</summary>
        public static readonly SCLCommandInfo SV_AM = new SCLCommandInfo("HA{0}");
        /// <summary>Homing deceleration.</summary>
        public static readonly SCLCommandInfo SV_DM = new SCLCommandInfo("HL{0}");
        /// <summary>Homing velocity.</summary>
        public static readonly SCLCommandInfo SV_VM = new SCLCommandInfo("HV{0}");
        /// <summary>Seek home on the limit input, active low; the value is the hint distance.</summary>
        public static readonly SCLCommandInfo DI_LIMIT0 = new SCLCommandInfo("SHL{0}");
        /// <summary>Seek home on the limit input, active high; the value is the hint distance.</summary>
        public static readonly SCLCommandInfo DI_LIMIT1 = new SCLCommandInfo("SHH{0}");
        /// <summary>Jog velocity.</summary>
        public static readonly SCLCommandInfo VC = new SCLCommandInfo("VE{0}");
        /// <summary>Acceleration.</summary>
        public static readonly SCLCommandInfo AC = new SCLCommandInfo("AC{0}");
        /// <summary>Deceleration.</summary>
        public static readonly SCLCommandInfo DEC = new SCLCommandInfo("DE{0}");
        /// <summary>Starts the relative move.</summary>
        public static readonly SCLCommandInfo MR = new SCLCommandInfo("FL");
        /// <summary>Stops at once and clears the command buffer.</summary>
        public static readonly SCLCommandInfo HardStop = new SCLCommandInfo("SK");
        /// <summary>Stops the move.</summary>
        public static readonly SCLCommandInfo STOP = new SCLCommandInfo("ST");
        /// <summary>Stops jogging.</summary>
        public static readonly SCLCommandInfo SL = new SCLCommandInfo("SJ");
    }
}
