// Stand-in for the outside ELLATRO.WinControl library: a group box whose frame is drawn in a
// colour of choice.
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A group box with a coloured frame.
    /// </summary>
    public class MyGroupBox : GroupBox
    {
        private Color borderColor = SystemColors.ControlDark;

        /// <summary>
        /// The colour of the frame.
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                this.borderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Draws the caption and the frame in BorderColor.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Size textSize = TextRenderer.MeasureText(this.Text, this.Font);
            int top = textSize.Height / 2;
            using (Pen pen = new Pen(this.borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, top, this.Width - 1, this.Height - top - 1);
            }

            if (this.Text.Length > 0)
            {
                Rectangle textArea = new Rectangle(6, 0, textSize.Width, textSize.Height);
                using (SolidBrush brush = new SolidBrush(this.BackColor))
                {
                    e.Graphics.FillRectangle(brush, textArea);
                }

                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, textArea, this.ForeColor);
            }
        }
    }
}
