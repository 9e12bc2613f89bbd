/*
 * Lets the user pick one IPv4 address of this computer. The constructor goes through the
 * interfaces that are not down. For each IPv4 unicast address it adds an (address, mask) pair to
 * hostAddresses and a display row to cboInterface, in the same order, so the combo's SelectedIndex
 * also indexes hostAddresses. HostIpAddr and HostNetMask read the chosen pair through that index.
 * OK and Cancel close the dialog with their DialogResult, and the caller then reads those
 * properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Network Interface Dialog: picks the IPv4 address of this computer whose network is
    /// searched for drives.
    /// </summary>
    public class NetworkInterfaceDialog : BaseForm
    {
        /// <summary>
        /// The address and mask of each list row; rows and entries share the same index.
        /// </summary>
        private List<KeyValuePair<string, string>> hostAddresses = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// The chosen IPv4 address, e.g. "192.168.0.10"; empty when none is chosen.
        /// </summary>
        public string HostIpAddr
        {
            // SelectedIndex is -1 only when nothing is listed. The DropDownList style keeps every
            // other index inside the list.
            get { return cboInterface.SelectedIndex >= 0 ? hostAddresses[cboInterface.SelectedIndex].Key : string.Empty; }
        }

        /// <summary>
        /// The mask of the chosen address, e.g. "255.255.255.0"; empty when none is chosen.
        /// </summary>
        public string HostNetMask
        {
            get { return cboInterface.SelectedIndex >= 0 ? hostAddresses[cboInterface.SelectedIndex].Value : string.Empty; }
        }

        /// <summary>
        /// Network Interface Dialog: lists the IPv4 addresses of the network interfaces that are not down.
        /// </summary>
        public NetworkInterfaceDialog()
        {
            this.InitializeComponent();

            // Only interfaces whose status is Down are skipped, so the loopback and those in
            // states such as Unknown are listed too.
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.OperationalStatus == OperationalStatus.Down)
                {
                    continue;
                }

                foreach (UnicastIPAddressInformation address in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    // IPv6 addresses are left out, because IPv4Mask is read only for IPv4 entries.
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        // This add and the next one must stay paired. Adding a row without an
                        // entry would shift every later index.
                        hostAddresses.Add(new KeyValuePair<string, string>(address.Address.ToString(), address.IPv4Mask.ToString()));
                        // Shows the address, the mask and the interface name, separated by " | ".
                        cboInterface.Items.Add(string.Format("{0}    |    {1}    |    {2}", address.Address, address.IPv4Mask, networkInterface.Name));
                    }
                }
            }

            // The first address is preselected so OK returns one without the user choosing.
            if (cboInterface.Items.Count > 0)
            {
                cboInterface.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        private void OnLoad(object sender, System.EventArgs e)
        {
            // Replaces the captions with the texts of the language in use once the dialog is
            // loading.
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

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
            this.lblInterface = new System.Windows.Forms.Label();
            this.cboInterface = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInterface
            // 
            this.lblInterface.Location = new System.Drawing.Point(12, 12);
            this.lblInterface.Name = "lblInterface";
            this.lblInterface.Size = new System.Drawing.Size(450, 20);
            this.lblInterface.TabIndex = 0;
            this.lblInterface.Text = "Search for drives on the network of:";
            // 
            // cboInterface
            // 
            this.cboInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInterface.FormattingEnabled = true;
            this.cboInterface.Location = new System.Drawing.Point(15, 36);
            this.cboInterface.Name = "cboInterface";
            this.cboInterface.Size = new System.Drawing.Size(447, 22);
            this.cboInterface.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(306, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Location = new System.Drawing.Point(387, 72);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(75, 23);
            this.btnCANCEL.TabIndex = 3;
            this.btnCANCEL.Text = "Cancel";
            this.btnCANCEL.UseVisualStyleBackColor = true;
            // 
            // NetworkInterfaceDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCANCEL;
            this.ClientSize = new System.Drawing.Size(474, 107);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboInterface);
            this.Controls.Add(this.lblInterface);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkInterfaceDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Network Interface";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);

        }
        #endregion

        #region controls
        private IContainer components = null;
        private Label lblInterface;
        private ComboBox cboInterface;
        private Button btnOK;
        private Button btnCANCEL;
        #endregion
    }
}
