// Stand-in for the outside ELLATRO.WinControl library: the sampling chart, a ZedGraph pane with
// a left and a right Y axis whose units are named.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A chart of sampled data over time, with two Y axes.
    /// </summary>
    public class SampleGraph : UserControl
    {
        private readonly ZedGraphControl graph;

        /// <summary>
        /// Creates an empty chart.
        /// </summary>
        public SampleGraph()
        {
            this.graph = new ZedGraphControl();
            this.graph.Dock = DockStyle.Fill;
            GraphPane pane = this.graph.GraphPane;
            pane.Title.IsVisible = false;
            pane.XAxis.Title.Text = "ms";
            pane.YAxis.Title.Text = string.Empty;
            pane.Y2Axis.Title.Text = string.Empty;
            pane.Y2Axis.IsVisible = true;
            this.Controls.Add(this.graph);
        }

        /// <summary>
        /// The unit named on the left Y axis.
        /// </summary>
        public string UnitY1
        {
            get
            {
                return this.graph.GraphPane.YAxis.Title.Text;
            }
            set
            {
                this.graph.GraphPane.YAxis.Title.Text = value;
                this.graph.Invalidate();
            }
        }

        /// <summary>
        /// The unit named on the right Y axis.
        /// </summary>
        public string UnitY2
        {
            get
            {
                return this.graph.GraphPane.Y2Axis.Title.Text;
            }
            set
            {
                this.graph.GraphPane.Y2Axis.Title.Text = value;
                this.graph.Invalidate();
            }
        }

        /// <summary>
        /// The chart's title.
        /// </summary>
        public string Title
        {
            get
            {
                return this.graph.GraphPane.Title.Text;
            }
            set
            {
                this.graph.GraphPane.Title.Text = value;
                this.graph.GraphPane.Title.IsVisible = !string.IsNullOrEmpty(value);
                this.graph.Invalidate();
            }
        }

        /// <summary>
        /// The unit named on the X axis.
        /// </summary>
        public string UnitX
        {
            get
            {
                return this.graph.GraphPane.XAxis.Title.Text;
            }
            set
            {
                this.graph.GraphPane.XAxis.Title.Text = value;
                this.graph.Invalidate();
            }
        }

        /// <summary>
        /// The scale type of the X axis (linear or logarithmic).
        /// </summary>
        public AxisType XAxisType
        {
            get
            {
                return this.graph.GraphPane.XAxis.Type;
            }
            set
            {
                this.graph.GraphPane.XAxis.Type = value;
            }
        }

        /// <summary>
        /// Whether the left Y axis uses Y1RangeMin..Y1RangeMax instead of scaling itself.
        /// </summary>
        public bool UseY1Range { get; set; }

        /// <summary>
        /// Whether the right Y axis uses Y2RangeMin..Y2RangeMax instead of scaling itself.
        /// </summary>
        public bool UseY2Range { get; set; }

        /// <summary>
        /// The top of the left Y axis when UseY1Range is set.
        /// </summary>
        public double Y1RangeMax { get; set; }

        /// <summary>
        /// The bottom of the left Y axis when UseY1Range is set.
        /// </summary>
        public double Y1RangeMin { get; set; }

        /// <summary>
        /// The top of the right Y axis when UseY2Range is set.
        /// </summary>
        public double Y2RangeMax { get; set; }

        /// <summary>
        /// The bottom of the right Y axis when UseY2Range is set.
        /// </summary>
        public double Y2RangeMin { get; set; }

        /// <summary>
        /// The colour of the first curve.
        /// </summary>
        public Color Line1Color { get; set; } = Color.Blue;

        /// <summary>
        /// The colour of the second curve.
        /// </summary>
        public Color Line2Color { get; set; } = Color.Red;

        /// <summary>
        /// Plots one curve on the left Y axis.
        /// </summary>
        public void BindData(PointPairList line1)
        {
            this.BindData(line1, null, false);
        }

        /// <summary>
        /// Plots two curves; the second goes on the right Y axis unless sameAxis is set.
        /// </summary>
        public void BindData(PointPairList line1, PointPairList line2, bool sameAxis)
        {
            GraphPane pane = this.graph.GraphPane;
            pane.CurveList.Clear();
            pane.AddCurve(string.Empty, line1, this.Line1Color, SymbolType.None);
            if (line2 != null)
            {
                LineItem curve2 = pane.AddCurve(string.Empty, line2, this.Line2Color, SymbolType.None);
                curve2.IsY2Axis = !sameAxis;
            }
            SetRange(pane.YAxis.Scale, this.UseY1Range, this.Y1RangeMin, this.Y1RangeMax);
            SetRange(pane.Y2Axis.Scale, this.UseY2Range, this.Y2RangeMin, this.Y2RangeMax);
            this.graph.AxisChange();
            this.graph.Invalidate();
        }

        /// <summary>
        /// Reads the curve colours saved by WriteGraphOption for the given program.
        /// </summary>
        public void ReadGraphOption(string productName)
        {
            string path = OptionPath(productName);
            if (!File.Exists(path))
            {
                return;
            }
            string[] lines = File.ReadAllLines(path);
            if (lines.Length >= 2)
            {
                this.Line1Color = Color.FromArgb(int.Parse(lines[0]));
                this.Line2Color = Color.FromArgb(int.Parse(lines[1]));
            }
        }

        /// <summary>
        /// Saves the curve colours for the given program.
        /// </summary>
        public void WriteGraphOption(string productName)
        {
            string path = OptionPath(productName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, new[] { this.Line1Color.ToArgb().ToString(), this.Line2Color.ToArgb().ToString() });
        }

        private static string OptionPath(string productName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), productName, "GraphOption.txt");
        }

        private static void SetRange(Scale scale, bool use, double min, double max)
        {
            scale.MinAuto = !use;
            scale.MaxAuto = !use;
            if (use)
            {
                scale.Min = min;
                scale.Max = max;
            }
        }
    }
}
