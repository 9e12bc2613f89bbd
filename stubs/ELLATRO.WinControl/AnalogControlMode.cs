// Part of the stand-in for the outside ELLATRO.WinControl library: the analog command settings
// (input range, signal type, offset, scale, deadband) that its position, velocity and torque mode
// panels share.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A control mode panel with the settings of the analog command input.
    /// </summary>
    public abstract class AnalogControlMode : UserControl
    {
        private readonly FieldTable table = new FieldTable();
        private readonly EnumComboBox range = Parts.List(null);
        private readonly EnumComboBox analogSignalType = Parts.List(null);
        private readonly MyNumericUpDown commandOffset = Parts.Number(0, -100000, 100000);
        private readonly MyNumericUpDown commandScale = Parts.Number(3, -1000000, 1000000);
        private readonly Label commandScaleUnit = new Label();
        private readonly MyNumericUpDown deadband = Parts.Number(0, 0, 100000);
        private readonly FieldRow[] analogRows;
        private readonly FieldRow analogSignalTypeRow;

        /// <summary>
        /// Builds the panel: the rows of the mode, then the analog rows.
        /// </summary>
        protected AnalogControlMode()
        {
            this.AddModeRows();
            FlowLayoutPanel scale = new FlowLayoutPanel();
            scale.AutoSize = true;
            this.commandScaleUnit.AutoSize = true;
            scale.Controls.Add(this.commandScale);
            scale.Controls.Add(this.commandScaleUnit);
            FieldRow rangeRow = this.table.AddRow("Analog input range", this.range);
            this.analogSignalTypeRow = this.table.AddRow("Analog signal type", this.analogSignalType);
            this.analogRows = new FieldRow[]
            {
                rangeRow,
                this.analogSignalTypeRow,
                this.table.AddRow("Offset (mV)", this.commandOffset),
                this.table.AddRow("Scale", scale),
                this.table.AddRow("Deadband (mV)", this.deadband)
            };
            this.range.SelectedIndexChanged += (sender, e) => Parts.Raise(this.RangeChanged, this);
            this.analogSignalType.SelectedIndexChanged += (sender, e) => Parts.Raise(this.AnalogSignalTypeChanged, this);
            this.commandOffset.ValueChanged += (sender, e) => Parts.Raise(this.CommandOffsetChanged, this);
            this.commandScale.ValueChanged += (sender, e) => Parts.Raise(this.CommandScaleChanged, this);
            this.deadband.ValueChanged += (sender, e) => Parts.Raise(this.DeadbandChanged, this);
            this.Controls.Add(this.table);
        }

        /// <summary>
        /// Raised when another analog input range is chosen.
        /// </summary>
        public event EventHandler RangeChanged;

        /// <summary>
        /// Raised when another analog signal type is chosen.
        /// </summary>
        public event EventHandler AnalogSignalTypeChanged;

        /// <summary>
        /// Raised when the offset changes.
        /// </summary>
        public event EventHandler CommandOffsetChanged;

        /// <summary>
        /// Raised when the scale changes.
        /// </summary>
        public event EventHandler CommandScaleChanged;

        /// <summary>
        /// Raised when the deadband changes.
        /// </summary>
        public event EventHandler DeadbandChanged;

        /// <summary>
        /// The enum listing the analog input ranges.
        /// </summary>
        public Type EnumRange
        {
            get { return this.range.EnumType; }
            set { this.range.EnumType = value; }
        }

        /// <summary>
        /// The analog input range chosen (a member of EnumRange), or 0 while none is chosen.
        /// </summary>
        public object Range
        {
            get { return this.range.Value ?? 0; }
            set { this.range.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the analog input range.
        /// </summary>
        public IBackColor IRangeBackColor
        {
            get { return new BackColorTarget(this.range); }
        }

        /// <summary>
        /// The enum listing the analog signal types.
        /// </summary>
        public Type EnumAnalogSignalType
        {
            get { return this.analogSignalType.EnumType; }
            set { this.analogSignalType.EnumType = value; }
        }

        /// <summary>
        /// The analog signal type chosen (a member of EnumAnalogSignalType), or 0 while none is chosen.
        /// </summary>
        public object AnalogSignalType
        {
            get { return this.analogSignalType.Value ?? 0; }
            set { this.analogSignalType.Value = value; }
        }

        /// <summary>
        /// Whether the analog signal type shows.
        /// </summary>
        public bool AnalogSignalTypeVisible
        {
            get { return this.analogSignalTypeRow.Visible; }
            set { this.analogSignalTypeRow.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the analog signal type.
        /// </summary>
        public IBackColor IAnalogSignalTypeBackColor
        {
            get { return new BackColorTarget(this.analogSignalType); }
        }

        /// <summary>
        /// The offset of the analog command.
        /// </summary>
        public double CommandOffset
        {
            get { return this.commandOffset.Value; }
            set { this.commandOffset.Value = value; }
        }

        /// <summary>
        /// The smallest offset.
        /// </summary>
        public double CommandOffsetMinimum
        {
            get { return this.commandOffset.Minimum; }
            set { this.commandOffset.Minimum = value; }
        }

        /// <summary>
        /// The largest offset.
        /// </summary>
        public double CommandOffsetMaximum
        {
            get { return this.commandOffset.Maximum; }
            set { this.commandOffset.Maximum = value; }
        }

        /// <summary>
        /// The IBackColor of the offset.
        /// </summary>
        public IBackColor ICommandOffsetBackColor
        {
            get { return new BackColorTarget(this.commandOffset); }
        }

        /// <summary>
        /// The scale of the analog command.
        /// </summary>
        public double CommandScale
        {
            get { return this.commandScale.Value; }
            set { this.commandScale.Value = value; }
        }

        /// <summary>
        /// The unit shown beside the scale.
        /// </summary>
        public string CommandScaleUnitName
        {
            get { return this.commandScaleUnit.Text; }
            set { this.commandScaleUnit.Text = value; }
        }

        /// <summary>
        /// The IBackColor of the scale.
        /// </summary>
        public IBackColor ICommandScaleBackColor
        {
            get { return new BackColorTarget(this.commandScale); }
        }

        /// <summary>
        /// The deadband of the analog command.
        /// </summary>
        public double Deadband
        {
            get { return this.deadband.Value; }
            set { this.deadband.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the deadband.
        /// </summary>
        public IBackColor IDeadBandColor
        {
            get { return new BackColorTarget(this.deadband); }
        }

        /// <summary>
        /// The analog rows, for a mode that shows or locks them together.
        /// </summary>
        internal FieldRow[] AnalogRows
        {
            get { return this.analogRows; }
        }

        /// <summary>
        /// Adds the rows of the mode, above the analog rows.
        /// </summary>
        protected abstract void AddModeRows();

        /// <summary>
        /// Adds a row under the others.
        /// </summary>
        internal FieldRow AddRow(string caption, Control editor)
        {
            return this.table.AddRow(caption, editor);
        }

        /// <summary>
        /// The largest command scale.
        /// </summary>
        public double CommandScaleMaximum
        {
            get { return this.commandScale.Maximum; }
            set { this.commandScale.Maximum = value; }
        }
    }
}
