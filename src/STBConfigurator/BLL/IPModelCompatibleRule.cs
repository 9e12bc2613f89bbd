using System.Data;
using ELLATRO.STBConfigurator.DAL;

namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// The drive model each Ethernet interface model stands for (table IPModelCompatibleRule:
    /// IPModelNo, IPSubModelNo, DriveModelNo, DriveSubModelNo).
    /// </summary>
    public class IPModelCompatibleRule
    {
        /// <summary>
        /// Every rule.
        /// </summary>
        public DataTable GetIPModelCompatibleRuleList(ref string errorMessage)
        {
            return DataFile.Load("IPModelCompatibleRule");
        }
    }
}
