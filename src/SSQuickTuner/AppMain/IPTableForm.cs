/*
 * Edits a table of sixteen IPv4 addresses plus the numIPRecovery value, and moves the table
 * between the form, the drive and a text file. The constructor fills the two-column layout panel
 * with one numbered label and one address box per row. ipAddressList keeps those boxes in row
 * order, and the transfer routines map row n to bytes n × 4 to n × 4 + 3. Reading from the drive
 * sends command bytes 0x00 0x17 over TCP or UDP and checks a two-byte sum. It then takes the
 * numIPRecovery value either from the same reply or from a separate 0x00 0x53 request, depending
 * on the build ID. Writing sends 0x00 0x18 over UDP only, and for some builds follows an accepted
 * reply with a 0x00 0x52 request carrying that value, while files hold the 64 address bytes and
 * two sum bytes as 66 decimal lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using IPAddressEditor;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using ELLATRO.Comm.Core;
using DefinedMessage = ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class IPTableForm : BaseForm
    {
        /// <summary>
        /// Upper limit checked against drive-reported numIPRecovery bytes before they are shown; it
        /// equals that control's Maximum of 255.
        /// </summary>
        int iPRecoveryTimeMAX = 255;
        /// <summary>
        /// Row labels created by the constructor, kept in row order.
        /// </summary>
        private List<Label> idLabelList = new List<Label>();
        /// <summary>
        /// Address boxes in row order: index n is row n of the layout panel, so bytes n × 4 to n ×
        /// 4 + 3 of any transfer or file belong to it.
        /// </summary>
        private List<IPAddressControl> ipAddressList = new List<IPAddressControl>();

        public IPTableForm()
        {
            // Must run before the loop, because the loop bound ipTableLayoutPanel.RowCount (16) is
            // set in the designer code.
            InitializeComponent();

            for (int rowIndex = 0; rowIndex < this.ipTableLayoutPanel.RowCount; rowIndex++)
            {
                Label idLabel = new Label();
                idLabel.AutoSize = false;
                idLabel.Size = new Size(60, 21);
                idLabel.TextAlign = ContentAlignment.MiddleCenter;
                // The format "00#" pads to three digits: row 0 shows "000" and row 15 shows "015".
                idLabel.Text = rowIndex.ToString("00#");
                this.idLabelList.Add(idLabel);
                this.ipTableLayoutPanel.Controls.Add(idLabel, 0, rowIndex);
                IPAddressControl ipaddress = new IPAddressControl();
                ipaddress.Width = 150;

                // Row 0's box cannot be edited by the user, but Upload and Load still fill it and
                // Download and Save still read it.
                if (rowIndex == 0)
                {
                    ipaddress.Enabled = false;
                }

                this.ipAddressList.Add(ipaddress);
                this.ipTableLayoutPanel.Controls.Add(ipaddress, 1, rowIndex);
            }
        }

        /// <summary>
        /// An index outside 0 to RowCount - 1 is ignored rather than throwing; index 0 can
        /// re-enable the box the constructor disabled.
        /// </summary>
        public void SetIPAddressEnable(int index, bool enabled)
        {
            if ((index >= 0) && (index < this.ipTableLayoutPanel.RowCount))
            {
                this.ipAddressList[index].Enabled = enabled;
            }
        }

        private void IPTableForm_Load(object sender, EventArgs e)
        {
            // Applies the current language to the form's texts, which the designer code leaves
            // empty.
            AppSettings.GlobalLanguageHelper.SetLanguage(this);

			// 修改IP生效延时时间设置权限后，部分驱动器目前固件版本不支持修改该时间
			// 该时间只在支持该时间设置的驱动器上有效

            //看看是否可以配置权限位
            if (AppSettings.CurrentSelectedDriveModelInfo.IPRecoveryTimeConfigurable_YN &&
                (!(AppSettings.ARMBuildID < 7798800 && (AppSettings.ARMBuildID >= 65536 || AppSettings.ARMBuildID < 34))
                || AppSettings.ARMBuildID == 7798791))
            {

                // Reached when the model allows the setting and the build ID is at least 7798800,
                // from 34 up to 65535, or exactly 7798791. For example, ID 100 enables the group,
                // ID 70000 disables it, and 7798791 enables it although it is below 7798800.
                grpIPRecovery.Enabled = true;
            }
            else
            {
                // A disabled group also makes Upload and Download skip the separate 0x53 and 0x52
                // requests for the numIPRecovery value.
                grpIPRecovery.Enabled = false;
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        private void btnUploadFromDrive_Click(object sender, EventArgs e)
        {
            // Any link type other than TCP or UDP returns at once, with no message.
            if ((AppSettings.CurrentCommunicationWrapper.CommunicationType != EnumCommunicationType.TCP) &&
                (AppSettings.CurrentCommunicationWrapper.CommunicationType != EnumCommunicationType.UDP)
            )
            {
                return;
            }

            int checkSumExpected = 0;
            List<byte> returnMessageList = new List<byte>();

            // The wrapper is shared through AppSettings, so the saved timeout must be put back, or
            // every later command would keep the 200 wait.
            uint originalTimeout = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            // The reply wait is shortened to 200 for this read and put back once it is done.
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 200;

            // 指令 001117
            bool isSuccessful = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>() { 0x00, 0x17 }, AppSettings.returnActionFunction.EthernetACLAction, 68, ref returnMessageList);
            // The timeout is restored before the reply is inspected, so the early returns below
            // cannot leave it shortened.
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeout;
            // Needs at least 68 bytes with 0x00 0x17 echoed first: 2 header bytes, 16 × 4 address
            // bytes and 2 sum bytes.
            if ((returnMessageList.Count >= 68) && (returnMessageList[0] == 00) && (returnMessageList[1] == 0x17))
            {
                // After the header is dropped, index 0 is the first byte of row 0; a 68-byte reply
                // leaves 66.
                returnMessageList.RemoveRange(0, 2);

                //累加上位机接收到到数据
                for (int loop = 0; loop < (returnMessageList.Count - 2); loop++)
                {
                    // Adds every byte except the last two; with 66 bytes that is indices 0 to 63,
                    // the address bytes.
                    checkSumExpected += returnMessageList[loop];
                }

                //与最后两BYTE校验位比较，如不一致
                if (checkSumExpected != returnMessageList[returnMessageList.Count - 2] * 256 + returnMessageList[returnMessageList.Count - 1])
                {
                    // The last two bytes hold the sum high byte first, so a sum of 371 arrives as
                    // 1 and 115 (1 × 256 + 115). On a mismatch no box is changed.
                    string info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableUploadFailedChecksumError.ToString());
                    string caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                for (int loop = 0; loop < this.ipAddressList.Count; loop++)
                {
                    // Row 0 is filled here too, although the user cannot edit it.
                    this.ipAddressList[loop].Text = string.Format("{0}.{1}.{2}.{3}", returnMessageList[(loop * 4)], returnMessageList[(loop * 4 + 1)], returnMessageList[(loop * 4 + 2)], returnMessageList[(loop * 4 + 3)]);
                }

                

                // For build 7798791 the value sits in this reply four bytes from the end, matching
                // the layout Download builds for that build: value, 0x00, then the two sum bytes.
                // This needs at least 68 bytes after the header, so 70 received.
                if (returnMessageList.Count >= 68&& AppSettings.ARMBuildID == 7798791)
                {
                    if (returnMessageList[returnMessageList.Count - 4] > this.iPRecoveryTimeMAX)
                    {
                        // 5 is numIPRecovery's Minimum.
                        this.numIPRecovery.Value = 5;
                    }
                    else
                    {
                        this.numIPRecovery.Value = returnMessageList[returnMessageList.Count - 4];
                    }
                }

            }
            else
            {
                // A short reply or a wrong header lands here; no box is changed and the second
                // request is skipped.
                string info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedNoResponseOrBadResponse.ToString());
                string caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            //处理IP恢复时间
            if (this.grpIPRecovery.Enabled && !(AppSettings.ARMBuildID == 7798791))
            {
                // This separate read runs with the original timeout already restored. A reply that
                // fails the checks below shows no message and leaves numIPRecovery unchanged.
                AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>() { 0x00, 0x53 }, AppSettings.returnActionFunction.EthernetACLAction, 3, ref returnMessageList);

                if ((returnMessageList.Count >= 3) && (returnMessageList[0] == 00) && (returnMessageList[1] == 0x53))
                {
                    if (returnMessageList[2] > this.iPRecoveryTimeMAX)
                    {
                        this.numIPRecovery.Value = 5;
                    }
                    else
                    {
                        // Byte 2, right after the echoed 0x00 0x53, carries the value.
                        this.numIPRecovery.Value = returnMessageList[2];
                    }
                }
            }
        }

        private void btnDownloadToDrive_Click(object sender, EventArgs e)
        {
            // 指令 001118
            if (AppSettings.CurrentCommunicationWrapper.CommunicationType != EnumCommunicationType.UDP)
            {
                return;
            }

            string info = string.Empty;
            string caption = string.Empty;

            // Clears the input buffer so bytes left from an earlier exchange are not read as this
            // reply.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            List<byte> queryList = new List<byte>();

            // The two command bytes are not counted in the sum, because the sum loop starts at
            // index 2.
            queryList.Add(0x00);
            queryList.Add(0x18);

            for (int loop = 0; loop < this.ipAddressList.Count; loop++)
            {
                // Empty parts are dropped, so "10..0.1" yields three parts and is rejected by the
                // length check.
                string[] ipArray = this.ipAddressList[loop].Text.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

                if ((ipArray.Length == 4) &&
                    (ipArray[0].Length > 0) &&
                    (ipArray[1].Length > 0) &&
                    (ipArray[2].Length > 0) &&
                    (ipArray[3].Length > 0))
                {
                    // Convert.ToByte accepts only text from 0 to 255 and throws on anything else.
                    queryList.Add(Convert.ToByte(ipArray[0]));
                    queryList.Add(Convert.ToByte(ipArray[1]));
                    queryList.Add(Convert.ToByte(ipArray[2]));
                    queryList.Add(Convert.ToByte(ipArray[3]));
                }
                else
                {
                    // The zero-based row is appended, matching the row label: the fourth row gives
                    // "3.". Nothing is sent when any row fails.
                    info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressAtPosition.ToString()) + string.Format("{0}.", loop);
                    caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
            }

            // For build 7798791 the value and a 0x00 pad byte go before the sum and are counted in
            // it.
            if(AppSettings.ARMBuildID ==7798791)
            {
                queryList.Add((byte)this.numIPRecovery.Value);
                queryList.Add(0x00);
            }

            int checkSum = 0;
            for (int loop = 2; loop < queryList.Count; loop++)
            {
                checkSum += queryList[loop];
            }
            queryList.Add((byte)(checkSum / 256));
            queryList.Add((byte)(checkSum % 256));

            // The saved timeout is restored right after the write, whatever the outcome.
            uint originalTimeOut = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            List<byte> returnMessageList = new List<byte>();

            //对UDP接收设置超时时间，防止过长时间在Execute only发送
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 2000;
            bool isSuccessful = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(queryList, AppSettings.returnActionFunction.EthernetACLAction, 3, ref returnMessageList);
            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeOut;
            // Only byte 2 of the reply is examined; the header bytes are not checked on this path.
            if (returnMessageList.Count >= 3)
            {
                if (returnMessageList[2] == 0x06)
                {
                    // For an enabled group on other builds, the accepted write shows no message
                    // and falls through to the 0x52 request, so success is reported once, after
                    // that request.
                    if (!this.grpIPRecovery.Enabled|| AppSettings.ARMBuildID==7798791)
                    {
                        info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadSucceed.ToString());
                        caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString());
                        MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        return;
                    }
                }
                else if (returnMessageList[2] == 0x15)
                {
                    // A reply byte of 0x15 is reported as a checksum failure.
                    info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedCheckSum.ToString());
                    caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            

                    return;
                }
                else
                {
                    // Any other byte at index 2 counts as neither accepted nor rejected.
                    info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedWithoutNAKOrACK.ToString());
                    caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
             

                    return;
                }
            }
            else
            {
                // Fewer than three bytes came back within the 2000 wait.
                info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedWithoutResponse.ToString());
                caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
           

                return;
            }

            // This second step runs only after an accepted table write, because every other branch
            // above returns.
            if (this.grpIPRecovery.Enabled && !(AppSettings.ARMBuildID == 7798791))
            {
                // 触发恢复时间
                queryList = new List<byte>();
                queryList.Add(0x00);
                queryList.Add(0x52);
                // The control's 5 to 255 range fits the byte cast.
                queryList.Add((byte)this.numIPRecovery.Value);

                //IP Table Recovery 反馈时间

                originalTimeOut = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
                // A shorter wait than the table write; it is put back right after.
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = 500;
                isSuccessful = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(queryList, AppSettings.returnActionFunction.EthernetACLAction, 3, ref returnMessageList);
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalTimeOut;

                if (returnMessageList.Count >= 3)
                {
                    if (returnMessageList[2] == 0x06)
                    {
                        // The success message for these builds appears only when both requests
                        // were accepted.
                        info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadSucceed.ToString());
                        caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString());
                        MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Unlike the first request, a 0x15 reply here gets the same message as any
                        // other byte.
                        info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedWithoutNAKOrACK.ToString());
                        caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IPTableDownloadFailedWithoutResponse.ToString());
                    caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            string info = string.Empty;
            string caption = string.Empty;

            // Load fills the boxes only after the count, parse and sum checks all pass. It does
            // not contact the drive or change numIPRecovery.
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "txt file(*.txt)|*.txt";

            if (openFile.InitialDirectory == string.Empty)
            {
                openFile.InitialDirectory = Application.ExecutablePath;
            }

            if (openFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string rawString = string.Empty;
                    using (StreamReader sr = new StreamReader(openFile.FileName))
                    {
                        rawString = sr.ReadToEnd();
                    }

                    // Splitting on both CR and LF and dropping empty entries makes CRLF and LF
                    // files read alike and skips blank lines.
                    string[] stringArray = rawString.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    // Exactly 16 × 4 + 2 = 66 values are required: the address bytes plus the two
                    // sum bytes that Save writes.
                    if (stringArray.Length != this.ipTableLayoutPanel.RowCount * 4 + 2)
                    {
                        info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressFileDataError.ToString());
                        caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    int checkSum = 0;
                    List<byte> intArray = new List<byte>();

                    byte parseResult = 0;
                    for (int loop = 0; loop < stringArray.Length; loop++)
                    {

                        // byte.TryParse rejects any line that is not a number from 0 to 255, which
                        // aborts the whole load.
                        if (byte.TryParse(stringArray[loop], out parseResult))
                        {
                            // The last two values are the stored sum, so they are left out of it.
                            if (loop < stringArray.Length - 2)
                            {
                                checkSum += parseResult;
                            }

                            intArray.Add(parseResult);
                        }
                        else
                        {
                            info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressFileDataError.ToString());
                            caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                            MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return;
                        }
                    }

                    if (checkSum != intArray[intArray.Count - 2] * 256 + intArray[intArray.Count - 1])
                    {
                        info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressFileCheckSumError.ToString());
                        caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    for (int loop = 0; loop < this.ipAddressList.Count; loop++)
                    {
                        // The boxes are written only here, after every check has passed.
                        this.ipAddressList[loop].Text = string.Format("{0}.{1}.{2}.{3}", intArray[(loop * 4)], intArray[(loop * 4 + 1)], intArray[(loop * 4 + 2)], intArray[(loop * 4 + 3)]);
                    }
                }
                catch (Exception ex)
                {
                    // Read errors, such as a locked or missing file, are shown with the exception
                    // text.
                    caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string info = string.Empty;
            string caption = string.Empty;

            // Save writes the same 66-line format that Load checks, without the numIPRecovery
            // value.
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "txt file(*.txt)|*.txt";

            if (saveFile.InitialDirectory == string.Empty)
            {
                saveFile.InitialDirectory = Application.ExecutablePath;
            }

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                List<byte> rawIPList = new List<byte>();

                for (int loop = 0; loop < this.ipAddressList.Count; loop++)
                {
                    // The same row check as Download, so a file is never written with a blank or
                    // partial address.
                    string[] ipArray = this.ipAddressList[loop].Text.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

                    if ((ipArray.Length == 4) &&
                        (ipArray[0].Length > 0) &&
                        (ipArray[1].Length > 0) &&
                        (ipArray[2].Length > 0) &&
                        (ipArray[3].Length > 0))
                    {
                        rawIPList.Add(Convert.ToByte(ipArray[0]));
                        rawIPList.Add(Convert.ToByte(ipArray[1]));
                        rawIPList.Add(Convert.ToByte(ipArray[2]));
                        rawIPList.Add(Convert.ToByte(ipArray[3]));
                    }
                    else
                    {
                        info = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidIPAddressAtPosition.ToString()) + string.Format("{0}.", loop);
                        caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                        MessageBox.Show(info, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                }

                // Unlike Download, there is no command header to skip, so all 64 address bytes are
                // summed.
                int checkSum = 0;
                for (int loop = 0; loop < rawIPList.Count; loop++)
                {
                    checkSum += rawIPList[loop];
                }
                rawIPList.Add((byte)(checkSum / 256));
                rawIPList.Add((byte)(checkSum % 256));

                StringBuilder sb = new StringBuilder();
                for (int loop = 0; loop < rawIPList.Count; loop++)
                {
                    // One decimal value per line gives the 66 lines Load expects.
                    sb.AppendLine(rawIPList[loop].ToString());
                }

                try
                {
                    using (StreamWriter sw = new StreamWriter(saveFile.FileName))
                    {
                        sw.Write(sb.ToString());
                        sw.Flush();
                    }
                }
                catch (Exception ex)
                {
                    // Write errors are shown with the exception text.
                    caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void numIPRecovery_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
