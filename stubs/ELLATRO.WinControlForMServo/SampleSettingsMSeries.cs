// Stand-in for the outside ELLATRO.WinControlForMServo library: the sampling settings panel of the
// tuning scope. It holds the two sampled quantities, the trigger (edge, threshold, capture time and
// delay), the sample type and repetition, the test move (direction, time, distance, speeds and
// accelerations), the plot zoom and the Start and Stop buttons; each value is shown in its own
// field, and the field's colour can be set through the I...BackColor parts.
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;

namespace ELLATRO.WinControlForMServo
{
    /// <summary>
    /// Sampling settings of the tuning scope.
    /// </summary>
    public class SampleSettingsMSeries : UserControl
    {
        #region Enums

        /// <summary>
        /// How a sample is started.
        /// </summary>
        public enum EnumSampleType
        {
            /// <summary>Sample at once while the test move runs.</summary>
            Immediately = 0,

            /// <summary>Arm the capture and wait for the trigger.</summary>
            AutoTrigger = 1,

            /// <summary>Arm the capture for a move started elsewhere.</summary>
            SampleMove = 2
        }

        /// <summary>
        /// Whether sampling stops after one run.
        /// </summary>
        public enum EnumSampleContinuation
        {
            /// <summary>One run.</summary>
            Once = 0,

            /// <summary>Runs repeat until stopped.</summary>
            Continuously = 1
        }

        #endregion

        #region Fields

        private readonly TableLayoutPanel table;
        private readonly ComboBox cmbParameter1;
        private readonly ComboBox cmbParameter2;
        private readonly Panel pnlLine1;
        private readonly Panel pnlLine2;
        private readonly ComboBox cmbEdge;
        private readonly Label lblThreshold;
        private readonly NumericUpDown nudThreshold;
        private readonly Label lblThresholdUnit;
        private readonly Label lblSpeedThreshold;
        private readonly NumericUpDown nudSpeedThreshold;
        private readonly NumericUpDown nudCaptureSecond;
        private readonly NumericUpDown nudCaptureDelay;
        private readonly ComboBox cmbSampleType;
        private readonly ComboBox cmbContinuation;
        private readonly ComboBox cmbDirection;
        private readonly NumericUpDown nudMoveTime;
        private readonly NumericUpDown nudDistance;
        private readonly NumericUpDown nudJogSpeed;
        private readonly NumericUpDown nudJogAccelDecel;
        private readonly NumericUpDown nudMaxSpeed;
        private readonly NumericUpDown nudMoveAccelDecel;
        private readonly NumericUpDown nudPlotZoom;
        private readonly CheckBox chkTuningBetweenLimits;
        private readonly RadioButton rbPositionLoop;
        private readonly RadioButton rbVelocityLoop;
        private readonly Button btnStart;
        private readonly Button btnStop;
        private Type enumSampleParameters;
        private Type enumSampleEdge;
        private Type enumDirection;
        private bool captureThresholdIsSpeed;
        private double speedMaximum;

        /// <summary>
        /// Set while a value is written from code, so only user changes raise the events.
        /// </summary>
        private bool updating;

        #endregion

        /// <summary>
        /// Creates the panel with empty lists.
        /// </summary>
        public SampleSettingsMSeries()
        {
            this.table = new TableLayoutPanel();
            this.table.Dock = DockStyle.Fill;
            this.table.AutoScroll = true;
            this.table.ColumnCount = 3;
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.Controls.Add(this.table);

            this.cmbParameter1 = this.NewList(() => this.SampleParameters1Changed);
            this.pnlLine1 = NewSwatch();
            this.AddRow("Sample 1", this.cmbParameter1, this.pnlLine1);
            this.cmbParameter2 = this.NewList(() => this.SampleParameters2Changed);
            this.pnlLine2 = NewSwatch();
            this.AddRow("Sample 2", this.cmbParameter2, this.pnlLine2);
            this.cmbEdge = this.NewList(() => this.StartFromChanged);
            this.AddRow("Start from", this.cmbEdge, null);

            this.nudThreshold = this.NewNumber(0, -1000000, 1000000, () => this.ThresholdChanged);
            this.lblThresholdUnit = new Label();
            this.lblThresholdUnit.AutoSize = true;
            this.lblThreshold = this.AddRow("Threshold", this.nudThreshold, this.lblThresholdUnit);
            this.nudSpeedThreshold = this.NewNumber(2, -1000000, 1000000, () => this.SpeedThresholdChanged);
            this.lblSpeedThreshold = this.AddRow("Speed threshold", this.nudSpeedThreshold, null);
            this.nudCaptureSecond = this.NewNumber(3, 0, 1000, () => this.CaptureSecondChanged);
            this.AddRow("Capture time (s)", this.nudCaptureSecond, null);
            this.nudCaptureDelay = this.NewNumber(0, 0, 255, () => this.CaptureDelayChanged);
            this.AddRow("Capture delay", this.nudCaptureDelay, null);

            this.cmbSampleType = this.NewList(() => this.SampleTypeChanged);
            this.BindList(this.cmbSampleType, typeof(EnumSampleType));
            this.AddRow("Sample type", this.cmbSampleType, null);
            this.cmbContinuation = this.NewList(() => null);
            this.BindList(this.cmbContinuation, typeof(EnumSampleContinuation));
            this.AddRow("Sampling", this.cmbContinuation, null);

            this.cmbDirection = this.NewList(() => null);
            this.AddRow("Direction", this.cmbDirection, null);
            this.nudMoveTime = this.NewNumber(0, 0, 1000000, () => this.MoveTimeChanged);
            this.AddRow("Move time (ms)", this.nudMoveTime, null);
            this.nudDistance = this.NewNumber(3, 0, 100000, () => this.DistanceChanged);
            this.AddRow("Distance (rev)", this.nudDistance, null);
            this.nudJogSpeed = this.NewNumber(3, 0, 100000, () => this.JogSpeedChanged);
            this.AddRow("Jog speed", this.nudJogSpeed, null);
            this.nudJogAccelDecel = this.NewNumber(3, 0, 1000000, () => this.JogAccelDecelChanged);
            this.AddRow("Jog accel/decel", this.nudJogAccelDecel, null);
            this.nudMaxSpeed = this.NewNumber(3, 0, 100000, () => this.MaxSpeedChanged);
            this.AddRow("Max speed", this.nudMaxSpeed, null);
            this.nudMoveAccelDecel = this.NewNumber(3, 0, 1000000, () => this.MoveAccelDecelChanged);
            this.AddRow("Move accel/decel", this.nudMoveAccelDecel, null);
            this.nudPlotZoom = this.NewNumber(1, 0, 1000, () => null);
            this.SetNumber(this.nudPlotZoom, 1);
            this.AddRow("Plot zoom", this.nudPlotZoom, null);

            this.chkTuningBetweenLimits = new CheckBox();
            this.chkTuningBetweenLimits.Text = "Tune between CW/CCW limits";
            this.chkTuningBetweenLimits.AutoSize = true;
            this.chkTuningBetweenLimits.CheckedChanged += (sender, e) => this.TuningBetweenCWCCWLimitCheckedChanged?.Invoke(this, EventArgs.Empty);
            this.AddRow(string.Empty, this.chkTuningBetweenLimits, null);

            this.rbPositionLoop = new RadioButton();
            this.rbPositionLoop.Text = "Position loop";
            this.rbPositionLoop.AutoSize = true;
            this.rbVelocityLoop = new RadioButton();
            this.rbVelocityLoop.Text = "Velocity loop";
            this.rbVelocityLoop.AutoSize = true;
            FlowLayoutPanel loops = NewFlow();
            loops.Controls.Add(this.rbPositionLoop);
            loops.Controls.Add(this.rbVelocityLoop);
            this.AddRow(string.Empty, loops, null);

            this.btnStart = new Button();
            this.btnStart.Text = "Start";
            this.btnStart.Click += (sender, e) => this.StartClick?.Invoke(this, EventArgs.Empty);
            this.btnStop = new Button();
            this.btnStop.Text = "Stop";
            this.btnStop.Enabled = false;
            this.btnStop.Click += (sender, e) => this.StopClick?.Invoke(this, EventArgs.Empty);
            FlowLayoutPanel buttons = NewFlow();
            buttons.Controls.Add(this.btnStart);
            buttons.Controls.Add(this.btnStop);
            this.AddRow(string.Empty, buttons, null);

            this.CaptureThresholdIsSpeed = false;
        }

        #region Events

        /// <summary>Raised when the user picks the first sampled quantity.</summary>
        public event EventHandler SampleParameters1Changed;

        /// <summary>Raised when the user picks the second sampled quantity.</summary>
        public event EventHandler SampleParameters2Changed;

        /// <summary>Raised when the user picks the trigger edge.</summary>
        public event EventHandler StartFromChanged;

        /// <summary>Raised when the user changes the threshold.</summary>
        public event EventHandler ThresholdChanged;

        /// <summary>Raised when the user changes the speed threshold.</summary>
        public event EventHandler SpeedThresholdChanged;

        /// <summary>Raised when the user changes the capture time.</summary>
        public event EventHandler CaptureSecondChanged;

        /// <summary>Raised when the user changes the capture delay.</summary>
        public event EventHandler CaptureDelayChanged;

        /// <summary>Raised when the user picks the sample type.</summary>
        public event EventHandler SampleTypeChanged;

        /// <summary>Raised when the user changes the move time.</summary>
        public event EventHandler MoveTimeChanged;

        /// <summary>Raised when the user changes the move distance.</summary>
        public event EventHandler DistanceChanged;

        /// <summary>Raised when the user changes the jog speed.</summary>
        public event EventHandler JogSpeedChanged;

        /// <summary>Raised when the user changes the jog acceleration.</summary>
        public event EventHandler JogAccelDecelChanged;

        /// <summary>Raised when the user changes the maximum speed.</summary>
        public event EventHandler MaxSpeedChanged;

        /// <summary>Raised when the user changes the move acceleration.</summary>
        public event EventHandler MoveAccelDecelChanged;

        /// <summary>Raised when the user ticks or clears tuning between the CW/CCW limits.</summary>
        public event EventHandler TuningBetweenCWCCWLimitCheckedChanged;

        /// <summary>Raised when the Start button is clicked.</summary>
        public event EventHandler StartClick;

        /// <summary>Raised when the Stop button is clicked.</summary>
        public event EventHandler StopClick;

        #endregion

        #region Sampled quantities and trigger

        /// <summary>
        /// The enum listing the quantities that can be sampled.
        /// </summary>
        public Type EnumSampleParameters
        {
            get
            {
                return this.enumSampleParameters;
            }
            set
            {
                this.enumSampleParameters = value;
                this.BindList(this.cmbParameter1, value);
                this.BindList(this.cmbParameter2, value);
            }
        }

        /// <summary>
        /// First sampled quantity, a member of EnumSampleParameters.
        /// </summary>
        public object SampleParameters1
        {
            get
            {
                return GetListValue(this.cmbParameter1, this.enumSampleParameters);
            }
            set
            {
                this.SetListValue(this.cmbParameter1, value);
            }
        }

        /// <summary>
        /// Second sampled quantity, a member of EnumSampleParameters.
        /// </summary>
        public object SampleParameters2
        {
            get
            {
                return GetListValue(this.cmbParameter2, this.enumSampleParameters);
            }
            set
            {
                this.SetListValue(this.cmbParameter2, value);
            }
        }

        /// <summary>
        /// Plot colour of the first quantity, shown beside it.
        /// </summary>
        public Color Line1_Color
        {
            get
            {
                return this.pnlLine1.BackColor;
            }
            set
            {
                this.pnlLine1.BackColor = value;
            }
        }

        /// <summary>
        /// Plot colour of the second quantity, shown beside it.
        /// </summary>
        public Color Line2_Color
        {
            get
            {
                return this.pnlLine2.BackColor;
            }
            set
            {
                this.pnlLine2.BackColor = value;
            }
        }

        /// <summary>
        /// The enum listing the trigger edges.
        /// </summary>
        public Type EnumSampleEdge
        {
            get
            {
                return this.enumSampleEdge;
            }
            set
            {
                this.enumSampleEdge = value;
                this.BindList(this.cmbEdge, value);
            }
        }

        /// <summary>
        /// The trigger edge, a member of EnumSampleEdge.
        /// </summary>
        public object SampleEdge
        {
            get
            {
                return GetListValue(this.cmbEdge, this.enumSampleEdge);
            }
            set
            {
                this.SetListValue(this.cmbEdge, value);
            }
        }

        /// <summary>
        /// Trigger threshold (used when the threshold is no speed).
        /// </summary>
        public double Threshold
        {
            get
            {
                return (double)this.nudThreshold.Value;
            }
            set
            {
                this.SetNumber(this.nudThreshold, value);
            }
        }

        /// <summary>
        /// Lowest threshold allowed.
        /// </summary>
        public double ThresholdMinimum
        {
            get
            {
                return (double)this.nudThreshold.Minimum;
            }
            set
            {
                this.updating = true;
                this.nudThreshold.Minimum = (decimal)value;
                this.updating = false;
            }
        }

        /// <summary>
        /// Highest threshold allowed.
        /// </summary>
        public double ThresholdMaximum
        {
            get
            {
                return (double)this.nudThreshold.Maximum;
            }
            set
            {
                this.updating = true;
                this.nudThreshold.Maximum = (decimal)value;
                this.updating = false;
            }
        }

        /// <summary>
        /// Decimal places shown for the threshold.
        /// </summary>
        public int ThresholdDecimalPlaces
        {
            get
            {
                return this.nudThreshold.DecimalPlaces;
            }
            set
            {
                this.nudThreshold.DecimalPlaces = value;
            }
        }

        /// <summary>
        /// Unit shown after the threshold.
        /// </summary>
        public string ThresholdUnitText
        {
            get
            {
                return this.lblThresholdUnit.Text;
            }
            set
            {
                this.lblThresholdUnit.Text = value;
            }
        }

        /// <summary>
        /// Trigger threshold when the first quantity is a speed.
        /// </summary>
        public double SpeedThreshold
        {
            get
            {
                return (double)this.nudSpeedThreshold.Value;
            }
            set
            {
                this.SetNumber(this.nudSpeedThreshold, value);
            }
        }

        /// <summary>
        /// Largest speed threshold either way.
        /// </summary>
        public double SpeedMaximum
        {
            get
            {
                return this.speedMaximum;
            }
            set
            {
                this.speedMaximum = value;
                this.updating = true;
                this.nudSpeedThreshold.Minimum = (decimal)-value;
                this.nudSpeedThreshold.Maximum = (decimal)value;
                this.updating = false;
            }
        }

        /// <summary>
        /// True shows the speed threshold in place of the threshold.
        /// </summary>
        public bool CaptureThresholdIsSpeed
        {
            get
            {
                return this.captureThresholdIsSpeed;
            }
            set
            {
                this.captureThresholdIsSpeed = value;
                this.lblThreshold.Visible = !value;
                this.nudThreshold.Visible = !value;
                this.lblThresholdUnit.Visible = !value;
                this.lblSpeedThreshold.Visible = value;
                this.nudSpeedThreshold.Visible = value;
            }
        }

        /// <summary>
        /// Capture time in seconds.
        /// </summary>
        public double CaptureSecond
        {
            get
            {
                return (double)this.nudCaptureSecond.Value;
            }
            set
            {
                this.SetNumber(this.nudCaptureSecond, value);
            }
        }

        /// <summary>
        /// Capture delay (0 to 255).
        /// </summary>
        public int CaptureDelay
        {
            get
            {
                return (int)this.nudCaptureDelay.Value;
            }
            set
            {
                this.SetNumber(this.nudCaptureDelay, value);
            }
        }

        /// <summary>
        /// How a sample is started.
        /// </summary>
        public EnumSampleType SampleType
        {
            get
            {
                return (EnumSampleType)GetListValue(this.cmbSampleType, typeof(EnumSampleType));
            }
            set
            {
                this.SetListValue(this.cmbSampleType, value);
            }
        }

        /// <summary>
        /// Whether sampling stops after one run.
        /// </summary>
        public EnumSampleContinuation SampleContinuation
        {
            get
            {
                return (EnumSampleContinuation)GetListValue(this.cmbContinuation, typeof(EnumSampleContinuation));
            }
            set
            {
                this.SetListValue(this.cmbContinuation, value);
            }
        }

        #endregion

        #region Test move

        /// <summary>
        /// The enum listing the move directions.
        /// </summary>
        public Type EnumDirection
        {
            get
            {
                return this.enumDirection;
            }
            set
            {
                this.enumDirection = value;
                this.BindList(this.cmbDirection, value);
            }
        }

        /// <summary>
        /// Move direction, a member of EnumDirection.
        /// </summary>
        public object Direction
        {
            get
            {
                return GetListValue(this.cmbDirection, this.enumDirection);
            }
            set
            {
                this.SetListValue(this.cmbDirection, value);
            }
        }

        /// <summary>
        /// Move time in milliseconds.
        /// </summary>
        public int MoveTime
        {
            get
            {
                return (int)this.nudMoveTime.Value;
            }
            set
            {
                this.SetNumber(this.nudMoveTime, value);
            }
        }

        /// <summary>
        /// Move distance in revolutions.
        /// </summary>
        public double Distance
        {
            get
            {
                return (double)this.nudDistance.Value;
            }
            set
            {
                this.SetNumber(this.nudDistance, value);
            }
        }

        /// <summary>
        /// Jog speed.
        /// </summary>
        public double JogSpeed
        {
            get
            {
                return (double)this.nudJogSpeed.Value;
            }
            set
            {
                this.SetNumber(this.nudJogSpeed, value);
            }
        }

        /// <summary>
        /// Jog acceleration and deceleration.
        /// </summary>
        public double JogAccelDecel
        {
            get
            {
                return (double)this.nudJogAccelDecel.Value;
            }
            set
            {
                this.SetNumber(this.nudJogAccelDecel, value);
            }
        }

        /// <summary>
        /// Highest speed of the move.
        /// </summary>
        public double MaxSpeed
        {
            get
            {
                return (double)this.nudMaxSpeed.Value;
            }
            set
            {
                this.SetNumber(this.nudMaxSpeed, value);
            }
        }

        /// <summary>
        /// Acceleration and deceleration of the move.
        /// </summary>
        public double MoveAccelDecel
        {
            get
            {
                return (double)this.nudMoveAccelDecel.Value;
            }
            set
            {
                this.SetNumber(this.nudMoveAccelDecel, value);
            }
        }

        /// <summary>
        /// Zoom factor of the plot.
        /// </summary>
        public double PlotZoom
        {
            get
            {
                return (double)this.nudPlotZoom.Value;
            }
            set
            {
                this.SetNumber(this.nudPlotZoom, value);
            }
        }

        /// <summary>
        /// Whether the test move stays between the CW and CCW limits.
        /// </summary>
        public bool TuningBetweenCWCCWLimitChecked
        {
            get
            {
                return this.chkTuningBetweenLimits.Checked;
            }
            set
            {
                this.chkTuningBetweenLimits.Checked = value;
            }
        }

        /// <summary>
        /// True marks the position loop as the loop being tuned.
        /// </summary>
        public bool PositionLoop
        {
            get
            {
                return this.rbPositionLoop.Checked;
            }
            set
            {
                this.rbPositionLoop.Checked = value;
            }
        }

        /// <summary>
        /// True marks the velocity loop as the loop being tuned.
        /// </summary>
        public bool VelocityLoop
        {
            get
            {
                return this.rbVelocityLoop.Checked;
            }
            set
            {
                this.rbVelocityLoop.Checked = value;
            }
        }

        /// <summary>
        /// Whether the Start button can be clicked.
        /// </summary>
        public bool StartEnable
        {
            get
            {
                return this.btnStart.Enabled;
            }
            set
            {
                this.btnStart.Enabled = value;
            }
        }

        /// <summary>
        /// Whether the Stop button can be clicked.
        /// </summary>
        public bool StopEnable
        {
            get
            {
                return this.btnStop.Enabled;
            }
            set
            {
                this.btnStop.Enabled = value;
            }
        }

        #endregion

        #region Enabled states

        /// <summary>Whether the distance can be edited.</summary>
        public bool DistanceEnabled
        {
            get
            {
                return this.nudDistance.Enabled;
            }
            set
            {
                this.nudDistance.Enabled = value;
            }
        }

        /// <summary>Whether the jog speed can be edited.</summary>
        public bool JogSpeedEnabled
        {
            get
            {
                return this.nudJogSpeed.Enabled;
            }
            set
            {
                this.nudJogSpeed.Enabled = value;
            }
        }

        /// <summary>Whether the jog acceleration can be edited.</summary>
        public bool JogAccelDecelEnabled
        {
            get
            {
                return this.nudJogAccelDecel.Enabled;
            }
            set
            {
                this.nudJogAccelDecel.Enabled = value;
            }
        }

        /// <summary>Whether the maximum speed can be edited.</summary>
        public bool MaxSpeedEnabled
        {
            get
            {
                return this.nudMaxSpeed.Enabled;
            }
            set
            {
                this.nudMaxSpeed.Enabled = value;
            }
        }

        /// <summary>Whether the move acceleration can be edited.</summary>
        public bool MoveAccelDecelEnabled
        {
            get
            {
                return this.nudMoveAccelDecel.Enabled;
            }
            set
            {
                this.nudMoveAccelDecel.Enabled = value;
            }
        }

        /// <summary>Whether the limits check box can be changed.</summary>
        public bool TuningBetweenCWCCWLimitEnabled
        {
            get
            {
                return this.chkTuningBetweenLimits.Enabled;
            }
            set
            {
                this.chkTuningBetweenLimits.Enabled = value;
            }
        }

        /// <summary>Whether the plot zoom can be edited.</summary>
        public bool PlotZoomEnabled
        {
            get
            {
                return this.nudPlotZoom.Enabled;
            }
            set
            {
                this.nudPlotZoom.Enabled = value;
            }
        }

        #endregion

        #region Colour parts

        /// <summary>Colour of the first quantity field.</summary>
        public IBackColor ISampleParameter1BackColor
        {
            get
            {
                return new BackColorPart(this.cmbParameter1);
            }
        }

        /// <summary>Colour of the second quantity field.</summary>
        public IBackColor ISampleParameter2BackColor
        {
            get
            {
                return new BackColorPart(this.cmbParameter2);
            }
        }

        /// <summary>Colour of the trigger edge field.</summary>
        public IBackColor IEdgeBackColor
        {
            get
            {
                return new BackColorPart(this.cmbEdge);
            }
        }

        /// <summary>Colour of the threshold field.</summary>
        public IBackColor IThresholdBackColor
        {
            get
            {
                return new BackColorPart(this.nudThreshold);
            }
        }

        /// <summary>Colour of the speed threshold field.</summary>
        public IBackColor IThresholdSpeedBackColor
        {
            get
            {
                return new BackColorPart(this.nudSpeedThreshold);
            }
        }

        /// <summary>Colour of the capture time field.</summary>
        public IBackColor ICaptureTimeBackColor
        {
            get
            {
                return new BackColorPart(this.nudCaptureSecond);
            }
        }

        /// <summary>Colour of the capture delay field.</summary>
        public IBackColor ICaptureDelayBackColor
        {
            get
            {
                return new BackColorPart(this.nudCaptureDelay);
            }
        }

        /// <summary>Colour of the move time field.</summary>
        public IBackColor IMoveTimeBackColor
        {
            get
            {
                return new BackColorPart(this.nudMoveTime);
            }
        }

        /// <summary>Colour of the distance field.</summary>
        public IBackColor IDistanceBackColor
        {
            get
            {
                return new BackColorPart(this.nudDistance);
            }
        }

        /// <summary>Colour of the jog speed field.</summary>
        public IBackColor IJogSpeedBackColor
        {
            get
            {
                return new BackColorPart(this.nudJogSpeed);
            }
        }

        /// <summary>Colour of the jog acceleration field.</summary>
        public IBackColor IJogAccelDecelBackColor
        {
            get
            {
                return new BackColorPart(this.nudJogAccelDecel);
            }
        }

        /// <summary>Colour of the maximum speed field.</summary>
        public IBackColor IMaxSpeedBackColor
        {
            get
            {
                return new BackColorPart(this.nudMaxSpeed);
            }
        }

        /// <summary>Colour of the move acceleration field.</summary>
        public IBackColor IMoveAccelDecelBackColor
        {
            get
            {
                return new BackColorPart(this.nudMoveAccelDecel);
            }
        }

        #endregion

        #region Private Methods

        private static Panel NewSwatch()
        {
            Panel swatch = new Panel();
            swatch.Size = new Size(16, 16);
            swatch.BorderStyle = BorderStyle.FixedSingle;
            return swatch;
        }

        private static FlowLayoutPanel NewFlow()
        {
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.AutoSize = true;
            flow.WrapContents = false;
            return flow;
        }

        /// <summary>
        /// Adds a row of caption, editor and an optional third part; returns the caption label.
        /// </summary>
        private Label AddRow(string caption, Control editor, Control extra)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            int row = this.table.RowCount;
            this.table.RowCount = row + 1;
            this.table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.table.Controls.Add(label, 0, row);
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.table.Controls.Add(editor, 1, row);
            if (extra != null)
            {
                extra.Anchor = AnchorStyles.Left;
                this.table.Controls.Add(extra, 2, row);
            }

            return label;
        }

        /// <summary>
        /// A drop-down list raising the event handed back by eventOf when the user picks an entry.
        /// </summary>
        private ComboBox NewList(Func<EventHandler> eventOf)
        {
            ComboBox list = new ComboBox();
            list.DropDownStyle = ComboBoxStyle.DropDownList;
            list.SelectedIndexChanged += (sender, e) =>
            {
                if (!this.updating)
                {
                    eventOf()?.Invoke(this, EventArgs.Empty);
                }
            };
            return list;
        }

        /// <summary>
        /// A number field raising the event handed back by eventOf when the user changes it.
        /// </summary>
        private NumericUpDown NewNumber(int decimals, decimal minimum, decimal maximum, Func<EventHandler> eventOf)
        {
            NumericUpDown number = new NumericUpDown();
            number.DecimalPlaces = decimals;
            number.Minimum = minimum;
            number.Maximum = maximum;
            number.ValueChanged += (sender, e) =>
            {
                if (!this.updating)
                {
                    eventOf()?.Invoke(this, EventArgs.Empty);
                }
            };
            return number;
        }

        /// <summary>
        /// Lists the members of an enum, keeping the chosen number when the new enum has it.
        /// </summary>
        private void BindList(ComboBox list, Type enumType)
        {
            ComboBoxItem old = list.SelectedItem as ComboBoxItem;
            this.updating = true;
            ComboBoxHelper.BindComboBox(list, enumType);
            if (old != null)
            {
                ComboBoxHelper.ShowDefaultValue(list, old.Value.ToString());
            }

            if (list.SelectedIndex < 0 && list.Items.Count > 0)
            {
                list.SelectedIndex = 0;
            }

            this.updating = false;
        }

        private static object GetListValue(ComboBox list, Type enumType)
        {
            ComboBoxItem item = list.SelectedItem as ComboBoxItem;
            return (item == null || enumType == null) ? (object)0 : Enum.ToObject(enumType, item.Value);
        }

        private void SetListValue(ComboBox list, object value)
        {
            this.updating = true;
            ComboBoxHelper.ShowDefaultValue(list, Convert.ToInt32(value).ToString());
            this.updating = false;
        }

        private void SetNumber(NumericUpDown number, double value)
        {
            decimal newValue = Math.Min(number.Maximum, Math.Max(number.Minimum, (decimal)value));
            this.updating = true;
            number.Value = newValue;
            this.updating = false;
        }

        #endregion

        /// <summary>
        /// Lets the data-sync colouring reach one field of the panel.
        /// </summary>
        private sealed class BackColorPart : IBackColor
        {
            private readonly Control part;

            public BackColorPart(Control part)
            {
                this.part = part;
            }

            public void SetBackColor(Color color)
            {
                this.part.BackColor = color;
            }
        }
    }
}
