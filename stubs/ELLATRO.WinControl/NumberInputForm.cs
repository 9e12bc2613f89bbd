// Stand-in for the outside ELLATRO.WinControl library: a small dialog asking for one whole
// number within a range, accepted with OK.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A dialog asking for a whole number.
    /// </summary>
    public class NumberInputForm : Form
    {
        private readonly TextBox box = new TextBox();

        /// <summary>
        /// Creates the dialog for the numbered part <paramref name="index"/> (an input or output).
        /// </summary>
        public NumberInputForm(int index)
        {
            this.Index = index;
            this.Minimum = int.MinValue;
            this.Maximum = int.MaxValue;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.box.SetBounds(10, 10, 240, 22);
            Button ok = new Button();
            ok.Text = "OK";
            ok.SetBounds(94, 40, 75, 23);
            ok.Click += this.Ok_Click;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(175, 40, 75, 23);
            this.Controls.Add(this.box);
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        /// <summary>
        /// The number of the part the dialog is for.
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// The smallest number accepted.
        /// </summary>
        public int Minimum { get; set; }

        /// <summary>
        /// The largest number accepted.
        /// </summary>
        public int Maximum { get; set; }

        /// <summary>
        /// The smallest number accepted (the same as Minimum).
        /// </summary>
        public int MinValueForValidate
        {
            get { return this.Minimum; }
            set { this.Minimum = value; }
        }

        /// <summary>
        /// The largest number accepted (the same as Maximum).
        /// </summary>
        public int MaxValueForValidate
        {
            get { return this.Maximum; }
            set { this.Maximum = value; }
        }

        /// <summary>
        /// The number: shown as given when the dialog opens, the one entered after OK.
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// Shows the value as given.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.box.Text = this.Value.ToString(CultureInfo.CurrentCulture);
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            int number;
            if (!int.TryParse(this.box.Text.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out number)
                || number < this.Minimum || number > this.Maximum)
            {
                MessageBox.Show(this, string.Format(CultureInfo.CurrentCulture, "Enter a whole number from {0} to {1}.", this.Minimum, this.Maximum),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.box.Focus();
                return;
            }

            this.Value = number;
            this.DialogResult = DialogResult.OK;
        }
    }
}
