// Stand-in for the outside ELLATRO.WinControl library: the panel of velocity mode settings:
// speed, acceleration and deceleration, proportional speed, and the analog command settings.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings of the velocity control mode.
    /// </summary>
    public class ControlModeVelocity : AnalogControlMode
    {
        private readonly MyNumericUpDown speed = Parts.Number(3, 0, 100000);
        private readonly MyNumericUpDown accel = Parts.Number(3, 0, 100000);
        private readonly MyNumericUpDown decel = Parts.Number(3, 0, 100000);
        private readonly CheckBox speedProportional = new CheckBox();

        /// <summary>
        /// Raised when the speed changes.
        /// </summary>
        public event EventHandler SpeedChanged;

        /// <summary>
        /// Raised when the acceleration changes.
        /// </summary>
        public event EventHandler AccelChanged;

        /// <summary>
        /// Raised when the deceleration changes.
        /// </summary>
        public event EventHandler DecelChanged;

        /// <summary>
        /// Raised when the proportional speed is ticked or cleared.
        /// </summary>
        public event EventHandler SpeedProportionalChanged;

        /// <summary>
        /// The speed, in rev/s.
        /// </summary>
        public double Speed
        {
            get { return this.speed.Value; }
            set { this.speed.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the speed.
        /// </summary>
        public IBackColor ISpeedBackColor
        {
            get { return new BackColorTarget(this.speed); }
        }

        /// <summary>
        /// The acceleration, in rev/s².
        /// </summary>
        public double Accel
        {
            get { return this.accel.Value; }
            set { this.accel.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the acceleration.
        /// </summary>
        public IBackColor IAccelBackColor
        {
            get { return new BackColorTarget(this.accel); }
        }

        /// <summary>
        /// The deceleration, in rev/s².
        /// </summary>
        public double Decel
        {
            get { return this.decel.Value; }
            set { this.decel.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the deceleration.
        /// </summary>
        public IBackColor IDecelBackColor
        {
            get { return new BackColorTarget(this.decel); }
        }

        /// <summary>
        /// Whether the speed follows the analog command in proportion.
        /// </summary>
        public bool SpeedProportional
        {
            get { return this.speedProportional.Checked; }
            set { this.speedProportional.Checked = value; }
        }

        /// <summary>
        /// Whether the proportional speed choice shows.
        /// </summary>
        public bool SpeedProportionalVisible
        {
            get { return this.speedProportional.Visible; }
            set { this.speedProportional.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the panel as a whole, for the velocity control type it stands for.
        /// </summary>
        public IBackColor IVelocityControlTypeBackColor
        {
            get { return new BackColorTarget(this); }
        }

        /// <summary>
        /// Adds the velocity rows.
        /// </summary>
        protected override void AddModeRows()
        {
            this.speedProportional.Text = "Speed in proportion to the analog input";
            this.speedProportional.AutoSize = true;
            this.AddRow("Speed (rps)", this.speed);
            this.AddRow("Acceleration (rps/s)", this.accel);
            this.AddRow("Deceleration (rps/s)", this.decel);
            this.AddRow(string.Empty, this.speedProportional);
            this.speed.ValueChanged += (sender, e) => Parts.Raise(this.SpeedChanged, this);
            this.accel.ValueChanged += (sender, e) => Parts.Raise(this.AccelChanged, this);
            this.decel.ValueChanged += (sender, e) => Parts.Raise(this.DecelChanged, this);
            this.speedProportional.CheckedChanged += (sender, e) => Parts.Raise(this.SpeedProportionalChanged, this);
        }

        /// <summary>
        /// The largest speed.
        /// </summary>
        public double SpeedMaximum
        {
            get { return this.speed.Maximum; }
            set { this.speed.Maximum = value; }
        }
    }
}
