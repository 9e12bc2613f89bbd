namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// A motor with its default tuning, as the default tuning table lists it.
    /// </summary>
    public class DefaultPIDParaInfo : MotorInfo
    {
    }
}
