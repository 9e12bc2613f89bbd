/*
 * Edits a table of sixteen IP addresses for the currently selected axis, plus an index chosen from
 * a combo box. The constructor fills each row of tableLayoutPanel3 with an index label and an
 * IPAddressControl whose Tag is its row. m_ListIpAddressControl keeps the editors in row order, so
 * every handler can address row i directly. Load copies values from AppSettings.AxisInfoList into
 * the rows, and each text change is compared with AxisInfoListOriginal to colour the row. Save
 * writes the rows back to every axis, while the file and drive handlers move the same sixteen
 * addresses to a text file or over SCL commands.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using log4net;
    using ELLATRO.ControlHelper;
    using IPAddressEditor;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using ELLATRO.SSQuickTuner.Model;
    using ELLATRO.WinControl;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Shown as a dialog: Save sets DialogResult to OK after updating AppSettings, and Cancel
    /// closes through the button's own DialogResult.
    /// </summary>
    public class IPTableForUSBDriveForm : BaseForm
    {
        /// <summary>
        /// One label per row, holding the row number as its text; it is only filled in the
        /// constructor.
        /// </summary>
        private List<Label> m_IpAddressNameList = new List<Label>();
        /// <summary>
        /// Row-ordered address editors. Position i matches both the table row and the editor's Tag,
        /// and selects IP_ADDRESS_A through IP_ADDRESS_P in every handler (i=0 is A, i=15 is P).
        /// </summary>
        private List<IPAddressControl> m_ListIpAddressControl = new List<IPAddressControl>();

        /// <summary>
        /// Its items come from AppEnum.IpAddressIndexEnum, and the numeric value of the selected
        /// item is stored as CANID on save.
        /// </summary>
        public MyComboBox cmb_IPAddressIndex;
        /// <summary>
        /// Enables or disables a single row's editor. Indexes outside 0..RowCount-1 are ignored, so
        /// callers may pass any int. The bound uses the table's RowCount, which equals the list
        /// length because the constructor adds one editor per row.
        /// </summary>
        public void SetIPAddressEnable(int index, bool enabled)
        {
            if (index >= 0 && index < tableLayoutPanel3.RowCount)
            {
                m_ListIpAddressControl[index].Enabled = enabled;
            }
        }

        public IPTableForUSBDriveForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.InitializeComponent();

            // InitializeComponent must run first, because RowCount is only set there; with
            // RowCount 16 this loop builds 16 label/editor pairs.
            for (int i = 0; i < tableLayoutPanel3.RowCount; i++)
            {
                Label ipaddressname = new Label();
                ipaddressname.AutoSize = false;
                ipaddressname.Size = new Size(60, 21);
                ipaddressname.TextAlign = ContentAlignment.MiddleCenter;
                ipaddressname.Text = i.ToString();
                m_IpAddressNameList.Add(ipaddressname);

                tableLayoutPanel3.Controls.Add(ipaddressname, 0, i);
                IPAddressControl ipax = new IPAddressControl();
                ipax.Width = 150;
                // The row index stored here is cast back to int by
                // IPAddressEditControl_TextChanged to pick which original field to compare
                // against.
                ipax.Tag = i;
                // Subscribed before any text is set, so Load's later assignments fire the
                // comparison and colour each row.
                ipax.TextChanged += new EventHandler(IPAddressEditControl_TextChanged);
                m_ListIpAddressControl.Add(ipax);
                tableLayoutPanel3.Controls.Add(ipax, 1, i);
            }

            //默认值类型改为 AppEnum.IpAddressIndexEnum
            ComboBoxHelper.BindComboBox(cmb_IPAddressIndex, typeof(AppEnum.IpAddressIndexEnum));
            ComboBoxHelper.ShowDefaultValue(cmb_IPAddressIndex, AppEnum.IpAddressIndexEnum.Index0.ToString());
            // Called directly so the combo is coloured against the original CANID right after the
            // default is shown.
            Cmb_IPAddressIndex_SelectedIndexChanged(null, null);

            // A null sender makes the handler return at once, so this call changes nothing.
            IPAddressEditControl_TextChanged(null, null);
        }
        /// <summary>
        /// Looks up the stored original address for the row that raised the event and passes both
        /// strings to CheckIPAddress. The original is read at CurrentSelectAxis - 1, so
        /// CurrentSelectAxis is one-based. A Tag outside 0..15 leaves orgIPAdd empty.
        /// </summary>
        private void IPAddressEditControl_TextChanged(object sender, EventArgs e)
        {
            // A null sender comes from the constructor's direct call, where there is no row to
            // check.
            if (sender == null)
                return;


            IPAddressControl ipaddress = sender as IPAddressControl;

            int index = (int)ipaddress.Tag;
            string txtIPAdd = string.Empty;
            string orgIPAdd = string.Empty;

            txtIPAdd = ipaddress.Text;
            // Row 0 maps to IP_ADDRESS_A, row 1 to B, and so on through row 15 to P, the same
            // mapping that Load and Save use.
            switch ((int)ipaddress.Tag)
            {
                case 0:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_A.Value;
                    break;
                case 1:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_B.Value;
                    break;
                case 2:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_C.Value;
                    break;
                case 3:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_D.Value;
                    break;
                case 4:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_E.Value;
                    break;
                case 5:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_F.Value;
                    break;
                case 6:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_G.Value;
                    break;
                case 7:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_H.Value;
                    break;
                case 8:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_I.Value;
                    break;
                case 9:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_J.Value;
                    break;
                case 10:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_K.Value;
                    break;
                case 11:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_L.Value;
                    break;
                case 12:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_M.Value;
                    break;
                case 13:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_N.Value;
                    break;
                case 14:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_O.Value;
                    break;
                case 15:
                    orgIPAdd = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IP_ADDRESS_P.Value;
                    break;
            }

            CheckIPAddress(ipaddress, txtIPAdd, orgIPAdd);

        }

        /// <summary>
        /// Colours the editor DataChanged when its text differs from the original and DataSynOK
        /// when they are equal. The comparison is an exact, case-sensitive string match.
        /// </summary>
        private void CheckIPAddress(IPAddressControl ipaddress, string txtIPAdd, string orgIPAdd)
        {
            // With no drive connected, the colour is left as it was.
            if (!AppState.DriveIsConnected)
                return;


            if (!txtIPAdd.Equals(orgIPAdd))
            {
                ipaddress.BackColor = AppSettings.DataChanged;
            }
            else
            {
                ipaddress.BackColor = AppSettings.DataSynOK;
            }
        }

        /// <summary>
        /// Runs when the form is first shown. It applies the current language, then fills the rows
        /// from the working copy AxisInfoList rather than the original, so every difference is
        /// highlighted by the TextChanged handler.
        /// </summary>
        private void IPTableForUSBDriveForm_Load(object sender, EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);

            // Without UI data for the selected axis, the rows keep their empty text and the combo
            // keeps Index0.
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData == null)
            {
                return;
            }

            var UIData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;

            m_ListIpAddressControl[0].Text = UIData.IP_ADDRESS_A.Value;

            m_ListIpAddressControl[1].Text = UIData.IP_ADDRESS_B.Value;

            m_ListIpAddressControl[2].Text = UIData.IP_ADDRESS_C.Value;

            m_ListIpAddressControl[3].Text = UIData.IP_ADDRESS_D.Value;

            m_ListIpAddressControl[4].Text = UIData.IP_ADDRESS_E.Value;

            m_ListIpAddressControl[5].Text = UIData.IP_ADDRESS_F.Value;

            m_ListIpAddressControl[6].Text = UIData.IP_ADDRESS_G.Value;

            m_ListIpAddressControl[7].Text = UIData.IP_ADDRESS_H.Value;

            m_ListIpAddressControl[8].Text = UIData.IP_ADDRESS_I.Value;

            m_ListIpAddressControl[9].Text = UIData.IP_ADDRESS_J.Value;

            m_ListIpAddressControl[10].Text = UIData.IP_ADDRESS_K.Value;

            m_ListIpAddressControl[11].Text = UIData.IP_ADDRESS_L.Value;

            m_ListIpAddressControl[12].Text = UIData.IP_ADDRESS_M.Value;

            m_ListIpAddressControl[13].Text = UIData.IP_ADDRESS_N.Value;

            m_ListIpAddressControl[14].Text = UIData.IP_ADDRESS_O.Value;

            m_ListIpAddressControl[15].Text = UIData.IP_ADDRESS_P.Value;

            // CANID
            ComboBoxHelper.ShowDefaultValue(this.cmb_IPAddressIndex, UIData.CANID.Value.ToString());
        }

        /// <summary>
        /// Writes the sixteen addresses to a text file as 66 decimal lines: four octet lines per
        /// row in row order, then two checksum lines. A row that is not four dot-separated parts
        /// stops the export with a message naming the row, and nothing is written.
        /// </summary>
        private void btnExportToFile_Click(object sender, EventArgs e)
        {
            string strMsg = string.Empty;
            string strCaption = string.Empty;

            // open file dialog
            SaveFileDialog openFileDialog = new SaveFileDialog();
            openFileDialog.Filter = "txt|*.txt";
            // A freshly created dialog has an empty InitialDirectory, so this branch sets it to
            // the executable's path each time.
            if (openFileDialog.InitialDirectory == string.Empty)
            {
                openFileDialog.InitialDirectory = Application.ExecutablePath;
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Convert to byte
                List<byte> iplist = new List<byte>();
                for (int i = 0; i < m_ListIpAddressControl.Count; i++)
                {
                    // RemoveEmptyEntries drops empty parts, so a half-filled address such as
                    // "10..1." yields only two parts and is rejected below.
                    string[] ipvalue = m_ListIpAddressControl[i].Text.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                    if (ipvalue.Length == 4
                        && ipvalue[0].Length > 0 && ipvalue[1].Length > 0 && ipvalue[2].Length > 0 && ipvalue[3].Length > 0)
                    {
                        // Convert.ToByte accepts only decimal text from 0 to 255.
                        iplist.Add(Convert.ToByte(ipvalue[0]));
                        iplist.Add(Convert.ToByte(ipvalue[1]));
                        iplist.Add(Convert.ToByte(ipvalue[2]));
                        iplist.Add(Convert.ToByte(ipvalue[3]));
                    }
                    else
                    {
                        strMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressAtPosition.ToString() + string.Format("地址{0} 不正确！", i));
                        strCaption = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(strMsg, strCaption
                            , MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }

                // Add Checksum
                int checksum = 0;
                // The checksum is the plain sum of the 64 octets. It is at most 64 × 255 = 16320,
                // so it always fits in the two bytes written after them.
                for (int i = 0; i < iplist.Count; i++)
                {
                    checksum += iplist[i];
                }
                iplist.Add((byte)(checksum / 256));
                iplist.Add((byte)(checksum % 256));

                // List To String
                StringBuilder sbip = new StringBuilder();
                // One byte per line in decimal, which is the layout btnIPAddressFileImport_Click
                // splits on line breaks.
                for (int i = 0; i < iplist.Count; i++)
                {
                    sbip.AppendLine(iplist[i].ToString());
                }

                // Save To File
                try
                {
                    // Overwrites the chosen file; write errors are shown in a message box instead
                    // of propagating.
                    using (StreamWriter outfile = new StreamWriter(openFileDialog.FileName))
                    {
                        outfile.Write(sbip.ToString());
                        outfile.Flush();
                    }
                }
                catch (Exception ex)
                {
                    strCaption = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(ex.Message, strCaption
                        , MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Queries the drive for each row with an SCL read of register CANA..CANP (65 is 'A', so
        /// row 0 is CANA and row 15 is CANP) and puts each non-empty reply into the row as is. Runs
        /// on the UI thread with a 100 ms pause after each query, so 16 rows block the form for at
        /// least 1.6 s.
        /// </summary>
        private void IPTableForUSBDriveForm_SDO_Read_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tableLayoutPanel3.RowCount; i++)
            {
                char ch = (char)(65 + i);
                string addr = string.Format("CAN{0}", ch);
                string cmd = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(addr, addr + "?");
                Thread.Sleep(100);
                // An empty reply leaves the row's current text in place.
                if (cmd.Length > 0)
                {
                    m_ListIpAddressControl[i].Text = cmd;
                }
            }
        }

        /// <summary>
        /// Sends rows 1..14 to the drive one at a time as SCL assignments. It stops at the first
        /// row that fails validation or whose reply does not end in OK; rows before that point have
        /// already been sent.
        /// </summary>
        private void IPTableForUSBDriveForm_SDO_Write_Click(object sender, EventArgs e)
        {
            // Only rows 1 to 14 are written; rows 0 and 15 are the ones the IP table menu keeps
            // disabled on this dialog.
            for (int i = 1; i < m_ListIpAddressControl.Count - 1; i++)
            {
                string valip = m_ListIpAddressControl[i].Text;
                // The invalid row receives focus so the user can correct it; no message is shown.
                if (!ValidateIP(valip))
                {
                    m_ListIpAddressControl[i].Focus();
                    m_ListIpAddressControl[i].Select();
                    return;
                }

                // Same register naming as the read handler: row 1 is CANB and row 14 is CANO.
                char ch = (char)(65 + i);
                string addr = string.Format("CAN{0}", ch);
                string[] ips = valip.Split('.');

                List<int> listip = new List<int>();
                for (int a = 0; a < ips.Length; a++)
                {
                    listip.Add(Convert.ToInt32(ips[a].ToString()));
                }

                string hex = string.Format("{0}{1}{2}{3}", listip[0].ToString("X2"), listip[1].ToString("X2"), listip[2].ToString("X2"), listip[3].ToString("X2"));
                int wirteToController = Convert.ToInt32(hex, 16);

                string scl = string.Format("{0}={1}", addr, wirteToController);

                // The reply must end with OK; anything else shows a message and skips the
                // remaining rows.
                string responce = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(scl);
                if (!responce.EndsWith("OK"))
                {
                    MessageBox.Show("IP地址: " + valip + " 发送到驱动器CAN_B后返回异常！");
                    return;
                }
            }
        }

        /// <summary>
        /// IP校验
        /// </summary>
        /// <param name="ip">IP</param>
        /// <returns></returns>
        private bool ValidateIP(string ip)
        {
            // The pattern comes from the shared RegularExpressions.IP_ADDRESS constant. An empty
            // string is rejected before the regex runs, and the text is trimmed before matching,
            // so surrounding spaces do not fail it.
            Regex rex = new Regex(ELLATRO.SSQuickTuner.Common.RegularExpressions.IP_ADDRESS);
            bool rtn = true;
            if (ip == "" || !rex.IsMatch(ip.Trim()))
            {
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// The Cancel button's DialogResult of Cancel closes the dialog without touching
        /// AppSettings.
        /// </summary>
        private void IPTableForUSBDriveForm_Cancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the sixteen rows and the selected index into the UI data of every axis, not only
        /// the selected one, then sets DialogResult to OK. The designer gives this button
        /// DialogResult.Cancel, which WinForms applies before raising Click, so the dialog closes
        /// with OK when this finishes, or with Cancel on the early return when no drive model is
        /// selected.
        /// </summary>
        private void IPTableForUSBDriveForm_Save_Click(object sender, EventArgs e)
        {

            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            int ipindex = 0;

            // With no selection, index 0 is saved; otherwise the item's Value is parsed into
            // IpAddressIndexEnum, and its numeric value becomes CANID.
            ComboBoxItem ipindexom = (ComboBoxItem)this.cmb_IPAddressIndex.SelectedItem;
            if (ipindexom == null)
            {
                ipindex = 0;
            }
            else
            {
                ipindex = (int)Enum.Parse(typeof(AppEnum.IpAddressIndexEnum), ipindexom.Value.ToString());
            }

            // AxisNumber_NR bounds the loop, so AxisInfoList must hold at least that many entries,
            // each with non-null OneAxisUIData.
            for (int i = 0; i < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; i++)
            {

                // UpdateUI
                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_A.Value = m_ListIpAddressControl[0].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_B.Value = m_ListIpAddressControl[1].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_C.Value = m_ListIpAddressControl[2].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_D.Value = m_ListIpAddressControl[3].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_E.Value = m_ListIpAddressControl[4].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_F.Value = m_ListIpAddressControl[5].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_G.Value = m_ListIpAddressControl[6].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_H.Value = m_ListIpAddressControl[7].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_I.Value = m_ListIpAddressControl[8].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_J.Value = m_ListIpAddressControl[9].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_K.Value = m_ListIpAddressControl[10].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_L.Value = m_ListIpAddressControl[11].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_M.Value = m_ListIpAddressControl[12].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_N.Value = m_ListIpAddressControl[13].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_O.Value = m_ListIpAddressControl[14].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.IP_ADDRESS_P.Value = m_ListIpAddressControl[15].Text;

                AppSettings.AxisInfoList[i].OneAxisUIData.CANID.Value = ipindex;
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads a file in the export layout: exactly 66 non-empty lines, each a byte from 0 to
        /// 255. The first 64 are octets and the last two are the checksum's high and low bytes. Any
        /// deviation shows a message and leaves every row untouched, since rows are rewritten only
        /// after all checks pass.
        /// </summary>
        private void btnIPAddressFileImport_Click(object sender, EventArgs e)
        {
            string strMsg = string.Empty;
            string strCaption = string.Empty;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "txt|*.txt";
            if (openFileDialog1.InitialDirectory == string.Empty)
            {
                openFileDialog1.InitialDirectory = Application.ExecutablePath;
            }

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string strIPAddressDatas = string.Empty;

                    using (StreamReader inputFile = new StreamReader(openFileDialog1.FileName))
                    {
                        strIPAddressDatas = inputFile.ReadToEnd();
                    }

                    // Splitting on CR and LF separately with RemoveEmptyEntries accepts both CRLF
                    // and LF line endings and skips blank lines.
                    string[] strArrayIPData = strIPAddressDatas.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    if (strArrayIPData.Length != 66)
                    {
                        strMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressFileDataError.ToString());
                        strCaption = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(strMsg, strCaption
                            , MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // Check Sum
                    int checksum = 0;
                    List<byte> iplist = new List<byte>();
                    byte itemp = 0;

                    for (int i = 0; i < strArrayIPData.Length; i++)
                    {
                        // Values outside 0..255 and non-numeric lines fail here.
                        if (byte.TryParse(strArrayIPData[i], out itemp))
                        {
                            // Only the first 64 values count toward the checksum; the last two are
                            // the stored checksum itself.
                            if (i < strArrayIPData.Length - 2)
                            {
                                checksum += itemp;
                            }

                            iplist.Add(itemp);
                        }
                        else
                        {
                            strMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressFileDataError.ToString());
                            strCaption = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                            MessageBox.Show(strMsg, strCaption
                                , MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                    }

                    if (checksum != (iplist[64] * 256 + iplist[65]))
                    {
                        strMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressFileCheckSumError.ToString());
                        strCaption = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(strMsg, strCaption
                            , MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // Row i takes entries 4i to 4i+3, so row 2 takes entries 8 to 11. Each
                    // assignment fires the TextChanged colouring.
                    for (int i = 0; i < m_ListIpAddressControl.Count; i++)
                    {
                        m_ListIpAddressControl[i].Text = string.Format("{0}.{1}.{2}.{3}",
                            iplist[i * 4], iplist[i * 4 + 1], iplist[i * 4 + 2], iplist[i * 4 + 3]);
                    }
                }
                catch (Exception ex)
                {
                    strCaption = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(ex.Message, strCaption
                        , MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Colours the combo by comparing the selected index's numeric value with the original
        /// CANID of the selected axis, using DataSyncHelper with the shared sync colours and white.
        /// A missing selection counts as 0.
        /// </summary>
        private void Cmb_IPAddressIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItem loadtimeitem = (ComboBoxItem)this.cmb_IPAddressIndex.SelectedItem;
            int txtval = -1;
            if (loadtimeitem == null)
            {
                txtval = 0;
            }
            else
            {
                txtval = (int)Enum.Parse(typeof(AppEnum.IpAddressIndexEnum), loadtimeitem.Value.ToString());
            }

            int orgVal = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.CANID.Value;
            DataSyncHelper.SetControlDataSyncColor(this.cmb_IPAddressIndex, txtval, orgVal,
                AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Disposes the designer components when disposing is true, then lets BaseForm release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件声明

        /// <summary>
        /// The RowCount of this panel, set in InitializeComponent, fixes how many rows the
        /// constructor builds and bounds both SetIPAddressEnable and the drive read loop.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btnIPAddressFileExport;
        private System.Windows.Forms.Button btnIPAddressFileImport;
        private System.Windows.Forms.Button IPTableForUSBDriveForm_SDO_Write;
        private System.Windows.Forms.Button IPTableForUSBDriveForm_SDO_Read;
        private System.Windows.Forms.Label lbl_After;
        private System.Windows.Forms.Label lbl_Before;
        private System.Windows.Forms.Button IPTableForUSBDriveForm_Cancel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button IPTableForUSBDriveForm_Save;
        private System.Windows.Forms.GroupBox groupBox2;
        #endregion

        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: sets the table to 16 equal rows and wires the buttons. Write to Drive
        /// calls the write handler, Export to File calls btnExportToFile_Click, and the hidden Read
        /// From Drive and SDO Read buttons call the SDO read and write handlers respectively.
        /// </summary>
        private void InitializeComponent()
        {
            this.IPTableForUSBDriveForm_SDO_Write = new System.Windows.Forms.Button();
            this.btnIPAddressFileExport = new System.Windows.Forms.Button();
            this.IPTableForUSBDriveForm_SDO_Read = new System.Windows.Forms.Button();
            this.IPTableForUSBDriveForm_Cancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_After = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Before = new System.Windows.Forms.Label();
            this.IPTableForUSBDriveForm_Save = new System.Windows.Forms.Button();
            this.btnIPAddressFileImport = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmb_IPAddressIndex = new ELLATRO.WinControl.MyComboBox();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // IPTableForUSBDriveForm_SDO_Write
            // 
            this.IPTableForUSBDriveForm_SDO_Write.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.IPTableForUSBDriveForm_SDO_Write.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.IPTableForUSBDriveForm_SDO_Write.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.IPTableForUSBDriveForm_SDO_Write.Location = new System.Drawing.Point(314, 388);
            this.IPTableForUSBDriveForm_SDO_Write.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.IPTableForUSBDriveForm_SDO_Write.Name = "IPTableForUSBDriveForm_SDO_Write";
            this.IPTableForUSBDriveForm_SDO_Write.Size = new System.Drawing.Size(128, 33);
            this.IPTableForUSBDriveForm_SDO_Write.TabIndex = 41;
            this.IPTableForUSBDriveForm_SDO_Write.Text = "Write to Drive";
            this.IPTableForUSBDriveForm_SDO_Write.UseVisualStyleBackColor = true;
            this.IPTableForUSBDriveForm_SDO_Write.Click += new System.EventHandler(this.IPTableForUSBDriveForm_SDO_Write_Click);
            // 
            // btnIPAddressFileExport
            // 
            this.btnIPAddressFileExport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnIPAddressFileExport.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnIPAddressFileExport.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.btnIPAddressFileExport.Location = new System.Drawing.Point(314, 430);
            this.btnIPAddressFileExport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIPAddressFileExport.Name = "btnIPAddressFileExport";
            this.btnIPAddressFileExport.Size = new System.Drawing.Size(128, 33);
            this.btnIPAddressFileExport.TabIndex = 40;
            this.btnIPAddressFileExport.Text = "Export to File";
            this.btnIPAddressFileExport.UseVisualStyleBackColor = true;
            this.btnIPAddressFileExport.Click += new System.EventHandler(this.btnExportToFile_Click);
            // 
            // IPTableForUSBDriveForm_SDO_Read
            // 
            this.IPTableForUSBDriveForm_SDO_Read.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.IPTableForUSBDriveForm_SDO_Read.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.IPTableForUSBDriveForm_SDO_Read.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.IPTableForUSBDriveForm_SDO_Read.Location = new System.Drawing.Point(314, 141);
            this.IPTableForUSBDriveForm_SDO_Read.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.IPTableForUSBDriveForm_SDO_Read.Name = "IPTableForUSBDriveForm_SDO_Read";
            this.IPTableForUSBDriveForm_SDO_Read.Size = new System.Drawing.Size(128, 33);
            this.IPTableForUSBDriveForm_SDO_Read.TabIndex = 39;
            this.IPTableForUSBDriveForm_SDO_Read.Text = "SDO Read";
            this.IPTableForUSBDriveForm_SDO_Read.UseVisualStyleBackColor = true;
            this.IPTableForUSBDriveForm_SDO_Read.Visible = false;
            this.IPTableForUSBDriveForm_SDO_Read.Click += new System.EventHandler(this.IPTableForUSBDriveForm_SDO_Write_Click);
            // 
            // IPTableForUSBDriveForm_Cancel
            // 
            this.IPTableForUSBDriveForm_Cancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.IPTableForUSBDriveForm_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.IPTableForUSBDriveForm_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.IPTableForUSBDriveForm_Cancel.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.IPTableForUSBDriveForm_Cancel.Location = new System.Drawing.Point(314, 514);
            this.IPTableForUSBDriveForm_Cancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.IPTableForUSBDriveForm_Cancel.Name = "IPTableForUSBDriveForm_Cancel";
            this.IPTableForUSBDriveForm_Cancel.Size = new System.Drawing.Size(128, 33);
            this.IPTableForUSBDriveForm_Cancel.TabIndex = 35;
            this.IPTableForUSBDriveForm_Cancel.Text = "Cancel";
            this.IPTableForUSBDriveForm_Cancel.UseVisualStyleBackColor = true;
            this.IPTableForUSBDriveForm_Cancel.Click += new System.EventHandler(this.IPTableForUSBDriveForm_Cancel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 14);
            this.label4.TabIndex = 37;
            this.label4.Text = "IP Address";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_After
            // 
            this.lbl_After.AutoSize = true;
            this.lbl_After.Location = new System.Drawing.Point(27, 71);
            this.lbl_After.Name = "lbl_After";
            this.lbl_After.Size = new System.Drawing.Size(38, 14);
            this.lbl_After.TabIndex = 36;
            this.lbl_After.Text = "Index";
            this.lbl_After.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.5F));
            this.tableLayoutPanel3.Location = new System.Drawing.Point(14, 99);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 16;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(287, 448);
            this.tableLayoutPanel3.TabIndex = 34;
            // 
            // lbl_Before
            // 
            this.lbl_Before.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lbl_Before.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Before.Location = new System.Drawing.Point(12, 606);
            this.lbl_Before.Name = "lbl_Before";
            this.lbl_Before.Size = new System.Drawing.Size(350, 36);
            this.lbl_Before.TabIndex = 42;
            this.lbl_Before.Text = "Note: Please make sure there are no conflicts of ip addresses for every drive on" +
                " the network, if IP Address Conflicts, the drive will not get a valid ip addres" +
                "s";
            // 
            // IPTableForUSBDriveForm_Save
            // 
            this.IPTableForUSBDriveForm_Save.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.IPTableForUSBDriveForm_Save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.IPTableForUSBDriveForm_Save.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.IPTableForUSBDriveForm_Save.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.IPTableForUSBDriveForm_Save.Location = new System.Drawing.Point(314, 471);
            this.IPTableForUSBDriveForm_Save.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.IPTableForUSBDriveForm_Save.Name = "IPTableForUSBDriveForm_Save";
            this.IPTableForUSBDriveForm_Save.Size = new System.Drawing.Size(128, 33);
            this.IPTableForUSBDriveForm_Save.TabIndex = 35;
            this.IPTableForUSBDriveForm_Save.Text = "Save";
            this.IPTableForUSBDriveForm_Save.UseVisualStyleBackColor = true;
            this.IPTableForUSBDriveForm_Save.Click += new System.EventHandler(this.IPTableForUSBDriveForm_Save_Click);
            // 
            // btnIPAddressFileImport
            // 
            this.btnIPAddressFileImport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnIPAddressFileImport.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnIPAddressFileImport.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.btnIPAddressFileImport.Location = new System.Drawing.Point(314, 99);
            this.btnIPAddressFileImport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnIPAddressFileImport.Name = "btnIPAddressFileImport";
            this.btnIPAddressFileImport.Size = new System.Drawing.Size(128, 33);
            this.btnIPAddressFileImport.TabIndex = 38;
            this.btnIPAddressFileImport.Text = "Read From Drive";
            this.btnIPAddressFileImport.UseVisualStyleBackColor = true;
            this.btnIPAddressFileImport.Visible = false;
            this.btnIPAddressFileImport.Click += new System.EventHandler(this.IPTableForUSBDriveForm_SDO_Read_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmb_IPAddressIndex);
            this.groupBox2.Location = new System.Drawing.Point(15, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(158, 50);
            this.groupBox2.TabIndex = 131;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Index";
            // 
            // cmb_IPAddressIndex
            // 
            this.cmb_IPAddressIndex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_IPAddressIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_IPAddressIndex.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.cmb_IPAddressIndex.FormattingEnabled = true;
            this.cmb_IPAddressIndex.Location = new System.Drawing.Point(6, 20);
            this.cmb_IPAddressIndex.Name = "cmb_IPAddressIndex";
            this.cmb_IPAddressIndex.Size = new System.Drawing.Size(113, 23);
            this.cmb_IPAddressIndex.TabIndex = 31;
            this.cmb_IPAddressIndex.SelectedIndexChanged += new System.EventHandler(this.Cmb_IPAddressIndex_SelectedIndexChanged);
            // 
            // IPTableForUSBDriveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 651);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lbl_Before);
            this.Controls.Add(this.IPTableForUSBDriveForm_SDO_Write);
            this.Controls.Add(this.btnIPAddressFileExport);
            this.Controls.Add(this.IPTableForUSBDriveForm_SDO_Read);
            this.Controls.Add(this.btnIPAddressFileImport);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_After);
            this.Controls.Add(this.IPTableForUSBDriveForm_Save);
            this.Controls.Add(this.IPTableForUSBDriveForm_Cancel);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.Name = "IPTableForUSBDriveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IP Address Table Configuration";
            this.Load += new System.EventHandler(this.IPTableForUSBDriveForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
