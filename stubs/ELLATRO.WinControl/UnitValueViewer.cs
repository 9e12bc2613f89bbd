// Part of the stand-in for the outside ELLATRO.WinControl library: the read-only number with a
// unit that its velocity and acceleration viewers share.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A read-only value kept in a base unit, shown in the unit chosen.
    /// </summary>
    public abstract class UnitValueViewer : UserControl, IBackColor
    {
        private readonly TextBox box;
        private readonly Label unit;
        private double value;

        /// <summary>
        /// Builds the viewer: the number on the left, the unit beside it.
        /// </summary>
        protected UnitValueViewer()
        {
            this.box = new TextBox();
            this.box.ReadOnly = true;
            this.box.Dock = DockStyle.Left;
            this.box.Width = 80;
            this.unit = new Label();
            this.unit.Dock = DockStyle.Fill;
            this.unit.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(this.unit);
            this.Controls.Add(this.box);
            this.Height = this.box.Height;
        }

        /// <summary>
        /// Raised when the value changes.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// The value in the base unit.
        /// </summary>
        public double Value
        {
            get
            {
                return this.value;
            }
            set
            {
                bool changed = this.value != value;
                this.value = value;
                this.ShowValue();
                if (changed && this.ValueChanged != null)
                {
                    this.ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// How many of the shown unit make one base unit.
        /// </summary>
        protected abstract double Factor { get; }

        /// <summary>
        /// The name of the shown unit.
        /// </summary>
        protected abstract string UnitText { get; }

        /// <summary>
        /// Sets the back colour of the number.
        /// </summary>
        public void SetBackColor(Color color)
        {
            this.box.BackColor = color;
        }

        /// <summary>
        /// Shows the value again, after the unit changed.
        /// </summary>
        protected void ShowValue()
        {
            this.box.Text = (this.value * this.Factor).ToString("0.###", CultureInfo.CurrentCulture);
            this.unit.Text = this.UnitText;
        }
    }
}
