/*
 * Shows a list of key–value pairs, lists only the keys, and hands back the value of the chosen
 * entry through SelectedIPAddress. The caller assigns DriveList, which refills the list box and
 * selects the first key. The OK and Cancel buttons set DialogResult, which closes the modal dialog
 * and tells the caller which button was pressed. The constructor renames the label according to
 * AppSettings.Company, and OnLoad applies the current language.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using ELLATRO.SSQuickTuner.BLL;
using System.Drawing;

using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Drive Selection Dialog.
    /// </summary>
    public class DriveListForm : BaseForm
    {
        /// <summary>
        /// Keeps the same order as the list box items, so a list box index is also an index into
        /// this list.
        /// </summary>
        private List<KeyValuePair<string, string>> driveList = new List<KeyValuePair<string, string>>();
        public List<KeyValuePair<string, string>> DriveList
        {
            get { return driveList; }
            set
            {
                driveList = value;
                // Assigning a list clears the list box and refills it from each Key, so list box
                // positions match the pairs again.
                listBoxDriveList.Items.Clear();
                foreach (KeyValuePair<string, string> pair in driveList)
                {
                    listBoxDriveList.Items.Add(pair.Key);
                }

                // Selects the first entry, so pressing OK without touching the list returns the
                // first pair's Value. An empty list leaves nothing selected.
                if (listBoxDriveList.Items.Count > 0)
                {
                    listBoxDriveList.SelectedIndex = 0;
                }
            }
        }

        public string SelectedIPAddress
        {
            get
            {
                // SelectedIndex is -1 when nothing is chosen, and the property then returns an
                // empty string. Otherwise the index picks the pair whose Key is shown at that
                // position.
                if (listBoxDriveList.SelectedIndex >= 0)
                {
                    return driveList[listBoxDriveList.SelectedIndex].Value;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Drive Selection Dialog.
        /// </summary>
        public DriveListForm()
        {
            //
            // Required for supporting the Visual Designer.
            //
            this.InitializeComponent();

            // Replaces the label's designer Name, not its Text, with a looked-up string followed
            // by a suffix chosen by AppSettings.Company.
            if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
            {
                lblConfirmation.Name = StrMappingHelper.Get_StringFor(JTAG_4Expert.Resources.String_Library.lblSTFList) + "AMP";
            }
            else
            {
                lblConfirmation.Name = StrMappingHelper.Get_StringFor(JTAG_4Expert.Resources.String_Library.lblSTFList) + "STF";
            }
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
        /// Handle the "ON_CLICK" event, which closes the dialog and returns OK.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void OnButtonOK_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it. The caller then sees OK and can read
            // SelectedIPAddress.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handle the "ON_CLICK" event, which closes the dialog and returns Cancel.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void OnButtonCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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
            this.lblConfirmation = new System.Windows.Forms.Label();
            this.listBoxDriveList = new System.Windows.Forms.ListBox();
            this.btnCANCEL = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblConfirmation
            // 
            this.lblConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfirmation.Location = new System.Drawing.Point(12, 152);
            this.lblConfirmation.Name = "lblConfirmation";
            this.lblConfirmation.Size = new System.Drawing.Size(430, 40);
            this.lblConfirmation.TabIndex = 0;
            this.lblConfirmation.Text = "The search result multiple list:";
            // 
            // listBoxDriveList
            // 
            this.listBoxDriveList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxDriveList.FormattingEnabled = true;
            this.listBoxDriveList.ItemHeight = 14;
            this.listBoxDriveList.Location = new System.Drawing.Point(15, 12);
            this.listBoxDriveList.Name = "listBoxDriveList";
            this.listBoxDriveList.ScrollAlwaysVisible = true;
            this.listBoxDriveList.Size = new System.Drawing.Size(445, 130);
            this.listBoxDriveList.TabIndex = 1;
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Location = new System.Drawing.Point(387, 203);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(75, 23);
            this.btnCANCEL.TabIndex = 24;
            this.btnCANCEL.Text = "Cancel";
            this.btnCANCEL.UseVisualStyleBackColor = true;
            this.btnCANCEL.Click += new System.EventHandler(this.OnButtonCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(306, 203);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnButtonOK_Click);
            // 
            // DriveListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(474, 238);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.listBoxDriveList);
            this.Controls.Add(this.lblConfirmation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriveListForm";
            this.Text = "MotorStudio Quick Tuner";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);

        }
        #endregion

        #region controls
        private IContainer components = null;
        private Label lblConfirmation;
        private ListBox listBoxDriveList;
        private Button btnCANCEL;
        private Button btnOK;
        #endregion
    }
}
