/*
 * A dialog that lists drive models from AppSettings.DriveModelTable, filtered by link type. The
 * constructor copies each kept row into driveModels in list order, so list box index i and
 * driveModels.Rows[i] describe the same model. Both selection properties read or mark the choice
 * through that shared index.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Picks a drive model among those that speak over the link chosen.
    /// </summary>
    public class DriveSelectForm : Form
    {
        private ListBox lstDriveModels;
        private Button btnOK;
        private Button btnCancel;
        private readonly DataTable driveModels;

        /// <summary>
        /// Lists the models that support <paramref name="communicationType"/> (all of them for
        /// no link).
        /// </summary>
        public DriveSelectForm(CommunicationSettingsLite.EnumCommunicationTypeEx communicationType)
        {
            InitializeComponent();
            // Clone copies only the schema, so driveModels starts empty with the same columns.
            this.driveModels = AppSettings.DriveModelTable.Clone();
            foreach (DataRow row in AppSettings.DriveModelTable.Rows)
            {
                // Ethernet drops rows whose SupportEthernet_YN is false and SerialPort drops rows
                // whose SupportSerialPort_YN is false; any other link type keeps every row.
                if ((communicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet && !(bool)row["SupportEthernet_YN"])
                    || (communicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort && !(bool)row["SupportSerialPort_YN"]))
                {
                    continue;
                }
                this.driveModels.ImportRow(row);
                this.lstDriveModels.Items.Add(row["FullPartNumber_TX"].ToString());
            }
        }

        /// <summary>
        /// The part number of the model chosen; set it to mark the current one.
        /// </summary>
        public string DriveModel
        {
            get
            {
                // Returns PartNumber_TX, not the FullPartNumber_TX text shown in the list, and an
                // empty string when nothing is selected.
                return this.lstDriveModels.SelectedIndex < 0 ? string.Empty : this.driveModels.Rows[this.lstDriveModels.SelectedIndex]["PartNumber_TX"].ToString();
            }
            set
            {
                // There is no break, so if several rows match, the last one wins; if none match,
                // the selection stays as it was.
                for (int i = 0; i < this.driveModels.Rows.Count; i++)
                {
                    if (this.driveModels.Rows[i]["PartNumber_TX"].ToString() == value)
                    {
                        this.lstDriveModels.SelectedIndex = i;
                    }
                }
            }
        }

        /// <summary>
        /// The model chosen as model number × 256 + sub model number; set it to mark the
        /// current one.
        /// </summary>
        public int DriveModeNumberAndSubModelNumber
        {
            get
            {
                // Unlike DriveModel, this throws when nothing is selected, because -1 is not a row
                // index.
                DataRow row = this.driveModels.Rows[this.lstDriveModels.SelectedIndex];
                // For example, model 3 with sub model 2 gives 3 × 256 + 2 = 770; the setter
                // matches rows with the same formula.
                return (int)row["ModelNo_ID"] * 256 + (int)row["SubModelNo_ID"];
            }
            set
            {
                for (int i = 0; i < this.driveModels.Rows.Count; i++)
                {
                    if ((int)this.driveModels.Rows[i]["ModelNo_ID"] * 256 + (int)this.driveModels.Rows[i]["SubModelNo_ID"] == value)
                    {
                        this.lstDriveModels.SelectedIndex = i;
                    }
                }
            }
        }

        private void lstDriveModels_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = this.lstDriveModels.SelectedIndex >= 0;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lstDriveModels = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstDriveModels
            // 
            this.lstDriveModels.Location = new System.Drawing.Point(12, 12);
            this.lstDriveModels.Name = "lstDriveModels";
            this.lstDriveModels.Size = new System.Drawing.Size(260, 199);
            this.lstDriveModels.SelectedIndexChanged += new System.EventHandler(this.lstDriveModels_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(116, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // DriveSelectForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 259);
            this.Controls.Add(this.lstDriveModels);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriveSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drive Model";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
