/*
 * Extends the partial AppEnum with the message keys, one member for each message text the program
 * shows. None of the members is given a number, so each takes its place in the list as its value,
 * counting up from 0.
 */
namespace ELLATRO.STBConfigurator.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Keys of the messages the program shows; the member name is the key the language
        /// lookup takes.
        /// </summary>
        public enum DefinedMessage
        {
            /// <summary>
            /// The members run in ordinal name order, which puts upper-case runs such as IPTable
            /// before Incorrect. Inserting a member shifts the value of every member after it, so
            /// only the names stay the same when the list changes.
            /// </summary>
            CannotClearProgramWhenRunning,
            CannotClearSegmentWhenRunning,
            CannotDiscoveryCaption,
            CannotDiscoveryMessage,
            ClearNVMemoryProgramConfirm,
            ClearNVMemorySegmentConfirm,
            ClearProgramConfirm,
            ClearSegmentConfirm,
            Confirm,
            DirveNotMatch,
            DiscoveryComplete,
            DownloadDataFailed,
            EmptyMotor,
            Error,
            ExportEtherCATCustomerMotor,
            FaileToOpenComPort,
            FailtogetRegistersDatabase,
            HelpFileNotExists,
            IPTableDownloadFailedCheckSum,
            IPTableDownloadFailedNoResponseOrBadResponse,
            IPTableDownloadFailedWithoutNAKOrACK,
            IPTableDownloadFailedWithoutResponse,
            IPTableDownloadSucceed,
            IPTableUploadFailedChecksumError,
            IncorrectResponseFromDrive,
            Info,
            InvalidIPAddressAtPosition,
            InvalidIPAddressFileCheckSumError,
            InvalidIPAddressFileDataError,
            InvalidInputParameters,
            MotorChanged,
            MotorHasChanged,
            NeedToStopQProgram,
            NeedToStopScript,
            NeedToStopTuning,
            NoDriveConnected,
            NoResponseFromDrive,
            OtherDownloadFailed,
            PasswordProtected,
            RestoreDataFailed,
            RestoreFactoryDefaultConfirm,
            SearchingDrive,
            SoftwareNotInstalled,
            SoftwarePathDoesNotExists,
            UploadConfirmWhenConnected,
            /// <summary>
            /// This is the last of the 46 members, so its value is 45, and
            /// CannotClearProgramWhenRunning's is 0.
            /// </summary>
            UploadDataFailed
        }
    }
}
