// Stand-in for the outside ELLATRO.WinControl library: the sampling chart, a ZedGraph pane with
// a left and a right Y axis whose units are named.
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
    }
}
