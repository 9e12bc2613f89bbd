using ELLATRO.ControlHelper;

namespace ELLATRO.STBConfigurator.Common
{
    public static partial class AppEnum
    {
        #region Outputs of four-input drives

        /// <summary>
        /// Output Y1 of a four-input drive: the fault output (ALARM_OUTPUT).
        /// </summary>
        public enum OutputOption4X3Y_1
        {
            [EnumDescription("Closed on fault")]
            ClosedOnFault = 1,
            [EnumDescription("Open on fault")]
            OpenOnFault = 2,
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Output Y2 of a four-input drive: the brake output (BRAKE_OUTPUT).
        /// </summary>
        public enum OutputOption4X3Y_2
        {
            [EnumDescription("Closed to release brake")]
            ClosedToReleaseBrake = 1,
            [EnumDescription("Open to release brake")]
            OpenToReleaseBrake = 2,
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Output Y3 of a four-input drive: the motion output (MOTION_OUTPUT).
        /// </summary>
        public enum OutputOption4X3Y_3
        {
            [EnumDescription("Open when moving")]
            OpenWhenMoving = 1,
            [EnumDescription("Closed when moving")]
            ClosedWhenMoving = 2,
            [EnumDescription("Not used")]
            NotUsed = 3,
            [EnumDescription("Tach out")]
            TachOut = 4,
            [EnumDescription("Timing out")]
            TimingOut = 11
        }

        #endregion

        #region Outputs of eight-input drives

        /// <summary>
        /// Output Y1 of an eight-input drive: fault or motion output.
        /// </summary>
        public enum OutputOption8X4Y_SS_1
        {
            [EnumDescription("Closed on fault")]
            ClosedOnFault = 1,
            [EnumDescription("Open on fault")]
            OpenOnFault = 2,
            [EnumDescription("Not used")]
            NotUsed = 3,
            [EnumDescription("Open when moving")]
            OpenWhenMoving = 4,
            [EnumDescription("Closed when moving")]
            ClosedWhenMoving = 5
        }

        /// <summary>
        /// Output Y2 of an eight-input drive: brake or motion output.
        /// </summary>
        public enum OutputOption8X4Y_SS_2
        {
            [EnumDescription("Closed to release brake")]
            ClosedToReleaseBrake = 1,
            [EnumDescription("Open to release brake")]
            OpenToReleaseBrake = 2,
            [EnumDescription("Not used")]
            NotUsed = 3,
            [EnumDescription("Open when moving")]
            OpenWhenMoving = 4,
            [EnumDescription("Closed when moving")]
            ClosedWhenMoving = 5
        }

        /// <summary>
        /// Output Y3 of an eight-input drive: motion, timing or tach output (MOTION_OUTPUT3).
        /// </summary>
        public enum OutputOption8X4Y_SS_3
        {
            [EnumDescription("Open when moving")]
            OpenWhenMoving = 1,
            [EnumDescription("Closed when moving")]
            ClosedWhenMoving = 2,
            [EnumDescription("Not used")]
            NotUsed = 3,
            [EnumDescription("Tach out")]
            TachOut = 4,
            [EnumDescription("Timing out")]
            TimingOut = 11
        }

        /// <summary>
        /// Output Y4 of an eight-input drive: motion output (MOTION_OUTPUT4).
        /// </summary>
        public enum OutputOption8X4Y_SS_4
        {
            [EnumDescription("Open when moving")]
            OpenWhenMoving = 1,
            [EnumDescription("Closed when moving")]
            ClosedWhenMoving = 2,
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Tach output resolutions; the number is the motion output code written to the drive
        /// (4 to 8).
        /// </summary>
        public enum TachOutOption
        {
            [EnumDescription("100 pulses/rev")]
            PulsesPR100 = 4,
            [EnumDescription("200 pulses/rev")]
            PulsesPR200 = 5,
            [EnumDescription("400 pulses/rev")]
            PulsesPR400 = 6,
            [EnumDescription("800 pulses/rev")]
            PulsesPR800 = 7,
            [EnumDescription("1600 pulses/rev")]
            PulsesPR1600 = 8
        }

        #endregion

        #region Output test buttons

        /// <summary>
        /// Buttons that set outputs Y1 to Y4 high.
        /// </summary>
        public enum OutputButtonListHigh4Y
        {
            [EnumDescription("Y1 High")]
            Y1 = 0,
            [EnumDescription("Y2 High")]
            Y2 = 1,
            [EnumDescription("Y3 High")]
            Y3 = 2,
            [EnumDescription("Y4 High")]
            Y4 = 3
        }

        /// <summary>
        /// Buttons that set outputs Y1 to Y4 low.
        /// </summary>
        public enum OutputButtonListLow4Y
        {
            [EnumDescription("Y1 Low")]
            Y1 = 0,
            [EnumDescription("Y2 Low")]
            Y2 = 1,
            [EnumDescription("Y3 Low")]
            Y3 = 2,
            [EnumDescription("Y4 Low")]
            Y4 = 3
        }

        #endregion
    }
}
