// Stand-in for the outside ELLATRO.WinControl library: a numeric up-down whose Value, Minimum,
// Maximum and Increment are doubles, that can show an empty box, and that takes a sync colour.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A numeric up-down working in doubles.
    /// </summary>
    public class MyNumericUpDown : NumericUpDown, IBackColor
    {
        private bool isEmpty;

        /// <summary>
        /// Raised instead of the plain step when the up button is pressed, if handled.
        /// </summary>
        public event EventHandler UpButtonClick;

        /// <summary>
        /// Raised instead of the plain step when the down button is pressed, if handled.
        /// </summary>
        public event EventHandler DownButtonClick;

        /// <summary>
        /// The value taken when the box is left empty.
        /// </summary>
        public double DefaultValue { get; set; }

        /// <summary>
        /// Whether the box shows no number.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return this.isEmpty;
            }
            set
            {
                this.isEmpty = value;
                this.UpdateEditText();
            }
        }

        /// <summary>
        /// The value, kept within Minimum and Maximum; setting it shows the number.
        /// </summary>
        public new double Value
        {
            get
            {
                return (double)base.Value;
            }
            set
            {
                this.isEmpty = false;
                base.Value = Math.Max(base.Minimum, Math.Min(base.Maximum, (decimal)value));
                this.UpdateEditText();
            }
        }

        /// <summary>
        /// The smallest value.
        /// </summary>
        public new double Minimum
        {
            get { return (double)base.Minimum; }
            set { base.Minimum = (decimal)value; }
        }

        /// <summary>
        /// The largest value.
        /// </summary>
        public new double Maximum
        {
            get { return (double)base.Maximum; }
            set { base.Maximum = (decimal)value; }
        }

        /// <summary>
        /// The step of the up and down buttons.
        /// </summary>
        public new double Increment
        {
            get { return (double)base.Increment; }
            set { base.Increment = (decimal)value; }
        }

        /// <summary>
        /// Sets the back colour of the box.
        /// </summary>
        public void SetBackColor(Color color)
        {
            this.BackColor = color;
        }

        /// <summary>
        /// Raises UpButtonClick when handled, else steps up by Increment.
        /// </summary>
        public override void UpButton()
        {
            if (this.UpButtonClick != null)
            {
                this.UpButtonClick(this, EventArgs.Empty);
            }
            else
            {
                base.UpButton();
            }
        }

        /// <summary>
        /// Raises DownButtonClick when handled, else steps down by Increment.
        /// </summary>
        public override void DownButton()
        {
            if (this.DownButtonClick != null)
            {
                this.DownButtonClick(this, EventArgs.Empty);
            }
            else
            {
                base.DownButton();
            }
        }

        /// <summary>
        /// Shows the number, or nothing while IsEmpty. As the WinForms box does once it has set its
        /// text, it clears ChangingText: else, when the text shown stays the same, the next text
        /// typed counts as the box's own and is not taken when the box loses focus.
        /// </summary>
        protected override void UpdateEditText()
        {
            if (this.isEmpty)
            {
                this.Text = string.Empty;
            }
            else
            {
                base.UpdateEditText();
            }

            this.ChangingText = false;
        }

        /// <summary>
        /// Takes the typed number; a box left empty takes DefaultValue.
        /// </summary>
        protected override void ValidateEditText()
        {
            if (!this.isEmpty && string.IsNullOrWhiteSpace(this.Text))
            {
                this.Value = this.DefaultValue;
            }
            else
            {
                base.ValidateEditText();
            }
        }
    }
}
