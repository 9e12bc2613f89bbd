using System;
using System.Collections.Generic;
using System.Data;
using ELLATRO.SSQuickTuner.DAL;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// The servo motors and their default tuning, read from the table "DefaultPIDPara" (one row
    /// a motor and drive kind: MOTOR_TYPE__ is the motor identifier the drive stores, FAMILY_ID
    /// the motor's name, MOTOR_SERIES its series, DRIVE_KIND the drive kind the tuning is for).
    /// </summary>
    public class DefaultPIDPara
    {
        private const string TableName = "DefaultPIDPara";

        /// <summary>
        /// The motors whose series or identifier is one of the values quoted in
        /// <paramref name="motorSerialNumbers"/> (an SQL-like list such as "'A','B')"); every
        /// motor when it quotes none. <paramref name="motorModelCode"/> gets their identifiers,
        /// separated by commas. Null when the table cannot be read.
        /// </summary>
        public DataTable GetDefaultPIDParaList(string motorSerialNumbers, ref string motorModelCode)
        {
            try
            {
                List<string> serials = DataFile.QuotedValues(motorSerialNumbers);
                DataTable table = DataFile.Load(TableName);
                for (int i = table.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = table.Rows[i];
                    if (serials.Count > 0 && !serials.Contains((string)row["MOTOR_SERIES"]) && !serials.Contains((string)row["MOTOR_TYPE__"]))
                    {
                        table.Rows.RemoveAt(i);
                    }
                }

                List<string> codes = new List<string>();
                foreach (DataRow row in table.Rows)
                {
                    codes.Add((string)row["MOTOR_TYPE__"]);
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
        /// The motor named <paramref name="motorName"/> (its FAMILY_ID or MOTOR_MODEL) of one
        /// of the series <paramref name="motorSeries"/>, with the tuning for the drive kind
        /// <paramref name="driveKind"/> when the table has it; null, with
        /// <paramref name="errorMessage"/> set, when there is no such motor.
        /// </summary>
        public DefaultPIDParaInfo GetDefaultPIDParaInfo(string motorName, string[] motorSeries, string driveKind, ref string errorMessage)
        {
            string name = motorName.Trim();
            return this.Find(row => name == (string)row["FAMILY_ID"] || name == (string)row["MOTOR_MODEL"], motorSeries, driveKind, ref errorMessage);
        }

        /// <summary>
        /// The motor with the identifier <paramref name="motorFlag"/> of one of the series
        /// <paramref name="motorSeries"/>, with the tuning for the drive kind
        /// <paramref name="driveKind"/> when the table has it; null, with
        /// <paramref name="errorMessage"/> set, when there is no such motor.
        /// </summary>
        public DefaultPIDParaInfo GetDefaultPIDParaInfo(int motorFlag, string[] motorSeries, string driveKind, ref string errorMessage)
        {
            string flag = motorFlag.ToString();
            return this.Find(row => flag == (string)row["MOTOR_TYPE__"], motorSeries, driveKind, ref errorMessage);
        }

        private DefaultPIDParaInfo Find(Predicate<DataRow> isMotor, string[] motorSeries, string driveKind, ref string errorMessage)
        {
            try
            {
                DataRow found = null;
                foreach (DataRow row in DataFile.Load(TableName).Rows)
                {
                    if (isMotor(row) && Array.IndexOf(motorSeries, (string)row["MOTOR_SERIES"]) >= 0
                        && (found == null || (string)row["DRIVE_KIND"] == driveKind))
                    {
                        found = row;
                    }
                }

                if (found == null)
                {
                    errorMessage = "No such motor.";
                    return null;
                }

                DefaultPIDParaInfo info = new DefaultPIDParaInfo();
                info.MotorFlag_ID = Convert.ToInt32(found["MOTOR_TYPE__"]);
                info.MotorName_CD = (string)found["FAMILY_ID"];
                info.MotorNameAMP_CD = (string)found["MOTOR_MODEL"];
                info.Series_CD = (string)found["MOTOR_SERIES"];
                info.DriveCurrent_NR = (double)found["CURRENT_VX"];
                info.PeakCurrent_NR = (double)found["PEAK_VX"];
                info.EncoderResolution_NR = (int)found["ENCODER_RESOLUTION"];
                return info;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return null;
            }
        }
    }
}
