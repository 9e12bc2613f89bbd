// Stand-in for the outside ELLATRO.WinControl library: a velocity editor keeping its value in
// rev/s and showing it in rps or rpm.
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A velocity box, the value in rev/s.
    /// </summary>
    public class VelocityEditor : UnitValueEditor
    {
        private readonly Label unit;
        private bool isRPS = true;

        /// <summary>
        /// Creates the editor, showing rps.
        /// </summary>
        public VelocityEditor()
            : this(new Label())
        {
        }

        private VelocityEditor(Label unit)
            : base(unit)
        {
            this.unit = unit;
            this.unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.unit.Text = "rps";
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
                this.unit.Text = value ? "rps" : "rpm";
                this.ShowValue();
            }
        }

        /// <summary>
        /// Steps in one rev/s; a value is rounded to the nearest step. 0 keeps values as given.
        /// </summary>
        public double VelocityScale { get; set; }

        /// <summary>
        /// 1 for rps, 60 for rpm.
        /// </summary>
        protected override double Factor
        {
            get { return this.isRPS ? 1 : 60; }
        }

        /// <summary>
        /// Rounds to the nearest 1/VelocityScale rev/s.
        /// </summary>
        protected override double Round(double number)
        {
            return this.VelocityScale > 0 ? System.Math.Round(number * this.VelocityScale) / this.VelocityScale : number;
        }
    }
}
