// Stand-in for the outside ELLATRO.WinControl library: the panel of EtherCAT mode settings: node
// ID and how it is given, baud rate, command mode, data format and reply delay.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings of the EtherCAT control mode.
    /// </summary>
    public class ControlModeEtherCAT : UserControl
    {
        private readonly FieldTable table = new FieldTable();
        private readonly RadioButton assignedByMaster = new RadioButton();
        private readonly RadioButton fixedNodeID = new RadioButton();
        private readonly MyNumericUpDown nodeID = Parts.Number(0, 0, 65535);
        private readonly EnumComboBox baudRate = Parts.List(null);
        private readonly EnumComboBox commandMode = Parts.List(null);
        private readonly EnumComboBox dataFormat = Parts.List(null);
        private readonly MyNumericUpDown transmitDelay = Parts.Number(0, 0, 20);
        private readonly FieldRow baudRateRow;
        private readonly FieldRow commandModeRow;
        private readonly FieldRow transmitDelayRow;

        /// <summary>
        /// Creates the panel, the node ID assigned by the master.
        /// </summary>
        public ControlModeEtherCAT()
        {
            FlowLayoutPanel nodeIDType = new FlowLayoutPanel();
            nodeIDType.AutoSize = true;
            this.assignedByMaster.Text = "Assigned by master";
            this.assignedByMaster.AutoSize = true;
            this.assignedByMaster.Checked = true;
            this.fixedNodeID.Text = "Fixed";
            this.fixedNodeID.AutoSize = true;
            nodeIDType.Controls.Add(this.assignedByMaster);
            nodeIDType.Controls.Add(this.fixedNodeID);
            this.dataFormat.EnumType = typeof(EnumDataFormat);
            this.dataFormat.Value = EnumDataFormat.Decimal;
            this.table.AddRow("Node ID", nodeIDType);
            this.table.AddRow(string.Empty, this.nodeID);
            this.baudRateRow = this.table.AddRow("Baud rate", this.baudRate);
            this.commandModeRow = this.table.AddRow("Command mode", this.commandMode);
            this.table.AddRow("Data format", this.dataFormat);
            this.transmitDelayRow = this.table.AddRow("Transmit delay (ms)", this.transmitDelay);
            this.Controls.Add(this.table);
            this.assignedByMaster.CheckedChanged += (sender, e) => Parts.Raise(this.NodeIDTypeValueChanged, this);
            this.nodeID.ValueChanged += (sender, e) => Parts.Raise(this.CANIDChanged, this);
            this.baudRate.SelectedIndexChanged += (sender, e) => Parts.Raise(this.BaudRateChanged, this);
            this.dataFormat.SelectedIndexChanged += (sender, e) => Parts.Raise(this.DataFormatChanged, this);
            this.transmitDelay.ValueChanged += (sender, e) => Parts.Raise(this.TransmitDelayChanged, this);
        }

        /// <summary>
        /// Raised when the node ID is switched between assigned by the master and fixed.
        /// </summary>
        public event EventHandler NodeIDTypeValueChanged;

        /// <summary>
        /// Raised when the node ID changes.
        /// </summary>
        public event EventHandler CANIDChanged;

        /// <summary>
        /// Raised when another baud rate is chosen.
        /// </summary>
        public event EventHandler BaudRateChanged;

        /// <summary>
        /// Raised when another data format is chosen.
        /// </summary>
        public event EventHandler DataFormatChanged;

        /// <summary>
        /// Raised when the transmit delay changes.
        /// </summary>
        public event EventHandler TransmitDelayChanged;

        /// <summary>
        /// How the node ID is given.
        /// </summary>
        public enum EnumNodeIDType
        {
            /// <summary>The EtherCAT master assigns it.</summary>
            AssignedbyMaster,

            /// <summary>The drive keeps the one set here.</summary>
            Fixed
        }

        /// <summary>
        /// How numbers are written in commands.
        /// </summary>
        public enum EnumDataFormat
        {
            /// <summary>In decimal.</summary>
            Decimal,

            /// <summary>In hexadecimal.</summary>
            HEXadecimal
        }

        /// <summary>
        /// How the node ID is given.
        /// </summary>
        public EnumNodeIDType NodeIDType
        {
            get
            {
                return this.fixedNodeID.Checked ? EnumNodeIDType.Fixed : EnumNodeIDType.AssignedbyMaster;
            }
            set
            {
                this.fixedNodeID.Checked = value == EnumNodeIDType.Fixed;
                this.assignedByMaster.Checked = value != EnumNodeIDType.Fixed;
            }
        }

        /// <summary>
        /// The IBackColor of the "assigned by master" choice.
        /// </summary>
        public IBackColor INodeIDTypeAssignedByMaster
        {
            get { return new BackColorTarget(this.assignedByMaster); }
        }

        /// <summary>
        /// The node ID.
        /// </summary>
        public int NodeID
        {
            get { return (int)this.nodeID.Value; }
            set { this.nodeID.Value = value; }
        }

        /// <summary>
        /// The smallest node ID.
        /// </summary>
        public int NodeIDMinimum
        {
            get { return (int)this.nodeID.Minimum; }
            set { this.nodeID.Minimum = value; }
        }

        /// <summary>
        /// Whether the node ID can be changed.
        /// </summary>
        public bool NodeIDEnable
        {
            get { return this.nodeID.Enabled; }
            set { this.nodeID.Enabled = value; }
        }

        /// <summary>
        /// The IBackColor of the node ID.
        /// </summary>
        public IBackColor INodeIDBackColor
        {
            get { return new BackColorTarget(this.nodeID); }
        }

        /// <summary>
        /// The enum listing the baud rates.
        /// </summary>
        public Type EnumBaudRate
        {
            get { return this.baudRate.EnumType; }
            set { this.baudRate.EnumType = value; }
        }

        /// <summary>
        /// The baud rate chosen (a member of EnumBaudRate), or 0 while none is chosen.
        /// </summary>
        public object BaudRate
        {
            get { return this.baudRate.Value ?? 0; }
            set { this.baudRate.Value = value; }
        }

        /// <summary>
        /// Whether the baud rate shows.
        /// </summary>
        public bool BaudRateVisible
        {
            get { return this.baudRateRow.Visible; }
            set { this.baudRateRow.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the baud rate.
        /// </summary>
        public IBackColor IBaudRateBackColor
        {
            get { return this.baudRateRow.BackColorTarget; }
        }

        /// <summary>
        /// Whether the command mode shows.
        /// </summary>
        public bool CommandModeVisible
        {
            get { return this.commandModeRow.Visible; }
            set { this.commandModeRow.Visible = value; }
        }

        /// <summary>
        /// Whether the command mode can be changed.
        /// </summary>
        public bool CommandModeEnabled
        {
            get { return this.commandMode.Enabled; }
            set { this.commandMode.Enabled = value; }
        }

        /// <summary>
        /// How numbers are written in commands.
        /// </summary>
        public EnumDataFormat DataFormat
        {
            get { return this.dataFormat.Value == null ? EnumDataFormat.Decimal : (EnumDataFormat)this.dataFormat.Value; }
            set { this.dataFormat.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the data format.
        /// </summary>
        public IBackColor IDataFormatBackColor
        {
            get { return new BackColorTarget(this.dataFormat); }
        }

        /// <summary>
        /// The delay before the drive replies, in ms.
        /// </summary>
        public int TransmitDelay
        {
            get { return (int)this.transmitDelay.Value; }
            set { this.transmitDelay.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the transmit delay.
        /// </summary>
        public IBackColor ITransmitDelayBackColor
        {
            get { return this.transmitDelayRow.BackColorTarget; }
        }
    }
}
