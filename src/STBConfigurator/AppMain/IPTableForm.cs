/*
 * Builds a dialog that edits a table of 16 IPv4 addresses, one per row, and moves that table
 * between the form, a drive reached through the shared AppSettings.CurrentCommunicationWrapper,
 * and text files. The constructor fills tableLayoutPanel1 with an index label and an
 * IPAddressControl per row, and every transfer walks m_IPAddressList in row order, four bytes per
 * address, followed by a two-byte sum of those bytes with the high byte first. The Load handler
 * decides from the model flag and ARMBuildID whether groupBoxIPFilter is enabled. The read and
 * download handlers check that state to decide whether the filter rate travels inside the table
 * frame, in a separate command, or not at all. Most device exchanges save the wrapper's
 * ExecuteTimeOut, set their own, and put the old value back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using IPAddressEditor;
using ELLATRO.Comm.Core;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    public class IPTableForm : Form
    {
        /// <summary>
        /// Upper bound checked against rate bytes read from the drive; a larger value makes the
        /// form fall back to a rate of 5.
        /// </summary>
        private int m_ACLLimitNum = 255;
        /// <summary>
        /// One label per table row, showing the row's zero-based index, which is also the position
        /// number used in error messages.
        /// </summary>
        private List<Label> m_IPLabelList;
        /// <summary>
        /// One address editor per row; list order is the order of the bytes on the wire and in
        /// files, so entry i owns bytes i*4 to i*4+3.
        /// </summary>
        private List<IPAddressControl> m_IPAddressList;

        private IContainer components = null;
        private Button buttonCancel;
        private Label labelNote;
        private Label labelIndex;
        private Label labelIPAddress;
        private Button buttonDownloadIPTable;
        private Button buttonReadIPTable;
        private Button buttonLoadIPTableLocalFile;
        private Button buttonSaveLocalFile;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBoxIPFilter;
        private MyNumericUpDown myUpDownIPFilterRate;
        private Label labelIPFilterRateUnit;
        private Button buttonLoadDefaultIP;

        public IPTableForm()
        {
            InitializeComponent();

            m_IPLabelList = new List<Label>();
            m_IPAddressList = new List<IPAddressControl>();

            // RowCount is set to 16 inside InitializeComponent, so that call must come first or no
            // rows would be built; 16 rows give the 64 address bytes every frame and file expects.
            for (int i = 0; i < tableLayoutPanel1.RowCount; i++)
            {
                Label label = new Label();
                label.AutoSize = false;
                label.Size = new Size(60, 21);
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.Text = i.ToString();
                m_IPLabelList.Add(label);
                tableLayoutPanel1.Controls.Add(label, 0, i);

                IPAddressControl ipAddressTextBoxIP = new IPAddressControl();
                ipAddressTextBoxIP.Width = 150;
                if (i == 0)
                {
                    ipAddressTextBoxIP.Enabled = false; // 第一个IP PLC不需要修改
                }
                m_IPAddressList.Add(ipAddressTextBoxIP);
                tableLayoutPanel1.Controls.Add(ipAddressTextBoxIP, 1, i);
            }
        }

        /// <summary>
        /// IPAddress can be arranged for specified positions for Ethernet Confighelper to support TCP and UDP.
        /// </summary>
        public void SetIPAddressEnable(int index, bool enabled)
        {
            // Out-of-range indexes are ignored silently rather than throwing, so callers need not
            // check the row count themselves.
            if ((index < 0) || (index >= tableLayoutPanel1.RowCount))
            {
                return;
            }
            m_IPAddressList[index].Enabled = enabled;
        }

        private void IPTableForm_Load(object sender, EventArgs e)
        {
            // Runs before the filter check so the localized texts are in place when the form first
            // shows.
            Language.SetLanguage(this);

            // Example: with the model flag set, build 100 is enabled because it is neither at
            // least 65536 nor below 30; build 70000 is disabled because it is below 7798800 and at
            // least 65536; build 7798791 falls in that same disabled range but is re-enabled by
            // its explicit match. With the flag cleared the group is always disabled.
            if (AppSettings.CurrentSelectedDriveModelInfo.IPRecoveryTimeConfigurable_YN &&
                (!(AppSettings.ARMBuildID < 7798800 && (AppSettings.ARMBuildID >= 65536 || AppSettings.ARMBuildID < 30)) ||
                (AppSettings.ARMBuildID == 7798791)))
            {
                // The read and download handlers read this Enabled value later, so it acts as
                // shared state for them.
                groupBoxIPFilter.Enabled = true;
            }
            else
            {
                groupBoxIPFilter.Enabled = false;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        private void buttonReadIPTable_Click(object sender, EventArgs e)
        {
            // Reading works over TCP or UDP, while downloading further down is allowed only over
            // UDP.
            if (AppSettings.CurrentCommunicationWrapper.CommunicationType != EnumCommunicationType.TCP
                && AppSettings.CurrentCommunicationWrapper.CommunicationType != EnumCommunicationType.UDP)
            {
                return;
            }

            // 1 发
            // 读取IP地址表
            List<byte> listByteCommand = new List<byte>() { 0, 0x17 };
            // The command is the two bytes 0 and 0x17; a good reply must echo them as its first
            // two bytes.
            List<byte> listByteResponse = new List<byte>();
            int sum = 0;

            // The wrapper is shared application-wide, so its timeout is saved here and restored
            // right after the call; otherwise later commands elsewhere would inherit the short 200
            // ms limit.
            var commTimeout = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 200; // 超时200ms
            // The expected length 68 is 2 echoed header bytes, 64 address bytes for 16 rows, and 2
            // checksum bytes.
            bool b = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(listByteCommand, ReturnActionFunction.EthernetACLAction, 68, ref listByteResponse);
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = commTimeout;
            // A short reply or a wrong header is handled in the else branch with a no-response
            // message.
            if ((listByteResponse.Count >= 68) && (listByteResponse[0] == 0) && (listByteResponse[1] == 0x17)) // IP地址读取成功
            {
                // Dropping the header makes index 0 the first address byte, so the sum below
                // covers every byte before the last two and is compared with those two read as
                // high*256+low; for example, address bytes totalling 1000 must end with 3 and 232.
                listByteResponse.RemoveRange(0, 2);

                // 1.1 计算
                for (int i = 0; i < listByteResponse.Count - 2; i++)
                {
                    sum += listByteResponse[i];
                }

                // 1.2 回
                if (sum != listByteResponse[listByteResponse.Count - 2] * 256 + listByteResponse[listByteResponse.Count - 1])
                {
                    string strError = Language.GetMessage(AppEnum.DefinedMessage.IPTableUploadFailedChecksumError.ToString()); // "Upload IP Address Table failed! Please check! (Checksum error)";
                    string strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()); //"Error";
                    MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Entry i is built from bytes i*4 to i*4+3, so entry 2 shows bytes 8 to 11 as
                    // dotted decimal.
                    for (int i = 0; i < m_IPAddressList.Count; i++)
                    {
                        m_IPAddressList[i].Text = string.Format("{0}.{1}.{2}.{3}",
                                                                listByteResponse[i * 4],
                                                                listByteResponse[i * 4 + 1],
                                                                listByteResponse[i * 4 + 2],
                                                                listByteResponse[i * 4 + 3]);
                    }

                    // 更新IP地址限制频率控件的值
                    if (listByteResponse.Count >= 68)
                    {
                        // Only this build packs the rate into the table frame. With a 68-byte
                        // remainder, Count-4 is index 64, the byte right after the last address,
                        // which lines up with the rate and reserved byte the download adds for the
                        // same build.
                        if (AppSettings.ARMBuildID == 7798791) // 特殊版本
                        {
                            if (listByteResponse[listByteResponse.Count - 4] > m_ACLLimitNum)
                            {
                                myUpDownIPFilterRate.Value = 5;
                            }
                            else
                            {
                                myUpDownIPFilterRate.Value = listByteResponse[listByteResponse.Count - 4];
                            }
                        }
                    }
                }
            }
            else
            {
                // Covers both a reply shorter than 68 bytes and one whose first two bytes are not
                // 0 and 0x17.
                string strError = Language.GetMessage(AppEnum.DefinedMessage.IPTableDownloadFailedNoResponseOrBadResponse.ToString());
                string strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = commTimeout;

            // 4.2 读取当前的IP地址限制频率
            if (groupBoxIPFilter.Enabled && (AppSettings.ARMBuildID != 7798791))
            {
                // Other builds with the filter group enabled fetch the rate with a separate
                // command 0, 83, which returns a 3-byte reply holding the value in its third byte.
                // This call runs under the timeout restored above.
                AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>() { 0, 83 }, ReturnActionFunction.EthernetACLAction, 3, ref listByteResponse);
                // The rate control keeps its previous value when the header does not match or the
                // reply is short.
                if ((listByteResponse.Count >= 3) && (listByteResponse[0] == 0) && (listByteResponse[1] == 83)) // 包头正确
                {
                    if (listByteResponse[2] > m_ACLLimitNum)
                    {
                        myUpDownIPFilterRate.Value = 5;
                    }
                    else
                    {
                        myUpDownIPFilterRate.Value = listByteResponse[2];
                    }
                }
            }
        }

        private void buttonDownloadIPTable_Click(object sender, EventArgs e)
        {
            string strError = string.Empty;
            string strinfo = string.Empty;

            // Downloading is allowed only over UDP; any other connection type returns without a
            // message.
            if (AppSettings.CurrentCommunicationWrapper.CommunicationType != EnumCommunicationType.UDP)
            {
                return;
            }

            // Clears leftover received bytes so that an earlier reply is not taken as the answer
            // to this frame.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            List<byte> listByteCommand = new List<byte>();
            listByteCommand.Add(0);
            listByteCommand.Add(0x18);
            // 发 1 下载IP地址
            for (int i = 0; i < m_IPAddressList.Count; i++)
            {
                // RemoveEmptyEntries drops empty parts, so a text such as "192..1.5" yields three
                // sections and is rejected by the count check below.
                string[] strSections = m_IPAddressList[i].Text.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                if ((strSections.Length == 4) && (strSections[0].Length > 0) && (strSections[1].Length > 0) && (strSections[2].Length > 0) && (strSections[3].Length > 0))
                {
                    listByteCommand.Add(Convert.ToByte(strSections[0]));
                    listByteCommand.Add(Convert.ToByte(strSections[1]));
                    listByteCommand.Add(Convert.ToByte(strSections[2]));
                    listByteCommand.Add(Convert.ToByte(strSections[3]));
                }
                else
                {
                    // The position appended is the zero-based row index, matching the number shown
                    // in that row's label.
                    strError = Language.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressAtPosition.ToString()) + string.Format("{0}", i); //"Invalid IP Address at position : ";
                    strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // 1.2 IP限制频率
            if (AppSettings.ARMBuildID == 7798791)
            {
                // For this build the frame carries the rate and a reserved zero byte after the 64
                // address bytes, and both bytes are included in the checksum below.
                listByteCommand.Add((byte)myUpDownIPFilterRate.Value);
                listByteCommand.Add(0); // 保留
            } // 其它版本不需要该参数    

            // 1.3 校验
            int sum = 0;
            // The sum starts at index 2 so the two command header bytes are left out, matching how
            // the read handler sums only the bytes after the header.
            for (int i = 2; i < listByteCommand.Count; i++)
            {
                sum = sum + listByteCommand[i];
            }
            // High byte first; the largest possible sum, 66 bytes of 255, is 16830, so two bytes
            // always hold it. For example, a sum of 1000 is sent as 3 and 232.
            listByteCommand.Add((byte)(sum / 256)); // 校验和(高位在前)
            listByteCommand.Add((byte)(sum % 256));

            // 2 等待回
            var commTimeout = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            List<byte> listByteResponse = new List<byte>();
            // A longer 2000 ms limit is used for the write, and the shared timeout is restored
            // right after.
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 2000;
            AppSettings.CurrentCommunicationWrapper.ExecuteCommand(listByteCommand, ReturnActionFunction.EthernetACLAction, 3, ref listByteResponse);
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = commTimeout;
            if (listByteResponse.Count >= 3)
            {
                // The third reply byte 6 counts as acceptance, 21 as a checksum rejection, and any
                // other value as neither.
                if (listByteResponse[2] == 6)
                {
                    // When the filter group is enabled on builds other than 7798791, this branch
                    // does not return. Control falls through to the separate rate write, so the
                    // success message is shown only once, after both writes succeed.
                    if (!groupBoxIPFilter.Enabled || (AppSettings.ARMBuildID == 7798791)) // 特殊版本只能写IPAdress和IP接口频率一起写
                    {
                        strError = Language.GetMessage(AppEnum.DefinedMessage.IPTableDownloadSucceed.ToString());//"Download IP Address Table succeed!";
                        strinfo = Language.GetMessage(AppEnum.DefinedMessage.Info.ToString());//"Information";
                        MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (listByteResponse[2] == 21)
                {
                    // The drive rejected the frame's checksum, so the rate write below is skipped.
                    strError = Language.GetMessage(AppEnum.DefinedMessage.IPTableDownloadFailedCheckSum.ToString()); // "Download IP Address Table failed! Please check! (Checksum error)";
                    strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    strError = Language.GetMessage(AppEnum.DefinedMessage.IPTableDownloadFailedWithoutNAKOrACK.ToString());
                    strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            } // end 2
            else
            {
                // No usable reply arrived within the 2000 ms limit, so the rate write is skipped.
                strError = Language.GetMessage(AppEnum.DefinedMessage.IPTableDownloadFailedWithoutResponse.ToString());//"Download IP Address Table Failed! Without response!";
                strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = commTimeout;

            // 写IP地址限制频率
            if (groupBoxIPFilter.Enabled && (AppSettings.ARMBuildID != 7798791))
            {
                // The separate rate write is the three-byte command 0, 0x52, then the rate. The
                // rate control's 5 to 100 range keeps the cast to byte in range.
                listByteCommand = new List<byte>();
                listByteCommand.Add(0);
                listByteCommand.Add(0x52);
                listByteCommand.Add((byte)myUpDownIPFilterRate.Value);

                commTimeout = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
                // The shared timeout is set to 500 ms for this write only and restored right
                // after.
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 500;// 超时500ms
                AppSettings.CurrentCommunicationWrapper.ExecuteCommand(listByteCommand, ReturnActionFunction.EthernetACLAction, 3, ref listByteResponse);
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = commTimeout;

                if (listByteResponse.Count >= 3)
                {
                    // Here any third byte other than 6 is reported as a failure; the checksum case
                    // is not told apart because this command carries no checksum.
                    if (listByteResponse[2] == 6)
                    {
                        strError = Language.GetMessage(AppEnum.DefinedMessage.IPTableDownloadSucceed.ToString()); //"Download IP Address Table succeed!";
                        strinfo = Language.GetMessage(AppEnum.DefinedMessage.Info.ToString());
                        MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        strError = Language.GetMessage(AppEnum.DefinedMessage.IPTableDownloadFailedWithoutNAKOrACK.ToString());
                        strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    strError = Language.GetMessage(AppEnum.DefinedMessage.IPTableDownloadFailedWithoutResponse.ToString()); //"Download IP Address Table Failed! Please check!";
                    strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        private void buttonLoadIPTableLocalFile_Click(object sender, EventArgs e)
        {
            string strError = string.Empty;
            string strinfo = string.Empty;

            // The file must use the format written by the save handler: 66 decimal values, one per
            // line, 64 address bytes followed by the two checksum bytes.
            OpenFileDialog saveFileDialog = new OpenFileDialog();
            saveFileDialog.Filter = "All Files|*.txt";
            if (saveFileDialog.InitialDirectory == string.Empty)
            {
                saveFileDialog.InitialDirectory = Application.ExecutablePath;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // 从文本中转换成bin的过程
                    string strInput = string.Empty;
                    // Reading the whole file inside the try block lets an unreadable or missing
                    // file end in the error box below instead of an unhandled exception.
                    using (StreamReader inputStreamReader = new StreamReader(saveFileDialog.FileName))
                    {
                        strInput = inputStreamReader.ReadToEnd();
                    }

                    // Splitting on both CR and LF with empty entries removed accepts either line
                    // ending and ignores blank lines.
                    string[] vContent = strInput.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    if (vContent.Length != 66) // 长度不对返回
                    {
                        strError = Language.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressFileDataError.ToString());
                        strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // 转换内容
                    int valueCmp = 0;
                    List<byte> listByteValue = new List<byte>();
                    byte byteValue = 0;
                    for (int i = 0; i < vContent.Length; i++)
                    {
                        // Each line must parse as 0 to 255. Only the first 64 values go into the
                        // running sum, because the last two are the stored checksum.
                        if (byte.TryParse(vContent[i], out byteValue))
                        {
                            if (i < vContent.Length - 2)
                            {
                                valueCmp = valueCmp + byteValue;
                            }
                            listByteValue.Add(byteValue);
                        }
                        else
                        {
                            strError = Language.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressFileDataError.ToString());
                            strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                            MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // 校验和校验
                    if (valueCmp != (listByteValue[64] * 256 + listByteValue[65]))
                    {
                        strError = Language.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressFileCheckSumError.ToString());
                        strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // 显示IP地址，校验不校验，通信部分可校验
                    for (int i = 0; i < m_IPAddressList.Count; i++)
                    {
                        // The addresses are written into the editors only after the whole file has
                        // passed both checks, so a bad file leaves the current table unchanged.
                        m_IPAddressList[i].Text = string.Format("{0}.{1}.{2}.{3}",
                                                                listByteValue[i * 4],
                                                                listByteValue[i * 4 + 1],
                                                                listByteValue[i * 4 + 2],
                                                                listByteValue[i * 4 + 3]);
                    }
                }
                catch (Exception exception)
                {
                    strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(exception.Message, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buttonSaveLocalFile_Click(object sender, EventArgs e)
        {
            string strError = string.Empty;
            string strinfo = string.Empty;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "All Files|*.txt";
            if (saveFileDialog.InitialDirectory == string.Empty)
            {
                saveFileDialog.InitialDirectory = Application.ExecutablePath;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // 1 从IP地址中生成列表
                // strIP-->listByteCommand，根据用户的输入
                List<byte> listByteCommand = new List<byte>();
                // The disabled first row is still written, because the loop reads every editor
                // regardless of its Enabled state.
                for (int i = 0; i < m_IPAddressList.Count; i++)
                {
                    string[] strSections = m_IPAddressList[i].Text.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    if ((strSections.Length == 4) && (strSections[0].Length > 0) && (strSections[1].Length > 0) && (strSections[2].Length > 0) && (strSections[3].Length > 0))
                    {
                        listByteCommand.Add(Convert.ToByte(strSections[0]));
                        listByteCommand.Add(Convert.ToByte(strSections[1]));
                        listByteCommand.Add(Convert.ToByte(strSections[2]));
                        listByteCommand.Add(Convert.ToByte(strSections[3]));
                    }
                    else
                    {
                        strError = Language.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressAtPosition.ToString()) + string.Format("{0}", i); //"Invalid IP Address at position : ";
                        strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // 2.2 校验
                int sum = 0;
                // Unlike the download frame, this sum starts at index 0 because the file has no
                // command header, and no rate byte is stored.
                for (int i = 0; i < listByteCommand.Count; i++)
                {
                    sum = sum + listByteCommand[i];
                }
                // High byte first, the same order the load handlers read back as
                // listByteValue[64]*256 + listByteValue[65].
                listByteCommand.Add((byte)(sum / 256));      // 校验和
                listByteCommand.Add((byte)(sum % 256));

                // 3 保存文件
                StringBuilder strBuilder = new StringBuilder();
                // Writes one decimal value per line, 66 lines in total, which is exactly the count
                // the load handlers require.
                for (int i = 0; i < listByteCommand.Count; i++)
                {
                    strBuilder.AppendLine(listByteCommand[i].ToString());
                }

                try
                {
                    // File write errors are reported in a message box rather than propagated.
                    using (StreamWriter streamWrite = new StreamWriter(saveFileDialog.FileName))
                    {
                        streamWrite.Write(strBuilder.ToString());
                        streamWrite.Flush();
                    }
                }
                catch (Exception exception)
                {
                    strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(exception.Message, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void myUpDownIPFilterRate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void buttonLoadDefaultIP_Click(object sender, EventArgs e)
        {
            string strError = string.Empty;
            string strinfo = string.Empty;
            try
            {
                // The file is looked up under a Reference folder beside the application and uses
                // the same 66-line format as the load-from-file handler. A missing file ends in
                // the catch block's error box.
                string strFilePath = string.Format("{0}/Reference/DefaultIPAddress.txt", Application.StartupPath);
                // 从文本中转换成bin的过程
                string strInput = string.Empty;
                using (StreamReader inputStreamReader = new StreamReader(strFilePath))
                {
                    strInput = inputStreamReader.ReadToEnd();
                }

                // Blank lines and either line ending are tolerated, as in the load-from-file
                // handler.
                string[] vContent = strInput.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (vContent.Length != 66) // 长度不对返回
                {
                    strError = Language.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressFileDataError.ToString());
                    strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 转换内容
                int valueCmp = 0;
                List<byte> listByteValue = new List<byte>();
                byte byteValue = 0;
                for (int i = 0; i < vContent.Length; i++)
                {
                    if (byte.TryParse(vContent[i], out byteValue))
                    {
                        if (i < vContent.Length - 2)
                        {
                            valueCmp = valueCmp + byteValue;
                        }
                        listByteValue.Add(byteValue);
                    }
                    else
                    {
                        strError = Language.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressFileDataError.ToString());
                        strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // 校验和校验
                if (valueCmp != (listByteValue[64] * 256 + listByteValue[65]))
                {
                    // The 64 address bytes must sum to the two stored bytes read as high*256+low.
                    strError = Language.GetMessage(AppEnum.DefinedMessage.InvalidIPAddressFileCheckSumError.ToString());
                    strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(strError, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 显示IP地址，校验不校验，通信部分可校验
                for (int i = 0; i < m_IPAddressList.Count; i++)
                {
                    // The editors are filled only after the length, parse and checksum checks have
                    // all passed.
                    m_IPAddressList[i].Text = string.Format("{0}.{1}.{2}.{3}",
                                                            listByteValue[i * 4],
                                                            listByteValue[i * 4 + 1],
                                                            listByteValue[i * 4 + 2],
                                                            listByteValue[i * 4 + 3]);
                }
            }
            catch (Exception exception)
            {
                strinfo = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                MessageBox.Show(exception.Message, strinfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets RowCount to 16, which the constructor relies on. The cancel button's DialogResult
        /// closes the form when it is shown modally, even though its Click handler does nothing,
        /// and the rate control is limited to 5 to 100 with a start value of 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new Button();
            this.labelNote = new Label();
            this.labelIndex = new Label();
            this.labelIPAddress = new Label();
            this.buttonDownloadIPTable = new Button();
            this.buttonReadIPTable = new Button();
            this.buttonLoadIPTableLocalFile = new Button();
            this.buttonSaveLocalFile = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBoxIPFilter = new GroupBox();
            this.myUpDownIPFilterRate = new MyNumericUpDown();
            this.labelIPFilterRateUnit = new Label();
            this.buttonLoadDefaultIP = new Button();
            this.groupBoxIPFilter.SuspendLayout();
            ((ISupportInitialize)(this.myUpDownIPFilterRate)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderColor = Color.Gray;
            this.buttonCancel.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new Point(252, 200);
            this.buttonCancel.Margin = new Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(110, 28);
            this.buttonCancel.TabIndex = 25;
            this.buttonCancel.Text = "";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // labelNote
            // 
            this.labelNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelNote.Font = new Font(FontFamily.GenericSansSerif, 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelNote.Location = new Point(12, 428);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new Size(350, 36);
            this.labelNote.TabIndex = 26;
            this.labelNote.Text = "";
            // 
            // labelIndex
            // 
            this.labelIndex.Location = new Point(22, 9);
            this.labelIndex.Name = "labelIndex";
            this.labelIndex.Size = new Size(53, 34);
            this.labelIndex.TabIndex = 27;
            this.labelIndex.Text = "";
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Location = new Point(130, 20);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new Size(65, 14);
            this.labelIPAddress.TabIndex = 28;
            this.labelIPAddress.Text = "";
            // 
            // buttonDownloadIPTable
            // 
            this.buttonDownloadIPTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonDownloadIPTable.FlatAppearance.BorderColor = Color.Gray;
            this.buttonDownloadIPTable.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonDownloadIPTable.Location = new Point(252, 92);
            this.buttonDownloadIPTable.Margin = new Padding(3, 4, 3, 4);
            this.buttonDownloadIPTable.Name = "buttonDownloadIPTable";
            this.buttonDownloadIPTable.Size = new Size(110, 28);
            this.buttonDownloadIPTable.TabIndex = 30;
            this.buttonDownloadIPTable.Text = "";
            this.buttonDownloadIPTable.UseVisualStyleBackColor = true;
            this.buttonDownloadIPTable.Click += new EventHandler(this.buttonDownloadIPTable_Click);
            // 
            // buttonReadIPTable
            // 
            this.buttonReadIPTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonReadIPTable.FlatAppearance.BorderColor = Color.Gray;
            this.buttonReadIPTable.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonReadIPTable.Location = new Point(252, 56);
            this.buttonReadIPTable.Margin = new Padding(3, 4, 3, 4);
            this.buttonReadIPTable.Name = "buttonReadIPTable";
            this.buttonReadIPTable.Size = new Size(110, 28);
            this.buttonReadIPTable.TabIndex = 29;
            this.buttonReadIPTable.Text = "";
            this.buttonReadIPTable.UseVisualStyleBackColor = true;
            this.buttonReadIPTable.Click += new EventHandler(this.buttonReadIPTable_Click);
            // 
            // buttonLoadIPTableLocalFile
            // 
            this.buttonLoadIPTableLocalFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonLoadIPTableLocalFile.FlatAppearance.BorderColor = Color.Gray;
            this.buttonLoadIPTableLocalFile.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonLoadIPTableLocalFile.Location = new Point(252, 128);
            this.buttonLoadIPTableLocalFile.Margin = new Padding(3, 4, 3, 4);
            this.buttonLoadIPTableLocalFile.Name = "buttonLoadIPTableLocalFile";
            this.buttonLoadIPTableLocalFile.Size = new Size(110, 28);
            this.buttonLoadIPTableLocalFile.TabIndex = 32;
            this.buttonLoadIPTableLocalFile.Text = "";
            this.buttonLoadIPTableLocalFile.UseVisualStyleBackColor = true;
            this.buttonLoadIPTableLocalFile.Click += new EventHandler(this.buttonLoadIPTableLocalFile_Click);
            // 
            // buttonSaveLocalFile
            // 
            this.buttonSaveLocalFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonSaveLocalFile.FlatAppearance.BorderColor = Color.Gray;
            this.buttonSaveLocalFile.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveLocalFile.Location = new Point(252, 164);
            this.buttonSaveLocalFile.Margin = new Padding(3, 4, 3, 4);
            this.buttonSaveLocalFile.Name = "buttonSaveLocalFile";
            this.buttonSaveLocalFile.Size = new Size(110, 28);
            this.buttonSaveLocalFile.TabIndex = 31;
            this.buttonSaveLocalFile.Text = "";
            this.buttonSaveLocalFile.UseVisualStyleBackColor = true;
            this.buttonSaveLocalFile.Click += new EventHandler(this.buttonSaveLocalFile_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 71.5F));
            this.tableLayoutPanel1.Location = new Point(12, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tableLayoutPanel1.Size = new Size(222, 379);
            this.tableLayoutPanel1.TabIndex = 33;
            // 
            // groupBoxIPFilter
            // 
            this.groupBoxIPFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBoxIPFilter.Controls.Add(this.myUpDownIPFilterRate);
            this.groupBoxIPFilter.Controls.Add(this.labelIPFilterRateUnit);
            this.groupBoxIPFilter.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIPFilter.Location = new Point(12, 467);
            this.groupBoxIPFilter.Name = "groupBoxIPFilter";
            this.groupBoxIPFilter.Size = new Size(222, 49);
            this.groupBoxIPFilter.TabIndex = 34;
            this.groupBoxIPFilter.TabStop = false;
            this.groupBoxIPFilter.Text = "";
            // 
            // myUpDownIPFilterRate
            // 
            this.myUpDownIPFilterRate.DefaultValue = 0D;
            this.myUpDownIPFilterRate.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.myUpDownIPFilterRate.Increment = 1D;
            this.myUpDownIPFilterRate.IsEmpty = false;
            this.myUpDownIPFilterRate.Location = new Point(25, 21);
            this.myUpDownIPFilterRate.Maximum = 100D;
            this.myUpDownIPFilterRate.Minimum = 5D;
            this.myUpDownIPFilterRate.Name = "myUpDownIPFilterRate";
            this.myUpDownIPFilterRate.Size = new Size(120, 22);
            this.myUpDownIPFilterRate.TabIndex = 0;
            this.myUpDownIPFilterRate.TextAlign = HorizontalAlignment.Center;
            this.myUpDownIPFilterRate.Value = 10D;
            this.myUpDownIPFilterRate.ValueChanged += new EventHandler(this.myUpDownIPFilterRate_ValueChanged);
            // 
            // labelIPFilterRateUnit
            // 
            this.labelIPFilterRateUnit.AutoSize = true;
            this.labelIPFilterRateUnit.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelIPFilterRateUnit.Location = new Point(151, 23);
            this.labelIPFilterRateUnit.Name = "labelIPFilterRateUnit";
            this.labelIPFilterRateUnit.Size = new Size(51, 14);
            this.labelIPFilterRateUnit.TabIndex = 28;
            this.labelIPFilterRateUnit.Text = "";
            // 
            // buttonLoadDefaultIP
            // 
            this.buttonLoadDefaultIP.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonLoadDefaultIP.FlatAppearance.BorderColor = Color.Gray;
            this.buttonLoadDefaultIP.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonLoadDefaultIP.Location = new Point(252, 20);
            this.buttonLoadDefaultIP.Margin = new Padding(3, 4, 3, 4);
            this.buttonLoadDefaultIP.Name = "buttonLoadDefaultIP";
            this.buttonLoadDefaultIP.Size = new Size(110, 28);
            this.buttonLoadDefaultIP.TabIndex = 29;
            this.buttonLoadDefaultIP.Text = "";
            this.buttonLoadDefaultIP.UseVisualStyleBackColor = true;
            this.buttonLoadDefaultIP.Click += new EventHandler(this.buttonLoadDefaultIP_Click);
            // 
            // IPTableForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(374, 528);
            this.Controls.Add(this.groupBoxIPFilter);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonLoadIPTableLocalFile);
            this.Controls.Add(this.buttonSaveLocalFile);
            this.Controls.Add(this.buttonDownloadIPTable);
            this.Controls.Add(this.buttonLoadDefaultIP);
            this.Controls.Add(this.buttonReadIPTable);
            this.Controls.Add(this.labelIPAddress);
            this.Controls.Add(this.labelIndex);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font(FontFamily.GenericSansSerif, 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IPTableForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.IPTableForm_Load);
            this.groupBoxIPFilter.ResumeLayout(false);
            this.groupBoxIPFilter.PerformLayout();
            ((ISupportInitialize)(this.myUpDownIPFilterRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    } // end class
} // end namespace
