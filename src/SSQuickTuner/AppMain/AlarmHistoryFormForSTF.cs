namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// The alarm history window of step drives: the <see cref="AlarmHistoryForm"/> grid.
    /// </summary>
    public class AlarmHistoryFormForSTF : AlarmHistoryForm
    {
    }
}
