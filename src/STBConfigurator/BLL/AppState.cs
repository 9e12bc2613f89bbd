namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// What the program and the drive are doing now.
    /// </summary>
    public static class AppState
    {
        /// <summary>True while a drive answers.</summary>
        public static bool DriveIsConnected;
        /// <summary>True while the motor is enabled.</summary>
        public static bool ServoIsOn;
        /// <summary>True while the motor moves.</summary>
        public static bool IsMoving;
        /// <summary>True while the drive runs a Q program.</summary>
        public static bool IsExecutingQProgram;
        /// <summary>True while the drive samples.</summary>
        public static bool IsSampling;
        /// <summary>True while settings are read from the drive.</summary>
        public static bool IsUploading;
        /// <summary>True while settings are written to the drive.</summary>
        public static bool IsDownloading;
        /// <summary>True while a script runs.</summary>
        public static bool IsRunningScript;
        /// <summary>True when the shown configuration came from a file.</summary>
        public static bool OpenConfigFromSavedFile;
        /// <summary>Model number of the selected drive.</summary>
        public static int DriveModelNo;
        /// <summary>Sub model number of the selected drive.</summary>
        public static int DriveSubModelNo;
        /// <summary>Model number selected before the current one.</summary>
        public static int LastDriveModelNo;
        /// <summary>Sub model number selected before the current one.</summary>
        public static int LastDriveSubModelNo;
        /// <summary>Model number stored in the opened configuration file.</summary>
        public static int DriveNumberInSavedFile;
        /// <summary>Sub model number stored in the opened configuration file.</summary>
        public static int DriveSubNumberInSavedFile;
        /// <summary>Positive travel limit.</summary>
        public static int PlusLimit;
        /// <summary>Negative travel limit.</summary>
        public static int MinusLimit;
        /// <summary>Positive travel limit of the motion page.</summary>
        public static int MotionPlusLimit;
        /// <summary>Negative travel limit of the motion page.</summary>
        public static int MotionMinusLimit;
    }
}
