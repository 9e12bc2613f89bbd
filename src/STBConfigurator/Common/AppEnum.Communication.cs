using ELLATRO.ControlHelper;

namespace ELLATRO.STBConfigurator.Common
{
    public static partial class AppEnum
    {
        #region Host communication

        /// <summary>
        /// Baud rates of the host port; the number is the drive's baud rate setting.
        /// </summary>
        public enum BaudRate
        {
            [EnumDescription("9600")]
            BR9600 = 1,
            [EnumDescription("19200")]
            BR19200 = 2,
            [EnumDescription("38400")]
            BR38400 = 3,
            [EnumDescription("57600")]
            BR57600 = 4,
            [EnumDescription("115200")]
            BR115200 = 5
        }

        /// <summary>
        /// Which half of the address range the rotary switch selects (AXISHIGHLOW).
        /// </summary>
        public enum AxisHighLow
        {
            [EnumDescription("Low (0-F)")]
            Low = 0,
            [EnumDescription("High (10-1F)")]
            High = 1
        }

        /// <summary>
        /// Node ID ranges of the node ID selection list, by index (AXISHIGHLOW).
        /// </summary>
        public enum ECNodeIDSelectType
        {
            [EnumDescription("Node ID 1-16")]
            Low = 0,
            [EnumDescription("Node ID 17-32")]
            High = 1
        }

        /// <summary>
        /// CANopen node ID ranges; the number times 16 is the node ID offset (CANID).
        /// </summary>
        public enum CANopenNodeIDRange
        {
            [EnumDescription("0x01 - 0x0F")]
            NodeIDRange0 = 0,
            [EnumDescription("0x10 - 0x1F")]
            NodeIDRange1 = 1,
            [EnumDescription("0x20 - 0x2F")]
            NodeIDRange2 = 2,
            [EnumDescription("0x30 - 0x3F")]
            NodeIDRange3 = 3,
            [EnumDescription("0x40 - 0x4F")]
            NodeIDRange4 = 4,
            [EnumDescription("0x50 - 0x5F")]
            NodeIDRange5 = 5,
            [EnumDescription("0x60 - 0x6F")]
            NodeIDRange6 = 6,
            [EnumDescription("0x70 - 0x7F")]
            NodeIDRange7 = 7
        }

        /// <summary>
        /// CANopen bit rates; the number is the high byte of CANID.
        /// </summary>
        public enum CANopenBitRate
        {
            [EnumDescription("1 Mbps")]
            BitRate0 = 0,
            [EnumDescription("800 kbps")]
            BitRate1 = 1,
            [EnumDescription("500 kbps")]
            BitRate2 = 2,
            [EnumDescription("250 kbps")]
            BitRate3 = 3,
            [EnumDescription("125 kbps")]
            BitRate4 = 4,
            [EnumDescription("50 kbps")]
            BitRate5 = 5,
            [EnumDescription("20 kbps")]
            BitRate6 = 6,
            [EnumDescription("12.5 kbps")]
            BitRate7 = 7
        }

        /// <summary>
        /// The float word swap bit of the Modbus protocol setting (PROTOCOL).
        /// </summary>
        public enum ModbusSwapForIEEE754OP
        {
            Off = 0,
            On = 256
        }

        /// <summary>
        /// Terminal commands the program answers itself instead of sending them to the drive.
        /// </summary>
        public enum SCLCommand
        {
            _CS,
            _BAUD,
            _PROTOCOL,
            _DEVICENETADDRESS,
            _ADD485,
            _CPUTEMP,
            _BOOTLOADERWRITE
        }

        #endregion

        #region Analog input

        /// <summary>
        /// Analog input ranges of a four-input drive (AnalogSignalRange).
        /// </summary>
        public enum AnalogRange
        {
            [EnumDescription("0 to 5 V")]
            Vol0To5 = 0,
            [EnumDescription("0 to 10 V")]
            Vol0To10 = 1
        }

        /// <summary>
        /// Analog input ranges of an eight-input drive (AnalogSignalRange).
        /// </summary>
        public enum AnalogRangeForSS
        {
            [EnumDescription("0 to 5 V")]
            Vol0To5 = 0,
            [EnumDescription("0 to 10 V")]
            Vol0To10 = 1,
            [EnumDescription("-5 to 5 V")]
            VolMinus5To5 = 2,
            [EnumDescription("-10 to 10 V")]
            VolMinus10To10 = 3
        }

        #endregion
    }
}
