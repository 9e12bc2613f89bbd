/*
 * A dialog that lists drives by their display text. The caller fills DriveList, shows the dialog
 * and, on OK, reads SelectedIPAddress. List box index i always matches entry i of driveList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Picks one of the drives the search listed.
    /// </summary>
    public class DriveListForm : Form
    {
        private ListBox lstDrives;
        private Button btnOK;
        private Button btnCancel;
        private List<KeyValuePair<string, string>> driveList = new List<KeyValuePair<string, string>>();

        public DriveListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The drives: the line shown and the IP address it stands for.
        /// </summary>
        public List<KeyValuePair<string, string>> DriveList
        {
            get
            {
                return this.driveList;
            }
            set
            {
                // The field is replaced before the list box is rebuilt, so row i shows
                // driveList[i].Key.
                this.driveList = value;
                this.lstDrives.Items.Clear();
                foreach (KeyValuePair<string, string> drive in value)
                {
                    this.lstDrives.Items.Add(drive.Key);
                }
            }
        }

        /// <summary>
        /// The IP address of the drive chosen.
        /// </summary>
        public string SelectedIPAddress
        {
            // With no row selected, SelectedIndex is -1 and the indexer throws, so read this only
            // after the dialog returns OK.
            get { return this.driveList[this.lstDrives.SelectedIndex].Value; }
        }

        private void lstDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK starts disabled and is enabled only while a row is selected.
            this.btnOK.Enabled = this.lstDrives.SelectedIndex >= 0;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lstDrives = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstDrives
            // 
            this.lstDrives.Location = new System.Drawing.Point(12, 12);
            this.lstDrives.Name = "lstDrives";
            this.lstDrives.Size = new System.Drawing.Size(420, 160);
            this.lstDrives.SelectedIndexChanged += new System.EventHandler(this.lstDrives_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(276, 182);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(357, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // DriveListForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 219);
            this.Controls.Add(this.lstDrives);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriveListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drives Found";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
