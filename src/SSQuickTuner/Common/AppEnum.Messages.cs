/*
 * Declares the keys the language layer uses for messages and captions as two enums. The member
 * name is what the lookup receives, so the spelling as written is what reaches GetMessage or
 * GetCaption. DefinedMessage values run from 0 to 81 with no gaps.
 */
namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Message keys. The name is passed to the language layer (GetMessage), which supplies the
        /// text.
        /// </summary>
        public enum DefinedMessage
        {
            /// <summary>
            /// Members are listed in case-sensitive ordinal name order, with values rising by one.
            /// A new key placed by name therefore means renumbering the keys after it to keep the
            /// run gapless.
            /// </summary>
            AfterCalibration = 0,
            BeforeCalibrationMsg = 1,
            CalibrationSaving = 2,
            /// <summary>
            /// Ordinal order puts uppercase before lowercase, which is why CanNotFindDrive sorts
            /// ahead of CannotClearProgramWhenRunning.
            /// </summary>
            CanNotFindDrive = 3,
            CannotClearProgramWhenRunning = 4,
            CannotClearSegmentWhenRunning = 5,
            CannotDiscoveryCaption = 6,
            CannotDiscoveryMessage = 7,
            ClearNVMemoryProgramConfirm = 8,
            ClearNVMemorySegmentConfirm = 9,
            ClearProgramConfirm = 10,
            ClearSegmentConfirm = 11,
            ClearSoftwareLimit = 12,
            Confirm = 13,
            /// <summary>
            /// This name goes to GetMessage exactly as spelled, so renaming the member changes the
            /// key that is looked up.
            /// </summary>
            DirveNotMatch = 14,
            DiscoveryComplete = 15,
            DownloadDataFailed = 16,
            DownloadFirmwareConfirm = 17,
            DownloadFirmwareFailed = 18,
            EgChangedWillClearSoftwareLimit = 19,
            EmptyMotor = 20,
            EmptyMotorForCustomerMotor = 21,
            EmptyMotorForMotorSelect = 22,
            EmptyScriptCommand = 23,
            Error = 24,
            ExportEtherCATCustomerMotor = 25,
            FailToGetControlMode = 26,
            /// <summary>
            /// This key is also looked up by its exact spelling, and the same holds for
            /// FailtogetRegistersDatabase below.
            /// </summary>
            FaileToOpenComPort = 27,
            FailedToGetStepperMotorList = 28,
            FailtogetRegistersDatabase = 29,
            GetDataFailed = 30,
            HelpFileNotExists = 31,
            HomingNotSetLimit = 32,
            /// <summary>
            /// The IPTable download keys are split by outcome: checksum, no or bad response, no NAK
            /// or ACK, no response at all, and success.
            /// </summary>
            IPTableDownloadFailedCheckSum = 33,
            IPTableDownloadFailedNoResponseOrBadResponse = 34,
            IPTableDownloadFailedWithoutNAKOrACK = 35,
            IPTableDownloadFailedWithoutResponse = 36,
            IPTableDownloadSucceed = 37,
            IPTableUploadFailedChecksumError = 38,
            InCalibration = 39,
            IncorrectResponseFromDrive = 40,
            Info = 41,
            InvalidData = 42,
            InvalidIPAddressAtPosition = 43,
            InvalidIPAddressFileCheckSumError = 44,
            InvalidIPAddressFileDataError = 45,
            InvalidInputParameters = 46,
            LimitCaution = 47,
            MakeSureAnalogInputToPosition = 48,
            MakeSureInertiaDetect = 49,
            MotorChanged = 50,
            MotorTurnBackChangedWillClearSoftwareLimit = 51,
            NeedDownloadConfiguration = 52,
            NeedToDownload = 53,
            NeedToRecyclePower = 54,
            NeedToStopQProgram = 55,
            NeedToStopScript = 56,
            NeedToStopTuning = 57,
            NoDriveConnected = 58,
            NoResponseFromDrive = 59,
            OmChanged = 60,
            OtherDownloadFailed = 61,
            PasswordProtected = 62,
            RestoreDataFailed = 63,
            RestoreFactoryDefaultConfirm = 64,
            SavedDriveMismatchTheConnectedDrive = 65,
            SearchingDrive = 66,
            SetHomePositionWillClearSoftwareLimit = 67,
            SoftwareNotInstalled = 68,
            SoftwarePathDoesNotExists = 69,
            SomeConfigurationCannotBeLoaded = 70,
            StartCalibration = 71,
            SureToSetZeroPosition = 72,
            TunerDownloadFailed = 73,
            TuningLengthTooShort = 74,
            TuningParamRestoredSinceMotorChanged = 75,
            TuningParamRestoredSinceMotorChangedAndNeedToRecyclePower = 76,
            UnknownDrive = 77,
            UploadConfirmWhenConnected = 78,
            UploadDataFailed = 79,
            UploadDataNotEnough = 80,
            /// <summary>
            /// This is the last message key; with 82 keys, the highest value is 81.
            /// </summary>
            Warning = 81,
        }

        /// <summary>
        /// Caption keys. The name is passed to the language layer (GetCaption).
        /// </summary>
        public enum DefinedCaption
        {
            /// <summary>
            /// This is a separate enum type, so its 0 does not collide with AfterCalibration = 0 in
            /// DefinedMessage. The two cannot be used in place of each other without a cast.
            /// </summary>
            RebootingDrive = 0,
        }
    }
}
