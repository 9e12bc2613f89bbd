namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Move, homing and move-to-sensor direction.
        /// </summary>
        public enum MoveDirection
        {
            CW = 0,
            CCW = 1,
        }

        /// <summary>
        /// Sensor level that stops a homing or move-to-sensor move.
        /// </summary>
        public enum StopCondition
        {
            Low = 0,
            High = 1,
        }

        /// <summary>
        /// Homing method of the position table (HOME_METHOD).
        /// </summary>
        public enum HomeMethod
        {
            HomeMethod01 = 1,
        }

        /// <summary>
        /// Motion mode of a position table row.
        /// </summary>
        public enum MotionMode
        {
            Linear = 0,
        }

        /// <summary>
        /// Position type of a position table row.
        /// </summary>
        public enum PositionType
        {
            AbsolutePosition = 0,
        }
    }
}
