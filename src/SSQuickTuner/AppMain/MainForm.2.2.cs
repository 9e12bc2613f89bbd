using System.Windows.Forms;
using ELLATRO;
using ELLATRO.SSQuickTuner;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.SSQuickTuner.AppMain.FormParameters;
using ELLATRO.Communication;
using ELLATRO.Communication.Serial;
using ELLATRO.Communication.Ethernet;
using ELLATRO.WinControl;
using MathNet.Numerics;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.AppMain.QpInterfaceOperation;
using ELLATRO.SSQuickTuner.Model.QP_McmFunctionSetting;
using ELLATRO.DifferenceDetectors;
using ELLATRO.SSQuickTuner.Common.PopoverNotification;
using ELLATRO.SSQuickTuner.Common.InputOutput;
using MathNet.Tz.UnitConvert;
using System.Resources;
using log4net;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform.Models;
using ELLATRO.QProgramPlatform.Plugin;
using ELLATRO.SSQuickTuner.Common.CopyPasteAxis;

using ELLATRO.SSQuickTuner.Common.AppEnum.ModbusInterface;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
  {  
    }
}
