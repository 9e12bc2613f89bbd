// Part of the stand-in for the outside ELLATRO.WinControl library: the number box with a unit
// that its velocity, acceleration, inertia and torque editors share. The value is kept in the base
// unit; the box shows it in the unit chosen.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A number box showing a value kept in a base unit in the unit chosen.
    /// </summary>
    public abstract class UnitValueEditor : UserControl, IBackColor
    {
        private readonly MyNumericUpDown box;
        private double value;
        private double minimum;
        private double maximum = 100;
        private bool showing;

        /// <summary>
        /// Builds the editor: the number box on the left, <paramref name="unitPart"/> beside it.
        /// </summary>
        protected UnitValueEditor(Control unitPart)
        {
            this.box = new MyNumericUpDown();
            this.box.Dock = DockStyle.Left;
            this.box.Width = 80;
            this.box.ValueChanged += this.Box_ValueChanged;
            unitPart.Dock = DockStyle.Fill;
            this.Controls.Add(unitPart);
            this.Controls.Add(this.box);
            this.Height = this.box.Height;
        }

        /// <summary>
        /// Raised when the value changes.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// The value in the base unit, kept within Minimum and Maximum.
        /// </summary>
        public double Value
        {
            get { return this.value; }
            set { this.Take(value); }
        }

        /// <summary>
        /// The smallest value, in the base unit.
        /// </summary>
        public double Minimum
        {
            get
            {
                return this.minimum;
            }
            set
            {
                this.minimum = value;
                this.Take(this.value);
            }
        }

        /// <summary>
        /// The largest value, in the base unit.
        /// </summary>
        public double Maximum
        {
            get
            {
                return this.maximum;
            }
            set
            {
                this.maximum = value;
                this.Take(this.value);
            }
        }

        /// <summary>
        /// The value taken when the box is left empty, in the base unit.
        /// </summary>
        public double DefaultValue { get; set; }

        /// <summary>
        /// The number of decimals shown.
        /// </summary>
        public int DecimalPlaces
        {
            get { return this.box.DecimalPlaces; }
            set { this.box.DecimalPlaces = value; }
        }

        /// <summary>
        /// The alignment of the number.
        /// </summary>
        public HorizontalAlignment TextAlign
        {
            get { return this.box.TextAlign; }
            set { this.box.TextAlign = value; }
        }

        /// <summary>
        /// The back colour of the number box.
        /// </summary>
        public Color ControlBackColor
        {
            get { return this.box.BackColor; }
            set { this.box.BackColor = value; }
        }

        /// <summary>
        /// The width of the number box.
        /// </summary>
        public int TextBoxWidth
        {
            get { return this.box.Width; }
            set { this.box.Width = value; }
        }

        /// <summary>
        /// How many of the shown unit make one base unit.
        /// </summary>
        protected abstract double Factor { get; }

        /// <summary>
        /// Sets the back colour of the number box.
        /// </summary>
        public void SetBackColor(Color color)
        {
            this.ControlBackColor = color;
        }

        /// <summary>
        /// Brings a value to the resolution of the editor; the base keeps it as it is.
        /// </summary>
        protected virtual double Round(double number)
        {
            return number;
        }

        /// <summary>
        /// Shows the value again, after the unit changed.
        /// </summary>
        protected void ShowValue()
        {
            this.showing = true;
            double factor = this.Factor;
            this.box.Maximum = this.maximum * factor;
            this.box.Minimum = this.minimum * factor;
            this.box.DefaultValue = this.DefaultValue * factor;
            this.box.Value = this.value * factor;
            this.showing = false;
        }

        private void Take(double number)
        {
            double taken = Math.Max(this.minimum, Math.Min(this.maximum, this.Round(number)));
            bool changed = taken != this.value;
            this.value = taken;
            this.ShowValue();
            if (changed && this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }

        private void Box_ValueChanged(object sender, EventArgs e)
        {
            if (!this.showing)
            {
                this.Take(this.box.Value / this.Factor);
            }
        }
    }
}
