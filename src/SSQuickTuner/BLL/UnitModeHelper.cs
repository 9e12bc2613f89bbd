namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Switches the speed and acceleration boxes of a window between rps and rpm.
    /// </summary>
    public class UnitModeHelper : AppMain.CommonUI.UnitHelper
    {
    }
}
