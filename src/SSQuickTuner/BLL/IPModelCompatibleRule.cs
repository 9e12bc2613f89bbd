using System;
using System.Data;
using ELLATRO.SSQuickTuner.DAL;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// The model codes an Ethernet drive reports and the codes they stand for, read from the
    /// table "IPModelCompatibleRule" (columns DriveModelFlagCode, DriveModelNFlagCode).
    /// </summary>
    public class IPModelCompatibleRule
    {
        /// <summary>
        /// The rules; null, with <paramref name="strErr"/> set, when the table cannot be read.
        /// </summary>
        public DataTable GetIPModelCompatibleRuleList(out string strErr)
        {
            strErr = string.Empty;
            try
            {
                return DataFile.Load("IPModelCompatibleRule");
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                return null;
            }
        }
    }
}
