/*
 * Builds a device connection picker: one list holds a blank placeholder, the serial ports filled
 * in by ComboBoxHelper.BindSerialPort, and optional Ethernet and USB items added at the end. The
 * chosen item sets _CommunicationType and shows one matching second row, which can be an RS485
 * address list, an editable IP list or a USB device list; all three sit at the same spot. Choices
 * are saved under Software\<ProductName> in the current user's registry and read back in the Load
 * handler to restore the last type, port, address and IP history. The USB list is rebuilt from
 * USBCoreHelper.USBInterfaceList whenever USBCoreHelper raises Arrival or Removal. The fields
 * _IsDialogOpened and isInitializing hold back the public change events while the control sets its
 * own selections.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.Comm;
using System.Net;
using ELLATRO.Comm.USB.Core;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using MadWizard.WinUSBNet;

namespace ELLATRO.SSQuickTuner.AppMain.UserControls
{
    [ToolboxBitmap(typeof(CommunicationSettingsLite), "CommunicationSettingsLite")]
    [DefaultEvent("CommunicatinoTypeChanged")]
    public class CommunicationSettingsLite : UserControl
    {
        #region member variables

        /// <summary>
        /// Set to true around selections made in code so that the SelectedIndexChanged handlers
        /// return before raising public events. PortName and PortIndex save the old value and
        /// restore it afterwards, so an outer suppression still holds after a nested one.
        /// </summary>
        private bool _IsDialogOpened = false;
        private EnumCommunicationTypeEx _CommunicationType = EnumCommunicationTypeEx.SerialPort;
        /// <summary>
        /// Each character of this string becomes one RS485 address item, and that character is the
        /// item's value. The constructor assigns the same value, and so does the property's
        /// DefaultValue attribute.
        /// </summary>
        private string _RS485AddressString = "123456789:;<=>?@!\"#$%&'()*+,-./0";
        private bool _ComplexRS485Address = false;
        /// <summary>
        /// Holds the selected address character as a string; an empty string matches the blank
        /// first item. Load reads it from the registry key IPlastoption, and user selections write
        /// it back there.
        /// </summary>
        private string _RS485Address = "";
        private bool addressVisible = false;
        /// <summary>
        /// The constructor leaves this true, so property setters called before Load raise no
        /// SerialPortChanged. Load sets it to false as its last step.
        /// </summary>
        private bool isInitializing = true;
        /// <summary>
        /// Together with _USBOption, this decides which extra items Load adds after the serial
        /// ports. Load adds Ethernet before USB, so when both are on, USB is the last item and
        /// Ethernet is the one before it.
        /// </summary>
        private bool _EthernetOption = true;
        private bool _USBOption=true;
        /// <summary>
        /// The USB path last seen by cmbUSBAdress_SelectedIndexChanged. USBPathChanged is raised
        /// only when the selected path differs from this value.
        /// </summary>
        private string _PreUSBPath;
        /// <summary>
        /// Registry subkey under the current user, built from Application.ProductName in the
        /// constructor. Every saved choice in this control is stored under it.
        /// </summary>
        private string appRegeditPath;
        private RegistryHelper regHelper;
        #endregion

        /// <summary>
        /// Read-only. It is kept up to date by the port setters, by PortIndex and by the serial
        /// list handler, which each map the selected index to a type.
        /// </summary>
        public EnumCommunicationTypeEx CommunicationType
        {
            get
            {
                return _CommunicationType;
            }
        }

        #region Serial Port

        /// <summary>
        /// Gets the COM number of the selected item by stripping "COM" from its value, so "COM7"
        /// gives 7. It returns -1 when nothing is selected or when the Ethernet item is picked.
        /// </summary>
        [DefaultValue(1)]
        public int PortNumber
        {
            get { 
                
                // The last item is taken to be Ethernet whenever EthernetOption is on, and the
                // Ethernet item is also matched by its text, so it never reaches the COM parse below.
                if (cmbSerialPort.SelectedItem == null || (_EthernetOption && (cmbSerialPort.SelectedIndex == (cmbSerialPort.Items.Count - 1))) || (_EthernetOption && cmbSerialPort.Text.Equals("Ethernet", StringComparison.OrdinalIgnoreCase)))
                {
                    return -1;
                }
               
                if (cmbSerialPort.SelectedItem != null)
                {
                    ComboBoxItem item = (ComboBoxItem)cmbSerialPort.SelectedItem;
                    if (item != null)
                    {
                        // Convert.ToInt32 throws FormatException when the value left after
                        // removing "COM" is not a number.
                        return Convert.ToInt32(item.Value.ToString().Replace("COM", string.Empty));
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }   
            }
            set
            {
                // Selects the item whose value is "COM" followed by the number; for example, 3
                // selects "COM3". The type is then worked out again from whatever index ends up
                // selected.
                string text = string.Format("COM{0}", value);
                ComboBoxHelper.ShowDefaultValue(cmbSerialPort, text);
                // Index 0 is the placeholder and -1 means nothing is selected; both map to None.
                if (cmbSerialPort.SelectedIndex <= 0)
                {
                    _CommunicationType = EnumCommunicationTypeEx.None;
                } else if (_USBOption && cmbSerialPort.SelectedIndex == cmbSerialPort.Items.Count - 1)
                {
                    _CommunicationType = EnumCommunicationTypeEx.Ethernet;
                }
                else if (_EthernetOption && cmbSerialPort.Text.Equals("Ethernet", StringComparison.OrdinalIgnoreCase))
                {
                    _CommunicationType = EnumCommunicationTypeEx.Ethernet;
                }
                else
                {
                    _CommunicationType = EnumCommunicationTypeEx.SerialPort;
                }
                // The event is raised only after Load has finished and only when the change is not
                // nested inside another selection made in code.
                if (!isInitializing && !_IsDialogOpened && SerialPortChanged != null)
                {
                    SerialPortChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Returns the selected item's value, such as "COM3". It returns an empty string when
        /// nothing is selected, when the last item is picked while USBOption is on, or when the
        /// Ethernet item is picked.
        /// </summary>
        [DefaultValue("COM1")]
        public string PortName
        {
            get
            {
                if (cmbSerialPort.SelectedItem == null || (_USBOption && (cmbSerialPort.SelectedIndex == (cmbSerialPort.Items.Count - 1))))
                {
                    return string.Empty;
                }
                
                if (cmbSerialPort.SelectedItem == null || (_EthernetOption && cmbSerialPort.Text.Equals("Ethernet", StringComparison.OrdinalIgnoreCase)))
                {
                    return string.Empty;
                }

                if (cmbSerialPort.SelectedItem != null)
                {
                    ComboBoxItem item = (ComboBoxItem)cmbSerialPort.SelectedItem;
                    if (item != null)
                    {
                        return item.Value.ToString();
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return string.Empty;
                }
                
                
            }
            set
            {
                // Suppression is turned on while the item is selected by text. The list handler
                // still updates visibility and the registry but does not raise SerialPortChanged,
                // so the event fires once below instead of twice.
                bool preInit = _IsDialogOpened;
                _IsDialogOpened = true;
                ComboBoxHelper.ShowDefaultText(cmbSerialPort, value);
                _IsDialogOpened = preInit;
                // Index 0 or below means None. The last item counts as Ethernet when
                // EthernetOption is on; any other item counts as a serial port.
                if (cmbSerialPort.SelectedIndex <= 0)
                {
                    _CommunicationType = EnumCommunicationTypeEx.None;
                }
                else if (_EthernetOption && cmbSerialPort.SelectedIndex == cmbSerialPort.Items.Count - 1)
                {
                    _CommunicationType = EnumCommunicationTypeEx.Ethernet;
                }
                else
                {
                    _CommunicationType = EnumCommunicationTypeEx.SerialPort;
                }
                // Because _IsDialogOpened has been restored to its earlier value, the event fires
                // here only if no outer caller was suppressing events.
                if (!isInitializing && !_IsDialogOpened && SerialPortChanged != null)
                {
                    SerialPortChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// The count includes the placeholder and any Ethernet and USB items, not just serial
        /// ports. For example, 3 COM ports with both options on give 6.
        /// </summary>
        public int PortCounts
        {
            get
            {
                return this.cmbSerialPort.Items.Count;
            }
        }
        
        public int PortIndex
        {
            get
            {
                return this.cmbSerialPort.SelectedIndex;
            }
            set
            {
                // An index outside 0 to Count-1 is ignored, and nothing changes.
                if (value > -1 && value < this.cmbSerialPort.Items.Count)
                {
                    bool preInit = _IsDialogOpened;
                    _IsDialogOpened = true;
                    this.cmbSerialPort.SelectedIndex = value;
                    _IsDialogOpened = preInit;
                    // The checks run in order: placeholder first, then the last item as USB when
                    // USBOption is on, then an item whose text is "Ethernet", and anything else is
                    // a serial port. This is the same order the list handler uses.
                    if (cmbSerialPort.SelectedIndex <= 0)
                    {
                        _CommunicationType = EnumCommunicationTypeEx.None;
                    }
                    else if (_USBOption && cmbSerialPort.SelectedIndex == cmbSerialPort.Items.Count - 1)
                    {
                        _CommunicationType = EnumCommunicationTypeEx.USB;
                    }
                    else if (_EthernetOption && cmbSerialPort.Text.Equals("Ethernet", StringComparison.OrdinalIgnoreCase))
                    {
                        _CommunicationType = EnumCommunicationTypeEx.Ethernet;
                    }
                    else
                    {
                        _CommunicationType = EnumCommunicationTypeEx.SerialPort;
                    }
                    if (!isInitializing && !_IsDialogOpened && SerialPortChanged != null)
                    {
                        SerialPortChanged(this, new EventArgs());
                    }
                }
            }
        }

        #endregion
        
        #region RS485 Address

        /// <summary>
        /// Setting this rebuilds the address list with a blank item first and then one item per
        /// character. For example, "12" gives "", "#1" and "#2", or "Device1 (#1)" and "Device2
        /// (#2)" when ComplexRS485Address is true. The stored address is then selected again. A
        /// null or empty value is stored, but the list is left as it was.
        /// </summary>
        [DefaultValue("123456789:;<=>?@!\"#$%&'()*+,-./0")]
        public string RS485AddressString
        {
            get
            {
                return this._RS485AddressString;
            }
            set
            {
                _RS485AddressString = value;
                if (!string.IsNullOrEmpty(_RS485AddressString))
                {
                    cmbRS485Address.Items.Clear();
                    char[] ch = _RS485AddressString.ToCharArray();
                    ComboBoxItem item = new ComboBoxItem();

                    //none item
                    item = new ComboBoxItem();
                    item.Text = string.Empty;
                    item.Value = string.Empty;
                    cmbRS485Address.Items.Add(item);

                    for (int i = 0; i < ch.Length; i++)
                    {
                        item = new ComboBoxItem();
                        // ComplexRS485Address is read only here, so changing it relabels the items
                        // only the next time this string is assigned.
                        if (_ComplexRS485Address)
                        {
                            item.Text = string.Format("Device{0} (#{1})", i + 1, ch[i]);
                        }
                        else
                        {
                            item.Text = string.Format("#{0}", ch[i]);
                        }
                        
                        // The value is the single character as a string, in the same form stored
                        // in _RS485Address and in the IPlastoption registry key.
                        item.Value = ch[i].ToString();
                        cmbRS485Address.Items.Add(item);
                    }

                    // The first item whose value equals the stored address is selected; if a
                    // character appears twice in the string, its first copy wins. The selection is
                    // suppressed so that the handler does not overwrite _RS485Address, raise
                    // RS485AddressChanged or write to the registry.
                    if (_RS485Address != null)
                    {
                        for (int i = 0; i < cmbRS485Address.Items.Count; i++)
                        {
                            if (cmbRS485Address.Items[i] is ComboBoxItem)
                            {
                                item = (ComboBoxItem)cmbRS485Address.Items[i];
                                if (item != null)
                                {
                                    if (item.Value.ToString() == _RS485Address)
                                    {
                                        _IsDialogOpened = true;
                                        cmbRS485Address.SelectedIndex = i;
                                        _IsDialogOpened = false;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Entries that are not ComboBoxItem are compared by their ToString
                                // text instead of by value.
                                if (cmbRS485Address.Items[i].ToString() == _RS485Address)
                                {
                                    _IsDialogOpened = true;
                                    cmbRS485Address.SelectedIndex = i;
                                    _IsDialogOpened = false;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Affects only the item labels, and only when RS485AddressString is next assigned.
        /// </summary>
        [DefaultValue(false)]
        public bool ComplexRS485Address
        {
            get
            {
                return _ComplexRS485Address;
            }
            set
            {
                _ComplexRS485Address = value;
            }
        }

        [DefaultValue("")]
        public string RS485Address
        {
            get
            {
                return _RS485Address;
            }
            set
            {
                // The value is stored first, and then the first item with a matching value is
                // selected. This selection is not suppressed, so outside Load the handler raises
                // RS485AddressChanged and saves the address. If nothing matches, the field holds
                // the new value while the list keeps its old selection.
                _RS485Address = value;

                    for (int i = 0; i < cmbRS485Address.Items.Count; i++)
                    {
                        if (cmbRS485Address.Items[i] is ComboBoxItem)
                        {
                            ComboBoxItem item = (ComboBoxItem)cmbRS485Address.Items[i];
                            if (item != null)
                            {
                                if (item.Value.ToString() == _RS485Address)
                                {
                                    cmbRS485Address.SelectedIndex = i;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (cmbRS485Address.Items[i].ToString() == _RS485Address)
                            {
                                cmbRS485Address.SelectedIndex = i;
                                return;
                            }
                        }
                    }
                
            }
        }

        [DefaultValue(true)]
        public bool SerialPortListEnable
        {
            get
            {
                return this.cmbSerialPort.Enabled;
            }
            set
            {
                this.cmbSerialPort.Enabled = value;
            }
        }

        [DefaultValue(false)]
        public bool RS485AddressEnable
        {
            get
            {
                return this.cmbRS485Address.Enabled;
            }
            set
            {
                this.cmbRS485Address.Enabled = value;
            }
        }

        /// <summary>
        /// Sets visibility at once, whatever type is selected. The serial list handler also uses
        /// addressVisible, so it shows the address row only for serial port items.
        /// </summary>
        [DefaultValue(false)]
        public bool RS485AddressVisible
        {
            get
            {
                return this.addressVisible;
            }
            set
            {
                this.addressVisible = value;
                this.label2.Visible = this.addressVisible;
                this.cmbRS485Address.Visible = this.addressVisible;
            }
        }

        #endregion

        #region Ethenet

        /// <summary>
        /// Reads or writes the editable box's text directly. Text is checked with
        /// IPAddressValidator only when focus leaves the box, when Enter is released, or when the
        /// list selection changes.
        /// </summary>
        [DefaultValue("10.10.10.10")]
        public string IPAddress
        {
            get
            {
                return this.cmbIPAddress.Text;
            }
            set
            {
                this.cmbIPAddress.Text = value;
            }
        }

        #endregion

        #region USB

        /// <summary>
        /// Paired with cmbUSBAdress_SelectedIndexChanged. Setting it from outside changes which
        /// selection will count as new there.
        /// </summary>
        public string PreUSBPath
        {
            get => _PreUSBPath;
            set => _PreUSBPath = value;
        }

        /// <summary>
        /// The value is the key from USBCoreHelper.USBInterfaceList that was stored when the USB
        /// list was built; an empty string means nothing is selected. The setter selects the item
        /// by that key.
        /// </summary>
        public string USBPath
        {
            get
            {
                if (cmbUSBAdress.SelectedItem != null)
                {
                    ComboBoxItem item = (ComboBoxItem)cmbUSBAdress.SelectedItem;
                    if (item != null)
                    {
                        return item.Value.ToString();
                    }
                    else
                        return string.Empty;
                }
                else
                    return string.Empty;
            }
            set
            {
                ComboBoxHelper.ShowDefaultValue(cmbUSBAdress, value);
            }
        }

        #endregion

        public bool IsInitializing
        {
            get
            {
                return isInitializing;
            }
        }

        /// <summary>
        /// Turning this on adds an Ethernet item at the end of the list. Turning it off removes
        /// whichever item is last; if that item was selected, PortIndex moves to the placeholder,
        /// which sets the type to None.
        /// </summary>
        [DefaultValue(true)]
        public bool EthernetOption
        {
            get 
            { 
                return _EthernetOption;
            }
            set
            {
                if (_EthernetOption != value)
                {
                    if (value)
                    {
                        ComboBoxItem item = new ComboBoxItem();
                        item.Value = "Ethernet";
                        item.Text = "Ethernet";
                            cmbSerialPort.Items.Add(item);
                    }
                    else
                    {
                        if (cmbSerialPort.Items.Count > 0)
                        {
                            if (cmbSerialPort.SelectedIndex == (cmbSerialPort.Items.Count - 1))
                            {
                                cmbSerialPort.Items.RemoveAt(cmbSerialPort.Items.Count - 1);
                                PortIndex = 0;
                            }
                            else
                            {
                                cmbSerialPort.Items.RemoveAt(cmbSerialPort.Items.Count - 1);
                            }
                            
                        }
                    }

                }
                _EthernetOption = value;
            }
        }

        /// <summary>
        /// Works the same way as EthernetOption but with a "USB" item. Because of this, the order
        /// of adds and removes decides which item ends up last.
        /// </summary>
        [DefaultValue(false)]
        public bool USBOption
        {
            get 
            { 
                return _USBOption;
            }
            set
            {
                if (_USBOption != value)
                {
                    if (value)
                    {
                        ComboBoxItem item = new ComboBoxItem();
                        item.Value = "USB";
                        item.Text = "USB";
                            cmbSerialPort.Items.Add(item);
                    }
                    else
                    {
                        if (cmbSerialPort.Items.Count > 0)
                        {
                            if (cmbSerialPort.SelectedIndex == (cmbSerialPort.Items.Count - 1))
                            {
                                cmbSerialPort.Items.RemoveAt(cmbSerialPort.Items.Count - 1);
                                PortIndex = 0;
                            }
                            else
                            {
                                cmbSerialPort.Items.RemoveAt(cmbSerialPort.Items.Count - 1);
                            }
                            
                        }
                    }
                }
                _USBOption = value;
            }
        }

        #region Private Method

        /// <summary>
        /// Remembers the selected USB key, clears the list and refills it from
        /// USBCoreHelper.USBInterfaceList, keeping only interfaces whose Guid equals one of the two
        /// fixed strings. It then selects the remembered key again, or the first item if no key was
        /// selected.
        /// </summary>
        private void InitializeUSBAddressListBox()
        {
            string USBPath = string.Empty;
            if (cmbUSBAdress.SelectedIndex >= 0)
            {
                ComboBoxItem item = (ComboBoxItem)cmbUSBAdress.SelectedItem;
                if (item != null)
                {
                    USBPath = item.Value.ToString();
                }
            }

            cmbUSBAdress.Items.Clear();
            if (USBCoreHelper.USBInterfaceList != null)
            {
                // An empty device list clears PreUSBPath, so the next device that is selected
                // counts as a change and raises USBPathChanged.
                if(USBCoreHelper.USBInterfaceList.Count == 0)
                {
                    PreUSBPath = string.Empty;
                }
                int index = 0;
                foreach (var item in USBCoreHelper.USBInterfaceList)
                {
                    if (item.Value.Guid == "{b2953573-5abc-4aaf-a5bc-588bd299ea1b}" || item.Value.Guid == "{86b98f4d-09a2-4365-871b-c9f353e570c5}")
                    {
                        // The label is "USB+" followed by the two characters just before "#vid" in
                        // the path, with underscores removed. For example, a path ending in
                        // "p_4#vid..." gives "USB+4". A path without "#vid", or with fewer than
                        // two characters before it, makes Substring throw
                        // ArgumentOutOfRangeException.
                        index = item.Value.USBPath.IndexOf("#vid");
                        ComboBoxItem cmbItem = new ComboBoxItem("USB+" + item.Value.USBPath.Substring(index - 2, 2).Replace("_", ""), item.Key, null);
                        cmbUSBAdress.Items.Add(cmbItem);
                    }
                    
                }
            }
            // If the remembered key no longer exists after a rebuild, the result depends on
            // ComboBoxHelper.ShowDefaultValue, because the first item is chosen only when nothing
            // was selected before.
            if (USBPath.Length == 0)
            {
                if (cmbUSBAdress.Items.Count > 0)
                {
                    cmbUSBAdress.SelectedIndex = 0;
                }
            }
            else
            {
                ComboBoxHelper.ShowDefaultValue(cmbUSBAdress, USBPath);
            }
        }
        #endregion

        #region events

        /// <summary>
        /// Raised with this control as sender by the property setters, and with the original sender
        /// and arguments by the serial list handler.
        /// </summary>
        public event EventHandler SerialPortChanged;

        public event EventHandler RS485AddressChanged;

        public event EventHandler IPAddressLeave;

        public event KeyEventHandler IPAddressKeyDown;

        public event KeyPressEventHandler IPAddressKeyPress;

        public event KeyEventHandler IPAddressKeyUp;

        /// <summary>
        /// Raised together with IPAddressLeave each time the leave logic runs, even when the text
        /// failed validation.
        /// </summary>
        public event EventHandler IPAddressChanged;

        /// <summary>
        /// Raised with a null sender and null arguments, and only when the selected USB key differs
        /// from PreUSBPath.
        /// </summary>
        public event EventHandler USBPathChanged;
        #endregion

        #region protected method

        #endregion

        /// <summary>
        /// CommunicationSettingsLite 的构造函数
        /// </summary>
        public CommunicationSettingsLite()
        {
            // InitializeComponent runs first so the child controls exist before any field is set.
            // isInitializing is set back to true at the end, so events stay off until Load ends.
            this.InitializeComponent();
            isInitializing = false;

            _CommunicationType = EnumCommunicationTypeEx.SerialPort;
            _RS485AddressString = "123456789:;<=>?@!\"#$%&'()*+,-./0";
            _ComplexRS485Address = false;
            _RS485Address = "";
            addressVisible = false;

            isInitializing = true;
            _EthernetOption = true;
            _USBOption = false;

            appRegeditPath = string.Format(@"Software\{0}", Application.ProductName);
            regHelper = new RegistryHelper(appRegeditPath, RegDomain.CurrentUser);
        }

        #region Active Method

        /// <summary>
        /// Form Load Event
        /// </summary>
        /// <param name="sender">sender Object</param>
        /// <param name="e">参数e</param>
        private void ucCommunicationSettings_Load(object sender, EventArgs e)
        {
            // Load runs in this order: build the port list, restore the RS485 address and IP
            // history, restore the last type, then build the USB list and subscribe to device
            // events. Only after all of that does it allow events.
            this.isInitializing = true;

            ComboBoxHelper.BindSerialPort(this.cmbSerialPort);
            ComboBoxItem item = null;

            // The placeholder is inserted at index 0 after binding, so serial ports start at index
            // 1 and index 0 means None in every check.
            item = new ComboBoxItem();
            item.Value = "Please select...";
            item.Text = "";
            this.cmbSerialPort.Items.Insert(0, item);

            // Ethernet is added before USB. The Ethernet restore below relies on this when it
            // picks the second-to-last index.
            if (_EthernetOption)
            {
                item = new ComboBoxItem();
                item.Value = "Ethernet";
                item.Text = "Ethernet";
                this.cmbSerialPort.Items.Add(item);
            }

            if (_USBOption)
            {
                item = new ComboBoxItem();
                item.Value = "USB";
                item.Text = "USB";
                this.cmbSerialPort.Items.Add(item);
            }

            #region initialize the address
            // When the key is missing, an empty address is written, so later reads find the key.
            if (regHelper.IsRegeditKeyExist("IPlastoption"))
            {
                _RS485Address = regHelper.ReadRegeditKey("IPlastoption").ToString();
            }
            else
            {
                _RS485Address = string.Empty;
                regHelper.WriteRegeditKey("IPlastoption", RS485Address);
            }
            // The string is assigned through its own property so the address list is rebuilt and
            // the address just loaded is selected. This must happen after the registry read, or
            // the old value would be matched instead.
            string TmpAddressstring = _RS485AddressString;
            RS485AddressString = TmpAddressstring;

            // IPHistory holds addresses joined by '|'. For example, "A|B" becomes two list
            // entries, and empty segments such as those in "A||B" are dropped.
            string tmpIPstring = string.Empty;
            if (regHelper.IsRegeditKeyExist("IPHistory"))
            {
                tmpIPstring = regHelper.ReadRegeditKey("IPHistory").ToString();
            }
            else
            {
                tmpIPstring = StringConstants.IPAddress;
                regHelper.WriteRegeditKey("IPHistory", tmpIPstring);
            }

            // lastip is shown as the current text of the IP box through ShowDefaultText. A missing
            // key is filled with StringConstants.IPAddress.
            string tmpIr = string.Empty;
            if (regHelper.IsRegeditKeyExist("lastip"))
            {
                tmpIr = regHelper.ReadRegeditKey("lastip").ToString();
            }
            else
            {
                tmpIr = StringConstants.IPAddress;
                regHelper.WriteRegeditKey("lastip", tmpIr);
            }

            this.cmbIPAddress.Items.Clear();
            string[] strScale1 = tmpIPstring.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (strScale1.Length > 0)
            {
                for (int iIndex = 0; iIndex < strScale1.Length; iIndex++)
                {
                    this.cmbIPAddress.Items.Add(strScale1[iIndex]);
                }
            }
            ComboBoxHelper.ShowDefaultText(this.cmbIPAddress, tmpIr);

            #endregion

            // Typelastoption holds the enum member's name. Enum.Parse throws ArgumentException if
            // the stored text is not a member name.
            if (regHelper.IsRegeditKeyExist("Typelastoption"))
            {
                //最后选择的类型
                CommunicationSettingsLite.EnumCommunicationTypeEx tmpType=(EnumCommunicationTypeEx)Enum.Parse(typeof(EnumCommunicationTypeEx), regHelper.ReadRegeditKey("Typelastoption").ToString());
                if (tmpType == CommunicationSettingsLite.EnumCommunicationTypeEx.None)
                {
                    this.PortIndex = 0;
                }
                else if (tmpType == CommunicationSettingsLite.EnumCommunicationTypeEx.USB)
                {
                    // USB selects the last item. This only gives the saved type when the USB item
                    // is the one at the end of the list.
                    this.PortIndex = this.PortCounts - 1;
                }
                else if (tmpType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                {
                    // With 3 COM ports and both options on, Count is 6, so Ethernet is at index 4
                    // and USB at index 5; without USB, Ethernet is at Count-1.
                    this.PortIndex = _USBOption ? this.PortCounts - 2 : this.PortCounts - 1;
                }
                else
                {
                    // A serial port is restored by its name from typeportname. If that key is
                    // missing, "COM1" is written but no port is selected here.
                    if (regHelper.IsRegeditKeyExist("typeportname"))
                    {
                        this.PortName = regHelper.ReadRegeditKey("typeportname").ToString();
                    }
                    else
                    {
                        regHelper.WriteRegeditKey("typeportname", "COM1");
                    }
                }
            }
            else
            {
                // On first run this stores the constructor's default, SerialPort.
                regHelper.WriteRegeditKey("Typelastoption", _CommunicationType.ToString());
            }


            // If no restore step picked an item, the placeholder is selected so the list is never
            // left empty-handed.
            if (this.PortIndex == -1 && this.PortCounts > 0)
            {
                this.PortIndex = 0;
            }

            // Both events are static on USBCoreHelper, so they fire for device changes no matter
            // which form is active.
            InitializeUSBAddressListBox();
            ELLATRO.Comm.USB.Core.USBCoreHelper.Arrival += new USBEventHandler(USBManager_Arrival);
            ELLATRO.Comm.USB.Core.USBCoreHelper.Removal += new USBEventHandler(USBManager_Removal);

            this.isInitializing = false;
        }

        private void USBManager_Removal(object sender, USBEvent e)
        {
            // While the firmware download flag is set, device events are ignored and the list
            // keeps its current items.
            if (AppSettings.DownloadingFirmware_YN) return;
            InitializeUSBAddressListBox();
        }

        private void USBManager_Arrival(object sender, USBEvent e)
        {
            if (AppSettings.DownloadingFirmware_YN) return;
            InitializeUSBAddressListBox();
        }

        /// <summary>
        /// Maps the selected index to a type and shows only the second row for that type; all three
        /// rows share one position. The registry is written before the suppression check, so
        /// selections made in code are saved too.
        /// </summary>
        private void cmbSerialPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSerialPort.SelectedIndex <= 0)
            {
                _CommunicationType = EnumCommunicationTypeEx.None;
                this.labelNetworkName.Visible = false;
                this.cmbIPAddress.Visible = false;
                this.label2.Visible = false;
                this.cmbRS485Address.Visible = false;
                this.labelUSBAddress.Visible = false;
                this.cmbUSBAdress.Visible = false;
            }
            else if (_USBOption && cmbSerialPort.SelectedIndex == cmbSerialPort.Items.Count - 1)
            {
                _CommunicationType = EnumCommunicationTypeEx.USB;
                this.label2.Visible = false;
                this.cmbRS485Address.Visible = false;
                this.labelNetworkName.Visible = false;
                this.cmbIPAddress.Visible = false;
                this.labelUSBAddress.Visible = true;
                this.cmbUSBAdress.Visible = true;
            }
            else if (_EthernetOption && cmbSerialPort.Text.Equals("Ethernet", StringComparison.OrdinalIgnoreCase))
            {
                _CommunicationType = EnumCommunicationTypeEx.Ethernet;
                this.label2.Visible = false;
                this.cmbRS485Address.Visible = false;
                this.labelNetworkName.Visible = true;
                this.cmbIPAddress.Visible = true;
                this.labelUSBAddress.Visible = false;
                this.cmbUSBAdress.Visible = false;
            }
            else
            {
                _CommunicationType = EnumCommunicationTypeEx.SerialPort;
                this.label2.Visible = this.addressVisible;
                this.cmbRS485Address.Visible = this.addressVisible;
                this.labelNetworkName.Visible = false;
                this.cmbIPAddress.Visible = false;
                this.labelUSBAddress.Visible = false;
                this.cmbUSBAdress.Visible = false;
            }

            // PortName is empty for Ethernet, for USB and for the placeholder, so typeportname is
            // cleared in those cases.
            regHelper.WriteRegeditKey("typeportname", this.PortName);
            regHelper.WriteRegeditKey("Typelastoption", CommunicationType.ToString());

            if (this.isInitializing || _IsDialogOpened)
            {
                return;
            }

            if (this.SerialPortChanged != null)
            {
                SerialPortChanged(sender, e);
            }


        }

        /// <summary>
        /// Only user-driven changes get past the guard. They store the new address, raise
        /// RS485AddressChanged, and then save the address to IPlastoption.
        /// </summary>
        private void cmbRS485Address_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.isInitializing || _IsDialogOpened)
            {
                return;
            }

            ComboBoxItem item = (ComboBoxItem)cmbRS485Address.SelectedItem;
            if (item != null)
            {
                this._RS485Address = item.Value.ToString();

                if (this.RS485AddressChanged != null)
                {
                    RS485AddressChanged(sender, e);
                }

                regHelper.WriteRegeditKey("IPlastoption", _RS485Address);
            }
        }

        private void cmbIPLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Text already in the list only updates lastip. New text that fails IPAddressValidator
        /// moves focus back to the box and shows a message. Valid new text is added to the list and
        /// appended to IPHistory, but only when that key exists. Both events are raised in every
        /// case.
        /// </summary>
        private void cmbIPAddress_Leave(object sender, EventArgs e)
        {
            if (!this.cmbIPAddress.Items.Contains(this.cmbIPAddress.Text))
            {
                if (!Utility.IPAddressValidator.IsValid(this.cmbIPAddress.Text))
                {
                    this.cmbIPAddress.Focus();
                    MessageBox.Show("Invalid IP.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    string tmpstring = string.Empty;
                    if (regHelper.IsRegeditKeyExist("IPHistory"))
                    {
                        tmpstring = regHelper.ReadRegeditKey("IPHistory").ToString();
                        // The new entry is joined with '|'; for example, history "A" plus new "B"
                        // is stored as "A|B", the same form Load splits.
                        tmpstring = tmpstring + "|" + this.cmbIPAddress.Text;
                        this.cmbIPAddress.Items.Add(this.cmbIPAddress.Text);
                        regHelper.WriteRegeditKey("IPHistory", tmpstring);
                    }
                    regHelper.WriteRegeditKey("lastip", this.cmbIPAddress.Text);
                }
            }
            else
            {
                regHelper.WriteRegeditKey("lastip", this.cmbIPAddress.Text);
            }

            if (IPAddressLeave != null)
            {
                IPAddressLeave(sender, e);
            }

            if (IPAddressChanged != null)
            {
                IPAddressChanged(sender, e);
            }
        }

        private void cmbIPAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (IPAddressKeyDown != null)
            {
                IPAddressKeyDown(sender, e);
            }
        }

        private void cmbIPAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (IPAddressKeyPress != null)
            {
                IPAddressKeyPress(sender, e);
            }
        }

        /// <summary>
        /// Releasing Enter runs the leave logic with a null sender and null arguments, so
        /// IPAddressLeave and IPAddressChanged get nulls. After that, KeyUp is forwarded.
        /// </summary>
        private void cmbIPAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmbIPAddress_Leave(null, null);
            }
            if (IPAddressKeyUp != null)
            {
                IPAddressKeyUp(sender, e);
            }
        }

        /// <summary>
        /// Picking an entry from the history runs the same leave logic, so lastip is updated and
        /// both IP events are raised.
        /// </summary>
        private void cmbIPAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbIPAddress_Leave(null, null);
        }

        /// <summary>
        /// The first selected key is stored and raises USBPathChanged; after that, only a different
        /// key raises it. For example, going from empty to K1 raises the event, a rebuild that
        /// reselects K1 does not, and switching to K2 raises it.
        /// </summary>
        private void cmbUSBAdress_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItem item = (ComboBoxItem)this.cmbUSBAdress.SelectedItem;
            if (string.IsNullOrEmpty(this.PreUSBPath))
            {
                if (item!=null)
                {
                    this.PreUSBPath = item.Value.ToString();
                }
            }
            else
            {
                // item is null when nothing is selected any more, for example when the path
                // chosen is not in the list; the stored path is kept and nothing is raised.
                if (item == null || item.Value.ToString().Equals(this.PreUSBPath))
                {
                    return;
                }
                else
                {
                    this.PreUSBPath = item.Value.ToString();
                }
            }
            
            
            if (USBPathChanged != null)
            {
                USBPathChanged(null, null);
            }
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private MyComboBox cmbSerialPort;
        private Label label1;
        private Label label2;
        private MyComboBox cmbRS485Address;
        private Label labelNetworkName;
        private MyComboBox cmbIPAddress;
        private Label labelUSBAddress;
        private MyComboBox cmbUSBAdress;

        /// <summary>
        /// Standard dispose: disposes the container of designer components and then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a Port row at the top and three second rows at the same point, all hidden at
        /// first. The serial, RS485 and USB lists are DropDownList, while the IP box stays editable
        /// so users can type new addresses.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelNetworkName = new System.Windows.Forms.Label();
            this.cmbIPAddress = new ELLATRO.WinControl.MyComboBox();
            this.cmbRS485Address = new ELLATRO.WinControl.MyComboBox();
            this.cmbSerialPort = new ELLATRO.WinControl.MyComboBox();
            this.labelUSBAddress = new System.Windows.Forms.Label();
            this.cmbUSBAdress = new ELLATRO.WinControl.MyComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Port";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Address";
            this.label2.Visible = false;
            // 
            // labelNetworkName
            // 
            this.labelNetworkName.AutoSize = true;
            this.labelNetworkName.Location = new System.Drawing.Point(0, 29);
            this.labelNetworkName.Name = "labelNetworkName";
            this.labelNetworkName.Size = new System.Drawing.Size(18, 14);
            this.labelNetworkName.TabIndex = 6;
            this.labelNetworkName.Text = "IP";
            this.labelNetworkName.Visible = false;
            // 
            // cmbIPAddress
            // 
            this.cmbIPAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbIPAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIPAddress.Location = new System.Drawing.Point(43, 26);
            this.cmbIPAddress.Name = "cmbIPAddress";
            this.cmbIPAddress.Size = new System.Drawing.Size(117, 23);
            this.cmbIPAddress.TabIndex = 8;
            this.cmbIPAddress.Visible = false;
            this.cmbIPAddress.SelectedIndexChanged += new System.EventHandler(this.cmbIPAddress_SelectedIndexChanged);
            this.cmbIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbIPAddress_KeyDown);
            this.cmbIPAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIPAddress_KeyPress);
            this.cmbIPAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbIPAddress_KeyUp);
            this.cmbIPAddress.Leave += new System.EventHandler(this.cmbIPAddress_Leave);
            // 
            // cmbRS485Address
            // 
            this.cmbRS485Address.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbRS485Address.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRS485Address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRS485Address.FormattingEnabled = true;
            this.cmbRS485Address.Location = new System.Drawing.Point(43, 26);
            this.cmbRS485Address.Name = "cmbRS485Address";
            this.cmbRS485Address.Size = new System.Drawing.Size(117, 23);
            this.cmbRS485Address.TabIndex = 4;
            this.cmbRS485Address.Visible = false;
            this.cmbRS485Address.SelectedIndexChanged += new System.EventHandler(this.cmbRS485Address_SelectedIndexChanged);
            // 
            // cmbSerialPort
            // 
            this.cmbSerialPort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbSerialPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPort.Location = new System.Drawing.Point(43, 0);
            this.cmbSerialPort.Name = "cmbSerialPort";
            this.cmbSerialPort.Size = new System.Drawing.Size(117, 23);
            this.cmbSerialPort.TabIndex = 3;
            this.cmbSerialPort.DropDown += new System.EventHandler(this.cmbIPLeave);
            this.cmbSerialPort.SelectedIndexChanged += new System.EventHandler(this.cmbSerialPort_SelectedIndexChanged);
            // 
            // labelUSBAddress
            // 
            this.labelUSBAddress.AutoSize = true;
            this.labelUSBAddress.Location = new System.Drawing.Point(0, 29);
            this.labelUSBAddress.Name = "labelUSBAddress";
            this.labelUSBAddress.Size = new System.Drawing.Size(43, 14);
            this.labelUSBAddress.TabIndex = 9;
            this.labelUSBAddress.Text = "USB";
            this.labelUSBAddress.Visible = false;
            // 
            // cmbUSBAdress
            // 
            this.cmbUSBAdress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbUSBAdress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUSBAdress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUSBAdress.Location = new System.Drawing.Point(43, 26);
            this.cmbUSBAdress.Name = "cmbUSBAdress";
            this.cmbUSBAdress.Size = new System.Drawing.Size(117, 23);
            this.cmbUSBAdress.TabIndex = 10;
            this.cmbUSBAdress.Visible = false;
            this.cmbUSBAdress.SelectedIndexChanged += new System.EventHandler(this.cmbUSBAdress_SelectedIndexChanged);
            // 
            // CommunicationSettingsLite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cmbUSBAdress);
            this.Controls.Add(this.labelUSBAddress);
            this.Controls.Add(this.cmbIPAddress);
            this.Controls.Add(this.labelNetworkName);
            this.Controls.Add(this.cmbRS485Address);
            this.Controls.Add(this.cmbSerialPort);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "CommunicationSettingsLite";
            this.Size = new System.Drawing.Size(160, 48);
            this.Load += new System.EventHandler(this.ucCommunicationSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// 通讯类型
        /// </summary>
        public enum EnumCommunicationTypeEx
        {
            /// <summary>
            /// The registry stores these names through ToString and reads them back with
            /// Enum.Parse, so renaming a member stops an old saved choice from loading.
            /// </summary>
            [EnumDescription("None")]
            None = 0,
            [EnumDescription("SerialPort")]
            SerialPort = 1,
            [EnumDescription("Ethernet")]
            Ethernet = 2,
            [EnumDescription("USB")]
            USB = 3
        }
    }
}
