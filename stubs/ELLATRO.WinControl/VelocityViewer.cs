// Stand-in for the outside ELLATRO.WinControl library: a read-only velocity kept in rev/s and
// shown in rps or rpm.
namespace ELLATRO.WinControl
{
    /// <summary>
    /// A read-only velocity, the value in rev/s.
    /// </summary>
    public class VelocityViewer : UnitValueViewer
    {
        private bool isRPS = true;

        /// <summary>
        /// Creates the viewer, showing rps.
        /// </summary>
        public VelocityViewer()
        {
            this.ShowValue();
        }

        /// <summary>
        /// Whether the value shows in rps (else in rpm).
        /// </summary>
        public bool IsRPS
        {
            get
            {
                return this.isRPS;
            }
            set
            {
                this.isRPS = value;
                this.ShowValue();
            }
        }

        /// <summary>
        /// 1 for rps, 60 for rpm.
        /// </summary>
        protected override double Factor
        {
            get { return this.isRPS ? 1 : 60; }
        }

        /// <summary>
        /// rps or rpm.
        /// </summary>
        protected override string UnitText
        {
            get { return this.isRPS ? "rps" : "rpm"; }
        }
    }
}
