using System.Collections.Generic;

namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// The drive parameters an EtherCAT customer motor export writes: the <see cref="OtherDataInfo"/>
    /// property name and the object index.
    /// </summary>
    public class EtherCATParametersInfo
    {
        /// <summary>
        /// Object indexes by property name, in export order.
        /// </summary>
        public Dictionary<string, int> etherCATParametersInfo { get; } = new Dictionary<string, int>
        {
            { "MAX_CURRENT", 0x2001 },
            { "ACCEL_CURRENT", 0x2002 },
            { "MAX_ACCEL", 0x2003 },
            { "ANALOG_FILTER_GAIN", 0x2004 },
            { "MOTOR_FLAG", 0x2005 },
        };
    }
}
