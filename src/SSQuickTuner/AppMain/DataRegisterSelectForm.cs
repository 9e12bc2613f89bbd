/*
 * Lets the user pick one data register from three list boxes, one per register type NR, R4 and R5,
 * filled from the rows of AppSettings.DataRegistersTable for the current language. Selecting in
 * any list clears the other two, so at most one register is selected and its RegisterNumber is
 * kept as RegisterCode. Setting RegisterCode before showing the dialog preselects the matching
 * entry. OK, or a double-click on an item, closes the dialog with DialogResult.OK so the caller
 * can read RegisterCode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class DataRegisterSelectForm : Form
    {
        /// <summary>
        /// Set only while SelectedIndexChanged clears the other lists, so the events raised by
        /// those clears return at once.
        /// </summary>
        bool fireEvent = false;
        /// <summary>
        /// RegisterNumber of the last selected item; a deselection leaves it at its earlier value.
        /// </summary>
        string registerCode = string.Empty;
        public DataRegisterSelectForm()
        {
            InitializeComponent();
            fireEvent = false;
            registerCode = string.Empty;

            #region 设置数据源
            System.Data.DataRow[] rows = AppSettings.DataRegistersTable.Select(string.Format("Language = '{0}'", AppSettings.GlobalLanguageHelper.NowString));

            foreach (System.Data.DataRow item in rows)
            {
                // Each entry shows RegisterName and carries RegisterNumber as its value; rows
                // whose RegisterType is not exactly NR, R4 or R5 (case-sensitive here) appear in
                // no list.
                ComboBoxItem registerItem = new ComboBoxItem(item["RegisterName"].ToString(), item["RegisterNumber"].ToString(), null);
                if (item["RegisterType"].ToString() == "NR")
                {
                    this.lstNR.Items.Add(registerItem);
                }
                else if (item["RegisterType"].ToString() == "R4")
                {
                    this.lstR4.Items.Add(registerItem);
                }
                else if (item["RegisterType"].ToString() == "R5")
                {
                    this.lstR5.Items.Add(registerItem);
                }
            }
            #endregion
        }

        public string RegisterCode
        {
            get { return registerCode; }
            set
            {
                registerCode = value;

                // Backslashes and single quotes are escaped for DataTable filter syntax, so a code
                // such as O'1 becomes 'O''1' inside the expression.
                string filter = string.Format("RegisterNumber = '{0}' AND Language = '{1}'", registerCode.Replace("\\", @"\\").Replace("'", "''"), AppSettings.GlobalLanguageHelper.NowString);
                System.Data.DataRow[] rows = AppSettings.DataRegistersTable.Select(filter);

                // Only a single matching row selects anything; with zero or several matches the
                // code is stored but no list changes.
                if (rows.Length == 1)
                {
                    string type = rows[0]["RegisterType"].ToString();

                    ListBox lst = null;
                    if (type.Equals("NR", StringComparison.OrdinalIgnoreCase))
                    {
                        lst = lstNR;
                    }
                    else if (type.Equals("R4", StringComparison.OrdinalIgnoreCase))
                    {
                        lst = lstR4;
                    }
                    else if (type.Equals("R5", StringComparison.OrdinalIgnoreCase))
                    {
                        lst = lstR5;
                    }

                    for (int i = 0; i < lst.Items.Count; i++)
                    {
                        ComboBoxItem obj = (ComboBoxItem)lst.Items[i];
                        if (obj != null)
                        {
                            if (obj.Value.ToString() == registerCode)
                            {
                                lst.SelectedIndex = i;
                                // Called directly so the other two lists are cleared and
                                // registerCode is taken from the selected item.
                                SelectedIndexChanged(lst, null);

                                break;
                            }
                        }
                    }

                }
            }
        }
        #region 控件事件
        private void DataRegisterSelectForm_Load(object sender, EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }


        /// <summary>
        /// Shared by all three lists. Setting the other lists' SelectedIndex to -1 raises this
        /// handler for them, and fireEvent makes those nested calls return before they clear
        /// anything or touch registerCode.
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fireEvent)
            {
                return;
            }

            if ((ListBox)sender == lstNR)
            {
                fireEvent = true;
                lstR4.SelectedIndex = -1;
                lstR5.SelectedIndex = -1;
                fireEvent = false;
            }
            else if ((ListBox)sender == lstR4)
            {
                fireEvent = true;
                lstNR.SelectedIndex = -1;
                lstR5.SelectedIndex = -1;
                fireEvent = false;
            }
            else if ((ListBox)sender == lstR5)
            {
                fireEvent = true;
                lstNR.SelectedIndex = -1;
                lstR4.SelectedIndex = -1;
                fireEvent = false;
            }

            ComboBoxItem item = (ComboBoxItem)((ListBox)sender).SelectedItem;
            if (item != null)
            {
                registerCode = item.Value.ToString();
            }
        }

        private void ListBox_DoubleClick(object sender, EventArgs e)
        {
            if (((ListBox)sender).SelectedIndex < 0)
            {
                return;
            }

            // Setting DialogResult on a dialog shown with ShowDialog closes it, just as the OK
            // button does; a double-click with nothing selected is ignored.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

    }
}
