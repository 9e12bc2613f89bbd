// Stand-in for the outside ELLATRO.WinControl library: a acceleration editor keeping its value in
// rev/s² and showing it in rps/s or rpm/s.
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// An acceleration box, the value in rev/s².
    /// </summary>
    public class AccelerationEditor : UnitValueEditor
    {
        private readonly Label unit;
        private bool isRPSS = true;

        /// <summary>
        /// Creates the editor, showing rps/s.
        /// </summary>
        public AccelerationEditor()
            : this(new Label())
        {
        }

        private AccelerationEditor(Label unit)
            : base(unit)
        {
            this.unit = unit;
            this.unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.unit.Text = "rps/s";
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
                this.unit.Text = value ? "rps/s" : "rpm/s";
                this.ShowValue();
            }
        }

        /// <summary>
        /// Steps in one rev/s²; a value is rounded to the nearest step. 0 keeps values as given.
        /// </summary>
        public double AccelerationScale { get; set; }

        /// <summary>
        /// 1 for rps/s, 60 for rpm/s.
        /// </summary>
        protected override double Factor
        {
            get { return this.isRPSS ? 1 : 60; }
        }

        /// <summary>
        /// Rounds to the nearest 1/AccelerationScale rev/s².
        /// </summary>
        protected override double Round(double number)
        {
            return this.AccelerationScale > 0 ? System.Math.Round(number * this.AccelerationScale) / this.AccelerationScale : number;
        }
    }
}
