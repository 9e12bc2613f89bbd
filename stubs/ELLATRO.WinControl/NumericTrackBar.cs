// Stand-in for the outside ELLATRO.WinControl library: a track bar with a number box beside it,
// both showing the same value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A track bar joined to a number box.
    /// </summary>
    public class NumericTrackBar : UserControl, IBackColor
    {
        private readonly TrackBar bar;
        private readonly MyNumericUpDown box;
        private EnumTextWidthMode textWidthMode = EnumTextWidthMode.Absolute;
        private int textAbsoluteWidth = 60;
        private bool showing;

        /// <summary>
        /// Creates the control, 0 to 100.
        /// </summary>
        public NumericTrackBar()
        {
            this.bar = new TrackBar();
            this.bar.Dock = DockStyle.Fill;
            this.bar.TickStyle = TickStyle.None;
            this.bar.ValueChanged += this.Bar_ValueChanged;
            this.box = new MyNumericUpDown();
            this.box.Dock = DockStyle.Right;
            this.box.ValueChanged += this.Box_ValueChanged;
            this.Controls.Add(this.bar);
            this.Controls.Add(this.box);
            this.LayOutBox();
        }

        /// <summary>
        /// How the width of the number box is given.
        /// </summary>
        public enum EnumTextWidthMode
        {
            /// <summary>TextAbsoluteWidth is in pixels.</summary>
            Absolute,

            /// <summary>TextAbsoluteWidth is in percent of the control's width.</summary>
            Percent
        }

        /// <summary>
        /// The value.
        /// </summary>
        public double Value
        {
            get { return this.box.Value; }
            set { this.box.Value = value; }
        }

        /// <summary>
        /// The smallest value.
        /// </summary>
        public double Minimum
        {
            get { return this.box.Minimum; }
            set { this.box.Minimum = value; this.ShowOnBar(); }
        }

        /// <summary>
        /// The largest value.
        /// </summary>
        public double Maximum
        {
            get { return this.box.Maximum; }
            set { this.box.Maximum = value; this.ShowOnBar(); }
        }

        /// <summary>
        /// The value taken when the box is left empty.
        /// </summary>
        public double DefaultValue
        {
            get { return this.box.DefaultValue; }
            set { this.box.DefaultValue = value; }
        }

        /// <summary>
        /// The step of the box's up and down buttons.
        /// </summary>
        public double Increment
        {
            get { return this.box.Increment; }
            set { this.box.Increment = value; }
        }

        /// <summary>
        /// The step of the bar for the arrow keys.
        /// </summary>
        public double SmallChange
        {
            get { return this.bar.SmallChange; }
            set { this.bar.SmallChange = (int)Math.Round(value); }
        }

        /// <summary>
        /// The step of the bar for page keys and clicks.
        /// </summary>
        public double LargeChange
        {
            get { return this.bar.LargeChange; }
            set { this.bar.LargeChange = (int)Math.Round(value); }
        }

        /// <summary>
        /// The distance between tick marks of the bar.
        /// </summary>
        public double TickFrequency
        {
            get
            {
                return this.bar.TickFrequency;
            }
            set
            {
                this.bar.TickFrequency = (int)Math.Round(value);
                this.bar.TickStyle = value > 0 ? TickStyle.BottomRight : TickStyle.None;
            }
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
        /// The width of the number box, in the unit TextWidthMode gives.
        /// </summary>
        public int TextAbsoluteWidth
        {
            get { return this.textAbsoluteWidth; }
            set { this.textAbsoluteWidth = value; this.LayOutBox(); }
        }

        /// <summary>
        /// Whether TextAbsoluteWidth is in pixels or in percent.
        /// </summary>
        public EnumTextWidthMode TextWidthMode
        {
            get { return this.textWidthMode; }
            set { this.textWidthMode = value; this.LayOutBox(); }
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
        /// Sets the back colour of the number box.
        /// </summary>
        public void SetBackColor(Color color)
        {
            this.ControlBackColor = color;
        }

        /// <summary>
        /// Keeps the number box at its width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.LayOutBox();
        }

        private void LayOutBox()
        {
            this.box.Width = this.textWidthMode == EnumTextWidthMode.Percent
                ? this.Width * this.textAbsoluteWidth / 100
                : this.textAbsoluteWidth;
        }

        private void ShowOnBar()
        {
            this.showing = true;
            this.bar.Minimum = (int)Math.Ceiling(this.box.Minimum);
            this.bar.Maximum = Math.Max(this.bar.Minimum, (int)Math.Floor(this.box.Maximum));
            this.bar.Value = Math.Max(this.bar.Minimum, Math.Min(this.bar.Maximum, (int)Math.Round(this.box.Value)));
            this.showing = false;
        }

        private void Box_ValueChanged(object sender, EventArgs e)
        {
            if (!this.showing)
            {
                this.ShowOnBar();
            }
        }

        private void Bar_ValueChanged(object sender, EventArgs e)
        {
            if (!this.showing)
            {
                this.box.Value = this.bar.Value;
            }
        }
    }
}
