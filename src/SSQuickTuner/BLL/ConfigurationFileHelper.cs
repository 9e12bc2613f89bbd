using System.Reflection;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Converts between the settings the screens hold and the parameters the drive holds.
    /// </summary>
    public static class ConfigurationFileHelper
    {
        /// <summary>
        /// The drive parameters of <paramref name="config"/>, each a copy of its own.
        /// </summary>
        public static OtherDataInfo ConvertOtherConfigDataInfoToOtherDataInfo(OtherConfigDataInfo config, bool stepDrive)
        {
            OtherDataInfo data = new OtherDataInfo(stepDrive);
            CopyParameters(config, data);
            return data;
        }

        /// <summary>
        /// Screen settings holding a copy of each parameter of <paramref name="data"/> and its motor:
        /// standard when MOTOR_FLAG is above zero (a custom motor's is -1), the custom motor name
        /// being the one the program keeps; the other settings the drive does not hold keep their
        /// defaults.
        /// </summary>
        public static OtherConfigDataInfo ConvertOtherDataInfoToOtherConfigDataInfo(OtherDataInfo data, bool stepDrive)
        {
            OtherConfigDataInfo config = new OtherConfigDataInfo(stepDrive);
            CopyParameters(data, config);
            config.StandardMotor_YN = data.MOTOR_FLAG.Value > 0;
            config.CustomMotorName = AppSettings.CurrentAxisUIData == null ? string.Empty : AppSettings.CurrentAxisUIData.CustomMotorName;
            return config;
        }

        private static void CopyParameters(OtherDataInfo source, OtherDataInfo target)
        {
            foreach (PropertyInfo property in typeof(OtherDataInfo).GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                System.ICloneable value = property.GetValue(source, null) as System.ICloneable;
                if (value != null)
                {
                    property.SetValue(target, value.Clone(), null);
                }
            }
        }
    }
}
