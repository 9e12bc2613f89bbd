using System.Windows.Forms;
using ELLATRO;
using ELLATRO.SSQuickTuner;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using MathNet.Numerics;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using System.Resources;
using log4net;
using ELLATRO.Globalization;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
  {  
    }
}
