using System;
using System.Collections.Generic;
using System.Data;
using ELLATRO.SSQuickTuner.DAL;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// The step motors, read from the table "StepperMotors" (one row a motor: its brand in
    /// productBrand, its series in MotorSeries_TX, its data in the columns of
    /// <see cref="StepperMotorInfo"/>).
    /// </summary>
    public class StepperMotor
    {
        private const string TableName = "StepperMotors";

        /// <summary>
        /// The step motors of the brand <paramref name="company"/> whose series is one of the
        /// values quoted in <paramref name="motorSerialNumbers"/> (an SQL-like list); every motor
        /// of the brand when it quotes none. <paramref name="motorModelCode"/> gets their part
        /// numbers, separated by commas. Null when the table cannot be read.
        /// </summary>
        public DataTable GetMotorList(string company, string motorSerialNumbers, ref string motorModelCode)
        {
            try
            {
                List<string> serials = DataFile.QuotedValues(motorSerialNumbers);
                DataTable table = DataFile.Load(TableName);
                List<string> codes = new List<string>();
                for (int i = table.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = table.Rows[i];
                    if ((string)row["productBrand"] != company
                        || (serials.Count > 0 && !serials.Contains((string)row["MotorSeries_TX"])))
                    {
                        table.Rows.RemoveAt(i);
                    }
                    else
                    {
                        codes.Insert(0, (string)row["PartNumber_TX"]);
                    }
                }

                motorModelCode = string.Join(",", codes.ToArray());
                return table;
            }
            catch (Exception ex)
            {
                AppSettings.log.Error(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The step motor <paramref name="motor"/>: a part number, or a condition that quotes one;
        /// null, with <paramref name="errorMessage"/> set, when there is no such motor.
        /// </summary>
        public StepperMotorInfo GetMotorInfo(string motor, ref string errorMessage)
        {
            List<string> quoted = DataFile.QuotedValues(motor);
            string partNumber = quoted.Count > 0 ? quoted[0] : motor.Trim();
            try
            {
                foreach (DataRow row in DataFile.Load(TableName).Rows)
                {
                    if ((string)row["PartNumber_TX"] == partNumber)
                    {
                        return DataFile.Fill<StepperMotorInfo>(row);
                    }
                }

                errorMessage = string.Format("No step motor {0}.", partNumber);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }

            return null;
        }
    }
}
