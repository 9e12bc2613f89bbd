namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// The alarm history window of the SERVO series: the <see cref="AlarmHistoryForm"/> grid.
    /// </summary>
    public class AlarmHistoryFormPOE : AlarmHistoryForm
    {
    }
}
