// Stand-in for the outside ELLATRO.WinControl library: the communication settings panel: the link
// (none, one of the computer's serial ports, or Ethernet), the drive's RS-485 address on a serial
// link and its IP address on Ethernet.
using System;
using System.Windows.Forms;
using ELLATRO.ControlHelper;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The choice of the link to the drive and of the drive's address on it.
    /// </summary>
    public class CommunicationSettingsLite : UserControl
    {
        private const string AddressCharacters = "123456789:;<=>?@!\"#$%&'()*+,-./0";
        private readonly FieldTable table = new FieldTable();
        private readonly ComboBox port = new ComboBox();
        private readonly ComboBox rs485Address = new ComboBox();
        private readonly TextBox ipAddress = new TextBox();
        private readonly ComboBoxItem ethernet = new ComboBoxItem("Ethernet", "Ethernet", null);
        private readonly FieldRow rs485AddressRow;
        private readonly FieldRow ipAddressRow;
        private bool rs485AddressVisible;
        private string committedIPAddress = string.Empty;

        /// <summary>
        /// Creates the panel: the list holds "None", the serial ports and "Ethernet", and "None" is
        /// chosen.
        /// </summary>
        public CommunicationSettingsLite()
        {
            this.port.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxHelper.BindSerialPort(this.port);
            this.port.Items.Insert(0, new ComboBoxItem("None", string.Empty, null));
            this.port.Items.Add(this.ethernet);
            this.port.SelectedIndex = 0;
            this.port.SelectedIndexChanged += this.Port_SelectedIndexChanged;
            this.rs485Address.DropDownStyle = ComboBoxStyle.DropDownList;
            this.rs485Address.Items.Add(new ComboBoxItem(string.Empty, string.Empty, null));
            foreach (char address in AddressCharacters)
            {
                this.rs485Address.Items.Add(new ComboBoxItem("#" + address, address.ToString(), null));
            }

            this.rs485Address.SelectedIndex = 0;
            this.rs485Address.SelectedIndexChanged += (sender, e) => Parts.Raise(this.RS485AddressChanged, this);
            this.ipAddress.Leave += (sender, e) => this.CommitIPAddress();
            this.ipAddress.KeyDown += this.IPAddress_KeyDown;
            this.table.AddRow("Port", this.port);
            this.rs485AddressRow = this.table.AddRow("RS-485 address", this.rs485Address);
            this.ipAddressRow = this.table.AddRow("IP address", this.ipAddress);
            this.ShowParts();
            this.Controls.Add(this.table);
        }

        /// <summary>
        /// Raised when another entry of the port list is chosen.
        /// </summary>
        public event EventHandler SerialPortChanged;

        /// <summary>
        /// Raised when another RS-485 address is chosen.
        /// </summary>
        public event EventHandler RS485AddressChanged;

        /// <summary>
        /// Raised when an edited IP address is left or confirmed with Enter.
        /// </summary>
        public event EventHandler IPAddressChanged;

        /// <summary>
        /// The kinds of link.
        /// </summary>
        public enum EnumCommunicationTypeEx
        {
            /// <summary>No link.</summary>
            None = 0,

            /// <summary>A serial port.</summary>
            SerialPort = 1,

            /// <summary>Ethernet (UDP).</summary>
            Ethernet = 2
        }

        /// <summary>
        /// The kind of link chosen.
        /// </summary>
        public EnumCommunicationTypeEx CommunicationType
        {
            get
            {
                if (this.port.SelectedIndex <= 0)
                {
                    return EnumCommunicationTypeEx.None;
                }

                return this.port.SelectedItem == this.ethernet ? EnumCommunicationTypeEx.Ethernet : EnumCommunicationTypeEx.SerialPort;
            }
        }

        /// <summary>
        /// The number of entries of the port list ("None", the serial ports and "Ethernet").
        /// </summary>
        public int PortCounts
        {
            get { return this.port.Items.Count; }
        }

        /// <summary>
        /// The entry of the port list chosen: 0 is "None", the last is "Ethernet".
        /// </summary>
        public int PortIndex
        {
            get { return this.port.SelectedIndex; }
            set { this.port.SelectedIndex = value; }
        }

        /// <summary>
        /// The serial port chosen ("COM1"), or empty; setting it chooses that port, or nothing.
        /// </summary>
        public string PortName
        {
            get
            {
                return this.CommunicationType == EnumCommunicationTypeEx.SerialPort
                    ? ((ComboBoxItem)this.port.SelectedItem).Value.ToString() : string.Empty;
            }
            set
            {
                ComboBoxHelper.ShowDefaultValue(this.port, value);
            }
        }

        /// <summary>
        /// Whether the port list can be changed.
        /// </summary>
        public bool SerialPortListEnable
        {
            get { return this.port.Enabled; }
            set { this.port.Enabled = value; }
        }

        /// <summary>
        /// The characters that are RS-485 addresses, in the order of the address list.
        /// </summary>
        public string RS485AddressString
        {
            get { return AddressCharacters; }
        }

        /// <summary>
        /// The drive's RS-485 address (one character), or empty for none; setting an address that
        /// is not one chooses none.
        /// </summary>
        public string RS485Address
        {
            get
            {
                ComboBoxItem item = (ComboBoxItem)this.rs485Address.SelectedItem;
                return item == null ? string.Empty : item.Value.ToString();
            }
            set
            {
                ComboBoxHelper.ShowDefaultValue(this.rs485Address, value ?? string.Empty);
                if (this.rs485Address.SelectedIndex < 0)
                {
                    this.rs485Address.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Whether the RS-485 address can be changed.
        /// </summary>
        public bool RS485AddressEnable
        {
            get { return this.rs485Address.Enabled; }
            set { this.rs485Address.Enabled = value; }
        }

        /// <summary>
        /// Whether the RS-485 address shows (on a serial link).
        /// </summary>
        public bool RS485AddressVisible
        {
            get
            {
                return this.rs485AddressVisible;
            }
            set
            {
                this.rs485AddressVisible = value;
                this.ShowParts();
            }
        }

        /// <summary>
        /// The drive's IP address; setting it raises no IPAddressChanged.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return this.ipAddress.Text;
            }
            set
            {
                this.ipAddress.Text = value;
                this.committedIPAddress = this.ipAddress.Text;
            }
        }

        private void Port_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowParts();
            Parts.Raise(this.SerialPortChanged, this);
        }

        private void IPAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.CommitIPAddress();
            }
        }

        private void CommitIPAddress()
        {
            if (this.ipAddress.Text != this.committedIPAddress)
            {
                this.committedIPAddress = this.ipAddress.Text;
                Parts.Raise(this.IPAddressChanged, this);
            }
        }

        private void ShowParts()
        {
            EnumCommunicationTypeEx type = this.CommunicationType;
            this.rs485AddressRow.Visible = this.rs485AddressVisible && type == EnumCommunicationTypeEx.SerialPort;
            this.ipAddressRow.Visible = type == EnumCommunicationTypeEx.Ethernet;
        }
    }
}
