namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Edits when a move counts as in position.
    /// </summary>
    public class InPositionSettingsForm : TwoValueForm
    {
        public InPositionSettingsForm()
            : base("In-Position Settings", "Position error range (counts):", "In-position time (x 0.2 ms):")
        {
        }

        /// <summary>
        /// Largest position error (counts) that counts as in position.
        /// </summary>
        public int PosErrorRange
        {
            get { return this.First; }
            set { this.First = value; }
        }

        /// <summary>
        /// Time the error must stay in range before the move is in position, in counts of 0.2 ms.
        /// </summary>
        public int InPositionCount
        {
            get { return this.Second; }
            set { this.Second = value; }
        }
    }
}
