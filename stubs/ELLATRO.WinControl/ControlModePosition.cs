// Stand-in for the outside ELLATRO.WinControl library: the panel of position mode settings:
// position control type, digital (pulse) signal type and direction, pulse input filter time,
// smoothing filter, and the analog command settings.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings of the position control mode.
    /// </summary>
    public class ControlModePosition : AnalogControlMode
    {
        private readonly EnumComboBox positionControlType = Parts.List(null);
        private readonly EnumComboBox digitalSignalType = Parts.List(null);
        private readonly EnumComboBox direction = Parts.List(null);
        private readonly MyNumericUpDown ttTime = Parts.Number(3, 0, 100);
        private readonly MyNumericUpDown smoothFilter = Parts.Number(0, 0, 100000);
        private readonly Button commandOffsetSet = new Button();
        private FieldRow digitalSignalTypeRow;
        private FieldRow ttTimeRow;

        /// <summary>
        /// Raised when another position control type is chosen.
        /// </summary>
        public event EventHandler PositionControlTypeChanged;

        /// <summary>
        /// Raised when another digital signal type is chosen.
        /// </summary>
        public event EventHandler DigitalSignalTypeChanged;

        /// <summary>
        /// Raised when another direction is chosen.
        /// </summary>
        public event EventHandler DirectionChanged;

        /// <summary>
        /// Raised when the pulse input filter time changes.
        /// </summary>
        public event EventHandler TTTimeChanged;

        /// <summary>
        /// Raised when the smoothing filter changes.
        /// </summary>
        public event EventHandler SmoothFilterChanged;

        /// <summary>
        /// Raised when the button taking the present analog input as the offset is pressed.
        /// </summary>
        public event EventHandler CommandOffsetSetClick;

        /// <summary>
        /// The enum listing the position control types.
        /// </summary>
        public Type EnumPositionControlType
        {
            get { return this.positionControlType.EnumType; }
            set { this.positionControlType.EnumType = value; }
        }

        /// <summary>
        /// The position control type chosen (a member of EnumPositionControlType), or 0 while none is chosen.
        /// </summary>
        public object PositionControlType
        {
            get { return this.positionControlType.Value ?? 0; }
            set { this.positionControlType.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the position control type.
        /// </summary>
        public IBackColor IPositionControlTypeBackColor
        {
            get { return new BackColorTarget(this.positionControlType); }
        }

        /// <summary>
        /// The digital signal type chosen (a member of the enum of the first value set), or 0 while none is chosen.
        /// </summary>
        public object DigitalSignalType
        {
            get { return this.digitalSignalType.Value ?? 0; }
            set { this.digitalSignalType.Value = value; }
        }

        /// <summary>
        /// Whether the digital signal type shows.
        /// </summary>
        public bool DigitalSignalTypeVisible
        {
            get { return this.digitalSignalTypeRow.Visible; }
            set { this.digitalSignalTypeRow.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the digital signal type.
        /// </summary>
        public IBackColor IDigitalSignalTypeBackColor
        {
            get { return new BackColorTarget(this.digitalSignalType); }
        }

        /// <summary>
        /// The enum listing the directions.
        /// </summary>
        public Type EnumDirection
        {
            get { return this.direction.EnumType; }
            set { this.direction.EnumType = value; }
        }

        /// <summary>
        /// The direction chosen (a member of EnumDirection), or 0 while none is chosen.
        /// </summary>
        public object Direction
        {
            get { return this.direction.Value ?? 0; }
            set { this.direction.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the direction.
        /// </summary>
        public IBackColor IDirectionBackColor
        {
            get { return new BackColorTarget(this.direction); }
        }

        /// <summary>
        /// The pulse input filter time.
        /// </summary>
        public double TTTime
        {
            get { return this.ttTime.Value; }
            set { this.ttTime.Value = value; }
        }

        /// <summary>
        /// Whether the pulse input filter time shows.
        /// </summary>
        public bool TTTimeVisible
        {
            get { return this.ttTimeRow.Visible; }
            set { this.ttTimeRow.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the pulse input filter time.
        /// </summary>
        public IBackColor ITTTime
        {
            get { return new BackColorTarget(this.ttTime); }
        }

        /// <summary>
        /// The smoothing filter.
        /// </summary>
        public double SmoothFilter
        {
            get { return this.smoothFilter.Value; }
            set { this.smoothFilter.Value = value; }
        }

        /// <summary>
        /// The largest smoothing filter.
        /// </summary>
        public double SmoothFilterMaximum
        {
            get { return this.smoothFilter.Maximum; }
            set { this.smoothFilter.Maximum = value; }
        }

        /// <summary>
        /// The IBackColor of the smoothing filter.
        /// </summary>
        public IBackColor ISmoothFilterBackColor
        {
            get { return new BackColorTarget(this.smoothFilter); }
        }

        /// <summary>
        /// Adds the position rows.
        /// </summary>
        protected override void AddModeRows()
        {
            this.AddRow("Control type", this.positionControlType);
            this.digitalSignalTypeRow = this.AddRow("Pulse type", this.digitalSignalType);
            this.AddRow("Direction", this.direction);
            this.ttTimeRow = this.AddRow("Pulse filter time (µs)", this.ttTime);
            this.AddRow("Smoothing filter", this.smoothFilter);
            this.commandOffsetSet.Text = "Set offset";
            this.commandOffsetSet.AutoSize = true;
            this.AddRow(string.Empty, this.commandOffsetSet);
            this.positionControlType.SelectedIndexChanged += (sender, e) => Parts.Raise(this.PositionControlTypeChanged, this);
            this.digitalSignalType.SelectedIndexChanged += (sender, e) => Parts.Raise(this.DigitalSignalTypeChanged, this);
            this.direction.SelectedIndexChanged += (sender, e) => Parts.Raise(this.DirectionChanged, this);
            this.ttTime.ValueChanged += (sender, e) => Parts.Raise(this.TTTimeChanged, this);
            this.smoothFilter.ValueChanged += (sender, e) => Parts.Raise(this.SmoothFilterChanged, this);
            this.commandOffsetSet.Click += (sender, e) => Parts.Raise(this.CommandOffsetSetClick, this);
        }

        /// <summary>
        /// The enum listing the digital signal types.
        /// </summary>
        public Type EnumDigitalSignalType
        {
            get { return this.digitalSignalType.EnumType; }
            set { this.digitalSignalType.EnumType = value; }
        }
    }
}
