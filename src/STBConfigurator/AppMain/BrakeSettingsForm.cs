namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Edits the brake release and engage delays.
    /// </summary>
    public class BrakeSettingsForm : TwoValueForm
    {
        public BrakeSettingsForm()
            : base("Brake Settings", "Brake release delay (ms):", "Brake engage delay (ms):")
        {
        }

        /// <summary>
        /// Delay after the brake is released before motion starts (ms).
        /// </summary>
        public int BrakeDelay
        {
            get { return this.First; }
            set { this.First = value; }
        }

        /// <summary>
        /// Delay after the brake engages before the motor is disabled (ms).
        /// </summary>
        public int BrakeEngage
        {
            get { return this.Second; }
            set { this.Second = value; }
        }
    }
}
