// Stand-in for the outside ELLATRO.WinControl library: the panel of serial-command (SCL) mode
// settings: protocol, baud rate, command mode, data format, RS-485 and command address, rotary
// switch and axis high/low, reply delay, and running the Q program at power-up.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings of the serial-command control mode.
    /// </summary>
    public class ControlModeSCL : UserControl
    {
        private readonly FieldTable table = new FieldTable();
        private readonly EnumComboBox protocol = Parts.List(null);
        private readonly EnumComboBox baudRate;
        private readonly EnumComboBox commandMode = Parts.List(null);
        private readonly EnumComboBox dataFormat;
        private readonly TextBox rs485Address = new TextBox();
        private readonly TextBox commandAddress = new TextBox();
        private readonly EnumComboBox axisHighLow;
        private readonly MyNumericUpDown rotarySwitch = Parts.Number(0, 0, 15);
        private readonly Label ledDisplay = new Label();
        private readonly MyNumericUpDown transmitDelay;
        private readonly CheckBox autoExecuteQProgram = new CheckBox();
        private readonly FieldRow baudRateRow;
        private readonly FieldRow commandModeRow;
        private readonly FieldRow rs485AddressRow;
        private readonly FieldRow commandAddressRow;
        private readonly FieldRow axisHighLowRow;
        private readonly FieldRow rotarySwitchRow;
        private readonly FieldRow ledDisplayRow;
        private readonly FieldRow transmitDelayRow;
        private string ledText = string.Empty;
        private bool decimalPointOn;

        /// <summary>
        /// Creates the panel.
        /// </summary>
        public ControlModeSCL()
        {
            this.baudRate = Parts.List((sender, e) => Parts.Raise(this.BaudRateChanged, this));
            this.axisHighLow = Parts.List((sender, e) => Parts.Raise(this.AxisHighLowChanged, this));
            this.dataFormat = Parts.List((sender, e) => Parts.Raise(this.DataFormatChanged, this));
            this.transmitDelay = Parts.Number(0, 0, 20);
            this.transmitDelay.ValueChanged += (sender, e) => Parts.Raise(this.TransmitDelayChanged, this);
            this.rs485Address.MaxLength = 1;
            this.rs485Address.Width = 40;
            this.rs485Address.TextChanged += (sender, e) => Parts.Raise(this.RS485AddressChanged, this);
            this.commandAddress.ReadOnly = true;
            this.commandAddress.Width = 40;
            this.ledDisplay.AutoSize = true;
            this.ledDisplay.Font = new Font(FontFamily.GenericMonospace, 12F, FontStyle.Bold);
            this.autoExecuteQProgram.Text = "Run the Q program at power-up";
            this.autoExecuteQProgram.AutoSize = true;
            this.autoExecuteQProgram.CheckedChanged += (sender, e) => Parts.Raise(this.AutoExecuteQProgramCheckedChanged, this);
            this.dataFormat.EnumType = typeof(EnumDataFormat);
            this.dataFormat.Value = EnumDataFormat.Decimal;
            this.table.AddRow("Protocol", this.protocol);
            this.baudRateRow = this.table.AddRow("Baud rate", this.baudRate);
            this.commandModeRow = this.table.AddRow("Command mode", this.commandMode);
            this.table.AddRow("Data format", this.dataFormat);
            this.rs485AddressRow = this.table.AddRow("RS-485 address", this.rs485Address);
            this.commandAddressRow = this.table.AddRow("Command address", this.commandAddress);
            this.rotarySwitchRow = this.table.AddRow("Rotary switch", this.rotarySwitch);
            this.axisHighLowRow = this.table.AddRow("Axis high/low", this.axisHighLow);
            this.ledDisplayRow = this.table.AddRow("LED display", this.ledDisplay);
            this.transmitDelayRow = this.table.AddRow("Transmit delay (ms)", this.transmitDelay);
            this.table.AddRow(string.Empty, this.autoExecuteQProgram);
            this.Controls.Add(this.table);
        }

        /// <summary>
        /// Raised when the baud rate changes.
        /// </summary>
        public event EventHandler BaudRateChanged;

        /// <summary>
        /// Raised when axis high/low changes.
        /// </summary>
        public event EventHandler AxisHighLowChanged;

        /// <summary>
        /// Raised when the data format changes.
        /// </summary>
        public event EventHandler DataFormatChanged;

        /// <summary>
        /// Raised when the transmit delay changes.
        /// </summary>
        public event EventHandler TransmitDelayChanged;

        /// <summary>
        /// Raised when the RS-485 address changes.
        /// </summary>
        public event EventHandler RS485AddressChanged;

        /// <summary>
        /// Raised when running the Q program at power-up is switched.
        /// </summary>
        public event EventHandler AutoExecuteQProgramCheckedChanged;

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
        /// The enum listing the protocols.
        /// </summary>
        public Type EnumProtocol
        {
            get { return this.protocol.EnumType; }
            set { this.protocol.EnumType = value; }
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
        /// The enum listing the command modes.
        /// </summary>
        public Type EnumCommandMode
        {
            get { return this.commandMode.EnumType; }
            set { this.commandMode.EnumType = value; }
        }

        /// <summary>
        /// The command mode chosen (a member of EnumCommandMode), or 0 while none is chosen.
        /// </summary>
        public object CommandMode
        {
            get { return this.commandMode.Value ?? 0; }
            set { this.commandMode.Value = value; }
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
        /// The drive's RS-485 address (one character).
        /// </summary>
        public string RS485Address
        {
            get { return this.rs485Address.Text; }
            set { this.rs485Address.Text = value; }
        }

        /// <summary>
        /// Whether the RS-485 address shows.
        /// </summary>
        public bool RS485AddressEditorVisible
        {
            get { return this.rs485AddressRow.Visible; }
            set { this.rs485AddressRow.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the RS-485 address.
        /// </summary>
        public IBackColor IRS485AddressBackColor
        {
            get { return this.rs485AddressRow.BackColorTarget; }
        }

        /// <summary>
        /// The address commands are sent to.
        /// </summary>
        public string CommandAddress
        {
            get { return this.commandAddress.Text; }
            set { this.commandAddress.Text = value; }
        }

        /// <summary>
        /// Whether the addresses show.
        /// </summary>
        public bool NodeIDVisible
        {
            get
            {
                return this.rs485AddressRow.Visible;
            }
            set
            {
                this.rs485AddressRow.Visible = value;
                this.commandAddressRow.Visible = value;
            }
        }

        /// <summary>
        /// Whether the RS-485 address can be changed.
        /// </summary>
        public bool NodeIDEnable
        {
            get { return this.rs485Address.Enabled; }
            set { this.rs485Address.Enabled = value; }
        }

        /// <summary>
        /// Whether the rotary switch, axis high/low and LED display show.
        /// </summary>
        public bool SSNodeIDSelectionVisible
        {
            get
            {
                return this.axisHighLowRow.Visible;
            }
            set
            {
                this.rotarySwitchRow.Visible = value;
                this.axisHighLowRow.Visible = value;
                this.ledDisplayRow.Visible = value;
            }
        }

        /// <summary>
        /// Whether the rotary switch and LED display show.
        /// </summary>
        public bool RotarySwitchVisible
        {
            get
            {
                return this.rotarySwitchRow.Visible;
            }
            set
            {
                this.rotarySwitchRow.Visible = value;
                this.ledDisplayRow.Visible = value;
            }
        }

        /// <summary>
        /// The position of the drive's rotary switch, 0 to 15.
        /// </summary>
        public int RotarySwitchPosition
        {
            get { return (int)this.rotarySwitch.Value; }
            set { this.rotarySwitch.Value = value; }
        }

        /// <summary>
        /// The enum listing axis high/low.
        /// </summary>
        public Type EnumAxisHighLow
        {
            get { return this.axisHighLow.EnumType; }
            set { this.axisHighLow.EnumType = value; }
        }

        /// <summary>
        /// Axis high/low chosen (a member of EnumAxisHighLow), or 0 while none is chosen.
        /// </summary>
        public object AxisHighLow
        {
            get { return this.axisHighLow.Value ?? 0; }
            set { this.axisHighLow.Value = value; }
        }

        /// <summary>
        /// Whether axis high/low can be changed.
        /// </summary>
        public bool AxisHighLowEnable
        {
            get { return this.axisHighLow.Enabled; }
            set { this.axisHighLow.Enabled = value; }
        }

        /// <summary>
        /// The IBackColor of axis high/low.
        /// </summary>
        public IBackColor IAxisHighLowBackColor
        {
            get { return this.axisHighLowRow.BackColorTarget; }
        }

        /// <summary>
        /// The text of the drive's LED display.
        /// </summary>
        public string LEDDisplay
        {
            get
            {
                return this.ledText;
            }
            set
            {
                this.ledText = value ?? string.Empty;
                this.ShowLed();
            }
        }

        /// <summary>
        /// Whether the LED display's decimal point is lit.
        /// </summary>
        public bool DecimalPointOn
        {
            get
            {
                return this.decimalPointOn;
            }
            set
            {
                this.decimalPointOn = value;
                this.ShowLed();
            }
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
        /// The largest transmit delay.
        /// </summary>
        public int TransmitDelayMaximum
        {
            get { return (int)this.transmitDelay.Maximum; }
            set { this.transmitDelay.Maximum = value; }
        }

        /// <summary>
        /// Whether the transmit delay can be changed.
        /// </summary>
        public bool TransmitDelayEnabled
        {
            get { return this.transmitDelay.Enabled; }
            set { this.transmitDelay.Enabled = value; }
        }

        /// <summary>
        /// Whether the transmit delay shows.
        /// </summary>
        public bool TransmitDelayVisible
        {
            get { return this.transmitDelayRow.Visible; }
            set { this.transmitDelayRow.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the transmit delay.
        /// </summary>
        public IBackColor ITransmitDelayBackColor
        {
            get { return this.transmitDelayRow.BackColorTarget; }
        }

        /// <summary>
        /// Whether the drive runs its Q program at power-up.
        /// </summary>
        public bool AutoExecuteQProgram
        {
            get { return this.autoExecuteQProgram.Checked; }
            set { this.autoExecuteQProgram.Checked = value; }
        }

        /// <summary>
        /// Whether running the Q program at power-up can be switched.
        /// </summary>
        public bool AutoExecuteQProgramEnabled
        {
            get { return this.autoExecuteQProgram.Enabled; }
            set { this.autoExecuteQProgram.Enabled = value; }
        }

        /// <summary>
        /// Whether running the Q program at power-up shows.
        /// </summary>
        public bool AutoExecuteQProgramVisible
        {
            get { return this.autoExecuteQProgram.Visible; }
            set { this.autoExecuteQProgram.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of running the Q program at power-up.
        /// </summary>
        public IBackColor IAutoExecuteQProgramBackColor
        {
            get { return new BackColorTarget(this.autoExecuteQProgram); }
        }

        /// <summary>
        /// Adds a row to the panel, under the others.
        /// </summary>
        internal FieldRow AddRow(string caption, Control editor)
        {
            return this.table.AddRow(caption, editor);
        }

        private void ShowLed()
        {
            this.ledDisplay.Text = this.ledText + (this.decimalPointOn ? "." : string.Empty);
        }
    }
}
