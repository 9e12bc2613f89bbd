/*
 * A dialog that lists the rows of the shared data register table as "code - description" and
 * returns the code of the row picked. List positions match row positions, and both IndexOf and the
 * OK handler rely on this to convert between codes and indexes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Picks a data register from the register table.
    /// </summary>
    public class DataRegisterSelectForm : Form
    {
        private ListBox lstRegisters;
        private Button btnOK;
        private Button btnCancel;
        private string registerCode = string.Empty;

        public DataRegisterSelectForm()
        {
            InitializeComponent();
            // With no table loaded the list stays empty, and RegisterCode keeps whatever value was
            // set.
            if (AppSettings.DataRegistersTable != null)
            {
                foreach (DataRow row in AppSettings.DataRegistersTable.Rows)
                {
                    this.lstRegisters.Items.Add(string.Format("{0} - {1}", row["DataRegisterCode"], row["Description"]));
                }
            }
        }

        /// <summary>
        /// The code of the register chosen; set it to mark the current one.
        /// </summary>
        public string RegisterCode
        {
            get { return this.registerCode; }
            set
            {
                this.registerCode = value;
                // A code that is not in the table gives -1, which clears the selection.
                this.lstRegisters.SelectedIndex = this.IndexOf(value);
            }
        }

        private int IndexOf(string code)
        {
            if (AppSettings.DataRegistersTable != null)
            {
                for (int i = 0; i < AppSettings.DataRegistersTable.Rows.Count; i++)
                {
                    if (AppSettings.DataRegistersTable.Rows[i]["DataRegisterCode"].ToString() == code)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, the code set earlier is returned unchanged. This handler also
            // runs on a double-click in the list.
            if (this.lstRegisters.SelectedIndex >= 0)
            {
                this.registerCode = AppSettings.DataRegistersTable.Rows[this.lstRegisters.SelectedIndex]["DataRegisterCode"].ToString();
            }
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lstRegisters = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstRegisters
            // 
            this.lstRegisters.Location = new System.Drawing.Point(12, 12);
            this.lstRegisters.Name = "lstRegisters";
            this.lstRegisters.Size = new System.Drawing.Size(260, 199);
            this.lstRegisters.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // DataRegisterSelectForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 259);
            this.Controls.Add(this.lstRegisters);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataRegisterSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Register";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
