namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Command texts and member names the download and Q program code use.
    /// </summary>
    public static class StringConst
    {
        #region Members of a drive parameter (read by reflection)

        /// <summary>Name of the parameter's value.</summary>
        public const string AppSettingInfo_Value = "Value";
        /// <summary>Name of the parameter's write prefix.</summary>
        public const string DownloadCommandPrefix = "SCLCommand";
        /// <summary>Name of the parameter's changed flag, cleared once the drive took the value.</summary>
        public const string DisplayOrder = "DataChanged";
        /// <summary>Name of the text put between prefix and value instead of "=".</summary>
        public const string SendToDrive = "Separator";

        #endregion

        #region Write prefixes the download treats apart

        /// <summary>Protocol (baud rate) parameter.</summary>
        public const string DriveBaudRatePrefix = "WR_PROTOCOL";
        /// <summary>Address range parameter; the drive answers at a new address after it.</summary>
        public const string DriveSwitchNumber = "WR_AXISHIGHLOW";
        /// <summary>Short home run parameter.</summary>
        public const string DriveShortHomeRun = "WR_HOME_SHORT";
        /// <summary>Address parameter; over a serial port the written value becomes the address.</summary>
        public const string DriveType = "WR_ADDRESS";
        /// <summary>Parameter module setting.</summary>
        public const string DriveParamModule = "WR_PARAM_MODULE";
        /// <summary>Parameter module value that clears the module.</summary>
        public const string STARTSCRIPT_ClearParamModule = "CLEAR";
        /// <summary>Part of every homing parameter; these get the long wait.</summary>
        public const string HomingCommand = "WR_HOME";
        /// <summary>Part of the acceleration parameter; it gets the long wait.</summary>
        public const string DriveAccelTime = "WR_MAX_ACCEL";
        /// <summary>Parameter written with the short wait.</summary>
        public const string DriveURFieldK = "WR_UR";
        /// <summary>Command that writes the Modbus baud rate; {0} is the protocol value.</summary>
        public const string ModbusBaudRateFormat = "WR_MODBUS_BAUD={0}";

        #endregion

        #region Replies

        /// <summary>Culture that formats the values sent.</summary>
        public const string SK2CulturenName = "en-US";
        /// <summary>End of a reply that accepted a command.</summary>
        public const string SK2BOARD_OK = "OK";
        /// <summary>What precedes the value in a read reply.</summary>
        public const string SK2CMD_Read = "=";
        /// <summary>Address range reply of a drive in the lower range.</summary>
        public const string SK2BOARD_NotConnected = "0";
        /// <summary>Address range reply of a drive in the upper range.</summary>
        public const string SK2BOARD_NotConnected3 = "1";

        #endregion

        #region Fieldbus and Q program commands

        /// <summary>Leaves the CANopen mode so the drive takes host commands.</summary>
        public const string SCLCAN_ExitMMode = "PL.MMODE=0";
        /// <summary>Leaves the EtherCAT mode so the drive takes host commands.</summary>
        public const string SCLEC_ExitMMode = "EC_MMODE=0";
        /// <summary>Writes the CANopen node ID or EtherCAT slave number; the value follows.</summary>
        public const string SCLCANID = "WR_CANID=";
        /// <summary>Starts editing a Q segment.</summary>
        public const string SK2Command_EditMode = "QEDIT";
        /// <summary>Ends editing a Q segment.</summary>
        public const string SCLCommand_ExitEditMode = "QEXIT";
        /// <summary>Start of a comment in a Q program line; the rest of the line is not sent.</summary>
        public const string SCLQLine_MarkDontDoNextLine = ";";

        #endregion
    }
}
