using System.Collections.Generic;

namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// The drive parameters a CANopen customer motor export writes: the <see cref="TunerDataInfo"/>
    /// or <see cref="OtherDataInfo"/> property name and the parameter number.
    /// </summary>
    public class CANParametersInfo
    {
        /// <summary>
        /// Parameter numbers by property name, in export order.
        /// </summary>
        public Dictionary<string, int> AllCANParametersInfo { get; } = new Dictionary<string, int>
        {
            { "MAX_CURRENT", 1 },
            { "IDLE_CURRENT", 2 },
            { "IDLE_CURRENT_DELAY", 3 },
            { "ACCEL_CURRENT", 4 },
            { "MAX_ACCEL", 5 },
            { "STEPS_REV", 6 },
            { "MOTOR_FLAG", 7 },
            { "JERK_TIME", 8 },
            { "DEFINE_LIMITS", 9 },
            { "ALARM_OUTPUT", 10 },
            { "BRAKE_OUTPUT", 11 },
            { "MOTION_OUTPUT", 12 },
        };
    }
}
