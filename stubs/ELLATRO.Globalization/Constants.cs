// Stand-in for the constants of the outside ELLATRO.Globalization library: the input label
// format and the SCL command texts and reply marks the programs build their drive exchanges from.
namespace ELLATRO.Globalization
{
    /// <summary>
    /// Texts and SCL command constants shared by the programs.
    /// </summary>
    public static class Constants
    {
        /// <summary>Log line of an executed command: "{0}" is the command.</summary>
        public const string SCLExecuteCommandString = "{0}\r\n";

        /// <summary>The mark that ends the drive's reply to a command it accepted.</summary>
        public const string SCLExecuteResult = "%";

        /// <summary>The prompt character that ends every complete reply.</summary>
        public const string PROMPTCHAR = ">";

        /// <summary>The SCL command of the Z continue payload field, which is always resent.</summary>
        public const string ZContinue_Payload = "ZC";

        /// <summary>
        /// Format of an input label whose order can be set: "{0}" is the function of the pin.
        /// </summary>
        public static string set_order_button
        {
            get { return TextStore.Find("Constants.set_order_button", "{0}"); }
        }

        /// <summary>Formats of SCL commands that take an argument.</summary>
        public static class SCLCommandFormat
        {
            /// <summary>Reads the data register "{0}".</summary>
            public const string R_ADDR = "R{0}";
        }

        /// <summary>Formats of reply parts and displayed values.</summary>
        public static class SCLFormat
        {
            /// <summary>The reply prefix before the value of data register "{0}".</summary>
            public const string R_DATA_INFO = "R{0}=";

            /// <summary>A hexadecimal value shown with its prefix.</summary>
            public const string PREFIX_H = "0x{0}";
        }

        /// <summary>SCL commands without arguments.</summary>
        public static class SCLCommand
        {
            /// <summary>Clears the drive's alarms.</summary>
            public const string CLEARERROR = "AR";

            /// <summary>Asks the drive to send its build number and version.</summary>
            public const string SENDBUILDNUMBERANDVERSION = "BV";

            /// <summary>The same request in the form that is answered after a colon.</summary>
            public const string SENDBUILDNUMBERANDVERSION_COLON = "BV:";
        }

        /// <summary>Patterns the replies are checked with.</summary>
        public static class RegExPattern
        {
            /// <summary>A reply holding a negative number.</summary>
            public const string NegativeNumberPattern_SCL = @"-\d+";
        }
    }
}
