// Stand-in for the outside ELLATRO.WinControl library: an inertia editor keeping its value in
// kg·m² and showing it in the unit chosen beside it, and the conversion of those units.
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// An inertia box, the value in kg·m², shown in a unit of choice.
    /// </summary>
    public class InertiaEditor : UnitValueEditor
    {
        private readonly ComboBox unit;

        /// <summary>
        /// Creates the editor, showing kg·m².
        /// </summary>
        public InertiaEditor()
            : this(new ComboBox())
        {
        }

        private InertiaEditor(ComboBox unit)
            : base(unit)
        {
            this.unit = unit;
            this.unit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.unit.Items.AddRange(Inertia.UnitNames);
            this.unit.SelectedIndex = 0;
            this.unit.SelectedIndexChanged += (sender, e) => this.ShowValue();
        }

        /// <summary>
        /// The number of the unit shown (see Inertia).
        /// </summary>
        public int InertiaUnit
        {
            get { return this.unit.SelectedIndex; }
            set { this.unit.SelectedIndex = value; }
        }

        /// <summary>
        /// How many of the shown unit make one kg·m².
        /// </summary>
        protected override double Factor
        {
            get { return 1 / Inertia.UnitSizes[this.unit.SelectedIndex]; }
        }
    }

    /// <summary>
    /// The inertia units: 0 kg·m², 1 g·cm², 2 oz·in², 3 lb·in².
    /// </summary>
    public static class Inertia
    {
        /// <summary>
        /// The unit names, by unit number.
        /// </summary>
        internal static readonly string[] UnitNames = { "kg·m²", "g·cm²", "oz·in²", "lb·in²" };

        /// <summary>
        /// The size of each unit in kg·m², by unit number.
        /// </summary>
        internal static readonly double[] UnitSizes = { 1, 1e-7, 0.028349523125 * 0.0254 * 0.0254, 0.45359237 * 0.0254 * 0.0254 };

        /// <summary>
        /// Converts <paramref name="value"/> given in unit number <paramref name="unit"/> to kg·m².
        /// </summary>
        public static double ConvertInertiaToKGM2(double value, int unit)
        {
            return value * UnitSizes[unit];
        }
    }
}
