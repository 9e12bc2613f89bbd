/*
 * Dialog that shows and edits the Modbus/RS-485 settings for the currently selected drive and
 * axis. On Load, it decides which parts of the single ControlModeModbus control are visible or
 * enabled from the drive model flags in AppSettings. It then fills the control from AppSettings
 * through DisplayModbusInformation and runs every change handler once, so each field starts with
 * its sync color. Each handler compares the control's value with the selected axis's OneAxisUIData
 * value through DataSyncHelper. OK writes the control values back to AppSettings and closes with
 * DialogResult.OK; Cancel closes without saving anything.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using OVUGnGXQXq3WcGBlXX;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ModbusSetting : BaseForm
    {
        private Button btn_Cancel;
        private Button btn_OK;
        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
        private ELLATRO.WinControl.MyGroupBox myGroupBoxModbusSetting;
        /// <summary>
        /// Holds every editable Modbus field; the handlers below read it and color its back-color
        /// targets.
        /// </summary>
        private ELLATRO.WinControl.ControlModeModbus myModbus;

        public ModbusSetting()
        {
            // InitializeComponent leaves the enum types and values null, so they are set here to
            // low axis and 115200 baud; Load later overwrites the values from AppSettings.
            this.InitializeComponent();
            this.myModbus.EnumAxisHighLow = typeof(AppEnum.AxisHighLow);
            this.myModbus.AxisHighLow = AppEnum.AxisHighLow.Low;
            this.myModbus.EnumBaudRate = typeof(AppEnum.BaudRate);
            this.myModbus.BaudRate = AppEnum.BaudRate.BR115200;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog; AppSettings is left untouched.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            AppSettings.ModbusAddress = this.myModbus.RS485Address;
            // Unboxing through the enum needs BaudRate to hold a value, which the constructor and
            // DisplayModbusInformation provide; the int stored is the enum's number.
            AppSettings.ModbusBaudRate = (int) (AppEnum.BaudRate) this.myModbus.BaudRate;
            AppSettings.ModbusTransmitDelay = this.myModbus.TransmitDelay;
            AppSettings.ModbusWordOrder = this.myModbus.WordOrder32Bit;
            AppSettings.PowerupAutoExecuteQProgram = this.myModbus.AutoExecuteQProgram;
            AppSettings.ModbusAxisHighLow = (int) (AppEnum.AxisHighLow) this.myModbus.AxisHighLow;
            base.DialogResult = DialogResult.OK;
        }

        private void FormModbusSetting_Load(object sender, EventArgs e)
        {
            // Without drive model info, nothing is hidden, filled or colored, and the control
            // keeps the constructor defaults.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            // Integrated drives only hide node-ID selection and skip all of the model-specific
            // branch below, including the axis high/low enabling.
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                this.myModbus.SSNodeIDSelectionVisible = false;
            }
            else
            {
                // The first matching case wins: AC drive, then the two series strings, then step
                // drive, otherwise every option is shown.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    this.myModbus.SSNodeIDSelectionVisible = false;
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x8136))
                {
                    this.myModbus.SSNodeIDSelectionVisible = false;
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x99c0))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                    {
                        this.myModbus.SSNodeIDSelectionVisible = true;
                        this.myModbus.RotarySwitchVisible = false;
                        this.myModbus.BaudRateVisible = false;
                        // For an R drive of this series, node-ID selection is hidden again when
                        // its supported motor series matches this string.
                        if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x9b7e)))
                        {
                            this.myModbus.SSNodeIDSelectionVisible = false;
                        }
                    }
                    else
                    {
                        this.myModbus.SSNodeIDSelectionVisible = false;
                    }
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    this.myModbus.BaudRateVisible = AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN;
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                    {
                        // Node-ID selection is shown only when the node ID is not configurable.
                        this.myModbus.SSNodeIDSelectionVisible = !AppSettings.CurrentSelectedDriveModelInfo.NodeIDConfigurable_YN;
                        this.myModbus.RotarySwitchVisible = false;
                    }
                    else
                    {
                        this.myModbus.SSNodeIDSelectionVisible = false;
                    }
                }
                else
                {
                    this.myModbus.SSNodeIDSelectionVisible = true;
                    this.myModbus.RotarySwitchVisible = true;
                    this.myModbus.BaudRateVisible = true;
                }
                // Axis high/low stays enabled only for R drives that DriveIsSTF_6X_SX does not
                // match.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    if (CommonUI.DriveModelHelper.DriveIsSTF_6X_SX(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID))
                    {
                        this.myModbus.AxisHighLowEnable = false;
                    }
                }
                else
                {
                    this.myModbus.AxisHighLowEnable = false;
                }
            }
            // This check runs for every model, integrated ones included, and both branches assign
            // BaudRateVisible, so this decides its final value.
            if (AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
            {
                this.myModbus.NodeIDVisible = false;
                this.myModbus.BaudRateVisible = false;
            }
            else
            {
                this.myModbus.NodeIDVisible = true;
                this.myModbus.NodeIDEnable = AppSettings.CurrentSelectedDriveModelInfo.NodeIDConfigurable_YN;
                this.myModbus.BaudRateVisible = AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN;
            }
            // Values are filled before the handlers run so the first coloring compares real
            // values; the handlers ignore sender and e, so null is passed.
            this.DisplayModbusInformation();
            this.myModbus_AutoExecuteQProgramCheckedChanged(null, null);
            this.myModbus_AxisHighLowChanged(null, null);
            this.myModbus_BaudRateChanged(null, null);
            this.myModbus_RS485AddressChanged(null, null);
            this.myModbus_TransmitDelayChanged(null, null);
            this.myModbus_WordOrder32BitChanged(null, null);
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        public void DisplayModbusInformation()
        {
            this.myModbus.AutoExecuteQProgram = AppSettings.PowerupAutoExecuteQProgram;
            // CurrentSelectAxis is 1-based: axis 1 reads AxisInfoList[0].
            this.myModbus.RS485Address = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ADDRESS.Value;
            // Set from ModbusAddress first; a single-character address replaces it below.
            this.myModbus.CommandAddress = AppSettings.ModbusAddress;
            this.myModbus.BaudRate = (AppEnum.BaudRate) AppSettings.ModbusBaudRate;
            this.myModbus.WordOrder32Bit = AppSettings.ModbusWordOrder;
            // When bit 0x100 of Protocol is set, the transmit delay is forced to 0 and locked;
            // otherwise the saved delay is editable.
            if ((((int) AppSettings.Protocol) & 0x100) == 0x100)
            {
                this.myModbus.TransmitDelay = 0;
                this.myModbus.TransmitDelayEnabled = false;
            }
            else
            {
                this.myModbus.TransmitDelay = AppSettings.ModbusTransmitDelay;
                this.myModbus.TransmitDelayEnabled = true;
            }
            // Axis bank and rotary switch apply only to drives that are neither integrated nor
            // CANopen; non-R drives always use the low bank.
            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN && !AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    this.myModbus.AxisHighLow = (AppEnum.AxisHighLow) AppSettings.ModbusAxisHighLow;
                }
                else
                {
                    this.myModbus.AxisHighLow = AppEnum.AxisHighLow.Low;
                }
                // A one-character address is looked up in RS485AddressArray; the low 4 bits of its
                // index give switch position 0–15, and ModbusAxisHighLow picks the 16-entry bank.
                // Example: index 19 gives switch 3, LED "3", and with bank 1 the command address
                // becomes RS485AddressArray[19].
                if (AppSettings.ModbusAddress.Length == 1)
                {
                    List<char> list = new List<char>(AppConst.RS485AddressArray);
                    int index = list.IndexOf(AppSettings.ModbusAddress[0]);
                    this.myModbus.RotarySwitchPosition = index % 0x10;
                    this.myModbus.CommandAddress = AppConst.RS485AddressArray[(AppSettings.ModbusAxisHighLow * 0x10) + (index % 0x10)].ToString();
                    // Base-16 formatting yields a single lowercase digit, e.g. 10 gives "a".
                    this.myModbus.LEDDisplay = Convert.ToString((int) (index % 0x10), 0x10);
                    // The decimal point marks any bank above the low one.
                    this.myModbus.DecimalPointOn = AppSettings.ModbusAxisHighLow > 0;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: equal minimum and maximum sizes keep the dialog at a fixed size. It
        /// also sets the transmit-delay maximum of 20 and the big-endian default, and hooks the six
        /// change events and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.myGroupBoxModbusSetting = new ELLATRO.WinControl.MyGroupBox();
            this.myModbus = new ELLATRO.WinControl.ControlModeModbus();
            this.myGroupBoxModbusSetting.SuspendLayout();
            base.SuspendLayout();
            this.btn_OK.Location = new System.Drawing.Point(0xed, 0xd0);
            this.btn_OK.Name = "buttonOk";
            this.btn_OK.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "&OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new System.Drawing.Point(0x159, 0xd0);
            this.btn_Cancel.Name = "buttonCancel";
            this.btn_Cancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.myGroupBoxModbusSetting.BorderColor = Color.Silver;
            this.myGroupBoxModbusSetting.Controls.Add(this.btn_OK);
            this.myGroupBoxModbusSetting.Controls.Add(this.btn_Cancel);
            this.myGroupBoxModbusSetting.Controls.Add(this.myModbus);
            this.myGroupBoxModbusSetting.Dock = DockStyle.Fill;
            this.myGroupBoxModbusSetting.Location = new System.Drawing.Point(0, 0);
            this.myGroupBoxModbusSetting.Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xb30);
            this.myGroupBoxModbusSetting.Size = new System.Drawing.Size(0x287, 0xe6);
            this.myGroupBoxModbusSetting.TabIndex = 4;
            this.myGroupBoxModbusSetting.TabStop = false;
            this.myModbus.AutoExecuteQProgramEnabled = true;
            this.myModbus.AutoExecuteQProgramVisible = true;
            this.myModbus.AxisHighLow = null;
            this.myModbus.BaudRate = null;
            this.myModbus.CommandMode = null;
            this.myModbus.CommandModeVisible = false;
            this.myModbus.EnumAxisHighLow = null;
            this.myModbus.EnumBaudRate = null;
            this.myModbus.EnumCommandMode = null;
            this.myModbus.Font = new Font(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x1c), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.myModbus.Location = new System.Drawing.Point(6, 0xc);
            this.myModbus.Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x140b4);
            this.myModbus.Size = new System.Drawing.Size(0x280, 180);
            this.myModbus.TabIndex = 3;
            this.myModbus.TransmitDelay = 2;
            this.myModbus.TransmitDelayMaximum = 20;
            this.myModbus.TransmitDelayVisible = true;
            this.myModbus.WordOrder32Bit = ELLATRO.WinControl.ControlModeModbus.EnumWordOrder32Bit.BigEndian;
            this.myModbus.RS485AddressChanged += new EventHandler(this.myModbus_RS485AddressChanged);
            this.myModbus.AxisHighLowChanged += new EventHandler(this.myModbus_AxisHighLowChanged);
            this.myModbus.TransmitDelayChanged += new EventHandler(this.myModbus_TransmitDelayChanged);
            this.myModbus.BaudRateChanged += new EventHandler(this.myModbus_BaudRateChanged);
            this.myModbus.WordOrder32BitChanged += new EventHandler(this.myModbus_WordOrder32BitChanged);
            this.myModbus.AutoExecuteQProgramCheckedChanged += new EventHandler(this.myModbus_AutoExecuteQProgramCheckedChanged);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x287, 230);
            base.Controls.Add(this.myGroupBoxModbusSetting);
            this.Font = new Font(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x1c), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = Properties.Resources.Icon;
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(0x297, 0x10d);
            base.MinimizeBox = false;
            base.MinimumSize = new System.Drawing.Size(0x297, 0x10d);
            base.Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x140e0);
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Modbus Setting";
            base.Load += new EventHandler(this.FormModbusSetting_Load);
            this.myGroupBoxModbusSetting.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void myModbus_AutoExecuteQProgramCheckedChanged(object sender, EventArgs e)
        {
            // Q-program mode means an operation mode of 7 or 9; this flag is compared with the
            // checkbox, and Transparent is the neutral color.
            bool isQProgramMode = (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.OPERATION_MODE.Value == 9) || (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.OPERATION_MODE.Value == 7);
            bool autoExecuteQProgram = this.myModbus.AutoExecuteQProgram;
            WinControl.DataSyncHelper.SetControlDataSyncColor(this.myModbus.IAutoExecuteQProgramBackColor, autoExecuteQProgram, isQProgramMode, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
        }

        private void myModbus_AxisHighLowChanged(object sender, EventArgs e)
        {
            // The axis's stored high/low is compared with the control's enum value converted to
            // int.
            int num = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.AXISHIGHLOW.Value;
            int axisHighLow = (int) (AppEnum.AxisHighLow) this.myModbus.AxisHighLow;
            WinControl.DataSyncHelper.SetControlDataSyncColor(this.myModbus.IAxisHighLowBackColor, axisHighLow, num, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void myModbus_BaudRateChanged(object sender, EventArgs e)
        {
            // The stored baud setting is compared with the control's enum number, not with a bit
            // rate.
            int num = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.BAUDRATE.Value;
            int baudRate = (int) (AppEnum.BaudRate) this.myModbus.BaudRate;
            WinControl.DataSyncHelper.SetControlDataSyncColor(this.myModbus.IBaudRateBackColor, baudRate, num, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void myModbus_RS485AddressChanged(object sender, EventArgs e)
        {
            WinControl.DataSyncHelper.SetControlDataSyncColor(this.myModbus.IRS485AddressBackColor, this.myModbus.RS485Address, AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ADDRESS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void myModbus_TransmitDelayChanged(object sender, EventArgs e)
        {
            // The control's transmit delay is compared with the axis's ACK_DELAY value.
            WinControl.DataSyncHelper.SetControlDataSyncColor(this.myModbus.ITransmitDelayBackColor, this.myModbus.TransmitDelay, AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ACK_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void myModbus_WordOrder32BitChanged(object sender, EventArgs e)
        {
            // Bit 7 of PROTOCOL holds the word order: 0x85 gives 1, and 0x05 gives 0.
            int num = (int) (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.PROTOCOL.Value & 0x80) >> 7;
            // The enum is cast to its underlying number so it can be compared with the bit taken
            // above.
            int wordOrder32Bit = (int) this.myModbus.WordOrder32Bit;
            WinControl.DataSyncHelper.SetControlDataSyncColor(this.myModbus.IWordOrder32BitBackColor, num, wordOrder32Bit, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
        }
    }
}
