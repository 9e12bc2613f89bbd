namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Serial baud rates; the number is the index the drive takes in BAUDRATE
        /// (9600, 19200, 38400, 115200).
        /// </summary>
        public enum BaudRate
        {
            BR9600 = 0,
            BR19200 = 1,
            BR38400 = 2,
            BR115200 = 3,
        }

        /// <summary>
        /// AXISHIGHLOW: whether the axis address uses the upper bank (decimal point on).
        /// </summary>
        public enum AxisHighLow
        {
            Low = 0,
            High = 1,
        }

        /// <summary>
        /// CANopen bit rate index; stored as CANID / 256 or in ETHERCAT_NODEID_TYPE.
        /// </summary>
        public enum CANopenBitRate
        {
            BitRate0 = 0,
            BitRate1 = 1,
            BitRate2 = 2,
            BitRate3 = 3,
            BitRate4 = 4,
            BitRate5 = 5,
            BitRate6 = 6,
            BitRate7 = 7,
        }

        /// <summary>
        /// CANopen node ID range: the node ID is the range times 16 plus the switch digit.
        /// </summary>
        public enum CANopenNodeIDRange
        {
            NodeIDRange0 = 0,
            NodeIDRange1 = 1,
            NodeIDRange2 = 2,
            NodeIDRange3 = 3,
            NodeIDRange4 = 4,
            NodeIDRange5 = 5,
            NodeIDRange6 = 6,
            NodeIDRange7 = 7,
        }

        /// <summary>
        /// PROTOCOL bits offered before firmware 1.05A (bit 0 and bit 7 are not in the list).
        /// </summary>
        public enum CommunicationProtocolEn
        {
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 16,
        }

        /// <summary>
        /// PROTOCOL bits offered from firmware 1.05A; Checksum (bit 8) also turns off the transmit
        /// delay.
        /// </summary>
        public enum CommunicationProtocolEn_105A
        {
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 16,
            Checksum = 256,
        }

        /// <summary>
        /// PROTOCOL bits offered before firmware 1.05A, Chinese user interface.
        /// </summary>
        public enum CommunicationProtocolCn
        {
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 16,
        }

        /// <summary>
        /// PROTOCOL bits offered from firmware 1.05A, Chinese user interface.
        /// </summary>
        public enum CommunicationProtocolCn_105A
        {
            Bit1 = 2,
            Bit2 = 4,
            Bit3 = 8,
            Bit4 = 16,
            Checksum = 256,
        }

        /// <summary>
        /// Action when the drive loses the host: QSegment (1) runs the Q segment number set beside it;
        /// the other numbers are above the segment range 1 to 12.
        /// </summary>
        public enum DisconnectionOption
        {
            QSegment = 1,
            StopMotion = 13,
        }

        /// <summary>
        /// Row of the 16-row IP table used by the drive; stored as CANID.
        /// </summary>
        public enum IpAddressIndexEnum
        {
            Index0 = 0,
            Index1 = 1,
            Index2 = 2,
            Index3 = 3,
            Index4 = 4,
            Index5 = 5,
            Index6 = 6,
            Index7 = 7,
            Index8 = 8,
            Index9 = 9,
            Index10 = 10,
            Index11 = 11,
            Index12 = 12,
            Index13 = 13,
            Index14 = 14,
            Index15 = 15,
        }

        /// <summary>
        /// EtherCAT node ID source (ETHERCAT_NODEID_TYPE).
        /// </summary>
        public enum ECNodeIDSelectType
        {
            Fixed = 0,
            AssignedByMaster = 1,
        }

        /// <summary>
        /// Synchronised axes of a two-axis EtherCAT drive; the list index is ETHERCAT_AXIS_SYNC.
        /// </summary>
        public enum EtherCATAxisSyncCount_2Axis
        {
            NoSync = 0,
            TwoAxes = 1,
        }

        /// <summary>
        /// Synchronised axes of a four-axis EtherCAT drive; the list index is ETHERCAT_AXIS_SYNC.
        /// </summary>
        public enum EtherCATAxisSyncCount_4Axis
        {
            NoSync = 0,
            TwoAxes = 1,
            ThreeAxes = 2,
            FourAxes = 3,
        }
    }
}
