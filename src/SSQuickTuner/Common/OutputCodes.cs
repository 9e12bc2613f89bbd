namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// ALARM_OUTPUT and BRAKE_OUTPUT codes; PositionEngagedClosed parks the output while
    /// MOTION_OUTPUT1 carries its function.
    /// </summary>
    public enum OutputValue
    {
        ClosedOnFault = 1,
        OpenOnFault = 2,
        PositionEngagedClosed = 3,
    }

    /// <summary>
    /// MOTION_OUTPUT1 and MOTION_OUTPUT2 codes; PositionEngagedClosed parks the output while
    /// ALARM_OUTPUT carries its function.
    /// </summary>
    public enum OutputMapTTLOutputValue
    {
        StaticPositionErrorOpened = 1,
        StaticPositionErrorClosed = 2,
        PositionEngagedClosed = 3,
        DynamicPositionErrorClosed = 9,
        DynamicPositionErrorOpened = 10,
    }

    /// <summary>
    /// ALARM_OUTPUT codes of the TXM34/TSM34P layout.
    /// </summary>
    public enum FaultOption
    {
        FaultOutput = 1,
        InternalPoweredOpto = 2,
        NoUsed = 3,
    }
}
