using System;
using System.Data;
using ELLATRO.SSQuickTuner.DAL;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// The rules between model codes and part numbers: which reported codes stand for which
    /// model (table "PartnumberConvertRule") and which saved models may be downloaded to which
    /// drives (table "ConfigDownloadRule").
    /// </summary>
    public class PartnumberConvertRuleInfo
    {
        /// <summary>
        /// The code conversions (columns DriveModelFlagCode, DriveModelNFlagCode,
        /// RealDriveModelFlagCode, RealDriveModelNFlagCode, THE_DRIVE_NO, THE_PORT_NO,
        /// NEW_DRIVE_NO, NEW_PORT_NO); null, with <paramref name="strErr"/> set, when the table
        /// cannot be read.
        /// </summary>
        public DataTable GetIPModelCompatibleRuleList(out string strErr)
        {
            return Load("PartnumberConvertRule", out strErr);
        }

        /// <summary>
        /// The pairs of models (columns DriveModelNoFromSavedFile, DriveSubModelNoFromSavedFile,
        /// DriveModelNo, DriveSubModelNo); null, with <paramref name="strErr"/> set, when the
        /// table cannot be read.
        /// </summary>
        public DataTable GetConfigDownloadRuleList(out string strErr)
        {
            return Load("ConfigDownloadRule", out strErr);
        }

        private static DataTable Load(string tableName, out string strErr)
        {
            strErr = string.Empty;
            try
            {
                return DataFile.Load(tableName);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                return null;
            }
        }
    }
}
