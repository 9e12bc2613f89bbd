// Part of the stand-in for the outside ELLATRO.WinControl library: small factories for the plain
// editors its setting panels are built from.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// Makes the editors of the setting panels.
    /// </summary>
    internal static class Parts
    {
        /// <summary>
        /// A number box from <paramref name="minimum"/> to <paramref name="maximum"/>.
        /// </summary>
        public static MyNumericUpDown Number(int decimals, double minimum, double maximum)
        {
            MyNumericUpDown box = new MyNumericUpDown();
            box.DecimalPlaces = decimals;
            box.Minimum = minimum;
            box.Maximum = maximum;
            box.Width = 90;
            return box;
        }

        /// <summary>
        /// An enum drop-down list raising <paramref name="changed"/> when another member is chosen.
        /// </summary>
        public static EnumComboBox List(EventHandler changed)
        {
            EnumComboBox list = new EnumComboBox();
            list.Width = 160;
            if (changed != null)
            {
                list.SelectedIndexChanged += changed;
            }

            return list;
        }

        /// <summary>
        /// A row of editors side by side.
        /// </summary>
        public static FlowLayoutPanel Line(params Control[] parts)
        {
            FlowLayoutPanel line = new FlowLayoutPanel();
            line.AutoSize = true;
            line.WrapContents = false;
            line.Controls.AddRange(parts);
            return line;
        }

        /// <summary>
        /// Raises <paramref name="handler"/>, if any, for <paramref name="sender"/>.
        /// </summary>
        public static void Raise(EventHandler handler, object sender)
        {
            if (handler != null)
            {
                handler(sender, EventArgs.Empty);
            }
        }
    }
}
