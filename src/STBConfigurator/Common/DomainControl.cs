namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Names the motion page gives its parts.
    /// </summary>
    public static class DomainControl
    {
        /// <summary>
        /// Homing hints whose homing stops one unit past the sensor.
        /// </summary>
        public enum HomingHint
        {
            Low_Deceleration,
            High_Deceleration,
            Left_Limit
        }
    }
}
