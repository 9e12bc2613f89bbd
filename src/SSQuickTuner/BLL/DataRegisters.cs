using System;
using System.Data;
using ELLATRO.SSQuickTuner.DAL;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// The drive's data registers, read from the table "DataRegisters" (columns RegisterNumber,
    /// RegisterName, RegisterType (NR, R4 or R5), Code, Description, Language).
    /// </summary>
    public class DataRegisters
    {
        /// <summary>
        /// Every register; null, with <paramref name="strErr"/> set, when the table cannot be read.
        /// </summary>
        public DataTable GetDataRegistersList(out string strErr)
        {
            return this.GetDataRegistersList(string.Empty, out strErr);
        }

        /// <summary>
        /// The registers that meet <paramref name="strWhere"/>; null, with
        /// <paramref name="strErr"/> set, when the table cannot be read.
        /// </summary>
        public DataTable GetDataRegistersList(string strWhere, out string strErr)
        {
            strErr = string.Empty;
            try
            {
                return DataFile.Select(DataFile.Load("DataRegisters"), strWhere, string.Empty);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                return null;
            }
        }
    }
}
