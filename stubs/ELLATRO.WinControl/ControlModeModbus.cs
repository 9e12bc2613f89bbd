// Stand-in for the outside ELLATRO.WinControl library: the panel of Modbus mode settings, the
// serial-command settings plus the word order of 32-bit values.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings of the Modbus control mode.
    /// </summary>
    public class ControlModeModbus : ControlModeSCL
    {
        private readonly RadioButton bigEndian = new RadioButton();
        private readonly RadioButton littleEndian = new RadioButton();
        private readonly FlowLayoutPanel wordOrder = new FlowLayoutPanel();

        /// <summary>
        /// Creates the panel, big-endian.
        /// </summary>
        public ControlModeModbus()
        {
            this.bigEndian.Text = "Big-endian";
            this.bigEndian.AutoSize = true;
            this.bigEndian.Checked = true;
            this.littleEndian.Text = "Little-endian";
            this.littleEndian.AutoSize = true;
            this.littleEndian.CheckedChanged += (sender, e) => Parts.Raise(this.WordOrder32BitChanged, this);
            this.wordOrder.AutoSize = true;
            this.wordOrder.Controls.Add(this.bigEndian);
            this.wordOrder.Controls.Add(this.littleEndian);
            this.AddRow("32-bit word order", this.wordOrder);
        }

        /// <summary>
        /// Raised when the word order changes.
        /// </summary>
        public event EventHandler WordOrder32BitChanged;

        /// <summary>
        /// The order of the two words of a 32-bit value; the numbers are those of the protocol bit.
        /// </summary>
        public enum EnumWordOrder32Bit
        {
            /// <summary>High word first.</summary>
            BigEndian = 0,

            /// <summary>Low word first.</summary>
            LittleEndian = 1
        }

        /// <summary>
        /// The order of the two words of a 32-bit value.
        /// </summary>
        public EnumWordOrder32Bit WordOrder32Bit
        {
            get
            {
                return this.littleEndian.Checked ? EnumWordOrder32Bit.LittleEndian : EnumWordOrder32Bit.BigEndian;
            }
            set
            {
                this.littleEndian.Checked = value == EnumWordOrder32Bit.LittleEndian;
                this.bigEndian.Checked = value != EnumWordOrder32Bit.LittleEndian;
            }
        }

        /// <summary>
        /// Whether the address editor (the RS-485 address, the drive's Modbus address) shows.
        /// </summary>
        public bool ModbusEditorVisible
        {
            get { return this.RS485AddressEditorVisible; }
            set { this.RS485AddressEditorVisible = value; }
        }

        /// <summary>
        /// The IBackColor of the word order.
        /// </summary>
        public IBackColor IWordOrder32BitBackColor
        {
            get { return new BackColorTarget(this.wordOrder); }
        }
    }
}
