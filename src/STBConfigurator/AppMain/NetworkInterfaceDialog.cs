/*
 * Lists each IPv4 address of the network cards that are up, and returns the address and mask of
 * the row picked. The addresses list and the list box rows are filled together in the same order,
 * so a row index is also an index into addresses. Both properties read through the current
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Picks the network card (its IPv4 address and mask) whose network is searched for drives.
    /// </summary>
    public class NetworkInterfaceDialog : Form
    {
        private ListBox lstInterfaces;
        private Button btnOK;
        private Button btnCancel;
        private readonly List<UnicastIPAddressInformation> addresses = new List<UnicastIPAddressInformation>();

        public NetworkInterfaceDialog()
        {
            InitializeComponent();
            foreach (NetworkInterface card in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (card.OperationalStatus != OperationalStatus.Up)
                {
                    continue;
                }
                // A card with several IPv4 addresses gets one row per address, and IPv6 addresses
                // are skipped.
                foreach (UnicastIPAddressInformation address in card.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        this.addresses.Add(address);
                        this.lstInterfaces.Items.Add(string.Format("{0}    {1} / {2}", card.Name, address.Address, address.IPv4Mask));
                    }
                }
            }
            if (this.addresses.Count > 0)
            {
                // Selecting the first row raises SelectedIndexChanged, which enables OK; with no
                // rows, OK stays disabled.
                this.lstInterfaces.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The IPv4 address of the card chosen.
        /// </summary>
        public string HostIpAddr
        {
            // Needs a selected row, because an index of -1 would throw; read it only after the
            // dialog returns OK.
            get { return this.addresses[this.lstInterfaces.SelectedIndex].Address.ToString(); }
        }

        /// <summary>
        /// The network mask of the card chosen.
        /// </summary>
        public string HostNetMask
        {
            get { return this.addresses[this.lstInterfaces.SelectedIndex].IPv4Mask.ToString(); }
        }

        private void lstInterfaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = this.lstInterfaces.SelectedIndex >= 0;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lstInterfaces = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstInterfaces
            // 
            this.lstInterfaces.Location = new System.Drawing.Point(12, 12);
            this.lstInterfaces.Name = "lstInterfaces";
            this.lstInterfaces.Size = new System.Drawing.Size(360, 121);
            this.lstInterfaces.SelectedIndexChanged += new System.EventHandler(this.lstInterfaces_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(216, 145);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // NetworkInterfaceDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 182);
            this.Controls.Add(this.lstInterfaces);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkInterfaceDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network Card";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
