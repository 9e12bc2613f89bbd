// Stand-in for the outside ELLATRO.WinControl library: the motion simulation window: the motion
// test panel beside a chart on which a move's trapezoidal velocity profile is drawn, the distance
// taken in revolutions, without a drive.
using System;
using System.Windows.Forms;
using ZedGraph;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A window that draws the velocity profile of the move set in its motion panel.
    /// </summary>
    public class MotionSimulation : Form
    {
        private readonly MotionSimulation2 motion = new MotionSimulation2();
        private readonly ZedGraphControl graph = new ZedGraphControl();

        /// <summary>
        /// Creates the window.
        /// </summary>
        public MotionSimulation()
        {
            this.Text = "Motion Simulation";
            this.Width = 900;
            this.Height = 600;
            this.motion.Dock = DockStyle.Left;
            this.motion.Width = 420;
            this.motion.CommandDistance = 10;
            this.motion.Velocity = 10;
            this.motion.Accel = 100;
            this.motion.Decel = 100;
            this.motion.AbsoluteMoveClick += (sender, e) => this.Simulate(this.motion.CommandDistance);
            this.motion.RelativeCWMoveClick += (sender, e) => this.Simulate(Math.Abs(this.motion.CommandDistance));
            this.motion.RelativeCCWMoveClick += (sender, e) => this.Simulate(-Math.Abs(this.motion.CommandDistance));
            this.graph.Dock = DockStyle.Fill;
            this.graph.GraphPane.Title.Text = "Velocity profile";
            this.graph.GraphPane.XAxis.Title.Text = "s";
            this.graph.GraphPane.YAxis.Title.Text = "rps";
            this.Controls.Add(this.graph);
            this.Controls.Add(this.motion);
        }

        /// <summary>
        /// Draws the profile of a move of <paramref name="distance"/> revolutions with the panel's
        /// velocity, acceleration and deceleration: a triangle when the move is too short to reach
        /// the velocity, else a trapezoid.
        /// </summary>
        private void Simulate(double distance)
        {
            double length = Math.Abs(distance);
            double sign = Math.Sign(distance);
            double accel = this.motion.Accel;
            double decel = this.motion.Decel;
            double peak = this.motion.Velocity;
            if (peak * peak / (2 * accel) + peak * peak / (2 * decel) > length)
            {
                peak = Math.Sqrt(2 * length * accel * decel / (accel + decel));
            }

            double accelTime = peak / accel;
            double decelTime = peak / decel;
            double cruiseTime = peak > 0 ? (length - peak * peak / (2 * accel) - peak * peak / (2 * decel)) / peak : 0;
            PointPairList points = new PointPairList();
            points.Add(0, 0);
            points.Add(accelTime, sign * peak);
            points.Add(accelTime + cruiseTime, sign * peak);
            points.Add(accelTime + cruiseTime + decelTime, 0);
            GraphPane pane = this.graph.GraphPane;
            pane.CurveList.Clear();
            pane.AddCurve("Velocity", points, System.Drawing.Color.Blue, SymbolType.None);
            this.graph.AxisChange();
            this.graph.Invalidate();
        }
    }
}
