using System;
using System.Collections.Generic;
using System.Data;
using ELLATRO.SSQuickTuner.DAL;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// The drive models: every model and sub-model number with what it has and supports, read
    /// from the table "DriveModels" (one row a sub-model, its brand in productBrand).
    /// </summary>
    public class DriveModels
    {
        private const string TableName = "DriveModels";

        /// <summary>
        /// The models that meet <paramref name="strWhere"/>, with their numbers also in the
        /// columns driveModelNumber and subModelNumber; null, with <paramref name="strErr"/> set,
        /// when the table cannot be read.
        /// </summary>
        public DataTable GetDriveModelsList(string strWhere, out string strErr)
        {
            strErr = string.Empty;
            try
            {
                DataTable table = DataFile.Load(TableName);
                table.Columns.Add("driveModelNumber", typeof(int), "ModelNo_ID");
                table.Columns.Add("subModelNumber", typeof(int), "SubModelNo_ID");
                return DataFile.Select(table, strWhere, string.Empty);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The models of the MW edition that meet <paramref name="strWhere"/>; the one table holds
        /// them under their brand.
        /// </summary>
        public DataTable GetDriveModelsListForMW(string strWhere, out string strErr)
        {
            return this.GetDriveModelsList(strWhere, out strErr);
        }

        /// <summary>
        /// The model <paramref name="modelNo"/>/<paramref name="subModelNo"/> of the brand
        /// <paramref name="company"/>; null, with <paramref name="errorMessage"/> set, when the
        /// table has no such model.
        /// </summary>
        public DriveModelsInfo GetDriveModelsInfo(string company, int modelNo, int subModelNo, ref string errorMessage)
        {
            try
            {
                foreach (DataRow row in DataFile.Load(TableName).Rows)
                {
                    if ((string)row["productBrand"] == company && (int)row["ModelNo_ID"] == modelNo && (int)row["SubModelNo_ID"] == subModelNo)
                    {
                        return DataFile.Fill<DriveModelsInfo>(row);
                    }
                }

                errorMessage = string.Format("No drive model {0}/{1} of {2}.", modelNo, subModelNo, company);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }

            return null;
        }

        /// <summary>
        /// The model <paramref name="modelNo"/>/<paramref name="subModelNo"/> of the MW edition.
        /// </summary>
        public DriveModelsInfo GetDriveModelsInfoForMW(string company, int modelNo, int subModelNo, ref string errorMessage)
        {
            return this.GetDriveModelsInfo(company, modelNo, subModelNo, ref errorMessage);
        }

        /// <summary>
        /// The model numbers of all drives.
        /// </summary>
        public List<int> GetAllModelNoList(out string strErr)
        {
            return this.GetModelNumbers(null, out strErr);
        }

        /// <summary>
        /// The model numbers of the CANopen drives.
        /// </summary>
        public List<int> GetCANopenModelNoList(out string strErr)
        {
            return this.GetModelNumbers("IsCANopen_YN", out strErr);
        }

        /// <summary>
        /// The models as the firmware download needs them (columns ModelNo_ID, SubModelNo_ID,
        /// PartNumber_CD, Description_TX, the interface flags and the download timings).
        /// </summary>
        public DataTable GetDriveModelListForFirmwareDownload(ref string strErr)
        {
            try
            {
                DataTable table = DataFile.Load(TableName);
                table.Columns.Add("PartNumber_CD", typeof(string), "FullPartNumber_TX");
                table.Columns.Add("Description_TX", typeof(string), "driveModelName + ' ' + subModelName");
                table.Columns.Add("ModbusRTU_YN", typeof(bool), "SupportModbus_YN");
                table.Columns.Add("ModbusUSB_YN", typeof(bool), "SupportModbus_YN AND SupportUSB_YN");
                table.Columns.Add("SupportFieldbus_YN", typeof(bool), "IsCANopen_YN OR IsEtherCat_YN");
                return table;
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Which firmware files match which models (columns ModelNo_ID, SubModelNo_ID,
        /// MatchDrive_TX, BootLoaderMatch_TX), from the table "ModelMatch".
        /// </summary>
        public DataTable GetModelMatchTable(ref string strErr)
        {
            try
            {
                return DataFile.Load("ModelMatch");
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                return null;
            }
        }

        private List<int> GetModelNumbers(string flagColumn, out string strErr)
        {
            strErr = string.Empty;
            List<int> numbers = new List<int>();
            try
            {
                foreach (DataRow row in DataFile.Load(TableName).Rows)
                {
                    int modelNo = (int)row["ModelNo_ID"];
                    if ((flagColumn == null || (bool)row[flagColumn]) && !numbers.Contains(modelNo))
                    {
                        numbers.Add(modelNo);
                    }
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
            }

            return numbers;
        }
    }
}
