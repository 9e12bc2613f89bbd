using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.Utility;
using log4net;

namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// The settings the whole program shares: the link to the drive, the selected drive and
    /// motor, the configuration being edited, the tables read at start and the user's options.
    /// </summary>
    public static class AppSettings
    {
        #region Program

        /// <summary>
        /// The program's log.
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger(typeof(AppSettings));

        /// <summary>
        /// The edition of the program; it picks the logos and the company rows of the tables.
        /// </summary>
        public static AppEnum.CompanyFlag Company = AppEnum.CompanyFlag.ELLATRO;

        /// <summary>
        /// The drive model the Q program editor starts with.
        /// </summary>
        public static int DefaultDriveModelByCompany = 176;

        /// <summary>
        /// The user's settings in the registry.
        /// </summary>
        public static RegistryHelper Registery = new RegistryHelper(@"Software\STBConfigurator", RegDomain.CurrentUser);

        /// <summary>
        /// Culture that formats the values of a configuration file.
        /// </summary>
        public static CultureInfo CurrentCultureInfo = CultureInfo.InvariantCulture;

        /// <summary>
        /// The language of the user interface.
        /// </summary>
        public static string CurrentLanguage = Language.LANG_en;

        /// <summary>
        /// True when speeds and accelerations are shown in rps units.
        /// </summary>
        public static bool RPSUnitMode;

        /// <summary>
        /// True when a dialog asks before anything happens on a reconnect.
        /// </summary>
        public static bool ShowDialogWhenReconnect = true;

        /// <summary>
        /// True when the settings are uploaded on a reconnect.
        /// </summary>
        public static bool AutomaticalUploadWhenReconnect;

        /// <summary>
        /// True when the Q program is uploaded on a reconnect.
        /// </summary>
        public static bool UploadQProgramWhenReconnect;

        /// <summary>
        /// True while the terminal's super mode is on.
        /// </summary>
        public static bool SupperMode;

        /// <summary>
        /// True while the terminal's data export mode is on.
        /// </summary>
        public static bool ExportDataMode;

        /// <summary>
        /// True when a configuration file is opened for another drive model than it was made for.
        /// </summary>
        public static bool OpenProjectAs;

        /// <summary>
        /// True once the user agreed to move a configuration to the connected drive model.
        /// </summary>
        public static bool ModelTypeHasTransfered;

        #endregion

        #region Communication

        /// <summary>
        /// The link to the drive.
        /// </summary>
        public static SCLWrapper CurrentCommunicationWrapper = new SCLWrapper(EnumCommunicationType.SerialPort);

        /// <summary>
        /// Wait for a reply (ms).
        /// </summary>
        public static int CommandDelay = 66;

        /// <summary>
        /// Wait for the reply of a slow command (ms).
        /// </summary>
        public static int LongCommandDelay = 500;

        /// <summary>
        /// The drive's transmit delay (ms).
        /// </summary>
        public static int TransmitDelay = 20;

        /// <summary>
        /// True while the heartbeat is paused.
        /// </summary>
        public static bool HeartBeatOff;

        /// <summary>
        /// Protocol bits of the drive's host port.
        /// </summary>
        public static int Protocol = 5;

        /// <summary>
        /// The connected drive's RS-485 address; empty when it has none.
        /// </summary>
        public static string DriveRS485Address = string.Empty;

        /// <summary>
        /// Build number of the Ethernet interface.
        /// </summary>
        public static int ARMBuildID;

        /// <summary>
        /// True while the drive is in the quick test mode.
        /// </summary>
        public static bool IsTM1234Mode;

        /// <summary>
        /// True when the firmware revision is Q00 or later.
        /// </summary>
        public static bool IsLaterThan100Q;

        /// <summary>
        /// True when the firmware revision is N10 or later.
        /// </summary>
        public static bool IsSTFLaterThan100N_32bitAL;

        /// <summary>
        /// Reads the drive's model ("PMnnnnn-X": model number and sub model letter).
        /// </summary>
        public const string ReadModelCommand = "MODEL";

        /// <summary>
        /// Checks the link; the reply is four hex digits after <see cref="CommunicationQuery"/>.
        /// </summary>
        public const string CommunicationCheckCommand = "MT";

        /// <summary>
        /// What precedes the value in the reply to <see cref="CommunicationCheckCommand"/>.
        /// </summary>
        public const string CommunicationQuery = "MT=";

        /// <summary>
        /// Makes the drive take its new settings.
        /// </summary>
        public const string UpdateNewSettingCommand = "UPDATE";

        /// <summary>
        /// Reads whether a standard motor is connected.
        /// </summary>
        public const string ReadMotorCommand = "RD_STDMOTOR";

        /// <summary>
        /// What precedes the value in the reply to <see cref="ReadMotorCommand"/>.
        /// </summary>
        public const string MotorQueryName = "RD_STDMOTOR=";

        /// <summary>
        /// Saves the settings in the drive's memory.
        /// </summary>
        public const string WriteEEPromCommand = "SAVE";

        /// <summary>
        /// Queries the drive's RS-485 address ("!" and digits).
        /// </summary>
        public const string RS485QueryCommand = "ADDR";

        /// <summary>
        /// Turns the drive's RS-485 address prefix off.
        /// </summary>
        public const string DriveRS485ProhibitCommand = "RS485OFF";

        /// <summary>
        /// Sets the checksum mode of older drives.
        /// </summary>
        public const string SpmCompatibilityCommand = "SPM";

        /// <summary>
        /// Sets the checksum mode of drives with power electronics firmware.
        /// </summary>
        public const string ePwrCompatibilityCommand = "EPWR";

        /// <summary>
        /// End of a reply that accepted a Q program line.
        /// </summary>
        public const string ResponseSymbol = "*";

        /// <summary>
        /// End of a reply that refused a Q program line.
        /// </summary>
        public const string ResponseError = "?";

        #endregion

        #region Drive and motor

        /// <summary>
        /// The drive model the configuration is made for.
        /// </summary>
        public static DriveModelsInfo CurrentSelectedDriveModelInfo;

        /// <summary>
        /// The model of the connected drive; null when none is connected.
        /// </summary>
        public static DriveModelsInfo CurrentConnectedDriveModelInfo;

        /// <summary>
        /// The motor the configuration is made for.
        /// </summary>
        public static MotorInfo CurrentMotorInfo = new MotorInfo();

        /// <summary>
        /// The drive models of the company.
        /// </summary>
        public static DataTable DriveModelTable;

        /// <summary>
        /// Older part numbers of drive models.
        /// </summary>
        public static DataTable ReductionTable;

        /// <summary>
        /// The drive model each Ethernet interface model stands for.
        /// </summary>
        public static DataTable IPModelCompatibleRuleTable;

        /// <summary>
        /// The model numbers reported drives are looked up under.
        /// </summary>
        public static DataTable DrivePartnumberConvertRuleTable;

        /// <summary>
        /// The data registers.
        /// </summary>
        public static DataTable DataRegistersTable;

        /// <summary>
        /// The motors the selected drive supports.
        /// </summary>
        public static DataTable SupportMotorList;

        /// <summary>
        /// Every drive model number.
        /// </summary>
        public static List<int> AllModelNoList;

        /// <summary>
        /// The model numbers of CANopen drives.
        /// </summary>
        public static List<int> CANopenModelNoList;

        #endregion

        #region Configuration

        /// <summary>
        /// The configuration shown in the main window.
        /// </summary>
        public static OtherConfigDataInfo CurrentOtherConfigDataInfo = new OtherConfigDataInfo();

        /// <summary>
        /// The drive parameters last read from or written to the drive.
        /// </summary>
        public static OtherDataInfo OtherDataInfo = new OtherDataInfo();

        /// <summary>
        /// The drive parameters of the opened configuration file.
        /// </summary>
        public static OtherDataInfo OtherDownloadDataTemp = new OtherDataInfo();

        /// <summary>
        /// True once the shown configuration matches the drive's.
        /// </summary>
        public static bool DataSyn;

        /// <summary>
        /// Colour of a setting that matches the drive's.
        /// </summary>
        public static Color DataSynOK = Color.PaleGreen;

        /// <summary>
        /// Colour of a setting that differs from the drive's.
        /// </summary>
        public static Color DataChanged = Color.Yellow;

        /// <summary>
        /// True when tuning values changed since the last download.
        /// </summary>
        public static bool TunerDataChanged;

        /// <summary>
        /// True when other values changed since the last download.
        /// </summary>
        public static bool OtherDataChanged;

        /// <summary>
        /// Running current (A).
        /// </summary>
        public static double RunningCurrent = 1.0;

        /// <summary>
        /// Idle current (A).
        /// </summary>
        public static double IdleCurrent = 0.5;

        /// <summary>
        /// Idle current as a percentage of the running current.
        /// </summary>
        public static int IdleCurrentPercent = 50;

        /// <summary>
        /// Idle current delay (s).
        /// </summary>
        public static double IdleCurrentDelay = 1.0;

        /// <summary>
        /// Acceleration current (A).
        /// </summary>
        public static double AccelCurrent = 1.0;

        /// <summary>
        /// Maximum acceleration (rps/s).
        /// </summary>
        public static double MaxAccel = 100.0;

        /// <summary>
        /// Brake release delay (ms).
        /// </summary>
        public static int BrakeDelay = 200;

        /// <summary>
        /// Brake engage delay (ms).
        /// </summary>
        public static int BrakeEngage = 200;

        /// <summary>
        /// In-position time, in counts of 0.2 ms.
        /// </summary>
        public static int InPositionCount = 10;

        /// <summary>
        /// The home switch setting of an EtherCAT drive (3 to 8).
        /// </summary>
        public static int HomeSwitchIndex = 8;

        /// <summary>
        /// List index of the home switch an EtherCAT drive falls back to.
        /// </summary>
        public static int DefaultHomeSwitchIndex = 5;

        /// <summary>
        /// Alarm mask.
        /// </summary>
        public static int AlarmMask;

        /// <summary>
        /// The last alarm code read from the drive.
        /// </summary>
        public static int AlarmCode;

        /// <summary>
        /// 1 when the drive acts when the host stops talking to it.
        /// </summary>
        public static int DriveDisconnectionEnable;

        /// <summary>
        /// What the drive does when the host stops talking to it.
        /// </summary>
        public static int DriveDisconnectionOption;

        /// <summary>
        /// How long the host may be silent (ms).
        /// </summary>
        public static int DriveDisconnectionTime = 1000;

        #endregion
    }
}
