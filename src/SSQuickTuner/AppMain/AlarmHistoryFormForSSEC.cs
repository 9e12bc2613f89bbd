namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// The alarm history window of EtherCAT drives: the <see cref="AlarmHistoryFormSSDC"/> grid.
    /// </summary>
    public class AlarmHistoryFormForSSEC : AlarmHistoryFormSSDC
    {
    }
}
