namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Output 1 of the 2-input/1-output STF layout; the number is the BRAKE_OUTPUT code.
        /// </summary>
        public enum OutputOption2X1Y_STF_1
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 1 of the 3-input/1-output layout: fault 1-2, not used 3, brake 4-5, moving 6-7, tach 8.
        /// </summary>
        public enum OutputOption3X1Y
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedToReleaseBrake = 4,
            OpenToReleaseBrake = 5,
            ClosedWhenMoving = 6,
            OpenWhenMoving = 7,
            TachOut = 8,
        }

        /// <summary>
        /// Output 1 of the 3X1Y layout from firmware 1.02O: adds the position error outputs (9, 10).
        /// </summary>
        public enum OutputOption3X1Y_102O
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedToReleaseBrake = 4,
            OpenToReleaseBrake = 5,
            ClosedWhenMoving = 6,
            OpenWhenMoving = 7,
            TachOut = 8,
            ClosedWhenPositionErrorLessThan = 9,
            OpenWhenPositionErrorLessThan = 10,
        }

        /// <summary>
        /// Output 1 of the 3X1Y layout from firmware 1.02U: adds the timing output (11).
        /// </summary>
        public enum OutputOption3X1Y_102U
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedToReleaseBrake = 4,
            OpenToReleaseBrake = 5,
            ClosedWhenMoving = 6,
            OpenWhenMoving = 7,
            TachOut = 8,
            ClosedWhenPositionErrorLessThan = 9,
            OpenWhenPositionErrorLessThan = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 1 of the 3X1Y layout for SS-M 1.03A / SS 1.02X firmware.
        /// </summary>
        public enum OutputOption3X1Y_103AForSSMOr102XForSS
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedToReleaseBrake = 4,
            OpenToReleaseBrake = 5,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            TachOut = 8,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 1 of the TSMX08 3X1Y layout.
        /// </summary>
        public enum OutputOption3X1Y_TSMX08
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            TachOut = 8,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output Y1 of the TSMX08 standard 3X2Y layout.
        /// </summary>
        public enum OutputOption3X2Y_TSMX08_STD_Y1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            TachOut = 8,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output Y2 of the TSMX08 standard 3X2Y layout.
        /// </summary>
        public enum OutputOption3X2Y_TSMX08_STD_Y2
        {
            NotUsed = 3,
            ClosedToReleaseBrake = 4,
            OpenToReleaseBrake = 5,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            TachOut = 8,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 1 of the 4X2Y layout; the number is the ALARM_OUTPUT code.
        /// </summary>
        public enum OutputOption4X2Y_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 2 of the 4X2Y layout.
        /// </summary>
        public enum OutputOption4X2Y_2
        {
            NotUsed = 3,
            ClosedToReleaseBrake = 4,
            OpenToReleaseBrake = 5,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            TachOut = 8,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 1 of the CSM 4X2Y layout; the number is the ALARM_OUTPUT code.
        /// </summary>
        public enum OutputOption4X2Y_CSM_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 2 of the CSM 4X2Y layout.
        /// </summary>
        public enum OutputOption4X2Y_CSM_2
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 1 of the 4X3Y layout; the number is the ALARM_OUTPUT code.
        /// </summary>
        public enum OutputOption4X3Y_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 2 of the 4X3Y layout; moving, in-position and timing numbers are MOTION_OUTPUT codes.
        /// </summary>
        public enum OutputOption4X3Y_2
        {
            OpenWhenMoving = 1,
            ClosedWhenMoving = 2,
            NotUsed = 3,
            TachOut = 4,
            ClosedWhenInPosition = 9,
            OpenWhenInPosition = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 2 of the 4X3Y layout for SS-M 1.03A / SS 1.02X; dynamic numbers are MOTION_OUTPUT codes.
        /// </summary>
        public enum OutputOption4X3Y_2_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the RS 4X3Y layout; dynamic numbers are MOTION_OUTPUT2 codes.
        /// </summary>
        public enum OutputOption4X3Y_2_ForRS
        {
            NotUsed = 3,
            TachOut = 4,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
            OpenWhenInStaticPositionError = 12,
            ClosedWhenInStaticPositionError = 13,
        }

        /// <summary>
        /// Output 3 of the 4X3Y layout; the number is the BRAKE_OUTPUT code.
        /// </summary>
        public enum OutputOption4X3Y_3
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 3 of the 4X3Y layout for SS-M 1.03A / SS 1.02X; brake numbers are BRAKE_OUTPUT codes, the others TACH_OUTPUT codes.
        /// </summary>
        public enum OutputOption4X3Y_3_103AForSSMOr102XForSS
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            TachOut = 4,
            TimingOut = 11,
            OpenWhenInStaticPositionError = 12,
            ClosedWhenInStaticPositionError = 13,
        }

        /// <summary>
        /// Output 3 of the RS 4X3Y layout; brake numbers are BRAKE_OUTPUT codes.
        /// </summary>
        public enum OutputOption4X3Y_3_ForRS
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            OpenWhenInStaticPositionError = 12,
            ClosedWhenInStaticPositionError = 13,
        }

        /// <summary>
        /// Output 1 of the SSDC 4X3Y layout.
        /// </summary>
        public enum OutputOption4X3Y_SSDC_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the SSDC 4X3Y layout.
        /// </summary>
        public enum OutputOption4X3Y_SSDC_2
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 3 of the SSDC 4X3Y layout.
        /// </summary>
        public enum OutputOption4X3Y_SSDC_3
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            TachOut = 6,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 1 of the 5X3Y layout; the number is the ALARM_OUTPUT code.
        /// </summary>
        public enum OutputOption5X3Y_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 2 of the 5X3Y layout; the number is the MOTION_OUTPUT code.
        /// </summary>
        public enum OutputOption5X3Y_2
        {
            OpenWhenMoving = 1,
            ClosedWhenMoving = 2,
            NotUsed = 3,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the 5X3Y layout for SS-M 1.03A / SS 1.02X; the number is the MOTION_OUTPUT code.
        /// </summary>
        public enum OutputOption5X3Y_2_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 3 of the 5X3Y layout; the number is the BRAKE_OUTPUT code.
        /// </summary>
        public enum OutputOption5X3Y_3
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 1 of the new TXM34 5X3Y layout.
        /// </summary>
        public enum OutputOption5X3Y_NewTXM34_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the new TXM34 5X3Y layout.
        /// </summary>
        public enum OutputOption5X3Y_NewTXM34_2
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 3 of the new TXM34 5X3Y layout.
        /// </summary>
        public enum OutputOption5X3Y_NewTXM34_3
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            TachOut = 6,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 1 of the TXM34/TSM34P 5X3Y layout.
        /// </summary>
        public enum OutputOption5X3Y_TXM34TSM34P_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the TXM34/TSM34P 5X3Y layout.
        /// </summary>
        public enum OutputOption5X3Y_TXM34TSM34P_2
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 3 of the TXM34/TSM34P 5X3Y layout.
        /// </summary>
        public enum OutputOption5X3Y_TXM34TSM34P_3
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            TachOut = 4,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 1 of the SS 6X2Y layout; in-position numbers are MOTION_OUTPUT1 codes.
        /// </summary>
        public enum OutputOption6X2Y_SS_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenMoving = 4,
            OpenWhenMoving = 5,
            ClosedWhenInPosition = 9,
            OpenWhenInPosition = 10,
        }

        /// <summary>
        /// Output 1 of the SS 6X2Y layout for SS-M 1.03A / SS 1.02X; dynamic numbers are MOTION_OUTPUT1 codes.
        /// </summary>
        public enum OutputOption6X2Y_SS_1_103AForSSMOr102XForSS
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the SS 6X2Y layout; moving and in-position numbers are MOTION_OUTPUT2 codes.
        /// </summary>
        public enum OutputOption6X2Y_SS_2
        {
            OpenWhenMoving = 1,
            ClosedWhenMoving = 2,
            NotUsed = 3,
            TachOut = 4,
            ClosedWhenInPosition = 9,
            OpenWhenInPosition = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 2 of the SS 6X2Y layout for SS-M 1.03A / SS 1.02X.
        /// </summary>
        public enum OutputOption6X2Y_SS_2_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            TachOut = 4,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 1 of the 6X3Y layout.
        /// </summary>
        public enum OutputOption6X3Y_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the 6X3Y layout.
        /// </summary>
        public enum OutputOption6X3Y_2
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 3 of the 6X3Y layout; static, dynamic and timing numbers are MOTION_OUTPUT3 codes.
        /// </summary>
        public enum OutputOption6X3Y_3
        {
            OpenWhenInStaticPositionError = 1,
            ClosedWhenInStaticPositionError = 2,
            NotUsed = 3,
            TachOut = 4,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 1 of the 8X4Y layout; the number is the ALARM_OUTPUT code.
        /// </summary>
        public enum OutputOption8X4Y_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 2 of the 8X4Y layout; the number is the MOTION_OUTPUT code.
        /// </summary>
        public enum OutputOption8X4Y_2
        {
            OpenWhenMoving = 1,
            ClosedWhenMoving = 2,
            NotUsed = 3,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the 8X4Y layout for SS-M 1.03A / SS 1.02X; the number is the MOTION_OUTPUT code.
        /// </summary>
        public enum OutputOption8X4Y_2_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 3 of the 8X4Y layout; the number is the BRAKE_OUTPUT code.
        /// </summary>
        public enum OutputOption8X4Y_3
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 4 of the 8X4Y layout.
        /// </summary>
        public enum OutputOption8X4Y_4
        {
            NotUsed = 3,
            TachOut = 4,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 4 of the 8X4Y layout for SS-M 1.03A / SS 1.02X; static numbers are TACH_OUTPUT codes.
        /// </summary>
        public enum OutputOption8X4Y_4_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            TachOut = 4,
            TimingOut = 11,
            OpenWhenInStaticPositionError = 12,
            ClosedWhenInStaticPositionError = 13,
        }

        /// <summary>
        /// Output 1 (pin 12) of the SSDC 8X4Y layout.
        /// </summary>
        public enum OutputOption8X4Y_SSDC_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 (pin 13) of the SSDC 8X4Y layout.
        /// </summary>
        public enum OutputOption8X4Y_SSDC_2
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the SSDC four-axis layout; the number is the BRAKE_OUTPUT code.
        /// </summary>
        public enum OutputOption8X4Y_SSDC_2_ForSSDC4Axis
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 3 (pin 14) of the SSDC 8X4Y layout.
        /// </summary>
        public enum OutputOption8X4Y_SSDC_3
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            TachOut = 6,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 3 of the SSDC four-axis layout, numbered as OutputOption8X4Y_SSDC_3 so the two compare.
        /// </summary>
        public enum OutputOption8X4Y_SSDC_3032_OptionForProduct1
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            TachOut = 6,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 4 of the SSDC 8X4Y layout.
        /// </summary>
        public enum OutputOption8X4Y_SSDC_4
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 1 of the SS 8X4Y layout; in-position numbers are MOTION_OUTPUT1 codes.
        /// </summary>
        public enum OutputOption8X4Y_SS_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenMoving = 4,
            OpenWhenMoving = 5,
            ClosedWhenInPosition = 9,
            OpenWhenInPosition = 10,
        }

        /// <summary>
        /// Output 1 of the SS 8X4Y layout for SS-M 1.03A / SS 1.02X; dynamic numbers are MOTION_OUTPUT1 codes.
        /// </summary>
        public enum OutputOption8X4Y_SS_1_103AForSSMOr102XForSS
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the SS 8X4Y layout; in-position numbers are MOTION_OUTPUT2 codes.
        /// </summary>
        public enum OutputOption8X4Y_SS_2
        {
            OpenWhenMoving = 1,
            ClosedWhenMoving = 2,
            NotUsed = 3,
            TachOut = 6,
            ClosedWhenInPosition = 9,
            OpenWhenInPosition = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 2 of the SS 8X4Y layout for SS-M 1.03A / SS 1.02X; dynamic numbers are MOTION_OUTPUT2 codes.
        /// </summary>
        public enum OutputOption8X4Y_SS_2_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            TachOut = 4,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 3 of the SS 8X4Y layout; in-position numbers are MOTION_OUTPUT3 codes.
        /// </summary>
        public enum OutputOption8X4Y_SS_3
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            ClosedWhenMoving = 4,
            OpenWhenMoving = 5,
            ClosedWhenInPosition = 9,
            OpenWhenInPosition = 10,
        }

        /// <summary>
        /// Output 3 of the SS 8X4Y layout for SS-M 1.03A / SS 1.02X; dynamic numbers are MOTION_OUTPUT3 codes.
        /// </summary>
        public enum OutputOption8X4Y_SS_3_103AForSSMOr102XForSS
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 4 of the SS 8X4Y layout; in-position numbers are MOTION_OUTPUT4 codes.
        /// </summary>
        public enum OutputOption8X4Y_SS_4
        {
            OpenWhenMoving = 1,
            ClosedWhenMoving = 2,
            NotUsed = 3,
            ClosedWhenInPosition = 9,
            OpenWhenInPosition = 10,
        }

        /// <summary>
        /// Output 4 of the SS 8X4Y layout for SS-M 1.03A / SS 1.02X; dynamic numbers are MOTION_OUTPUT4 codes.
        /// </summary>
        public enum OutputOption8X4Y_SS_4_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 6,
            OpenWhenInStaticPositionError = 7,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the STF four-axis layout; the number is the BRAKE_OUTPUT code.
        /// </summary>
        public enum OutputOption8X4Y_STF4Axis_2
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 1 of the STF 8X4Y layout: fault 1-2, not used 3, moving 4-5.
        /// </summary>
        public enum OutputOption8X4Y_STF_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenMoving = 4,
            OpenWhenMoving = 5,
        }

        /// <summary>
        /// Output 2 of the STF 8X4Y layout: brake 1-2, not used 3, moving 4-5.
        /// </summary>
        public enum OutputOption8X4Y_STF_2
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            ClosedWhenMoving = 4,
            OpenWhenMoving = 5,
        }

        /// <summary>
        /// Output 3 of the STF 8X4Y layout; MOTION_OUTPUT3 1 shows as 2 and 2 as 1.
        /// </summary>
        public enum OutputOption8X4Y_STF_3
        {
            OpenWhenMoving = 1,
            ClosedWhenMoving = 2,
            NotUsed = 3,
            TachOut = 4,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 4 of the STF 8X4Y layout, numbered as OutputOption8X4Y_STF_3.
        /// </summary>
        public enum OutputOption8X4Y_STF_4
        {
            OpenWhenMoving = 1,
            ClosedWhenMoving = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// Output 1 of the TSMX 8X4Y layout.
        /// </summary>
        public enum OutputOption8X4Y_TSMX_1
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 2 of the TSMX 8X4Y layout.
        /// </summary>
        public enum OutputOption8X4Y_TSMX_2
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// Output 3 of the TSMX 8X4Y layout.
        /// </summary>
        public enum OutputOption8X4Y_TSMX_3
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            TachOut = 6,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Output 4 of the TSMX 8X4Y layout.
        /// </summary>
        public enum OutputOption8X4Y_TSMX_4
        {
            NotUsed = 3,
            ClosedWhenInStaticPositionError = 4,
            OpenWhenInStaticPositionError = 5,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }
    }
}
