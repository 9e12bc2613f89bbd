using System.Drawing;

namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Constants of the configurator: texts, patterns, colours and file names.
    /// </summary>
    public static partial class AppConst
    {
        #region Terminal

        /// <summary>
        /// Line end of the terminal history.
        /// </summary>
        public const string VbCrLf = "\r\n";

        /// <summary>
        /// Marks a command in the terminal history.
        /// </summary>
        public const string COMMAND = "> ";

        /// <summary>
        /// Written in the terminal history when a command got no reply.
        /// </summary>
        public const string Response = "< (no response)" + VbCrLf;

        /// <summary>
        /// A whole number of one or more digits.
        /// </summary>
        public const string PositiveNumberPattern = @"^\d+$";

        /// <summary>
        /// Texts of the drive's command error codes, by code.
        /// </summary>
        public static readonly string[] CommandErrorCode =
        {
            "Command error",
            "Command timed out",
            "Parameter too long",
            "Too few parameters",
            "Too many parameters",
            "Parameter out of range",
            "Command buffer full",
            "Cannot process command",
            "Program running",
            "Bad password",
            "Communication port error",
            "Bad character"
        };

        /// <summary>
        /// Password that switches the terminal's super mode on and off.
        /// </summary>
        public const string SupperPassword = "@SUPERMODE";

        /// <summary>
        /// Password that switches the terminal's data export mode on and off.
        /// </summary>
        public const string ExportDataPassword = "@EXPORTDATA";

        #endregion

        #region Addresses

        /// <summary>
        /// RS-485 address characters, by hardware address: the rotary switch position plus 16
        /// for the upper range.
        /// </summary>
        public static readonly char[] RS485AddressArray = "0123456789:;<=>?@ABCDEFGHIJKLMNO".ToCharArray();

        /// <summary>
        /// A reply that reports the device address ("DEVICENETADD=n", after an optional address
        /// character).
        /// </summary>
        public const string DeviceNETAddressPattern = "^.?" + ExecutedSuccessfulMarking + @"=\d+";

        /// <summary>
        /// Start of a reply without an address character.
        /// </summary>
        public const string ExecutedSuccessfulMarking = "DEVICENETADD";

        #endregion

        #region Input and output texts

        /// <summary>
        /// Text of an input or output lamp; {0} is its function.
        /// </summary>
        public const string SERVICE_INPUT_OUTPUT_INFOR = "{0}";

        /// <summary>
        /// Text of an input lamp; {0} is its function.
        /// </summary>
        public const string SwitchInputStatusDescription = "{0}";

        /// <summary>
        /// Text of an output lamp; {0} is its function.
        /// </summary>
        public const string SwitchOutputStatusDescription = "{0}";

        /// <summary>
        /// Shown for a value that is not known.
        /// </summary>
        public const string UnKnown = "---";

        /// <summary>
        /// Functions of inputs and outputs as the lamps name them.
        /// </summary>
        public static class InputOutputDescription
        {
            /// <summary>General purpose.</summary>
            public const string GeneralPurpose = "General Purpose";
            /// <summary>Servo on input.</summary>
            public const string ServoOn = "Servo On";
            /// <summary>Alarm reset input.</summary>
            public const string ResetAlarm = "Alarm Reset";
            /// <summary>Emergency stop input.</summary>
            public const string EmgStop = "Emergency Stop";
            /// <summary>Quadrature A input.</summary>
            public const string AQuad = "A Quad";
            /// <summary>Quadrature B input.</summary>
            public const string BQuad = "B Quad";
            /// <summary>CW limit input.</summary>
            public const string CWLimit = "CW Limit";
            /// <summary>CCW limit input.</summary>
            public const string CCWLimit = "CCW Limit";
            /// <summary>Touch probe input.</summary>
            public const string TouchProb = "Touch Probe";
            /// <summary>Fault output.</summary>
            public const string Fault = "Fault";
            /// <summary>Brake output.</summary>
            public const string Brake = "Brake";
            /// <summary>Motion output.</summary>
            public const string Motion = "Motion";
            /// <summary>Timing output.</summary>
            public const string TimeOut = "Timing";
            /// <summary>Tach output.</summary>
            public const string TachOut = "Tach";
        }

        /// <summary>
        /// Texts of the home switch list.
        /// </summary>
        public static class HomeSwitchSensorsText
        {
            /// <summary>The home switch item that homes on either limit.</summary>
            public const string HomeSwitchSensorsAnyLimit = "Any limit";
        }

        #endregion

        #region Colours and printing

        /// <summary>Alarm lamp with no alarm.</summary>
        public static readonly Color AlarmOffBackColor = Color.Silver;
        /// <summary>Alarm lamp with a fault.</summary>
        public static readonly Color AlarmOnFaultBackColor = Color.Red;
        /// <summary>Alarm lamp with a warning.</summary>
        public static readonly Color AlarmOnWarningBackColor = Color.Yellow;
        /// <summary>Servo button while the motor is enabled.</summary>
        public static readonly Color ServoOnBackColor = Color.LimeGreen;
        /// <summary>Servo button while the motor is disabled.</summary>
        public static readonly Color ServoOffBackColor = Color.Silver;

        /// <summary>
        /// Top left corner of a printed page's text.
        /// </summary>
        public static readonly PointF PrintOriginPoint = new PointF(50f, 50f);

        #endregion

        #region Help

        /// <summary>Help file (one file for every language), relative to the program folder.</summary>
        public const string CHMFileName = @"\Help\STBConfigurator.chm";
        /// <summary>Chinese help file.</summary>
        public const string CHMFileName_CHT = @"\Help\STBConfigurator_CHT.chm";
        /// <summary>English help file.</summary>
        public const string CHMFileName_ENG = @"\Help\STBConfigurator_ENG.chm";
        /// <summary>Help topic of the user manual.</summary>
        public const string UserManual_NavigationKeyword = "User Manual";
        /// <summary>Help topic of the user manual, Chinese help.</summary>
        public const string UserManual_NavigationKeyword_CHT = "User Manual";
        /// <summary>Help topic of the user manual, English help.</summary>
        public const string UserManual_NavigationKeyword_ENG = "User Manual";
        /// <summary>Help topic of the axis settings.</summary>
        public const string AxisInfo_NavigationKeyword = "Axis Settings";
        /// <summary>Help topic of the axis settings, Chinese help.</summary>
        public const string AxisInfo_NavigationKeyword_CHT = "Axis Settings";
        /// <summary>Help topic of the axis settings, English help.</summary>
        public const string AxisInfo_NavigationKeyword_ENG = "Axis Settings";

        #endregion
    }
}
