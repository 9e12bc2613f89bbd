// Stand-in for the outside ELLATRO.WinControlForMServo library: a monitor box, a list to choose the
// drive quantity to watch (filled from an enum) and a read-only field showing its value.
using System;
using System.Windows.Forms;
using ELLATRO.ControlHelper;

namespace ELLATRO.WinControlForMServo
{
    /// <summary>
    /// Shows one monitored quantity: the quantity is chosen from a list, its value is shown beside it.
    /// </summary>
    public class MonitorBox : UserControl
    {
        private readonly ComboBox cmbParameter;
        private readonly TextBox txtValue;
        private Type enumMonitorParameters;

        /// <summary>
        /// Creates an empty monitor box.
        /// </summary>
        public MonitorBox()
        {
            this.cmbParameter = new ComboBox();
            this.cmbParameter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbParameter.Dock = DockStyle.Left;
            this.cmbParameter.Width = 150;
            this.cmbParameter.SelectionChangeCommitted += (sender, e) => this.txtValue.Text = string.Empty;

            this.txtValue = new TextBox();
            this.txtValue.ReadOnly = true;
            this.txtValue.Dock = DockStyle.Fill;
            this.txtValue.TextAlign = HorizontalAlignment.Right;

            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.cmbParameter);
            this.Height = this.cmbParameter.PreferredHeight;
        }

        /// <summary>
        /// The enum whose members are the quantities offered.
        /// </summary>
        public Type EnumMonitorParameters
        {
            get
            {
                return this.enumMonitorParameters;
            }
            set
            {
                this.enumMonitorParameters = value;
                ComboBoxHelper.BindComboBox(this.cmbParameter, value);
                if (this.cmbParameter.Items.Count > 0)
                {
                    this.cmbParameter.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The quantity chosen, a member of EnumMonitorParameters.
        /// </summary>
        public object MonitorParameter
        {
            get
            {
                ComboBoxItem item = this.cmbParameter.SelectedItem as ComboBoxItem;
                return item == null ? null : Enum.ToObject(this.enumMonitorParameters, item.Value);
            }
            set
            {
                ComboBoxHelper.ShowDefaultValue(this.cmbParameter, Convert.ToInt32(value).ToString());
                this.txtValue.Text = string.Empty;
            }
        }

        /// <summary>
        /// The value shown for the quantity.
        /// </summary>
        public string MonitorValue
        {
            get
            {
                return this.txtValue.Text;
            }
            set
            {
                this.txtValue.Text = value;
            }
        }

        /// <summary>
        /// The address prefix of the drive watched (empty for the drive connected).
        /// </summary>
        public string SelectedModbusAddress { get; set; } = string.Empty;
    }
}
