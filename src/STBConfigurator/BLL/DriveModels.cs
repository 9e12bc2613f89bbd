using System.Collections.Generic;
using System.Data;
using ELLATRO.STBConfigurator.DAL;
using ELLATRO.STBConfigurator.Model;

namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// The drive models the program knows (table DriveModels) and the older part numbers of
    /// the models (table Reduction).
    /// </summary>
    public class DriveModels
    {
        /// <summary>
        /// The drive models for which <paramref name="condition"/> holds.
        /// </summary>
        public DataTable GetDriveModelsList(string condition, ref string errorMessage)
        {
            return DataFile.Select(DataFile.Load("DriveModels"), condition, ref errorMessage);
        }

        /// <summary>
        /// Model <paramref name="modelNo"/>, sub model <paramref name="subModelNo"/> of
        /// <paramref name="company"/>; null, with <paramref name="warning"/> set, when there is none.
        /// </summary>
        public DriveModelsInfo GetDriveModelsInfo(string company, int modelNo, int subModelNo, ref string warning)
        {
            foreach (DataRow row in DataFile.Load("DriveModels").Rows)
            {
                DriveModelsInfo info = DataFile.ToObject<DriveModelsInfo>(row);
                if (info.Company_TX == company && info.ModelNo_ID == modelNo && info.SubModelNo_ID == subModelNo)
                {
                    return info;
                }
            }
            warning = string.Format("No drive model {0}, sub model {1} for {2}.", modelNo, subModelNo, company);
            return null;
        }

        /// <summary>
        /// The older part numbers of the drive models.
        /// </summary>
        public DataTable GetReductionTable(ref string errorMessage)
        {
            return DataFile.Load("Reduction");
        }

        /// <summary>
        /// Every drive model number, each once.
        /// </summary>
        public List<int> GetAllModelNoList(ref string errorMessage)
        {
            return ModelNumbers(false);
        }

        /// <summary>
        /// The model numbers of the CANopen drives, each once.
        /// </summary>
        public List<int> GetCANopenModelNoList(ref string errorMessage)
        {
            return ModelNumbers(true);
        }

        private static List<int> ModelNumbers(bool canOpenOnly)
        {
            List<int> numbers = new List<int>();
            foreach (DataRow row in DataFile.Load("DriveModels").Rows)
            {
                DriveModelsInfo info = DataFile.ToObject<DriveModelsInfo>(row);
                if ((!canOpenOnly || info.IsCANopen_YN) && !numbers.Contains(info.ModelNo_ID))
                {
                    numbers.Add(info.ModelNo_ID);
                }
            }
            return numbers;
        }
    }
}
