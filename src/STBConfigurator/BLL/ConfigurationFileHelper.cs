using System.Reflection;
using ELLATRO.ControlHelper;
using ELLATRO.STBConfigurator.Model;

namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// Copies between the configuration the main window shows and the drive parameters.
    /// </summary>
    public static class ConfigurationFileHelper
    {
        /// <summary>
        /// The drive parameters of <paramref name="otherConfigDataInfo"/>; null for null.
        /// </summary>
        public static OtherDataInfo ConvertOtherConfigDataInfoToOtherDataInfo(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null)
            {
                return null;
            }
            OtherDataInfo otherDataInfo = new OtherDataInfo();
            CopyParameters(otherConfigDataInfo, otherDataInfo);
            return otherDataInfo;
        }

        /// <summary>
        /// A configuration holding the drive parameters of <paramref name="otherDataInfo"/> and
        /// its motor (standard or custom); null for null.
        /// </summary>
        public static OtherConfigDataInfo ConvertOtherDataInfoToOtherConfigDataInfo(OtherDataInfo otherDataInfo)
        {
            if (otherDataInfo == null)
            {
                return null;
            }
            OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo();
            CopyParameters(otherDataInfo, otherConfigDataInfo);
            // MOTOR_FLAG names a standard motor of the company's table or a custom one, whose name
            // only the program keeps (in the current motor).
            string motorName = string.Empty;
            otherConfigDataInfo.StandardMotor_YN = new Motor().GetMotorInfo(EnumDescription.GetFieldText(AppSettings.Company), otherDataInfo.MOTOR_FLAG.Value, ref motorName) != null;
            otherConfigDataInfo.CustomMotorName = AppSettings.CurrentMotorInfo == null ? string.Empty : AppSettings.CurrentMotorInfo.CusPartNumber_TX.Trim();
            return otherConfigDataInfo;
        }

        /// <summary>
        /// Copies the value and changed flag of every drive parameter from
        /// <paramref name="source"/> to <paramref name="target"/>.
        /// </summary>
        private static void CopyParameters(OtherDataInfo source, OtherDataInfo target)
        {
            foreach (PropertyInfo property in typeof(OtherDataInfo).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                object from = property.GetValue(source, null);
                object to = property.GetValue(target, null);
                foreach (string name in new[] { "Value", "DataChanged" })
                {
                    PropertyInfo member = from.GetType().GetProperty(name);
                    member.SetValue(to, member.GetValue(from, null), null);
                }
            }
        }
    }
}
