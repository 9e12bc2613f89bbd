// Stand-in for the outside ELLATRO.WinControl library: the panel of CANopen mode settings: node
// ID, node ID range and bit rate.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings of the CANopen control mode.
    /// </summary>
    public class ControlModeCANopen : UserControl
    {
        private readonly FieldTable table = new FieldTable();
        private readonly MyNumericUpDown nodeID = Parts.Number(0, 0, 15);
        private readonly EnumComboBox nodeIDRange;
        private readonly EnumComboBox bitRate;
        private readonly FieldRow nodeIDRangeRow;
        private readonly FieldRow nodeIDRow;
        private readonly FieldRow bitRateRow;

        /// <summary>
        /// Creates the panel.
        /// </summary>
        public ControlModeCANopen()
        {
            this.nodeIDRange = Parts.List((sender, e) => Parts.Raise(this.NodeIDRangeSelectedIndexChanged, this));
            this.bitRate = Parts.List((sender, e) => Parts.Raise(this.BitRateSelectedIndexChanged, this));
            this.nodeID.ValueChanged += (sender, e) => Parts.Raise(this.NodeIDValueChanged, this);
            this.nodeIDRow = this.table.AddRow("Node ID", this.nodeID);
            this.nodeIDRangeRow = this.table.AddRow("Node ID range", this.nodeIDRange);
            this.bitRateRow = this.table.AddRow("Bit rate", this.bitRate);
            this.Controls.Add(this.table);
        }

        /// <summary>
        /// Raised when the node ID changes.
        /// </summary>
        public event EventHandler NodeIDValueChanged;

        /// <summary>
        /// Raised when another node ID range is chosen.
        /// </summary>
        public event EventHandler NodeIDRangeSelectedIndexChanged;

        /// <summary>
        /// Raised when another bit rate is chosen.
        /// </summary>
        public event EventHandler BitRateSelectedIndexChanged;

        /// <summary>
        /// The node ID within its range.
        /// </summary>
        public int NodeID
        {
            get { return (int)this.nodeID.Value; }
            set { this.nodeID.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the node ID.
        /// </summary>
        public IBackColor IIDBackColor
        {
            get { return new BackColorTarget(this.nodeID); }
        }

        /// <summary>
        /// The enum listing the node ID ranges.
        /// </summary>
        public Type EnumNodeIDRange
        {
            get { return this.nodeIDRange.EnumType; }
            set { this.nodeIDRange.EnumType = value; }
        }

        /// <summary>
        /// The node ID range chosen (a member of EnumNodeIDRange), or 0 while none is chosen.
        /// </summary>
        public object NodeIDRange
        {
            get { return this.nodeIDRange.Value ?? 0; }
            set { this.nodeIDRange.Value = value; }
        }

        /// <summary>
        /// Whether the node ID range shows.
        /// </summary>
        public bool IDRangeVisible
        {
            get { return this.nodeIDRangeRow.Visible; }
            set { this.nodeIDRangeRow.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the node ID range.
        /// </summary>
        public IBackColor IIDRangeBackColor
        {
            get { return this.nodeIDRangeRow.BackColorTarget; }
        }

        /// <summary>
        /// The enum listing the bit rates.
        /// </summary>
        public Type EnumBitRate
        {
            get { return this.bitRate.EnumType; }
            set { this.bitRate.EnumType = value; }
        }

        /// <summary>
        /// The bit rate chosen (a member of EnumBitRate), or 0 while none is chosen.
        /// </summary>
        public object BitRate
        {
            get { return this.bitRate.Value ?? 0; }
            set { this.bitRate.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the bit rate.
        /// </summary>
        public IBackColor IBitRateBackColor
        {
            get { return new BackColorTarget(this.bitRate); }
        }

        /// <summary>
        /// Whether the node ID shows.
        /// </summary>
        public bool NodeIDVisible
        {
            get { return this.nodeIDRow.Visible; }
            set { this.nodeIDRow.Visible = value; }
        }

        /// <summary>
        /// Whether the bit rate shows.
        /// </summary>
        public bool BitRateVisible
        {
            get { return this.bitRateRow.Visible; }
            set { this.bitRateRow.Visible = value; }
        }

        /// <summary>
        /// Whether the node ID range (the rotary switch) shows.
        /// </summary>
        public bool RotorySwtichVisible
        {
            get { return this.nodeIDRangeRow.Visible; }
            set { this.nodeIDRangeRow.Visible = value; }
        }
    }
}
