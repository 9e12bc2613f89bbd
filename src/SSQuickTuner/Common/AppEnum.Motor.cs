using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Motor type; the list index is the number.
        /// </summary>
        public enum MotorTypeList
        {
            Standard = 0,
            Custom = 1,
        }

        /// <summary>
        /// Motor options of the motor editor check list; the item index is the number.
        /// </summary>
        public enum MotorOptionList
        {
            Damp = 0,
            Smooth = 1,
            MotorTurnBack = 2,
        }

        /// <summary>
        /// The motor options with Chinese labels, in the same order as MotorOptionList.
        /// </summary>
        public enum MotorOptionListCN
        {
            [EnumDescription("阻尼")]
            Damp = 0,
            [EnumDescription("平滑")]
            Smooth = 1,
            [EnumDescription("电机反转")]
            MotorTurnBack = 2,
        }

        /// <summary>
        /// How the load inertia is entered; the list index is the number.
        /// </summary>
        public enum LoadInertiaTypeList
        {
            LoadInertia = 0,
            Ratio = 1,
        }

        /// <summary>
        /// Load inertia ratio of a standard motor (STDLOADINERTIA_RATIO).
        /// </summary>
        public enum LoadInertiaRatio
        {
            Low = 0,
            Medium = 1,
            High = 2,
        }

        /// <summary>
        /// Which encoder channel leads when the motor turns CW.
        /// </summary>
        public enum EncoderLead
        {
            CW = 0,
            CCW = 1,
        }

        /// <summary>
        /// Use of the absolute encoder (ABS_ENCODER_FUNCTION); the list index is the number.
        /// </summary>
        public enum AbsEncoderFunction
        {
            UsedAsIncremental = 0,
            UsedAsAbsolute = 1,
        }

        /// <summary>
        /// Use of the absolute encoder on TSME and TSMH motors (bit 6 of MOTOR_DETAIL).
        /// </summary>
        public enum AbsEncoderFunction_TSMXEC
        {
            UsedAsIncremental = 0,
            UsedAsAbsolute = 64,
        }

        /// <summary>
        /// Unit of the second encoder resolution and of the electronic gearing in full closed loop.
        /// </summary>
        public enum FullCLoseLoopUnit
        {
            CountsPerRev = 0,
            CountsPerMM = 1,
        }
    }
}
