using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using ELLATRO.Comm.SCL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using log4net;
using static ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// The settings the whole program shares: the link to the drive, the selected drive model and
    /// motor, the data of every axis, the tables read at start and the user's options.
    /// </summary>
    public static partial class AppSettings
    {
        #region Program

        /// <summary>
        /// The program's log.
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger(typeof(AppSettings));

        /// <summary>
        /// The edition of the program; it picks the logos and the company rows of the tables.
        /// </summary>
        public static readonly CompanyFlag Company = CompanyFlag.ELLATRO;

        /// <summary>
        /// True for the edition made for the STF drives only.
        /// </summary>
        public static readonly bool ReleaseForSTFProduct = false;

        /// <summary>
        /// The user's settings in the registry.
        /// </summary>
        public static readonly RegistryHelper Registery = new RegistryHelper(@"Software\SSQuickTuner", RegDomain.CurrentUser);

        /// <summary>
        /// Culture that formats the numbers sent to the drive and written to files.
        /// </summary>
        public static readonly CultureInfo EnglishCultureInfo = new CultureInfo("en-US");

        /// <summary>
        /// The language of the user interface ("en-US" or "zh-CN").
        /// </summary>
        public static string CurrentLanguage = "en-US";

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
        /// True when the axis chosen for copying data is remembered.
        /// </summary>
        public static bool RememberSelectedCopyAxis;

        /// <summary>
        /// The axis whose data is copied to the others.
        /// </summary>
        public static int AxisNumberForDataCopy = 1;

        /// <summary>
        /// True while the terminal's super mode is on.
        /// </summary>
        public static bool SupperMode;

        /// <summary>
        /// True while the terminal's data export mode is on.
        /// </summary>
        public static bool ExportDataMode;

        #endregion

        #region Communication

        /// <summary>
        /// The link to the drive (serial port, Ethernet or USB).
        /// </summary>
        public static SCLWrapper CurrentCommunicationWrapper;

        /// <summary>
        /// Time in ms a command waits for its answer.
        /// </summary>
        public static int CommandDelay = 50;

        /// <summary>
        /// Time in ms a slow command waits for its answer.
        /// </summary>
        public static int LongCommandDelay = 300;

        /// <summary>
        /// The drive's transmit delay in ms.
        /// </summary>
        public static int TransmitDelay;

        /// <summary>
        /// Serial protocol of the drive.
        /// </summary>
        public static int Protocol;

        /// <summary>
        /// RS-485 address of the connected drive; empty when it has none.
        /// </summary>
        public static string DriveRS485Address = string.Empty;

        /// <summary>
        /// Modbus RS-485 address.
        /// </summary>
        public static string ModbusAddress = string.Empty;

        /// <summary>
        /// Modbus baud rate (a BaudRate value).
        /// </summary>
        public static int ModbusBaudRate;

        /// <summary>
        /// Modbus transmit delay.
        /// </summary>
        public static int ModbusTransmitDelay;

        /// <summary>
        /// Modbus axis address range (an AxisHighLow value).
        /// </summary>
        public static int ModbusAxisHighLow;

        /// <summary>
        /// Word order of 32-bit Modbus values.
        /// </summary>
        public static ControlModeModbus.EnumWordOrder32Bit ModbusWordOrder;

        /// <summary>
        /// True when the Q program runs at power up.
        /// </summary>
        public static bool PowerupAutoExecuteQProgram;

        /// <summary>
        /// Action on a lost connection.
        /// </summary>
        public static int DriveDisconnectionOption;

        /// <summary>
        /// Time before a lost connection counts.
        /// </summary>
        public static int DriveDisconnectionTime;

        /// <summary>
        /// True while the heartbeat to the drive is paused.
        /// </summary>
        public static bool HeartBeatOff;

        /// <summary>
        /// The completion tests of binary replies, as this program names them.
        /// </summary>
        public static class returnActionFunction
        {
            /// <summary>
            /// True once the Ethernet reply holds at least <paramref name="expectedLength"/> bytes.
            /// </summary>
            public static bool EthernetACLAction(List<byte> response, int expectedLength)
            {
                return ELLATRO.Comm.Core.ReturnActionFunction.EthernetACLAction(response, expectedLength);
            }
        }

        #endregion

        #region Drive

        /// <summary>
        /// The drive model chosen or found.
        /// </summary>
        public static DriveModelsInfo CurrentSelectedDriveModelInfo;

        /// <summary>
        /// The model of the drive connected; null when none is.
        /// </summary>
        public static DriveModelsInfo CurrentConnectedDriveModelInfo;

        /// <summary>
        /// The model chosen before the last change of model.
        /// </summary>
        public static DriveModelsInfo DriveModeInfoBeforModelChanged;

        /// <summary>
        /// The motor series the current drive runs.
        /// </summary>
        public static string[] CurrentDriveSupportMotorSerial = new string[0];

        /// <summary>
        /// Build number of the drive's communication processor.
        /// </summary>
        public static int ARMBuildID;

        /// <summary>
        /// Firmware later than 1.02O.
        /// </summary>
        public static bool IsLaterThan102O;

        /// <summary>
        /// Firmware later than 1.02R.
        /// </summary>
        public static bool IsLaterThan102R;

        /// <summary>
        /// Firmware later than 1.02U.
        /// </summary>
        public static bool IsLaterThan102U;

        /// <summary>
        /// Firmware later than 1.03A (SSM) or 1.02X (SS).
        /// </summary>
        public static bool IsLaterThan103AForSSMOr102XForSS;

        /// <summary>
        /// Firmware later than 1.05A.
        /// </summary>
        public static bool IsLaterThan105A;

        /// <summary>
        /// Firmware later than 1.06A.
        /// </summary>
        public static bool IsLaterThan106A;

        /// <summary>
        /// Firmware later than 1.07A.
        /// </summary>
        public static bool IsLaterThan107A;

        /// <summary>
        /// STF firmware later than 1.00H.
        /// </summary>
        public static bool IsSTFLaterThan100H;

        /// <summary>
        /// STF firmware with a USB to serial port.
        /// </summary>
        public static bool IsSTF_USB2SerialPort;

        /// <summary>
        /// STF firmware whose Q commands need test mode.
        /// </summary>
        public static bool Is_STF_DSP83789_QNeedTestMode;

        /// <summary>
        /// SSDC CAN firmware 1.10V.
        /// </summary>
        public static bool Is_SSDC_CAN_Equal_110v;

        /// <summary>
        /// SSDC EtherCAT firmware later than 1.10J.
        /// </summary>
        public static bool Is_SSDC_EC_Than_110J;

        /// <summary>
        /// SSDC EtherCAT H firmware later than 1.20H.
        /// </summary>
        public static bool Is_SSDC_EC_H_Than_120H;

        /// <summary>
        /// True when the firmware supports full closed loop.
        /// </summary>
        public static bool IsFirmwareSupportFullClosedLoop;

        /// <summary>
        /// True while the drive runs in full closed-loop mode.
        /// </summary>
        public static bool InFullClosedLoopMode;

        /// <summary>
        /// True while the drive is in test mode.
        /// </summary>
        public static bool DriveIsInTestMode;

        /// <summary>
        /// True while the drive is in test mode 1234.
        /// </summary>
        public static bool IsTM1234Mode;

        /// <summary>
        /// True while firmware is being downloaded.
        /// </summary>
        public static bool DownloadingFirmware_YN;

        /// <summary>
        /// The last alarm code read.
        /// </summary>
        public static int AlarmCode;

        /// <summary>
        /// The operation mode last read from the drive.
        /// </summary>
        public static int OmValueFromDrive;

        /// <summary>
        /// Electronic gearing read from the drive.
        /// </summary>
        public static int ElectronicGearing;

        /// <summary>
        /// Command word of the PID parameter set number.
        /// </summary>
        public static string PidParameterCommand = "PARAID";

        #endregion

        #region Axis data

        /// <summary>
        /// The data of every axis.
        /// </summary>
        public static List<AxisInfomation> AxisInfoList = new List<AxisInfomation>();

        /// <summary>
        /// The data of every axis as first built, before any edit.
        /// </summary>
        public static List<AxisInfomation> AxisInfoListOriginal = new List<AxisInfomation>();

        /// <summary>
        /// The axis being edited, numbered from 1.
        /// </summary>
        public static int CurrentSelectAxis = 1;

        /// <summary>
        /// The settings of the axis being edited.
        /// </summary>
        public static OtherConfigDataInfo CurrentAxisUIData;

        /// <summary>
        /// The download data of the axis being edited.
        /// </summary>
        public static OtherDataInfo CurrentAixsDownloadData;

        /// <summary>
        /// Download data kept while a download is prepared.
        /// </summary>
        public static OtherDataInfo CurrentAxisOtherDownloadDataTemp;

        /// <summary>
        /// The tuning data of the axis being edited.
        /// </summary>
        public static TunerDataInfo CurrentAxisTunerDataInfo;

        /// <summary>
        /// Tuning data kept while a download is prepared.
        /// </summary>
        public static TunerDataInfo CurrentAxisTunerDownloadDataTemp = new TunerDataInfo();

        /// <summary>
        /// The position table settings.
        /// </summary>
        public static PositionTableDataInfo PositionTableDataInfo = new PositionTableDataInfo();

        /// <summary>
        /// Velocities of the position table rows.
        /// </summary>
        public static List<double> PositionTableVelocityList = new List<double>();

        /// <summary>
        /// Accelerations of the position table rows.
        /// </summary>
        public static List<double> PositionTableAccelList = new List<double>();

        /// <summary>
        /// Decelerations of the position table rows.
        /// </summary>
        public static List<double> PositionTableDecelList = new List<double>();

        /// <summary>
        /// Positions of the position table rows.
        /// </summary>
        public static List<int> PositionTablePositionList = new List<int>();

        /// <summary>
        /// The Q program of every axis: segment number to its lines.
        /// </summary>
        public static List<SortedList<int, List<string>>> QProgrammeList_AllAxis = new List<SortedList<int, List<string>>>();

        /// <summary>
        /// True when tuning data was changed and not yet saved.
        /// </summary>
        public static bool TunerDataChanged;

        /// <summary>
        /// True when other data was changed and not yet saved.
        /// </summary>
        public static bool OtherDataChanged;

        /// <summary>
        /// True when the values shown match the drive's, so their colours show the comparison.
        /// </summary>
        public static bool DataSyn;

        /// <summary>
        /// Colour of a value that matches the drive's.
        /// </summary>
        public static Color DataSynOK = Color.PaleGreen;

        /// <summary>
        /// Colour of a value that differs from the drive's.
        /// </summary>
        public static Color DataChanged = Color.Yellow;

        /// <summary>
        /// The I/O test control shown for the drive model.
        /// </summary>
        public static string CurrnetInputOutputControlName = string.Empty;

        #endregion

        #region Motor and motion

        /// <summary>
        /// The motor chosen.
        /// </summary>
        public static MotorInfo CurrentSelectedMotorInfo;

        /// <summary>
        /// Continuous current.
        /// </summary>
        public static double MaxCurrent;

        /// <summary>
        /// Peak current.
        /// </summary>
        public static double MaxPeakCurrent;

        /// <summary>
        /// Acceleration current.
        /// </summary>
        public static double AccelCurrent;

        /// <summary>
        /// Idle current.
        /// </summary>
        public static double IdleCurrent;

        /// <summary>
        /// Running current.
        /// </summary>
        public static double RunningCurrent;

        /// <summary>
        /// Idle current as a percentage of the running current.
        /// </summary>
        public static int IdleCurrentPercent;

        /// <summary>
        /// Idle current delay.
        /// </summary>
        public static double IdleCurrentDelay;

        /// <summary>
        /// Maximum speed.
        /// </summary>
        public static double MaxSpeed;

        /// <summary>
        /// Maximum acceleration.
        /// </summary>
        public static double MaxAccel;

        /// <summary>
        /// Stall detection time.
        /// </summary>
        public static int StallTime;

        /// <summary>
        /// Position error fault limit; 0 when the fault is not used.
        /// </summary>
        public static int PFValue;

        /// <summary>
        /// Absolute encoder usage.
        /// </summary>
        public static int AbsEncoderUsage;

        /// <summary>
        /// Damping option.
        /// </summary>
        public static int DampingPower;

        /// <summary>
        /// In-position count.
        /// </summary>
        public static int InPositionCount;

        /// <summary>
        /// Brake release delay.
        /// </summary>
        public static int BrakeDelay;

        /// <summary>
        /// Brake engage delay.
        /// </summary>
        public static int BrakeEngage;

        /// <summary>
        /// Regeneration resistor wattage.
        /// </summary>
        public static int Regen_Wattage;

        /// <summary>
        /// Regeneration resistor value.
        /// </summary>
        public static int Regen_Resistor;

        /// <summary>
        /// Regeneration resistor peak time.
        /// </summary>
        public static double Regen_PeakTime;

        /// <summary>
        /// Alarm mask.
        /// </summary>
        public static int AlarmMask;

        /// <summary>
        /// Selected EtherCAT home switch.
        /// </summary>
        public static int HomeSwitchIndex;

        /// <summary>
        /// True when homing runs without probing.
        /// </summary>
        public static bool WithoutProbing;

        /// <summary>
        /// Revolutions a tuning move between the limits needs at least.
        /// </summary>
        public static int SafeRevTuningLimit = 2;

        #endregion

        #region Sampling

        /// <summary>
        /// Flags of the sampled signals.
        /// </summary>
        public static int CurrentSampleByte;

        /// <summary>
        /// Scale of sampled current values.
        /// </summary>
        public static double CurrentSampleRatio = 1;

        /// <summary>
        /// Number of tuning runs in a row.
        /// </summary>
        public static int ContinuousTuningTimes;

        /// <summary>
        /// True when plot 1 shows the position error.
        /// </summary>
        public static bool IsPosErrPlot1;

        /// <summary>
        /// True when plot 2 shows the position error.
        /// </summary>
        public static bool IsPosErrPlot2;

        /// <summary>
        /// True when plot 1 shows a voltage.
        /// </summary>
        public static bool IsVoltagePlot1;

        /// <summary>
        /// True when plot 2 shows a voltage.
        /// </summary>
        public static bool IsVoltagePlot2;

        #endregion

        #region Tables

        /// <summary>
        /// The drive models of the company.
        /// </summary>
        public static DataTable DriveModelTable;

        /// <summary>
        /// Model numbers of all drives.
        /// </summary>
        public static List<int> AllModelNoList;

        /// <summary>
        /// Model numbers of the CANopen drives.
        /// </summary>
        public static List<int> CANopenModelNoList;

        /// <summary>
        /// The motors and default tuning of the current drive.
        /// </summary>
        public static DataTable DefaultPIDParaTable;

        /// <summary>
        /// The step motors of the current drive.
        /// </summary>
        public static DataTable SupportStepMotorList;

        /// <summary>
        /// The data registers.
        /// </summary>
        public static DataTable DataRegistersTable;

        /// <summary>
        /// Model codes an Ethernet drive reports and the codes they stand for.
        /// </summary>
        public static DataTable IPModelCompatibleRuleTable;

        /// <summary>
        /// Model codes and the part numbers they stand for.
        /// </summary>
        public static DataTable DrivePartnumberConvertRuleTable;

        /// <summary>
        /// Pairs of models whose configuration files may be downloaded to each other.
        /// </summary>
        public static DataTable DriveConfigCanDownloadRuleTable;

        #endregion
    }
}
