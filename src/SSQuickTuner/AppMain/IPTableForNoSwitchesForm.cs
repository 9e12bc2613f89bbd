/*
 * Reads a drive's 16-entry IP table over UDP, lets the user change the server address, and writes
 * the table back to the drive or to a text file; it can also load the table from a file. The 16
 * entries are kept as dotted text in IPList; entry 0 is mirrored in the read-only netdrive box and
 * entry 1 in the editable server box. On the wire and in the file, the table is 64 address bytes
 * followed by a two-byte checksum: the sum of those bytes, high byte first. The Load handler turns
 * Upload and Save off, and only a successful Download turns them back on. The address recovery
 * time is read and written with separate commands, and only when the selected drive model allows
 * it to be configured.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using static ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class IPTableForNoSwitchesForm : BaseForm
    {
        /// <summary>
        /// Gates the Upload and Save buttons through SetDownloadUploadButtonEnable. It stays false
        /// until a download has passed its length, header and checksum checks.
        /// </summary>
        private bool IsIPTableLoad = false;        
        List<Label> LabelList;
        /// <summary>
        /// Holds the 16 table entries as dotted text, 4 bytes each, so entry i occupies bytes i*4
        /// to i*4+3 of the 64-byte table. Every encode and decode loop relies on this count of 16.
        /// </summary>
        List<IPAddressEditor.IPAddressControl> IPList;

        public IPTableForNoSwitchesForm()
        {
            IsIPTableLoad = false;
            LabelList = new List<Label>();
            IPList = new List<IPAddressEditor.IPAddressControl>();

            this.InitializeComponent();

            // Builds the 16 entry controls up front, so IPList always has 16 items before any
            // load, download, upload or save indexes into it.
            for (int i = 0; i < 16; i++)
            {
                IPAddressEditor.IPAddressControl ipaddress = new IPAddressEditor.IPAddressControl();
                ipaddress.Width = 150;

                // Entry 0 is the netdrive's own address. It is disabled to match the read-only
                // ip_Netdrive box set below.
                if (i == 0)
                {
                    ipaddress.Enabled = false;
                }

                IPList.Add(ipaddress);
            }

            // Only the server address is meant to be edited; Upload and Save copy ip_Server back
            // into entry 1 before encoding.
            ip_Netdrive.Enabled = false;
            ip_Server.Enabled = true;
        }

        #region Private Method

        /// <summary>
        /// Despite its name, this toggles Upload and Save. Download and Load IP Table stay
        /// available at all times.
        /// </summary>
        private void SetDownloadUploadButtonEnable(bool iEnable)
        {
            btn_Upload.Enabled = iEnable;
            btn_SaveToFile.Enabled = iEnable;
        }

        #endregion
        /// <summary>
        /// Restores the fixed editing rule for the two visible boxes: netdrive read-only, server
        /// editable.
        /// </summary>
        public void SetIPAddressEnable(int index, bool enabled)
        {
            ip_Netdrive.Enabled = false; 
            ip_Server.Enabled = true;
        }

        #region InnerEvent

        private void IPTableForm_Load(object sender, EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this as Form);

            // The recovery group's Enabled state also decides whether Download and Upload send the
            // extra recovery-time commands, so this drive-model flag controls those exchanges.
            if (AppSettings.CurrentSelectedDriveModelInfo.IPRecoveryTimeConfigurable_YN)
            {
                grp_Recovery.Enabled = true;
            }
            else
            {
                grp_Recovery.Enabled = false;
            }
            // Shows the address currently used for communication until a download or file load
            // replaces it with the table's entry 1.
            ip_Server.Text = AppSettings.CurrentCommunicationWrapper.Address;
            // IsIPTableLoad is false at this point on a fresh form, so Upload and Save start
            // disabled.
            SetDownloadUploadButtonEnable(IsIPTableLoad);
        }

        private void btn_LoadFromFile_Click(object sender, EventArgs e)
        {
            string tmpMessageText   = string.Empty;
            string tmpCaptionText   = string.Empty;
            OpenFileDialog AddOf    = new OpenFileDialog();
            AddOf.Filter            = "Total IP Table Files|*.txt|All Files|*.*";
            if (AddOf.InitialDirectory == string.Empty) AddOf.InitialDirectory = Application.ExecutablePath;
            if (AddOf.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string tmpTotalString = string.Empty;
                    using (System.IO.StreamReader SR = new System.IO.StreamReader(AddOf.FileName))
                    {
                        tmpTotalString = SR.ReadToEnd();
                    }                    
                    // Save writes one decimal number per line, so splitting on both CR and LF and
                    // dropping empty entries gives one string per byte for either line ending.
                    string[] tmpStringList = tmpTotalString.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    // A table file must hold exactly 66 values: 16 entries × 4 bytes = 64 address
                    // bytes, plus 2 checksum bytes.
                    if (tmpStringList.Length != 66)
                    {
                        tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressFileDataError.ToString());
                        tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                  
                    //  Check the CheckSum
                    int          sum         = 0;
                    List<byte>   tmpRET      = new List<byte>();
                    byte         tmpOneParam = 0;
                    for (int i = 0; i < tmpStringList.Length; i++)
                    {
                        // TryParse accepts only 0–255. Any other text, or a value such as 256,
                        // rejects the whole file.
                        if (byte.TryParse(tmpStringList[i], out tmpOneParam))
                        {
                            // Only the first 64 values go into the sum; the last two are the
                            // stored checksum.
                            if (i < tmpStringList.Length - 2) sum += tmpOneParam;
                            tmpRET.Add(tmpOneParam);
                        }
                        else
                        {
                            tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressFileDataError.ToString());
                            tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                            MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    if (sum != tmpRET[64] * 256 + tmpRET[65])
                    {
                        tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressFileCheckSumError.ToString());
                        tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    

                    ////  Show IP Table on the Form
                    for (int i = 0; i < IPList.Count; i++)
                    {
                        // Rebuilds each entry from its four consecutive bytes. For example, entry
                        // 1 uses bytes 4 to 7.
                        IPList[i].Text = string.Format("{0}.{1}.{2}.{3}", tmpRET[i * 4], tmpRET[i * 4 + 1], tmpRET[i * 4 + 2], tmpRET[i * 4 + 3]);
                    }
                    // Copies entries 1 and 0 into the visible server and netdrive boxes. A loaded
                    // file does not change the recovery time.
                    ip_Server.Text = IPList[1].Text;
                    ip_Netdrive.Text = IPList[0].Text;
                    IsIPTableLoad = true;
                }
                catch (Exception ex)
                {
                    tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(ex.Message, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btn_Download_Click(object sender, EventArgs e)
        {
            // The IP table commands are sent only over a UDP connection; for any other connection
            // type the click does nothing.
            if (AppSettings.CurrentCommunicationWrapper.CommunicationType != Comm.Core.EnumCommunicationType.UDP)
            {
                return;
            }
            List<byte> tmpRET       = new List<byte>();

            // The shared wrapper's timeout is changed for this exchange only, and every exit path
            // below puts the saved value back.
            uint originalTimeout = ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 200;
            //  Download IP Table
            bool isDecteted = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>() { 0, 23 }, AppSettings.returnActionFunction.EthernetACLAction, 68, ref tmpRET);

            // A good reply echoes the command bytes 0 and 23 and has at least 68 bytes: a 2-byte
            // echo, the 64-byte table and a 2-byte checksum.
            if (tmpRET.Count >= 68 && tmpRET[0] == 0 && tmpRET[1] == 23)
            {
                // Drops the echo so the table starts at index 0, matching the file layout and the
                // IPList indexing.
                tmpRET.RemoveRange(0, 2);
                int sum = 0;
                // Sums everything except the last two bytes. With a plain 68-byte reply this is
                // exactly the 64 table bytes.
                for (int i = 0; i < tmpRET.Count - 2; i++)
                {
                    sum += tmpRET[i];
                }

                if (sum != tmpRET[tmpRET.Count - 2] * 256 + tmpRET[tmpRET.Count - 1])
                {
                    ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
                    string tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableUploadFailedChecksumError.ToString());
                    string tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //  Show IP Table on the Form
                for (int i = 0; i < IPList.Count; i++)
                {
                    IPList[i].Text = string.Format("{0}.{1}.{2}.{3}", tmpRET[i * 4], tmpRET[i * 4 + 1], tmpRET[i * 4 + 2], tmpRET[i * 4 + 3]);
                }
                ip_Server.Text = IPList[1].Text;
                ip_Netdrive.Text = IPList[0].Text;
                // After the echo is removed, 68 or more bytes remain only if the reply held at
                // least 70. In that case the byte fourth from the end becomes the recovery time,
                // and a later recovery-time read can override it.
                if (tmpRET.Count >= 68) nud_Time.Value = tmpRET[tmpRET.Count - 4];
            }
            else
            {
                ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
                string tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedNoResponseOrBadResponse.ToString());
                string tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;

            //  Download Recovery Time
            if (grp_Recovery.Enabled)
            {
                // The table exchange has already restored the timeout, so this saves the same
                // value again before setting the short 50 wait.
                originalTimeout = ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
                ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 50;
                AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>() { 0, 83 }, AppSettings.returnActionFunction.EthernetACLAction, 3, ref tmpRET);
                // Reply layout for command 83: echo bytes 0 and 83, then the recovery time in byte
                // 2. With any other reply the table download still counts as a success.
                if (tmpRET.Count >= 3 && tmpRET[0] == 0 && tmpRET[1] == 83)
                {
                    nud_Time.Value = tmpRET[2];
                }
            }
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;

            // Reaching here means the table passed its checks, so Upload and Save are now allowed.
            IsIPTableLoad = true;
            SetDownloadUploadButtonEnable(IsIPTableLoad);
        }

        private void btn_Upload_Click(object sender, EventArgs e)
        {
            string  tmpMessageText  = string.Empty;
            string  tmpCaptionText  = string.Empty;
            if (AppSettings.CurrentCommunicationWrapper.CommunicationType != Comm.Core.EnumCommunicationType.UDP)
            {
                return;
            }
            // Clears any bytes already waiting on the connection so they are not taken as the
            // reply to this upload.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();            
            // Copies the edited server address into entry 1 so it is encoded with the rest of the
            // table.
            IPList[1].Text = ip_Server.Text;

            //  Upload IP Table
            List<byte> tmpDataList      = new List<byte>();
            // Frame layout: command bytes 0 and 24, the 64 table bytes, then the 2 checksum bytes,
            // 68 bytes in total.
            tmpDataList.Add(0);
            tmpDataList.Add(24);
            for (int i = 0; i < IPList.Count; i++)
            {
                // RemoveEmptyEntries means text like "1..2.3" splits into three parts and is
                // rejected instead of producing an empty octet.
                string[] subbuf = IPList[i].Text.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (subbuf.Length == 4
                    && subbuf[0].Length > 0
                    && subbuf[1].Length > 0
                    && subbuf[2].Length > 0
                    && subbuf[3].Length > 0)
                {
                    tmpDataList.Add(Convert.ToByte(subbuf[0]));
                    tmpDataList.Add(Convert.ToByte(subbuf[1]));
                    tmpDataList.Add(Convert.ToByte(subbuf[2]));
                    tmpDataList.Add(Convert.ToByte(subbuf[3]));
                }
                else
                {
                    // The error message names the failing entry by its 0-based index, for example
                    // IP1 for the server entry.
                    tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressAtPosition.ToString()) + string.Format("IP{0}", i);
                    tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            int     sum         = 0;
            // Starts at index 2 so the command bytes are left out. The checksum covers only the 64
            // address bytes, the same as in the file and the download check.
            for (int i = 2; i < tmpDataList.Count; i++)
            {
                sum +=  tmpDataList[i];
            }
            // The largest possible sum is 64 × 255 = 16320. This is below 65536, so the high and
            // low bytes always hold it without loss.
            tmpDataList.Add((byte)(sum / 256));
            tmpDataList.Add((byte)(sum % 256));


            List<byte>  tmpRET  = new List<byte>();
            uint originalTimeout = ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            // The upload uses a longer 2000 wait than the 200 used for the download.
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 2000;
            AppSettings.CurrentCommunicationWrapper.ExecuteCommand(tmpDataList, AppSettings.returnActionFunction.EthernetACLAction, 3, ref tmpRET);
            if (tmpRET.Count >= 3)
            {
                // Byte 2 of the reply is the drive's verdict: 6 (ACK) means accepted and 21 (NAK)
                // means a checksum mismatch. Any other value is reported as neither.
                if (tmpRET[2] == 6)
                {
                    // With the recovery time not configurable, an accepted table ends the upload
                    // here. Otherwise the success message waits until the recovery time has also
                    // been accepted.
                    if (!grp_Recovery.Enabled)
                    {
                        ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
                        tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadSucceed.ToString());
                        tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString());
                        MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (tmpRET[2] == 21)
                {
                    ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
                    tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedCheckSum.ToString());
                    tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
                    tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedWithoutNAKOrACK.ToString());
                    tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
                tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedWithoutResponse.ToString());
                tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;

            //  Upload Recovery Time
            if (grp_Recovery.Enabled)
            {
                // Recovery-time frame: command bytes 0 and 82, then one byte holding the control's
                // value. The control's 5–100 range keeps it within a byte.
                tmpDataList = new List<byte>();
                tmpDataList.Add(0);
                tmpDataList.Add(82);
                tmpDataList.Add((byte)nud_Time.Value);

                // The timeout is set and restored around this single command, so the shared
                // wrapper keeps its original value once the handler returns.
                ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 500;
                AppSettings.CurrentCommunicationWrapper.ExecuteCommand(tmpDataList, AppSettings.returnActionFunction.EthernetACLAction, 3, ref tmpRET);
                ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
                if (tmpRET.Count >= 3)
                {
                    // The table was already accepted at this point. A failure reported here
                    // concerns only the recovery time.
                    if (tmpRET[2] == 6)
                    {
                        tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadSucceed.ToString());
                        tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString());
                        MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedWithoutNAKOrACK.ToString());
                        tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedWithoutResponse.ToString());
                    tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }            
        }

        private void btn_SaveToFile_Click(object sender, EventArgs e)
        {
            string tmpMessageText = string.Empty;
            string tmpCaptionText = string.Empty;

            SaveFileDialog tmpSaveFileDlg   = new SaveFileDialog();
            tmpSaveFileDlg.Filter           = "Total IP Table Files|*.txt|All Files|*.*";
            if (tmpSaveFileDlg.InitialDirectory == string.Empty) tmpSaveFileDlg.InitialDirectory = Application.ExecutablePath;
            if (tmpSaveFileDlg.ShowDialog() == DialogResult.OK)
            {
                //  Analyzing the data in Form 
                IPList[1].Text = ip_Server.Text;
                List<byte> tmpList = new List<byte>();
                for (int i = 0; i < IPList.Count; i++)
                {
                    string[] subbuf = IPList[i].Text.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    if (subbuf.Length == 4
                    && subbuf[0].Length > 0
                    && subbuf[1].Length > 0
                    && subbuf[2].Length > 0
                    && subbuf[3].Length > 0)
                    {
                        tmpList.Add(Convert.ToByte(subbuf[0]));
                        tmpList.Add(Convert.ToByte(subbuf[1]));
                        tmpList.Add(Convert.ToByte(subbuf[2]));
                        tmpList.Add(Convert.ToByte(subbuf[3]));
                    }
                    else
                    {
                        tmpMessageText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressAtPosition.ToString()) + string.Format("IP{0}", i);
                        tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(tmpMessageText, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                //  Generate data's checksum
                int sum = 0;
                // Same checksum rule as upload and download: the plain sum of the 64 address
                // bytes, written high byte first on the next lines.
                for (int i = 0; i < tmpList.Count; i++)
                {
                    sum += tmpList[i];
                }

                tmpList.Add((byte)(sum / 256));
                tmpList.Add((byte)(sum % 256));

                //Write Data to File
                StringBuilder strFileContent = new StringBuilder();
                // Writes one decimal byte per line, 66 lines in total, which is the exact count
                // and format that Load IP Table checks for.
                for (int i = 0; i < tmpList.Count; i++)
                {
                    strFileContent.AppendLine(tmpList[i].ToString());
                }
                try
                {
                    // Any existing file at the chosen path is overwritten. I/O errors are shown to
                    // the user rather than rethrown.
                    using (System.IO.StreamWriter SW = new System.IO.StreamWriter(tmpSaveFileDlg.FileName))
                    {
                        SW.Write(strFileContent.ToString());
                        SW.Flush();
                    }
                }
                catch (Exception ex)
                {
                    tmpCaptionText = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(ex.Message, tmpCaptionText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        
    }
}
