using System.Drawing;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Constants of the program: texts, patterns and colours shared by the screens.
    /// </summary>
    public static partial class AppConst
    {
        #region Files and printing

        /// <summary>Extension of a configuration file.</summary>
        public const string ConfigFileExtension = "xml";

        /// <summary>Where printing starts on a page.</summary>
        public static readonly PointF PrintOriginPoint = new PointF(50f, 50f);

        #endregion

        #region Communication

        /// <summary>
        /// RS-485 address characters: two banks of 16 (0-F and the high bank).
        /// </summary>
        public static readonly char[] RS485AddressArray = "0123456789:;<=>?@ABCDEFGHIJKLMNO".ToCharArray();

        /// <summary>The hexadecimal data format code of the drive.</summary>
        public const int COMM_DATAFORMAT_HEX = 0xA4D8;

        /// <summary>A firmware version reply (or an "ERR" reply, which carries no address).</summary>
        public const string RegexForFirmwareVersionNumber = @"^(ERR|.*\d\.\d{2}[A-Z])";

        /// <summary>A reply that carries a checksum.</summary>
        public const string CheckSumRegex = @":[0-9A-Fa-f]{2}$";

        /// <summary>A status (AS) reply: a decimal number.</summary>
        public const string ASRegex = @"^\d+$";

        /// <summary>A signed decimal number.</summary>
        public const string IsSigned = @"^-?\d+$";

        #endregion

        #region Terminal

        /// <summary>Prefix of a command line in the terminal.</summary>
        public const string Cmd = "Cmd";

        /// <summary>Shown when the drive gives no answer.</summary>
        public const string NotResponed = "No response";

        /// <summary>Follows an error text of a command.</summary>
        public const string ReadErrorInfo = " (error reply)";

        /// <summary>The error texts, by the error code the drive answers.</summary>
        public static readonly string[] CommandErrorCode =
        {
            "Command error 0", "Command error 1", "Command error 2", "Command error 3", "Command error 4",
            "Command error 5", "Command error 6", "Command error 7", "Command error 8", "Command error 9",
        };

        /// <summary>The entry that switches the terminal's super mode on and off.</summary>
        public const string SupperPassword = "SUPERMODE";

        /// <summary>Shown when super mode comes on.</summary>
        public const string SupperMode = "Super mode";

        /// <summary>Shown when super mode goes off.</summary>
        public const string NormalMode = "Normal mode";

        /// <summary>Shown for a command that needs super mode.</summary>
        public const string NeedSupperMode = "This command needs super mode.";

        #endregion

        #region Drive series

        /// <summary>Series of the CAN drives.</summary>
        public const string DRIVE_SERIES_BELLAREX_CAN = "CAN";

        /// <summary>Series of the EtherCAT multi-axis drives.</summary>
        public const string DRIVE_SERIES_BELLAREX_ECMC = "ECMC";

        /// <summary>Series (prefix) of the EtherCAT drives with STO.</summary>
        public const string DRIVE_SERIES_BELLAREX_ECS = "ECS";

        /// <summary>Series of the EtherCAT H drives; also the key of their default tuning.</summary>
        public const string DRIVE_SERIES_BELLAREX_EC_H = "EC-H";

        /// <summary>Series of the EtherCAT H servo drives; also the key of their default tuning.</summary>
        public const string DRIVE_SERIES_BELLAREX_EtherCAT_H = "EtherCAT-H";

        /// <summary>Series of the RS drives with STO.</summary>
        public const string DRIVE_SERIES_BELLAREX_RCS = "RCS";

        /// <summary>Series of the STF EtherCAT MM drives.</summary>
        public const string Series_STF_ETHERCAT_MM = "STF-EC-MM";

        #endregion

        #region Input and output texts

        /// <summary>Text of input X1, with its function.</summary>
        public const string General_X1 = "X1 ({0})";

        /// <summary>Text of input X2, with its function.</summary>
        public const string General_X2 = "X2 ({0})";

        /// <summary>Text of an input shown by its function.</summary>
        public const string TEXT_FORMATInt = "{0}";

        /// <summary>Home switch choice: the home sensor.</summary>
        public const string HomeSensorWithColon = "Home Sensor:";

        /// <summary>Home switch choice: the negative limit.</summary>
        public const string NegativeLimitWithColon = "Negative Limit:";

        /// <summary>The input of the negative limit.</summary>
        public const string NegativeLimit = "X8";

        /// <summary>Home switch choice: stop on a rising X1.</summary>
        public const string StopOnX1Rising = "Stop on X1 Rising";

        /// <summary>Home switch choice: stop on a rising X2.</summary>
        public const string StopOnX2Rising = "Stop on X2 Rising";

        /// <summary>
        /// Home switch choices.
        /// </summary>
        public static class HomeSwitchSensors
        {
            /// <summary>Homing on the limits only.</summary>
            public const string LimitOnly = "Limit Only";
        }

        /// <summary>
        /// The functions an input or output can have, as the status lists show them.
        /// </summary>
        public static class InputOutputDescription
        {
            /// <summary>General purpose.</summary>
            public const string GeneralPurpose = "General Purpose";

            /// <summary>Output.</summary>
            public const string Out = "Out";

            /// <summary>Input X7.</summary>
            public const string X7 = "X7";

            /// <summary>Input X8.</summary>
            public const string X8 = "X8";

            /// <summary>Step pulse.</summary>
            public const string Pulse = "Pulse";

            /// <summary>Direction.</summary>
            public const string Dir = "Direction";

            /// <summary>CW pulse.</summary>
            public const string CWPulse = "CW Pulse";

            /// <summary>CCW pulse.</summary>
            public const string CCWPulse = "CCW Pulse";

            /// <summary>A quadrature.</summary>
            public const string AQuad = "A Quadrature";

            /// <summary>B quadrature.</summary>
            public const string BQuad = "B Quadrature";

            /// <summary>CW limit.</summary>
            public const string CWLimit = "CW Limit";

            /// <summary>CCW limit.</summary>
            public const string CCWLimit = "CCW Limit";

            /// <summary>Servo on.</summary>
            public const string ServoOn = "Servo On";

            /// <summary>Alarm reset.</summary>
            public const string ResetAlarm = "Alarm Reset";

            /// <summary>Run/stop.</summary>
            public const string RunStop = "Run/Stop";

            /// <summary>Change speed.</summary>
            public const string ChangeSpeed = "Change Speed";

            /// <summary>Emergency stop.</summary>
            public const string EmgStop = "Emergency Stop";

            /// <summary>Touch probe.</summary>
            public const string TouchProb = "Touch Probe";

            /// <summary>Fault.</summary>
            public const string Fault = "Fault";

            /// <summary>Brake.</summary>
            public const string Brake = "Brake";

            /// <summary>Motion.</summary>
            public const string Motion = "Motion";

            /// <summary>In position.</summary>
            public const string InPos = "In Position";

            /// <summary>Dynamic position error.</summary>
            public const string DynPE = "Dynamic Position Error";

            /// <summary>Time out.</summary>
            public const string TimeOut = "Time Out";

            /// <summary>Tach out.</summary>
            public const string TachOut = "Tach Out";
        }

        #endregion

        #region Colours

        /// <summary>Background of the alarm code with no alarm.</summary>
        public static readonly Color AlarmOffBackColor = Color.LightGreen;

        /// <summary>Background of the alarm code on a fault.</summary>
        public static readonly Color AlarmOnFaultBackColor = Color.Red;

        /// <summary>Background of the alarm code on a warning.</summary>
        public static readonly Color AlarmOnWarningBackColor = Color.Yellow;

        /// <summary>Background of the servo state with the servo on.</summary>
        public static readonly Color ServoOnBackColor = Color.LightGreen;

        /// <summary>Background of the servo state with the servo off.</summary>
        public static readonly Color ServoOffBackColor = Color.LightGray;

        #endregion
    }
}
