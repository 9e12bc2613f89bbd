using System.Collections.Generic;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// A drive model offered for selection, with its sub-models.
    /// </summary>
    public class DriveInfo
    {
        /// <summary>Model number.</summary>
        public int ModelNo_ID { get; set; }

        /// <summary>Part number shown for the model.</summary>
        public string PartNumber_TX { get; set; }

        /// <summary>The sub-models: number and name.</summary>
        public List<KeyValuePair<int, string>> SubModelList { get; set; }
    }
}
