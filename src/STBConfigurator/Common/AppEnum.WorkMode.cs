using ELLATRO.ControlHelper;

namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// The enumerations of the configurator, nested so that the files reach them as
    /// <c>AppEnum.X</c> and, after <c>using static</c>, as <c>X</c>.
    /// </summary>
    public static partial class AppEnum
    {
        #region Work modes

        /// <summary>
        /// Every work mode of the main control mode list. The number is what the mode lists
        /// below bind as the item value and what the configuration file stores.
        /// </summary>
        public enum WorkModeForAll
        {
            [EnumDescription("Position")]
            Position = 0,
            [EnumDescription("Velocity")]
            Velocity = 1,
            [EnumDescription("Torque")]
            Torque = 2,
            [EnumDescription("SCL / Q program")]
            SCL = 3,
            [EnumDescription("Modbus/RTU")]
            Modbus = 4,
            [EnumDescription("CANopen")]
            CANopen = 5,
            [EnumDescription("Position table")]
            PositionTable = 6,
            [EnumDescription("EtherCAT")]
            EtherCat = 7,
            [EnumDescription("EtherNet/IP")]
            EthernetIP = 9
        }

        /// <summary>
        /// Work modes of an RS-232/RS-485 drive.
        /// </summary>
        public enum WorkModeForSTBSerialPort
        {
            [EnumDescription("SCL / Q program")]
            SCL = 3,
            [EnumDescription("Modbus/RTU")]
            Modbus = 4
        }

        /// <summary>
        /// Work modes of an Ethernet drive speaking SCL.
        /// </summary>
        public enum WorkModeForSTBESCL
        {
            [EnumDescription("SCL / Q program")]
            SCL = 3,
            [EnumDescription("Modbus/TCP")]
            Modbus = 4
        }

        /// <summary>
        /// Work modes of an EtherNet/IP drive.
        /// </summary>
        public enum WorkModeForSTBEthernetIP
        {
            [EnumDescription("EtherNet/IP")]
            EthernetIP = 9,
            [EnumDescription("SCL / Q program")]
            SCL = 3
        }

        /// <summary>
        /// The one work mode of a CANopen drive.
        /// </summary>
        public enum WorkModeForC
        {
            [EnumDescription("CANopen")]
            CANopen = 5
        }

        /// <summary>
        /// The one work mode of an EtherCAT drive.
        /// </summary>
        public enum WorkModeForEtherCAT
        {
            [EnumDescription("EtherCAT")]
            EtherCat = 7
        }

        /// <summary>
        /// The drive's operation mode (OPERATION_MODE) as written and read back.
        /// </summary>
        public enum WorkModeEnum
        {
            IOMode = 2,
            IODisable = 5,
            QProgram = 7,
            RS485Mode = 8,
            RS485QProgram = 9,
            Disable = 10
        }

        /// <summary>
        /// Operation mode values the auto-execute and jog checks compare with.
        /// </summary>
        public enum OperationModeBitFlag
        {
            JOG = 2,
            SCL = 7,
            ModbusJOG = 8,
            Modbus = 9
        }

        /// <summary>
        /// The drive's control mode (CONTROL_MODE) for host commands.
        /// </summary>
        public enum ControlModeEnum
        {
            ModbusMode = 21
        }

        /// <summary>
        /// Servo enable input settings (SERVO_ENABLE): 1 active when open, 2 when closed, 3 not used.
        /// </summary>
        public enum ServoEnableSignal
        {
            WhenOpen = 1,
            WhenClosed = 2,
            External = 3,
            OperationModeSCLServoOff = 4
        }

        /// <summary>
        /// Command modes of a three-input drive; the number is the drive's control mode.
        /// </summary>
        public enum CommandMode3X1Y
        {
            [EnumDescription("Host commands (21)")]
            CommandMode21 = 21
        }

        /// <summary>
        /// Command modes of a four-input drive.
        /// </summary>
        public enum CommandMode4X3Y
        {
            [EnumDescription("Host commands (21)")]
            CommandMode21 = 21
        }

        /// <summary>
        /// Command modes of an eight-input drive.
        /// </summary>
        public enum CommandMode8X4Y
        {
            [EnumDescription("Host commands (21)")]
            CommandMode21 = 21
        }

        #endregion

        #region Edition and settings

        /// <summary>
        /// The edition of the program; the description is the company text of the data tables.
        /// </summary>
        public enum CompanyFlag
        {
            ELLATRO = 0,
            AMP = 1,
            AMA = 2,
            DT = 3
        }

        /// <summary>
        /// Keys of the application configuration file.
        /// </summary>
        public enum AppConfigKeys
        {
            QProgramDatabase,
            FirmwareMapDatabase
        }

        #endregion
    }
}
