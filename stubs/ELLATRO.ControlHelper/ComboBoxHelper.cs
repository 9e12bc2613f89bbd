// Stand-in for the outside ELLATRO.ControlHelper library: fills combo boxes with ComboBoxItem
// entries (from an enum, a table or the serial ports) and selects an entry by text or value.
using System;
using System.Data;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace ELLATRO.ControlHelper
{
    /// <summary>
    /// Fills combo boxes and selects their entries.
    /// </summary>
    public static class ComboBoxHelper
    {
        /// <summary>
        /// Lists the members of an enum: the text of each is its EnumDescription text (else its
        /// name), the value its number. Nothing is selected afterwards.
        /// </summary>
        public static void BindComboBox(ComboBox comboBox, Type enumType)
        {
            comboBox.Items.Clear();
            foreach (FieldInfo field in EnumDescription.GetMembers(enumType))
            {
                comboBox.Items.Add(new ComboBoxItem(EnumDescription.GetFieldText(field),
                    Convert.ToInt32(field.GetValue(null)), null));
            }
        }

        /// <summary>
        /// Lists the rows of a table, showing column textField and standing for column valueField.
        /// </summary>
        public static void BindComboBox(ComboBox comboBox, DataTable table, string textField, string valueField)
        {
            comboBox.Items.Clear();
            AddRows(comboBox, table, textField, valueField);
        }

        /// <summary>
        /// Lists the rows of a table, standing for column valueField and showing column textField;
        /// with addBlankItem an entry showing blankText (value empty) comes first.
        /// </summary>
        public static void BindComboBox(ComboBox comboBox, DataTable table, string valueField, string textField,
            bool addBlankItem, string blankText)
        {
            comboBox.Items.Clear();
            if (addBlankItem)
            {
                comboBox.Items.Add(new ComboBoxItem(blankText, string.Empty, null));
            }

            AddRows(comboBox, table, textField, valueField);
        }

        /// <summary>
        /// Lists the serial ports of this computer by name, in name order.
        /// </summary>
        public static void BindSerialPort(ComboBox comboBox)
        {
            string[] portNames = SerialPort.GetPortNames();
            Array.Sort(portNames, StringComparer.OrdinalIgnoreCase);
            comboBox.Items.Clear();
            foreach (string portName in portNames)
            {
                comboBox.Items.Add(new ComboBoxItem(portName, portName, null));
            }
        }

        /// <summary>
        /// Selects the first entry showing text; with none, nothing is selected.
        /// </summary>
        public static void ShowDefaultText(ComboBox comboBox, string text)
        {
            int found = -1;
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (comboBox.GetItemText(comboBox.Items[i]) == text)
                {
                    found = i;
                    break;
                }
            }

            comboBox.SelectedIndex = found;
        }

        /// <summary>
        /// Selects the first entry whose value, as text, equals value; with none, nothing is
        /// selected.
        /// </summary>
        public static void ShowDefaultValue(ComboBox comboBox, string value)
        {
            int found = -1;
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                ComboBoxItem item = comboBox.Items[i] as ComboBoxItem;
                if (item != null && item.Value != null && item.Value.ToString() == value)
                {
                    found = i;
                    break;
                }
            }

            comboBox.SelectedIndex = found;
        }

        private static void AddRows(ComboBox comboBox, DataTable table, string textField, string valueField)
        {
            foreach (DataRow row in table.Rows)
            {
                comboBox.Items.Add(new ComboBoxItem(Convert.ToString(row[textField]), row[valueField], null));
            }
        }
    }
}
