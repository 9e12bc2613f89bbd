using System.Data;
using ELLATRO.STBConfigurator.DAL;
using ELLATRO.STBConfigurator.Model;

namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// The standard motors (table Motors).
    /// </summary>
    public class Motor
    {
        /// <summary>
        /// The motors of <paramref name="company"/> whose supply voltages include
        /// <paramref name="voltageFilter"/>.
        /// </summary>
        public DataTable GetMotorList(string company, string voltageFilter, ref string whereStr)
        {
            DataTable motors = DataFile.Load("Motors");
            DataTable result = motors.Clone();
            foreach (DataRow row in motors.Rows)
            {
                MotorInfo info = DataFile.ToObject<MotorInfo>(row);
                if (info.Company_TX == company && info.Voltage_TX.Contains(voltageFilter))
                {
                    result.ImportRow(row);
                }
            }
            return result;
        }

        /// <summary>
        /// Motor number <paramref name="motorFlag"/> of <paramref name="company"/>, with its part
        /// number in <paramref name="motorName"/>; null when there is none.
        /// </summary>
        public MotorInfo GetMotorInfo(string company, int motorFlag, ref string motorName)
        {
            foreach (DataRow row in DataFile.Load("Motors").Rows)
            {
                MotorInfo info = DataFile.ToObject<MotorInfo>(row);
                if (info.Company_TX == company && info.MotorFlag_NR == motorFlag)
                {
                    motorName = info.PartNumber_TX;
                    return info;
                }
            }
            return null;
        }
    }
}
