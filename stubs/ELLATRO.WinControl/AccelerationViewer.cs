// Stand-in for the outside ELLATRO.WinControl library: a read-only acceleration kept in rev/s² and
// shown in rps/s or rpm/s.
namespace ELLATRO.WinControl
{
    /// <summary>
    /// A read-only acceleration, the value in rev/s².
    /// </summary>
    public class AccelerationViewer : UnitValueViewer
    {
        private bool isRPSS = true;

        /// <summary>
        /// Creates the viewer, showing rps/s.
        /// </summary>
        public AccelerationViewer()
        {
            this.ShowValue();
        }

        /// <summary>
        /// Whether the value shows in rps/s (else in rpm/s).
        /// </summary>
        public bool IsRPSS
        {
            get
            {
                return this.isRPSS;
            }
            set
            {
                this.isRPSS = value;
                this.ShowValue();
            }
        }

        /// <summary>
        /// 1 for rps/s, 60 for rpm/s.
        /// </summary>
        protected override double Factor
        {
            get { return this.isRPSS ? 1 : 60; }
        }

        /// <summary>
        /// rps/s or rpm/s.
        /// </summary>
        protected override string UnitText
        {
            get { return this.isRPSS ? "rps/s" : "rpm/s"; }
        }
    }
}
