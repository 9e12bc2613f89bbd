using System;

namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// Map point settings sent to the drive: how many points and where the target goes.
    /// </summary>
    public class XMacPointInfo : ICloneable
    {
        /// <summary>Number of map points.</summary>
        public int MapPointAmount { get; set; }

        /// <summary>One-based target address of the map.</summary>
        public int XMacTargetAddress { get; set; }

        /// <summary>
        /// A copy of these settings.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
