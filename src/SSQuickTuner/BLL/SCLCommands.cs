namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Command texts sent to the drive; {0} stands for an argument.
    /// </summary>
    public static class SCLCommands
    {
        /// <summary>Restarts the control board in open loop.</summary>
        public const string ControlBoardReset_171_OL = "RESET";

        /// <summary>Restarts the control board in full closed loop.</summary>
        public const string ControlBoardReset_171_FCL = "RESET_FCL";

        /// <summary>Stops the process data the drive sends on its own.</summary>
        public const string MuteProcessData = "MUTE_PROCESS_DATA";

        /// <summary>Stops the move being executed.</summary>
        public const string StopExecutingMove = "STOP_MOVE";

        /// <summary>Unlocks the drive with the password {0}.</summary>
        public const string Unlock = "UNLOCK {0}";

        /// <summary>Locks the drive with the password {0}.</summary>
        public const string Lock = "LOCK {0}";

        /// <summary>Reads the baud rate.</summary>
        public const string Baudrate = "BAUDRATE";

        /// <summary>Shows message {0}, ended with Ctrl-Z.</summary>
        public const string Message1WithCNTRLZ = "MSG{0}\u001A";

        /// <summary>Shows message {0} with the 'a' option, ended with Ctrl-Z.</summary>
        public const string Message1WithaAndCNTRLZ = "MSG{0}a\u001A";
    }
}
