namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Drive status rows: the number is the bit of the AS reply. The negative members are
        /// only texts for the direction row (bit 4).
        /// </summary>
        public enum DriveStatus
        {
            MotorEnabled = 0,
            InPosition = 1,
            StatusBit2 = 2,
            StatusBit3 = 3,
            MoveInCWDirection = 4,
            StatusBit5 = 5,
            StatusBit6 = 6,
            StatusBit7 = 7,
            StatusBit8 = 8,
            StatusBit9 = 9,
            StatusBit10 = 10,
            StatusBit11 = 11,
            StatusBit12 = 12,
            StatusBit13 = 13,
            ExecutingQProgram = 14,
            StatusBit15 = 15,
            MoveInCCWDirection = -1,
            NotMove = -2,
        }

        /// <summary>
        /// Drive status rows of drives that report the EtherCAT link in bit 17.
        /// </summary>
        public enum DriveStatusWithEtherCatConnected
        {
            MotorEnabled = 0,
            InPosition = 1,
            StatusBit2 = 2,
            StatusBit3 = 3,
            MoveInCWDirection = 4,
            StatusBit5 = 5,
            StatusBit6 = 6,
            StatusBit7 = 7,
            StatusBit8 = 8,
            StatusBit9 = 9,
            StatusBit10 = 10,
            StatusBit11 = 11,
            StatusBit12 = 12,
            StatusBit13 = 13,
            ExecutingQProgram = 14,
            StatusBit15 = 15,
            EtherCatConnected = 17,
        }

        /// <summary>
        /// Drive status rows of STF step drives (no bit 3 row, so the direction is row 3).
        /// </summary>
        public enum DriveStatus_STF
        {
            MotorEnabled = 0,
            InPosition = 1,
            StatusBit2 = 2,
            MoveInCWDirection = 4,
            StatusBit5 = 5,
            StatusBit6 = 6,
            StatusBit7 = 7,
            StatusBit8 = 8,
            StatusBit9 = 9,
            StatusBit10 = 10,
            StatusBit11 = 11,
            StatusBit12 = 12,
            StatusBit13 = 13,
            ExecutingQProgram = 14,
            StatusBit15 = 15,
            StatusBit16 = 16,
        }

        /// <summary>
        /// Drive status rows of STF EtherCAT step drives.
        /// </summary>
        public enum DriveStatus_STF_EtherCatConnected
        {
            MotorEnabled = 0,
            InPosition = 1,
            StatusBit2 = 2,
            MoveInCWDirection = 4,
            StatusBit5 = 5,
            StatusBit6 = 6,
            StatusBit7 = 7,
            StatusBit8 = 8,
            StatusBit9 = 9,
            StatusBit10 = 10,
            StatusBit11 = 11,
            StatusBit12 = 12,
            StatusBit13 = 13,
            ExecutingQProgram = 14,
            StatusBit15 = 15,
            StatusBit16 = 16,
            EtherCatConnected = 17,
        }

        /// <summary>
        /// Fault rows; the number is the bit of the alarm code (AL, with AX above bit 15).
        /// </summary>
        public enum Faults
        {
            AlarmBit0 = 0,
            AlarmBit3 = 3,
            AlarmBit4 = 4,
            AlarmBit5 = 5,
            AlarmBit7 = 7,
            AlarmBit8 = 8,
            AlarmBit9 = 9,
        }

        /// <summary>
        /// Fault rows of SS drives.
        /// </summary>
        public enum FaultsForSS
        {
            AlarmBit0 = 0,
            AlarmBit3 = 3,
            AlarmBit4 = 4,
            AlarmBit5 = 5,
            AlarmBit7 = 7,
            AlarmBit8 = 8,
            AlarmBit9 = 9,
        }

        /// <summary>
        /// Fault rows of SSDC drives.
        /// </summary>
        public enum FaultsForSSDC
        {
            AlarmBit0 = 0,
            AlarmBit3 = 3,
            AlarmBit4 = 4,
            AlarmBit5 = 5,
            AlarmBit7 = 7,
            AlarmBit8 = 8,
            AlarmBit9 = 9,
        }

        /// <summary>
        /// Fault rows of SSDC drives with an emergency stop input (bit 17).
        /// </summary>
        public enum FaultsForSSDC_WithEmgStop
        {
            AlarmBit0 = 0,
            AlarmBit3 = 3,
            AlarmBit4 = 4,
            AlarmBit5 = 5,
            AlarmBit7 = 7,
            AlarmBit8 = 8,
            AlarmBit9 = 9,
            EmergencyStop = 17,
        }

        /// <summary>
        /// Fault rows of SS EtherCAT drives.
        /// </summary>
        public enum FaultsForSSEtherCAT
        {
            AlarmBit0 = 0,
            AlarmBit3 = 3,
            AlarmBit4 = 4,
            AlarmBit5 = 5,
            AlarmBit7 = 7,
            AlarmBit8 = 8,
            AlarmBit9 = 9,
        }

        /// <summary>
        /// Fault rows of STF step drives.
        /// </summary>
        public enum Faults_STF
        {
            AlarmBit0 = 0,
            AlarmBit3 = 3,
            AlarmBit4 = 4,
            AlarmBit5 = 5,
            AlarmBit7 = 7,
            AlarmBit8 = 8,
            AlarmBit9 = 9,
        }

        /// <summary>
        /// Fault rows of STF step drives with an emergency stop input (bit 17).
        /// </summary>
        public enum Faults_STF_WithEmgStop
        {
            AlarmBit0 = 0,
            AlarmBit3 = 3,
            AlarmBit4 = 4,
            AlarmBit5 = 5,
            AlarmBit7 = 7,
            AlarmBit8 = 8,
            AlarmBit9 = 9,
            EmergencyStop = 17,
        }

        /// <summary>
        /// Fault rows of the full closed loop.
        /// </summary>
        public enum FC_Faults
        {
            FullClosedLoopError = 16,
        }

        /// <summary>
        /// Fault rows of the safe torque off input.
        /// </summary>
        public enum Faults_STO
        {
            SafeTorqueOff = 18,
        }

        /// <summary>
        /// Warning rows; the number is the bit of the alarm code.
        /// </summary>
        public enum Warnings
        {
            WarningBit1 = 1,
            WarningBit2 = 2,
            WarningBit6 = 6,
            WarningBit10 = 10,
            WarningBit11 = 11,
            WarningBit12 = 12,
            WarningBit13 = 13,
            WarningBit14 = 14,
            WarningBit15 = 15,
        }

        /// <summary>
        /// Warning rows of STF step drives.
        /// </summary>
        public enum Warnings_STF
        {
            WarningBit1 = 1,
            WarningBit2 = 2,
            WarningBit6 = 6,
            WarningBit10 = 10,
            WarningBit11 = 11,
            WarningBit12 = 12,
            WarningBit13 = 13,
            WarningBit14 = 14,
            WarningBit15 = 15,
        }

        /// <summary>
        /// Rows of the eight-input status list.
        /// </summary>
        public enum InputStatusList8X
        {
            X1 = 0,
            X2 = 1,
            X3 = 2,
            X4 = 3,
            X5 = 4,
            X6 = 5,
            X7 = 6,
            X8 = 7,
        }

        /// <summary>
        /// Rows of the four-output status list.
        /// </summary>
        public enum OutputList4Y
        {
            Y1 = 0,
            Y2 = 1,
            Y3 = 2,
            Y4 = 3,
        }

        /// <summary>
        /// Buttons that set the four outputs high.
        /// </summary>
        public enum OutputButtonListHigh4Y
        {
            Y1 = 0,
            Y2 = 1,
            Y3 = 2,
            Y4 = 3,
        }

        /// <summary>
        /// Buttons that set the four outputs low.
        /// </summary>
        public enum OutputButtonListLow4Y
        {
            Y1 = 0,
            Y2 = 1,
            Y3 = 2,
            Y4 = 3,
        }
    }
}
