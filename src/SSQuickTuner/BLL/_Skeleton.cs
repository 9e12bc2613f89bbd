using System.Collections.Generic;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.Common;
namespace ELLATRO.SSQuickTuner.BLL
{
    public static partial class AppSettings
    {
        public static OtherConfigDataInfo CurrentAxisUIData;
        public static DriveModelsInfo CurrentSelectedDriveModelInfo;
        public static DriveModelsInfo CurrentConnectedDriveModelInfo;
        public static DriveModelsInfo DriveModeInfoBeforModelChanged;
        public static MotorInfo CurrentSelectedMotorInfo;
        public static List<AxisInfomation> AxisInfoList;
        public static List<AxisInfomation> AxisInfoListOriginal;
        public static int CurrentSelectAxis;
        public static TunerDataInfo CurrentAxisTunerDataInfo;
        public static TunerDataInfo CurrentAxisTunerDownloadDataTemp;
        public static OtherDataInfo CurrentAixsDownloadData;
        public static OtherDataInfo CurrentAxisOtherDownloadDataTemp;
        public static PositionTableDataInfo PositionTableDataInfo;
        public static ELLATRO.Comm.SCL.SCLWrapper CurrentCommunicationWrapper;
        public static partial class GlobalLanguageHelper
        {
        }
    }
    public static class AppState { }
    public class InputOutputControlHelper { }
    public static class AccelerationEditorHelper { }
    public static class ConfigurationFileHelper { }
    public static class FileCreator { }
    public static class Tuning { }
    public class DriveModels { }
    public class DefaultPIDPara { }
    public class StepperMotor { }
}
namespace ELLATRO.SSQuickTuner.Model
{
    public class DriveModelsInfo { }
    public class MotorInfo { }
}
namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppConst
    {
        public static class InputOutputDescription { }
    }
    public static class StringStore { }
    public static class CommonUtility { }
    public static class LanguageResource { }
}
