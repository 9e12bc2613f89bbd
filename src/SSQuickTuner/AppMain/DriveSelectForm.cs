/*
 * Lets the user pick a drive family and then a sub-model from AppSettings.DriveModelTable. Rows
 * are limited to the current company brand and to the communication type given to the constructor.
 * The constructor fills the family combo with distinct model names. Each family change rebuilds
 * the mode combo, whose values pack the model number and sub-model number into one integer.
 * Choosing a mode stores that integer, and OK is enabled only while both combos have a selection.
 * Callers can preset the choice through DriveModel and DriveModeNumberAndSubModelNumber, and read
 * it back after OK closes the dialog through the designer-set DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;

using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Drive Select Dialog.
    /// </summary>
    public class DriveSelectForm : BaseForm
    {
        private int driveModelNumber = 0;
        private int subModelNumber = 0;
        /// <summary>
        /// Holds driveModelNumber * 256 + subModelNumber for the selected mode row. For example,
        /// model 3 with sub-model 2 gives 770.
        /// </summary>
        private int driveModeNumberAndSubModelNumber = 0;
        private string driveModel = string.Empty;
        /// <summary>
        /// Replaced by the constructor argument. It decides which filter both combo lists use.
        /// </summary>
        private EnumCommunicationTypeEx communicationType = EnumCommunicationTypeEx.SerialPort;

        public string DriveModel
        {
            get { return driveModel; }
            set
            {
                // Only a non-empty name changes the combos; an empty string just stores the value.
                driveModel = value;
                if (driveModel.Length > 0)
                {
                    ComboBoxHelper.ShowDefaultText(ucbDriveFamily, driveModel.ToString());
                    // Calls the family handler directly so the mode list is rebuilt for the family
                    // combo's current selection. The handler then overwrites driveModel with the
                    // selected item's text, or returns early when nothing is selected.
                    ucbDriveFamily_SelectedIndexChanged(null, null);
                }
            }
        }

        public int DriveModeNumberAndSubModelNumber
        {
            get { return driveModeNumberAndSubModelNumber; }
            set
            {
                driveModeNumberAndSubModelNumber = value;
                // The mode combo is only filled by BindDriveModeCollection, so a family has to be
                // chosen first (for example through DriveModel) before this packed value can match
                // an entry.
                ComboBoxHelper.ShowDefaultValue(ucbDriveMode, driveModeNumberAndSubModelNumber.ToString());
            }
        }

        /// <summary>
        /// DriveSelectForm
        /// </summary>
        public DriveSelectForm(EnumCommunicationTypeEx communicationType)
        {
            //
            // Required for supporting the Visual Designer.
            //
            this.InitializeComponent();

            this.communicationType = communicationType;
            // Runs after InitializeComponent, because it binds data into ucbDriveFamily, which
            // must already exist.
            InitializeDriveSeries(this.communicationType, ucbDriveFamily);
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        private void OnLoad(object sender, System.EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        /// <summary>
        /// When the ucbDriveFamily index changed update the ucbDriveMode.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void ucbDriveFamily_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With no selected family there is nothing to bind, so the mode list and the OK state
            // are left as they are.
            ComboBoxItem item = (ComboBoxItem)ucbDriveFamily.SelectedItem;
            if (item == null)
            {
                return;
            }

            driveModel = item.Text;
            // Rebinding replaces every entry in the mode combo, so any earlier mode choice from
            // another family is dropped.
            BindDriveModeCollection(this.communicationType, ucbDriveMode, item.Text);
            JudgeAndSetButtonStateTrueOrFalse();
        }

        /// <summary>
        /// When the ucbDriveMode has index change Change the driveModeNumber
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void ucbSubModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBoxItem item = (ComboBoxItem)ucbDriveMode.SelectedItem;
            if (item == null)
            {
                return;
            }

            // item.Value is the packed number bound as the value column in
            // BindDriveModeCollection, converted back to an int.
            driveModeNumberAndSubModelNumber = Convert.ToInt32(item.Value);
            JudgeAndSetButtonStateTrueOrFalse();
        }

        /// <summary>
        /// JudgeAndSetButtonStateTrueOrFalse
        /// </summary>
        private void JudgeAndSetButtonStateTrueOrFalse()
        {
            // Both combos need a selection. A family whose filter matched no rows leaves the mode
            // combo empty, so OK stays disabled.
            if (ucbDriveFamily.SelectedIndex >= 0 &&
                ucbDriveMode.SelectedIndex >= 0)
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }
        }  

        /// <summary>
        /// Initialize Drive Series
        /// </summary>
        /// <param name="communicationType">Comm Type</param>
        /// <param name="comboBox">Combobox</param>
        private void InitializeDriveSeries(EnumCommunicationTypeEx communicationType, ComboBox comboBox)
        {
            DriveModels driveModels = new DriveModels();
            string strSql = string.Empty;
            DataRow[] dataRows = null;

            // Serial and None accept every row of the brand. USB requires a positive usbPidHi.
            // Every other type requires both Ethernet port fields to be positive.
            if (communicationType == EnumCommunicationTypeEx.SerialPort
                || communicationType == EnumCommunicationTypeEx.None)
            {
                dataRows = AppSettings.DriveModelTable.Select(String.Format("productBrand = '{0}'",
                                                EnumDescription.GetFieldText(AppSettings.Company)));
            }
            else if (communicationType == EnumCommunicationTypeEx.USB)
            {
                dataRows = AppSettings.DriveModelTable.Select(String.Format("productBrand = '{0}' and usbPidHi > 0",
                                                EnumDescription.GetFieldText(AppSettings.Company)));
            }
            else
            {
                dataRows = AppSettings.DriveModelTable.Select(String.Format("productBrand = '{0}' and ethernetPortHi > 0 and ethernetPortLo > 0",
                                                EnumDescription.GetFieldText(AppSettings.Company)));
            }

            // Clone copies only the schema, so the matching rows are imported one by one into a
            // table shaped like the source.
            DataTable dt = AppSettings.DriveModelTable.Clone();

            foreach (DataRow dr in dataRows)
            {
                dt.ImportRow(dr);
            }

            string[] columns = { "driveModelName" };

            // Reduces the rows to one column of distinct names. For example, rows named A, A and B
            // give two entries, A and B.
            DataTable dtResult = this.GetDistinctTable(dt, columns);
            if (dtResult.Rows.Count > 0)
            {
                // When no rows match, nothing is bound and the family combo keeps whatever it
                // held.
                ComboBoxHelper.BindComboBox(comboBox, dtResult, "driveModelName", "driveModelName");
            }
        }

        /// <summary>
        /// Bind Drive Mode Collection
        /// </summary>
        /// <param name="comboBox">Combobox</param>
        /// <param name="driveModelName">driveModelName</param>
        private void BindDriveModeCollection(EnumCommunicationTypeEx communicationType, 
            ComboBox comboBox, string driveModelName)
        {
            DataRow[] dataRows = null;
            if (communicationType == EnumCommunicationTypeEx.SerialPort
                || communicationType == EnumCommunicationTypeEx.None)
            {
                // The family name is passed through EscapeFilterValue because the filter wraps it
                // in single quotes. Results are sorted by driveModelNumber, which sets the order
                // of the mode combo.
                dataRows = AppSettings.DriveModelTable.Select(String.Format("productBrand = '{0}' and driveModelName = '{1}'",
                    EnumDescription.GetFieldText(AppSettings.Company),
                    EscapeFilterValue(driveModelName)),
                    "driveModelNumber");
            }
            else if (communicationType == EnumCommunicationTypeEx.USB)
            {
                // This uses > 0 as the family list does, so rows with a zero field are not
                // listed here.
                dataRows = AppSettings.DriveModelTable.Select(String.Format("productBrand = '{0}' and driveModelName = '{1}' and usbPidHi > 0",
                    EnumDescription.GetFieldText(AppSettings.Company),
                    EscapeFilterValue(driveModelName)),
                    "driveModelNumber");
            }
            else
            {
                // Same condition as the family list, narrowed to the chosen family name.
                dataRows = AppSettings.DriveModelTable.Select(String.Format("productBrand = '{0}' and driveModelName = '{1}' and ethernetPortHi > 0 and ethernetPortLo > 0",
                    EnumDescription.GetFieldText(AppSettings.Company),
                    EscapeFilterValue(driveModelName)),
                    "driveModelNumber");
            }

            // Builds a two-column table: the sub-model name for display and the packed number as
            // the value.
            DataTable dtDriveMode = new DataTable();
            dtDriveMode.Columns.Add("subModelName", typeof(string));
            dtDriveMode.Columns.Add("driveModeNumberAndSubModelNumber", typeof(Int32));

            DataRow dr = null;
            foreach (DataRow driveModelRow in dataRows)
            {
                dr = dtDriveMode.NewRow();
                dr["subModelName"] = driveModelRow["subModelName"].ToString();
                // Multiplying by 256 and adding the sub-model number gives one integer. For
                // example, 3 * 256 + 2 = 770.
                dr["driveModeNumberAndSubModelNumber"] = Convert.ToInt32(driveModelRow["driveModelNumber"]) * 256 +
                    Convert.ToInt32(driveModelRow["subModelNumber"]);
                dtDriveMode.Rows.Add(dr);
            }

            // With no matching rows, an empty table is bound, so the mode combo ends up with no
            // entries.
            ComboBoxHelper.BindComboBox(comboBox, dtDriveMode, "subModelName", "driveModeNumberAndSubModelNumber");
        }

        /// <summary>
        /// Escape a value for use inside a quoted filter expression literal.
        /// </summary>
        /// <param name="value">Raw value</param>
        /// <returns>Escaped value</returns>
        private static string EscapeFilterValue(string value)
        {
            // Doubling each single quote keeps it inside the quoted literal; for example, a'b
            // becomes a''b. A null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Get Distinct Table
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="columnNames">string[] columnNames</param>
        /// <returns>DataTable</returns>
        private DataTable GetDistinctTable(DataTable dt, params string[] columnNames)
        {
            // Starts from an empty copy of the schema. Empty input therefore returns a table with
            // all the original columns and no rows.
            DataTable dt2 = dt.Clone();

            try
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataView dv = new DataView(dt);
                    // ToTable with distinct set to true keeps only the named columns and drops
                    // repeated combinations of their values.
                    dt2 = dv.ToTable(true, columnNames);
                }
            }
            catch (Exception ex)
            {
                // A failure is shown to the user, and the empty schema copy is returned in place
                // of a result.
                MessageBox.Show(ex.ToString());
            }
            return dt2;
        }

        /// <summary>
        /// Get Distinct Table
        /// </summary>
        /// <param name="dtResult">DataTable</param>
        /// <returns>DataTable</returns>
        private DataTable GetDistinctTable(DataTable dtResult)
        {
            // Unlike the other overload, this returns null for null or empty input, or after an
            // exception.
            DataTable dt = null;

            try
            {
                if (dtResult != null && dtResult.Rows.Count > 0)
                {
                    // Takes every column of the table, so rows are removed only when all of their
                    // values repeat.
                    string[] columnNames = GetColNames(dtResult);
                    DataView dv = new DataView(dtResult);
                    dt = dv.ToTable(true, columnNames);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Get Col Names
        /// </summary>
        /// <param name="dtTemp">DataTable</param>
        /// <returns>string[]</returns>
        private string[] GetColNames(DataTable dtTemp)
        {
            string strColumnAll = string.Empty;
            for (int i = 0; i < dtTemp.Columns.Count; i++)
            {
                // Each name is followed by a comma, and the string is then split on commas to form
                // the array.
                strColumnAll += dtTemp.Columns[i].ColumnName + ",";
            }
            return strColumnAll.Split(',');
        }

        /// <summary>
        /// Handle the "ON_CLICK" event, which closes the dialog and returns OK.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void OnButtonOK_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent never creates components, so the null check stops disposal from
        /// dereferencing null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucbDriveMode = new System.Windows.Forms.ComboBox();
            this.ucbDriveFamily = new System.Windows.Forms.ComboBox();
            this.lblDriveFamily = new System.Windows.Forms.Label();
            this.btnCANCEL = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ucbDriveMode
            // 
            this.ucbDriveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucbDriveMode.FormattingEnabled = true;
            this.ucbDriveMode.Location = new System.Drawing.Point(265, 14);
            this.ucbDriveMode.Name = "ucbDriveMode";
            this.ucbDriveMode.Size = new System.Drawing.Size(87, 22);
            this.ucbDriveMode.TabIndex = 119;
            this.ucbDriveMode.SelectedIndexChanged += new System.EventHandler(this.ucbSubModel_SelectedIndexChanged);
            // 
            // ucbDriveFamily
            // 
            this.ucbDriveFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucbDriveFamily.FormattingEnabled = true;
            this.ucbDriveFamily.Location = new System.Drawing.Point(104, 14);
            this.ucbDriveFamily.Name = "ucbDriveFamily";
            this.ucbDriveFamily.Size = new System.Drawing.Size(153, 22);
            this.ucbDriveFamily.TabIndex = 118;
            this.ucbDriveFamily.SelectedIndexChanged += new System.EventHandler(this.ucbDriveFamily_SelectedIndexChanged);
            // 
            // lblDriveFamily
            // 
            this.lblDriveFamily.AutoSize = true;
            this.lblDriveFamily.Location = new System.Drawing.Point(14, 17);
            this.lblDriveFamily.Name = "lblDriveFamily";
            this.lblDriveFamily.Size = new System.Drawing.Size(70, 14);
            this.lblDriveFamily.TabIndex = 117;
            this.lblDriveFamily.Text = "Drive Family";
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCANCEL.Location = new System.Drawing.Point(265, 77);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(87, 35);
            this.btnCANCEL.TabIndex = 116;
            this.btnCANCEL.Text = "&Cancel";
            this.btnCANCEL.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(170, 77);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 35);
            this.btnOK.TabIndex = 115;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnButtonOK_Click);
            // 
            // DriveSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 126);
            this.ControlBox = false;
            this.Controls.Add(this.ucbDriveMode);
            this.Controls.Add(this.ucbDriveFamily);
            this.Controls.Add(this.lblDriveFamily);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DriveSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drive Selection";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region controls
        private IContainer components = null;
        private ComboBox ucbDriveMode;
        private ComboBox ucbDriveFamily;
        private Label lblDriveFamily;
        private Button btnCANCEL;
        private Button btnOK;
        #endregion
    }
}
