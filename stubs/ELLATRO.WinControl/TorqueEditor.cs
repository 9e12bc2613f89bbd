// Stand-in for the outside ELLATRO.WinControl library: a torque editor keeping its value in N·m
// and showing it in the unit chosen beside it, and the conversion of those units.
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A torque box, the value in N·m, shown in a unit of choice.
    /// </summary>
    public class TorqueEditor : UnitValueEditor
    {
        private readonly ComboBox unit;

        /// <summary>
        /// Creates the editor, showing N·m.
        /// </summary>
        public TorqueEditor()
            : this(new ComboBox())
        {
        }

        private TorqueEditor(ComboBox unit)
            : base(unit)
        {
            this.unit = unit;
            this.unit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.unit.Items.AddRange(Torque.UnitNames);
            this.unit.SelectedIndex = 0;
            this.unit.SelectedIndexChanged += (sender, e) => this.ShowValue();
        }

        /// <summary>
        /// The number of the unit shown (see Torque).
        /// </summary>
        public int TorqueUnit
        {
            get { return this.unit.SelectedIndex; }
            set { this.unit.SelectedIndex = value; }
        }

        /// <summary>
        /// How many of the shown unit make one N·m.
        /// </summary>
        protected override double Factor
        {
            get { return 1 / Torque.UnitSizes[this.unit.SelectedIndex]; }
        }
    }

    /// <summary>
    /// The torque units: 0 N·m, 1 mN·m, 2 oz·in, 3 lb·in.
    /// </summary>
    public static class Torque
    {
        /// <summary>
        /// The unit names, by unit number.
        /// </summary>
        internal static readonly string[] UnitNames = { "N·m", "mN·m", "oz·in", "lb·in" };

        /// <summary>
        /// The size of each unit in N·m, by unit number.
        /// </summary>
        internal static readonly double[] UnitSizes = { 1, 0.001, 0.028349523125 * 9.80665 * 0.0254, 0.45359237 * 9.80665 * 0.0254 };

        /// <summary>
        /// Converts <paramref name="value"/> given in unit number <paramref name="unit"/> to N·m.
        /// </summary>
        public static double ConvertTorqueToNewtonMeter(double value, int unit)
        {
            return value * UnitSizes[unit];
        }
    }
}
