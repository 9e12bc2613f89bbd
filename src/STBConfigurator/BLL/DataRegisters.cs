using System.Data;
using ELLATRO.STBConfigurator.DAL;

namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// The drive's data registers (table DataRegisters: DataRegisterCode, Description, and the
    /// same two columns again under the names the register grid of the main window reads).
    /// </summary>
    public class DataRegisters
    {
        /// <summary>
        /// Every data register.
        /// </summary>
        public DataTable GetDataRegistersList(ref string errorMessage)
        {
            return DataFile.Load("DataRegisters");
        }

        /// <summary>
        /// The data registers for which <paramref name="condition"/> holds.
        /// </summary>
        public DataTable GetDataRegistersList(string condition, ref string errorMessage)
        {
            return DataFile.Select(DataFile.Load("DataRegisters"), condition, ref errorMessage);
        }
    }
}
