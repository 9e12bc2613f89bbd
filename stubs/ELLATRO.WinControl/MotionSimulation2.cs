// Stand-in for the outside ELLATRO.WinControl library: the motion test panel: a move (distance,
// velocity, acceleration, deceleration), jogging, homing and moving to a sensor, each with its
// settings and buttons.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings and buttons of the motion tests.
    /// </summary>
    public class MotionSimulation2 : UserControl
    {
        private readonly MyNumericUpDown commandDistance = Parts.Number(0, -2147483647, 2147483647);
        private readonly MyNumericUpDown velocity = Parts.Number(3, 0, 80);
        private readonly MyNumericUpDown accel = Parts.Number(3, 0.167, 5000);
        private readonly MyNumericUpDown decel = Parts.Number(3, 0.167, 5000);
        private readonly MyNumericUpDown jogSpeed = Parts.Number(3, 0.025, 100);
        private readonly MyNumericUpDown jogAccelDecel = Parts.Number(3, 0.167, 5000);
        private readonly MyNumericUpDown homingSpeed = Parts.Number(3, 0.025, 100);
        private readonly MyNumericUpDown homingAccelDecel = Parts.Number(3, 0.167, 5000);
        private readonly EnumComboBox homingDirection = Parts.List(null);
        private readonly EnumComboBox movetoSensorDirection = Parts.List(null);
        private readonly EnumComboBox stopWhen = Parts.List(null);
        private readonly EnumComboBox sensor = Parts.List(null);
        private readonly EnumComboBox homeSensor = Parts.List(null);
        private readonly Button absoluteMove = new Button();
        private readonly Button absoluteStop = new Button();
        private readonly Button relativeCWMove = new Button();
        private readonly Button relativeCCWMove = new Button();
        private readonly Button cwJog = new Button();
        private readonly Button ccwJog = new Button();
        private readonly Button startHome = new Button();
        private readonly Button stopHome = new Button();
        private readonly Button movetoSensor = new Button();
        private readonly RadioButton highActive = new RadioButton();
        private readonly RadioButton lowActive = new RadioButton();
        private readonly Label homingHint = new Label();
        private readonly Label limitInput = new Label();
        private readonly FieldRow homingRow;
        private readonly FieldRow moveToHomeRow;
        private readonly FieldRow movetoSensorRow;

        /// <summary>
        /// Creates the panel.
        /// </summary>
        public MotionSimulation2()
        {
            this.absoluteMove.Text = "Move to";
            this.absoluteMove.AutoSize = true;
            this.absoluteMove.Click += (sender, e) => Parts.Raise(this.AbsoluteMoveClick, this);
            this.absoluteStop.Text = "Stop";
            this.absoluteStop.AutoSize = true;
            this.absoluteStop.Click += (sender, e) => Parts.Raise(this.AbsoluteStopClick, this);
            this.relativeCWMove.Text = "Move CW";
            this.relativeCWMove.AutoSize = true;
            this.relativeCWMove.Click += (sender, e) => Parts.Raise(this.RelativeCWMoveClick, this);
            this.relativeCCWMove.Text = "Move CCW";
            this.relativeCCWMove.AutoSize = true;
            this.relativeCCWMove.Click += (sender, e) => Parts.Raise(this.RelativeCCWMoveClick, this);
            this.cwJog.Text = "Jog CW";
            this.cwJog.AutoSize = true;
            this.cwJog.MouseDown += (sender, e) => Raise(this.CWJogMouseDown, this, e);
            this.cwJog.MouseUp += (sender, e) => Raise(this.CWJogMouseUp, this, e);
            this.ccwJog.Text = "Jog CCW";
            this.ccwJog.AutoSize = true;
            this.ccwJog.MouseDown += (sender, e) => Raise(this.CCWJogMouseDown, this, e);
            this.ccwJog.MouseUp += (sender, e) => Raise(this.CCWJogMouseUp, this, e);
            this.startHome.Text = "Start homing";
            this.startHome.AutoSize = true;
            this.startHome.Click += (sender, e) => Parts.Raise(this.StartHomeClick, this);
            this.stopHome.Text = "Stop homing";
            this.stopHome.AutoSize = true;
            this.stopHome.Click += (sender, e) => Parts.Raise(this.StopHomeClick, this);
            this.movetoSensor.Text = "Move to sensor";
            this.movetoSensor.AutoSize = true;
            this.movetoSensor.Click += (sender, e) => Parts.Raise(this.MovetoSensorClick, this);
            this.highActive.Text = "High active";
            this.highActive.AutoSize = true;
            this.lowActive.Text = "Low active";
            this.lowActive.AutoSize = true;
            this.homingHint.AutoSize = true;
            this.limitInput.AutoSize = true;
            FieldTable table = new FieldTable();
            table.AddRow("Distance", this.commandDistance);
            table.AddRow("Velocity (rps)", this.velocity);
            table.AddRow("Accel (rps/s)", this.accel);
            table.AddRow("Decel (rps/s)", this.decel);
            table.AddRow(string.Empty, Parts.Line(this.absoluteMove, this.relativeCWMove, this.relativeCCWMove, this.absoluteStop));
            table.AddRow("Jog speed (rps)", this.jogSpeed);
            table.AddRow("Jog accel/decel (rps/s)", this.jogAccelDecel);
            table.AddRow(string.Empty, Parts.Line(this.cwJog, this.ccwJog));
            FlowLayoutPanel homing = Parts.Line(Parts.Line(this.homingDirection, this.homeSensor, this.highActive, this.lowActive, this.homingHint), Parts.Line(this.startHome, this.stopHome));
            homing.FlowDirection = FlowDirection.TopDown;
            this.homingRow = table.AddRow("Homing", homing);
            table.AddRow("Homing speed (rps)", this.homingSpeed);
            table.AddRow("Homing accel/decel (rps/s)", this.homingAccelDecel);
            this.moveToHomeRow = table.AddRow(string.Empty, Parts.Line());
            this.movetoSensorRow = table.AddRow("Move to sensor", Parts.Line(this.sensor, this.movetoSensorDirection, this.stopWhen, this.movetoSensor));
            table.AddRow(string.Empty, this.limitInput);
            this.accel.ValueChanged += (sender, e) => Parts.Raise(this.AccelChanged, this);
            this.decel.ValueChanged += (sender, e) => Parts.Raise(this.DecelChanged, this);
            this.jogAccelDecel.ValueChanged += (sender, e) => Parts.Raise(this.JogAccelDecelChanged, this);
            this.homingAccelDecel.ValueChanged += (sender, e) => Parts.Raise(this.HomingAccelDecelChanged, this);
            this.Controls.Add(table);
        }

        /// <summary>
        /// Raised when the absolute move button is pressed.
        /// </summary>
        public event EventHandler AbsoluteMoveClick;

        /// <summary>
        /// Raised when the stop button is pressed.
        /// </summary>
        public event EventHandler AbsoluteStopClick;

        /// <summary>
        /// Raised when the relative CW move button is pressed.
        /// </summary>
        public event EventHandler RelativeCWMoveClick;

        /// <summary>
        /// Raised when the relative CCW move button is pressed.
        /// </summary>
        public event EventHandler RelativeCCWMoveClick;

        /// <summary>
        /// Raised when the move-to-sensor button is pressed.
        /// </summary>
        public event EventHandler MovetoSensorClick;

        /// <summary>
        /// Raised when the start homing button is pressed.
        /// </summary>
        public event EventHandler StartHomeClick;

        /// <summary>
        /// Raised when the stop homing button is pressed.
        /// </summary>
        public event EventHandler StopHomeClick;

        /// <summary>
        /// Raised when the acceleration changes.
        /// </summary>
        public event EventHandler AccelChanged;

        /// <summary>
        /// Raised when the deceleration changes.
        /// </summary>
        public event EventHandler DecelChanged;

        /// <summary>
        /// Raised when the jog acceleration/deceleration changes.
        /// </summary>
        public event EventHandler JogAccelDecelChanged;

        /// <summary>
        /// Raised when the homing acceleration/deceleration changes.
        /// </summary>
        public event EventHandler HomingAccelDecelChanged;

        /// <summary>
        /// Raised when a mouse button goes down on the CW jog button.
        /// </summary>
        public event MouseEventHandler CWJogMouseDown;

        /// <summary>
        /// Raised when a mouse button comes up on the CW jog button.
        /// </summary>
        public event MouseEventHandler CWJogMouseUp;

        /// <summary>
        /// Raised when a mouse button goes down on the CCW jog button.
        /// </summary>
        public event MouseEventHandler CCWJogMouseDown;

        /// <summary>
        /// Raised when a mouse button comes up on the CCW jog button.
        /// </summary>
        public event MouseEventHandler CCWJogMouseUp;

        /// <summary>
        /// The distance, in steps.
        /// </summary>
        public int CommandDistance
        {
            get { return (int)this.commandDistance.Value; }
            set { this.commandDistance.Value = value; }
        }

        /// <summary>
        /// The smallest distance.
        /// </summary>
        public double CommandDistanceMinimum
        {
            get { return this.commandDistance.Minimum; }
            set { this.commandDistance.Minimum = value; }
        }

        /// <summary>
        /// The velocity.
        /// </summary>
        public double Velocity
        {
            get { return this.velocity.Value; }
            set { this.velocity.Value = value; }
        }

        /// <summary>
        /// The value the velocity takes when left empty.
        /// </summary>
        public double VelocityDefaultValue
        {
            get { return this.velocity.DefaultValue; }
            set { this.velocity.DefaultValue = value; }
        }

        /// <summary>
        /// The largest velocity.
        /// </summary>
        public double VelocityMaximum
        {
            get { return this.velocity.Maximum; }
            set { this.velocity.Maximum = value; }
        }

        /// <summary>
        /// The smallest velocity.
        /// </summary>
        public double VelocityMinimum
        {
            get { return this.velocity.Minimum; }
            set { this.velocity.Minimum = value; }
        }

        /// <summary>
        /// The accel.
        /// </summary>
        public double Accel
        {
            get { return this.accel.Value; }
            set { this.accel.Value = value; }
        }

        /// <summary>
        /// The decimals shown of the accel.
        /// </summary>
        public int AccelDecimalPlaces
        {
            get { return this.accel.DecimalPlaces; }
            set { this.accel.DecimalPlaces = value; }
        }

        /// <summary>
        /// The value the accel takes when left empty.
        /// </summary>
        public double AccelDefaultValue
        {
            get { return this.accel.DefaultValue; }
            set { this.accel.DefaultValue = value; }
        }

        /// <summary>
        /// The largest accel.
        /// </summary>
        public double AccelMaximum
        {
            get { return this.accel.Maximum; }
            set { this.accel.Maximum = value; }
        }

        /// <summary>
        /// The decel.
        /// </summary>
        public double Decel
        {
            get { return this.decel.Value; }
            set { this.decel.Value = value; }
        }

        /// <summary>
        /// The decimals shown of the decel.
        /// </summary>
        public int DecelDecimalPlaces
        {
            get { return this.decel.DecimalPlaces; }
            set { this.decel.DecimalPlaces = value; }
        }

        /// <summary>
        /// The value the decel takes when left empty.
        /// </summary>
        public double DecelDefaultValue
        {
            get { return this.decel.DefaultValue; }
            set { this.decel.DefaultValue = value; }
        }

        /// <summary>
        /// The largest decel.
        /// </summary>
        public double DecelMaximum
        {
            get { return this.decel.Maximum; }
            set { this.decel.Maximum = value; }
        }

        /// <summary>
        /// The jog speed.
        /// </summary>
        public double JogSpeed
        {
            get { return this.jogSpeed.Value; }
            set { this.jogSpeed.Value = value; }
        }

        /// <summary>
        /// The decimals shown of the jog speed.
        /// </summary>
        public int JogSpeedDecimalPlaces
        {
            get { return this.jogSpeed.DecimalPlaces; }
            set { this.jogSpeed.DecimalPlaces = value; }
        }

        /// <summary>
        /// The value the jog speed takes when left empty.
        /// </summary>
        public double JogSpeedDefaultValue
        {
            get { return this.jogSpeed.DefaultValue; }
            set { this.jogSpeed.DefaultValue = value; }
        }

        /// <summary>
        /// The largest jog speed.
        /// </summary>
        public double JogSpeedMaximum
        {
            get { return this.jogSpeed.Maximum; }
            set { this.jogSpeed.Maximum = value; }
        }

        /// <summary>
        /// The smallest jog speed.
        /// </summary>
        public double JogSpeedMinimum
        {
            get { return this.jogSpeed.Minimum; }
            set { this.jogSpeed.Minimum = value; }
        }

        /// <summary>
        /// The jog accel/decel.
        /// </summary>
        public double JogAccelDecel
        {
            get { return this.jogAccelDecel.Value; }
            set { this.jogAccelDecel.Value = value; }
        }

        /// <summary>
        /// The value the jog accel/decel takes when left empty.
        /// </summary>
        public double JogAccelDecelDefaultValue
        {
            get { return this.jogAccelDecel.DefaultValue; }
            set { this.jogAccelDecel.DefaultValue = value; }
        }

        /// <summary>
        /// The homing speed.
        /// </summary>
        public double HomingSpeed
        {
            get { return this.homingSpeed.Value; }
            set { this.homingSpeed.Value = value; }
        }

        /// <summary>
        /// The decimals shown of the homing speed.
        /// </summary>
        public int HomingSpeedDecimalPlaces
        {
            get { return this.homingSpeed.DecimalPlaces; }
            set { this.homingSpeed.DecimalPlaces = value; }
        }

        /// <summary>
        /// The value the homing speed takes when left empty.
        /// </summary>
        public double HomingSpeedDefaultValue
        {
            get { return this.homingSpeed.DefaultValue; }
            set { this.homingSpeed.DefaultValue = value; }
        }

        /// <summary>
        /// The largest homing speed.
        /// </summary>
        public double HomingSpeedMaximum
        {
            get { return this.homingSpeed.Maximum; }
            set { this.homingSpeed.Maximum = value; }
        }

        /// <summary>
        /// The smallest homing speed.
        /// </summary>
        public double HomingSpeedMinimum
        {
            get { return this.homingSpeed.Minimum; }
            set { this.homingSpeed.Minimum = value; }
        }

        /// <summary>
        /// The homing accel/decel.
        /// </summary>
        public double HomingAccelDecel
        {
            get { return this.homingAccelDecel.Value; }
            set { this.homingAccelDecel.Value = value; }
        }

        /// <summary>
        /// The decimals shown of the homing accel/decel.
        /// </summary>
        public int HomingAccelDecelDecimalPlaces
        {
            get { return this.homingAccelDecel.DecimalPlaces; }
            set { this.homingAccelDecel.DecimalPlaces = value; }
        }

        /// <summary>
        /// The value the homing accel/decel takes when left empty.
        /// </summary>
        public double HomingAccelDecelDefaultValue
        {
            get { return this.homingAccelDecel.DefaultValue; }
            set { this.homingAccelDecel.DefaultValue = value; }
        }

        /// <summary>
        /// The largest homing accel/decel.
        /// </summary>
        public double HomingAccelDecelMaximum
        {
            get { return this.homingAccelDecel.Maximum; }
            set { this.homingAccelDecel.Maximum = value; }
        }

        /// <summary>
        /// The smallest homing accel/decel.
        /// </summary>
        public double HomingAccelDecelMinimum
        {
            get { return this.homingAccelDecel.Minimum; }
            set { this.homingAccelDecel.Minimum = value; }
        }

        /// <summary>
        /// The enum listing the homing directions.
        /// </summary>
        public Type EnumHomingDirection
        {
            get { return this.homingDirection.EnumType; }
            set { this.homingDirection.EnumType = value; }
        }

        /// <summary>
        /// The homing direction chosen, or null.
        /// </summary>
        public object HomingDirection
        {
            get { return this.homingDirection.Value; }
            set { this.homingDirection.Value = value; }
        }

        /// <summary>
        /// The enum listing the move-to-sensor directions.
        /// </summary>
        public Type EnumMovetoSensorDirection
        {
            get { return this.movetoSensorDirection.EnumType; }
            set { this.movetoSensorDirection.EnumType = value; }
        }

        /// <summary>
        /// The move-to-sensor direction chosen, or null.
        /// </summary>
        public object MovetoSensorDirection
        {
            get { return this.movetoSensorDirection.Value; }
            set { this.movetoSensorDirection.Value = value; }
        }

        /// <summary>
        /// The enum listing the stop conditions.
        /// </summary>
        public Type EnumStopWhen
        {
            get { return this.stopWhen.EnumType; }
            set { this.stopWhen.EnumType = value; }
        }

        /// <summary>
        /// The stop condition chosen, or null.
        /// </summary>
        public object StopWhen
        {
            get { return this.stopWhen.Value; }
            set { this.stopWhen.Value = value; }
        }

        /// <summary>
        /// The enum listing the sensors.
        /// </summary>
        public Type EnumSensor
        {
            get { return this.sensor.EnumType; }
            set { this.sensor.EnumType = value; }
        }

        /// <summary>
        /// The list of the sensor to move to (listed from EnumSensor or filled with texts); setting a
        /// member selects it.
        /// </summary>
        public EnumComboBox Sensor
        {
            get { return this.sensor; }
            set { this.sensor.Value = value.Value; }
        }

        /// <summary>
        /// The list of the home sensor.
        /// </summary>
        public EnumComboBox HomeSensor
        {
            get { return this.homeSensor; }
        }

        /// <summary>
        /// Whether the absolute move button can be pressed.
        /// </summary>
        public bool AbsoluteMoveButtonEnable
        {
            get { return this.absoluteMove.Enabled; }
            set { this.absoluteMove.Enabled = value; }
        }

        /// <summary>
        /// Whether the stop button can be pressed.
        /// </summary>
        public bool AbsoluteStopButtonEnable
        {
            get { return this.absoluteStop.Enabled; }
            set { this.absoluteStop.Enabled = value; }
        }

        /// <summary>
        /// Whether the relative CW move button can be pressed.
        /// </summary>
        public bool RelativeCWMoveButtonEnable
        {
            get { return this.relativeCWMove.Enabled; }
            set { this.relativeCWMove.Enabled = value; }
        }

        /// <summary>
        /// Whether the CW jog button can be pressed.
        /// </summary>
        public bool CWJogButtonEnable
        {
            get { return this.cwJog.Enabled; }
            set { this.cwJog.Enabled = value; }
        }

        /// <summary>
        /// Whether the CCW jog button can be pressed.
        /// </summary>
        public bool CCWJogButtonEnable
        {
            get { return this.ccwJog.Enabled; }
            set { this.ccwJog.Enabled = value; }
        }

        /// <summary>
        /// Whether the start homing button can be pressed.
        /// </summary>
        public bool StartHomeButtonEnable
        {
            get { return this.startHome.Enabled; }
            set { this.startHome.Enabled = value; }
        }

        /// <summary>
        /// Whether the stop homing button can be pressed.
        /// </summary>
        public bool StopHomeButtonEnable
        {
            get { return this.stopHome.Enabled; }
            set { this.stopHome.Enabled = value; }
        }

        /// <summary>
        /// Whether the move-to-sensor button can be pressed.
        /// </summary>
        public bool MovetoSensorButtonEnable
        {
            get { return this.movetoSensor.Enabled; }
            set { this.movetoSensor.Enabled = value; }
        }

        /// <summary>
        /// Whether the sensor can be changed.
        /// </summary>
        public bool SensorEnable
        {
            get { return this.sensor.Enabled; }
            set { this.sensor.Enabled = value; }
        }

        /// <summary>
        /// Whether the move-to-sensor direction can be changed.
        /// </summary>
        public bool DirectionEnable
        {
            get { return this.movetoSensorDirection.Enabled; }
            set { this.movetoSensorDirection.Enabled = value; }
        }

        /// <summary>
        /// Whether the stop condition can be changed.
        /// </summary>
        public bool StopWhenEnable
        {
            get { return this.stopWhen.Enabled; }
            set { this.stopWhen.Enabled = value; }
        }

        /// <summary>
        /// Whether the homing sensor is active high.
        /// </summary>
        public bool HighActive
        {
            get { return this.highActive.Checked; }
            set { this.highActive.Checked = value; }
        }

        /// <summary>
        /// Whether the homing sensor is active low.
        /// </summary>
        public bool LowActive
        {
            get { return this.lowActive.Checked; }
            set { this.lowActive.Checked = value; }
        }

        /// <summary>
        /// The name of the homing hint.
        /// </summary>
        public string HomingHintName
        {
            get { return this.homingHint.Name; }
            set { this.homingHint.Name = value; }
        }

        /// <summary>
        /// The homing hint shown.
        /// </summary>
        public string HomingHintText
        {
            get { return this.homingHint.Text; }
            set { this.homingHint.Text = value; }
        }

        /// <summary>
        /// The note on the limit inputs shown.
        /// </summary>
        public string LimitInputText
        {
            get { return this.limitInput.Text; }
            set { this.limitInput.Text = value; }
        }

        /// <summary>
        /// Whether the homing settings and the start and stop homing buttons show.
        /// </summary>
        public bool SearchHomeVisible
        {
            get { return this.homingRow.Visible; }
            set { this.homingRow.Visible = value; }
        }

        /// <summary>
        /// Whether the move-to-home-position row (of drives with an absolute encoder) shows; it
        /// holds no button here.
        /// </summary>
        public bool MoveToHomePositionVisible
        {
            get { return this.moveToHomeRow.Visible; }
            set { this.moveToHomeRow.Visible = value; }
        }

        /// <summary>
        /// Whether moving to a sensor shows.
        /// </summary>
        public bool MovetoSensorVisible
        {
            get { return this.movetoSensorRow.Visible; }
            set { this.movetoSensorRow.Visible = value; }
        }

        private static void Raise(MouseEventHandler handler, object sender, MouseEventArgs e)
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
