namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// The settings of the position table: position type and the homing move.
    /// </summary>
    public class PositionTableDataInfo : DownFieldInfoSet
    {
        /// <summary>
        /// The settings at their defaults.
        /// </summary>
        public PositionTableDataInfo()
        {
            this.POSITION_TYPE = new DownFieldInfo<int>("POSITION_TYPE");
            this.HOME_METHOD = new DownFieldInfo<int>("HOME_METHOD", 1);
            this.HOME_VELOCITY = new DownFieldInfo<double>("HOME_VELOCITY");
            this.HOME_ACCEL = new DownFieldInfo<double>("HOME_ACCEL");
            this.HOME_DECEL = new DownFieldInfo<double>("HOME_DECEL");
        }

        /// <summary>Position type (0 or 1).</summary>
        public DownFieldInfo<int> POSITION_TYPE { get; set; }

        /// <summary>Homing method.</summary>
        public DownFieldInfo<int> HOME_METHOD { get; set; }

        /// <summary>Homing velocity.</summary>
        public DownFieldInfo<double> HOME_VELOCITY { get; set; }

        /// <summary>Homing acceleration.</summary>
        public DownFieldInfo<double> HOME_ACCEL { get; set; }

        /// <summary>Homing deceleration.</summary>
        public DownFieldInfo<double> HOME_DECEL { get; set; }
    }
}
