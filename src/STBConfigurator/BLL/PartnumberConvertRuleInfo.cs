using System.Data;
using ELLATRO.STBConfigurator.DAL;

namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// The model numbers reported drives are looked up under (table PartnumberConvertRule:
    /// DriveModelNo, DriveSubModelNo, DatabaseModelNo, DatabaseSubModelNo).
    /// </summary>
    public class PartnumberConvertRuleInfo
    {
        /// <summary>
        /// Every rule.
        /// </summary>
        public DataTable GetIPModelCompatibleRuleList(ref string errorMessage)
        {
            return DataFile.Load("PartnumberConvertRule");
        }
    }
}
