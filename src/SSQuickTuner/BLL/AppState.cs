namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// What the program and the drive are doing now.
    /// </summary>
    public static class AppState
    {
        /// <summary>True while a drive answers.</summary>
        public static bool DriveIsConnected;

        /// <summary>True while the EtherCAT link is up.</summary>
        public static bool EtherCat_Connected;

        /// <summary>Model number of the drive.</summary>
        public static int DriveModelNo;

        /// <summary>Sub-model number of the drive.</summary>
        public static int DriveSubModelNo;

        /// <summary>Model number before the last change.</summary>
        public static int LastDriveModelNo;

        /// <summary>Sub-model number before the last change.</summary>
        public static int LastDriveSubModelNo;

        /// <summary>True when the configuration came from a file.</summary>
        public static bool OpenConfigFromSavedFile;

        /// <summary>Model number the opened file was saved for.</summary>
        public static int DriveModelNoFromSavedFile;

        /// <summary>Sub-model number the opened file was saved for.</summary>
        public static int DriveSubModelNoFromSavedFile;

        /// <summary>True while settings are downloaded.</summary>
        public static bool IsDownloading;

        /// <summary>True while settings are uploaded.</summary>
        public static bool IsUploading;

        /// <summary>True while the scope samples.</summary>
        public static bool IsSampling;

        /// <summary>True while a script runs.</summary>
        public static bool IsRunningScript;

        /// <summary>True while the drive runs a Q program.</summary>
        public static bool IsExecutingQProgram;

        /// <summary>True while the motor moves.</summary>
        public static bool IsMoving;

        /// <summary>True while the servo is on.</summary>
        public static bool ServoIsOn;

        /// <summary>Positive limit.</summary>
        public static int PlusLimit;

        /// <summary>Negative limit.</summary>
        public static int MinusLimit;

        /// <summary>Positive limit of the tuning move.</summary>
        public static int MotionPlusLimit;

        /// <summary>Negative limit of the tuning move.</summary>
        public static int MotionMinusLimit;

        /// <summary>True when the CW limit is read again after jogging.</summary>
        public static bool RefreshCWLimitAfterJogging;

        /// <summary>True when the CCW limit is read again after jogging.</summary>
        public static bool RefreshCCWLimitAfterJogging;
    }
}
