// Stand-in for the outside IP address box (namespace IPAddressEditor): four number fields of 0 to
// 255 separated by dots; Text reads and writes the address as "a.b.c.d" and TextChanged is raised
// when a field changes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressEditor
{
    /// <summary>
    /// An IPv4 address box made of four fields.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        private const int FieldCount = 4;

        private readonly TextBox[] fields = new TextBox[FieldCount];
        private readonly Label[] dots = new Label[FieldCount - 1];
        private bool allowInternalTab;
        private bool autoHeight;
        private bool readOnly;
        private bool settingText;

        /// <summary>
        /// Creates an empty address box.
        /// </summary>
        public IPAddressControl()
        {
            for (int i = 0; i < FieldCount; i++)
            {
                TextBox field = new TextBox();
                field.BorderStyle = BorderStyle.None;
                field.MaxLength = 3;
                field.TextAlign = HorizontalAlignment.Center;
                field.TabStop = i == 0;
                field.KeyPress += this.Field_KeyPress;
                field.TextChanged += this.Field_TextChanged;
                this.fields[i] = field;
                this.Controls.Add(field);

                if (i < FieldCount - 1)
                {
                    Label dot = new Label();
                    dot.Text = ".";
                    dot.AutoSize = false;
                    dot.TextAlign = ContentAlignment.MiddleCenter;
                    this.dots[i] = dot;
                    this.Controls.Add(dot);
                }
            }

            this.BackColor = SystemColors.Window;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Size = new Size(120, 22);
        }

        #region Properties

        /// <summary>
        /// True lets the Tab key move between the four fields.
        /// </summary>
        public bool AllowInternalTab
        {
            get
            {
                return this.allowInternalTab;
            }
            set
            {
                this.allowInternalTab = value;
                for (int i = 1; i < FieldCount; i++)
                {
                    this.fields[i].TabStop = value;
                }
            }
        }

        /// <summary>
        /// True keeps the height at the height of one text line.
        /// </summary>
        public bool AutoHeight
        {
            get
            {
                return this.autoHeight;
            }
            set
            {
                this.autoHeight = value;
                this.LayoutFields();
            }
        }

        /// <summary>
        /// True shows the address without letting it be edited.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;
                foreach (TextBox box in this.fields)
                {
                    box.ReadOnly = value;
                }
            }
        }

        /// <summary>
        /// The address as "a.b.c.d"; an empty field gives an empty part.
        /// </summary>
        public override string Text
        {
            get
            {
                string[] parts = new string[FieldCount];
                for (int i = 0; i < FieldCount; i++)
                {
                    parts[i] = this.fields[i].Text;
                }

                return string.Join(".", parts);
            }
            set
            {
                string[] parts = (value ?? string.Empty).Split('.');
                this.settingText = true;
                try
                {
                    for (int i = 0; i < FieldCount; i++)
                    {
                        string part = i < parts.Length ? parts[i].Trim() : string.Empty;
                        int number;
                        this.fields[i].Text = int.TryParse(part, out number) ? number.ToString() : part;
                    }
                }
                finally
                {
                    this.settingText = false;
                }

                this.OnTextChanged(EventArgs.Empty);
            }
        }

        #endregion

        #region Overrides

        /// <inheritdoc />
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            this.SetPartsBackColor(this.Enabled ? this.BackColor : SystemColors.Control);
        }

        /// <inheritdoc />
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.SetPartsBackColor(this.Enabled ? this.BackColor : SystemColors.Control);
        }

        /// <inheritdoc />
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            this.LayoutFields();
        }

        /// <inheritdoc />
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.LayoutFields();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gives the fields and dots the colour of the box.
        /// </summary>
        private void SetPartsBackColor(Color color)
        {
            foreach (Control part in this.Controls)
            {
                part.BackColor = color;
            }
        }

        /// <summary>
        /// Spreads the four fields and three dots over the width.
        /// </summary>
        private void LayoutFields()
        {
            if (this.fields[FieldCount - 1] == null)
            {
                return;
            }

            int lineHeight = this.fields[0].PreferredHeight;
            if (this.autoHeight && this.ClientSize.Height != lineHeight)
            {
                this.ClientSize = new Size(this.ClientSize.Width, lineHeight);
                return;
            }

            int dotWidth = 6;
            int fieldWidth = Math.Max(1, (this.ClientSize.Width - dotWidth * (FieldCount - 1)) / FieldCount);
            int top = Math.Max(0, (this.ClientSize.Height - lineHeight) / 2);
            int x = 0;
            for (int i = 0; i < FieldCount; i++)
            {
                this.fields[i].SetBounds(x, top, fieldWidth, lineHeight);
                x += fieldWidth;
                if (i < FieldCount - 1)
                {
                    this.dots[i].SetBounds(x, top, dotWidth, lineHeight);
                    x += dotWidth;
                }
            }
        }

        private void Field_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox field = (TextBox)sender;
            int index = Array.IndexOf(this.fields, field);
            if (e.KeyChar == '.')
            {
                // A dot moves on to the next field.
                e.Handled = true;
                if (index < FieldCount - 1 && field.Text.Length > 0)
                {
                    this.fields[index + 1].Focus();
                    this.fields[index + 1].SelectAll();
                }
            }
            else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void Field_TextChanged(object sender, EventArgs e)
        {
            if (this.settingText)
            {
                return;
            }

            TextBox field = (TextBox)sender;
            int number;
            if (int.TryParse(field.Text, out number) && number > 255)
            {
                field.Text = "255";
                field.SelectionStart = field.Text.Length;
                return;
            }

            int index = Array.IndexOf(this.fields, field);
            if (field.Focused && field.Text.Length == field.MaxLength && index < FieldCount - 1)
            {
                this.fields[index + 1].Focus();
                this.fields[index + 1].SelectAll();
            }

            this.OnTextChanged(EventArgs.Empty);
        }

        #endregion
    }
}
