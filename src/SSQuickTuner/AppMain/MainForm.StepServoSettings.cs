/*
 * Finds drives on the local network and handles the step-servo settings on the main form.
 * bt_FindDriver_Click probes host numbers 1 to 254 of the chosen network with a two-byte command.
 * From each valid reply it reads a product ID and a MAC, then lets the user connect to a drive at
 * once or pick one from a list, and otherwise reconnects to the address that was in use. It
 * changes the shared AppSettings.HeartBeatOff and the driveDiscoveryIdle flag, and puts both back
 * before every return that follows the change. The step-servo handlers switch full closed-loop
 * mode, load default gains from a table row matched by model text, and recolour controls through
 * DataSyncHelper by comparing current values with factory or original ones. Most handlers skip
 * work while fillingControlsFromCode is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Win32;

using ELLATRO.Comm;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Method
        /// <summary>
        /// 加载IP修改窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_FindDriver_Click(object sender, EventArgs e)
        {
            string caption = string.Empty;
            string message = string.Empty;
            // The dialog supplies the host address and mask; cancelling it returns before any
            // shared state is touched.
            NetworkInterfaceDialog networkDialog = new NetworkInterfaceDialog();
            if (networkDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // These texts are used only by the mask check just below.
            caption = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.CannotDiscoveryCaption.ToString());
            message = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.CannotDiscoveryMessage.ToString());
            // The scan below covers host numbers 1 to 254 of the host's first three address parts,
            // so the mask must leave the whole last part to hosts (255.255.255.0, 255.255.0.0,
            // 255.0.0.0, ...); a longer mask such as 255.255.255.128 is refused.
            if (!networkDialog.HostNetMask.EndsWith(".0"))
            {
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // From here on every return first sets driveDiscoveryIdle back to true and restores
            // the heartbeat setting saved in heartFlag, so the earlier state comes back whether
            // the scan is cancelled, finds a drive or ends.
            driveDiscoveryIdle = false;
            Thread.Sleep(100);
            bool heartFlag = AppSettings.HeartBeatOff;
            AppSettings.HeartBeatOff = true;
            //关闭本地监视器的数据采样，直接读取寄存器
            BtnSampleOff_Click();

            // The loop overwrites the wrapper's Address for every probe, so the address in use is
            // kept here to reconnect to it on cancel or when nothing is chosen.
            string curAddressIP = AppSettings.CurrentCommunicationWrapper.Address;
            string driveAddressIP = string.Empty;
            int productID = 0;
            string[] hostIP = networkDialog.HostIpAddr.Split('.');
            if (hostIP.Length != 4)
            {
                AppSettings.HeartBeatOff = heartFlag;
                driveDiscoveryIdle = true;
                return;
            }
            string BaseIP = string.Format("{0}.{1}.{2}", hostIP[0], hostIP[1], hostIP[2]);

            DriveDiscoveryForm frmDriveDiscovery = new DriveDiscoveryForm();
            // 254 equals the last host number of the loop, so the bar is full when the loop ends.
            frmDriveDiscovery.ProgressMaximum = 254;
            frmDriveDiscovery.ProgressValue = 0;

            // Each entry pairs the text shown to the user with the IP address used to connect.
            List<KeyValuePair<string, string>> driveList = new List<KeyValuePair<string, string>>();
            DialogResult dr = DialogResult.Yes;


            frmDriveDiscovery.Show();
            // The reply is expected to start with these same two bytes, 0 then 99, which is
            // checked once it arrives.
            byte[] bytesSend = new byte[2];
            bytesSend[0] = 0;
            bytesSend[1] = 99;
            List<long> flashTimeList = new List<long>();
            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
            stopWatch.Start();
            for (int index = 1; index <= 254; index++)
            {
                flashTimeList.Add(stopWatch.ElapsedMilliseconds);
                AppSettings.CurrentCommunicationWrapper.Address = string.Format("{0}.{1}", BaseIP, index);
                frmDriveDiscovery.ProgressValue = index;
                frmDriveDiscovery.HeadLine = string.Format("{0}:{1}", AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.SearchingDrive.ToString()), AppSettings.CurrentCommunicationWrapper.Address);
                // The loop runs on the UI thread, so the progress form is repainted by hand;
                // Cancelled is read once per host, and clicks reach the form only while the loop
                // yields through Application.DoEvents.
                frmDriveDiscovery.Refresh();
                if (frmDriveDiscovery.Cancelled)
                {
                    // On cancel the saved address is put back into the communication settings
                    // control and reconnected before the flags are restored.
                    frmDriveDiscovery.Visible = false;
                    uc_CommunicationSettingsMSeries.IPAddress = curAddressIP;
                    bt_Connect_Click(null, null);
                    AppSettings.HeartBeatOff = heartFlag;
                    driveDiscoveryIdle = true;
                    return;
                }
                // Clearing the error first means the check after the call sees only this probe's
                // error.
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                List<byte> recvData = new List<byte>();
                bool result = AppSettings.CurrentCommunicationWrapper.
                    ExecuteCommand(new List<byte>(bytesSend), AppSettings.returnActionFunction.EthernetACLAction, 13, ref recvData);
                // A reply shorter than 13 bytes gets one retry after 10 ms, but only when an error
                // was recorded; a short reply with no error text is not retried.
                if (recvData.Count < 13 && AppSettings.CurrentCommunicationWrapper.ErrorMessage.Length > 0)
                {
                    Thread.Sleep(10);
                    result = AppSettings.CurrentCommunicationWrapper.
                        ExecuteCommand(new List<byte>(bytesSend), AppSettings.returnActionFunction.EthernetACLAction, 13, ref recvData);
                }
                // A full reply holds the two echoed bytes, four bytes of product ID and six bytes
                // of MAC; the thirteenth byte is not read here.
                if (!(recvData.Count < 13))
                {
                    // A reply that does not start with 0 and 99 is skipped with continue, without
                    // a dialog and without calling Application.DoEvents.
                    if (recvData[0] == 0 && recvData[1] == 99)
                    {
                        recvData.RemoveRange(0, 2);
                    }
                    else
                    {
                        continue;
                    }
                    int commandId = bytesSend[0] * 256 + bytesSend[1];
                    // The product ID is read big-endian from the first four bytes after the echo,
                    // e.g. 00 00 01 2C gives 300; a first byte of 0x80 or more gives a negative
                    // int.
                    productID = (recvData[0] << 24) + (recvData[1] << 16) + (recvData[2] << 8) + recvData[3];

                    driveAddressIP = string.Empty;
                    // Bytes 4 to 9 become two-digit uppercase hex joined by colons, e.g. 0, 17,
                    // 34, 51, 68, 85 gives "00:11:22:33:44:55:", and the trailing colon is cut off
                    // after the loop.
                    for (int i = 4; i <= 9; i++)
                    {
                        driveAddressIP += Convert.ToString(recvData[i], 16).PadLeft(2, '0').ToUpper() + ":";
                    }
                    driveAddressIP = driveAddressIP.Remove(driveAddressIP.Length - 1);
                    //is this the drive needed?
                    DriveDiscoveredForm frmDriveDis = new DriveDiscoveredForm();
                    frmDriveDis.DriveInformation = string.Format("IP={0}; MAC={1}; ID={2}", AppSettings.CurrentCommunicationWrapper.Address, driveAddressIP, productID);
                    frmDriveDis.Refresh();
                    // Yes connects to this drive and ends the scan; No and Retry both keep the
                    // drive in the list and go on; any other result goes on without keeping it.
                    dr = frmDriveDis.ShowDialog();
                    if (dr == DialogResult.Yes)
                    {
                        //get the one continue
                        frmDriveDiscovery.Visible = false;
                        // The found address is written into the communication settings control
                        // before bt_Connect_Click, which connects to the address set there.
                        uc_CommunicationSettingsMSeries.IPAddress = AppSettings.CurrentCommunicationWrapper.Address;
                        bt_Connect_Click(null, null);
                        AppSettings.HeartBeatOff = heartFlag;
                        driveDiscoveryIdle = true;
                        return;
                    }
                    else if (dr == DialogResult.No)
                    {
                        driveList.Add(new KeyValuePair<string, string>(string.Format("IP={0}; MAC={1}; ID={2}", AppSettings.CurrentCommunicationWrapper.Address, driveAddressIP, productID), AppSettings.CurrentCommunicationWrapper.Address));
                        // Application.DoEvents lets the progress form handle input, such as its
                        // cancel button, between probes.
                        Application.DoEvents();
                    }
                    else if (dr == DialogResult.Retry)
                    {
                        driveList.Add(new KeyValuePair<string, string>(string.Format("IP={0}; MAC={1}; ID={2}", AppSettings.CurrentCommunicationWrapper.Address, driveAddressIP, productID), AppSettings.CurrentCommunicationWrapper.Address));
                        Application.DoEvents();
                    }
                    else
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    Application.DoEvents();
                }
            }
            // After a full scan with kept drives the list dialog decides: OK connects to the
            // chosen IP, anything else reconnects to the saved address; the progress form is
            // hidden in both cases.
            if (driveList.Count > 0)
            {
                DriveListForm frmDriveList = new DriveListForm();
                frmDriveList.DriveList = driveList;
                if (frmDriveList.ShowDialog() == DialogResult.OK)
                {
                    //get the one continue
                    frmDriveDiscovery.Visible = false;
                    uc_CommunicationSettingsMSeries.IPAddress = frmDriveList.SelectedIPAddress;
                    bt_Connect_Click(null, null);
                }
                else
                {
                    frmDriveDiscovery.Visible = false;
                    uc_CommunicationSettingsMSeries.IPAddress = curAddressIP;
                    bt_Connect_Click(null, null);
                }

            }
            else
            {

                // With no drive kept, the progress form stays visible showing the completion text
                // while the saved address is restored and reconnected.
                frmDriveDiscovery.HeadLine = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.DiscoveryComplete.ToString());

                uc_CommunicationSettingsMSeries.IPAddress = curAddressIP;
                bt_Connect_Click(null, null);
            }

            AppSettings.HeartBeatOff = heartFlag;
            driveDiscoveryIdle = true;
        }
        #endregion

        #region StepServo
        private void chk_RuningInClosedLoop_CheckedChanged(object sender, EventArgs e)
        {
            // Without a selected drive model nothing is changed, not even the stored mode.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            // The mode is stored before the recolour calls because
            // controlLoopStepServo1_CheckedChanged picks the gain set from
            // AppSettings.InFullClosedLoopMode.
            AppSettings.InFullClosedLoopMode = this.chk_RuningInClosedLoop.Checked;
            twvqzgNMWj.FullCloseLoop = AppSettings.InFullClosedLoopMode;
            UI_AutoSetIM_CheckedChanged(null, null);
            controlLoopStepServo1_CheckedChanged(null, null);
            RefreshClosedLoopControls(null, null);
            if (AppSettings.InFullClosedLoopMode)
            {
                // The page is added at the end only when absent, so checking the box again adds no
                // duplicate; after adding, the language is applied to the page and then to the
                // whole form.
                if (!GoCqm732aI.Contains(VvJpnxlQ4A))
                {
                    GoCqm732aI.TabPages.Insert(GoCqm732aI.TabPages.Count, VvJpnxlQ4A);
                    AppSettings.GlobalLanguageHelper.SetLanguage(VvJpnxlQ4A);
                    Langrage_LanguageOrLanguageChanged(null, null);
                }
                // The fifth monitor shows the second encoder position in closed-loop mode and the
                // pulse counter otherwise.
                uc_SCLTestMonitor5.MonitorParameter = AppEnum.MonitorParameters.SecondEncoderPosition;
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN)
                {
                    // On models that support OM3, a selected OM3 is switched to OM2; item 0 is
                    // disabled only in that case, not when another mode was already selected.
                    if (zichWTGsBo.SelectedValue == Convert.ToInt32(AppEnum.RunningMode.OM3).ToString())
                    {
                        zichWTGsBo.SelectedValue = Convert.ToInt32(AppEnum.RunningMode.OM2).ToString();
                        zichWTGsBo.SetItemEnable(0, false);
                    }
                }
            }
            else
            {
                if (GoCqm732aI.Contains(VvJpnxlQ4A))
                {
                    GoCqm732aI.TabPages.Remove(VvJpnxlQ4A);
                }
                uc_SCLTestMonitor5.MonitorParameter = AppEnum.MonitorParameters.PulseCounter;
                // Leaving closed-loop mode always re-enables item 0 and clears the text of
                // qHRWDBqYoS, whatever the model supports.
                zichWTGsBo.SetItemEnable(0, true);
                qHRWDBqYoS.Text = "";
            }

            #region 根据DefaultPIDPara 更新电机参数

            DataRow[] slvp;
            // The default gains row is found by a substring match of the text of ypNWTEKtZa,
            // against MachineCode for the AMP company flag and against MODEL_NO otherwise; the
            // text is escaped so its characters match literally.
            if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
            {
                slvp = AppSettings.DefaultPIDParaTable.Select(string.Format("MachineCode like '%{0}%'", EscapeLikeValue(ypNWTEKtZa.Text.Trim())));
            }
            else
            {
                slvp = AppSettings.DefaultPIDParaTable.Select(string.Format("MODEL_NO like '%{0}%'", EscapeLikeValue(ypNWTEKtZa.Text.Trim())));
            }

            // Only exactly one matching row is used; no match or several matches leave the gains
            // and colours as they are.
            if (slvp.Length == 1)
            {
                // fillingControlsFromCode is cleared while the values and recolour calls below run
                // and is put back to its saved value afterwards.
                bool bl = fillingControlsFromCode;
                fillingControlsFromCode = false;
                // Gains are copied from the table only when the configuration was not opened from
                // a saved file, so values from the file are not replaced.
                if (!AppState.OpenConfigFromSavedFile)
                {
                    // The same seven table columns feed the full closed-loop gain set or the plain
                    // set, by mode; a DBNull cell makes Convert.ToInt32 throw.
                    if (AppSettings.InFullClosedLoopMode)
                    {
                        twvqzgNMWj.FC_VelocityGain = Convert.ToInt32(slvp[0]["Velocity_Gain"]);
                        twvqzgNMWj.FC_VelocityIntegGain = Convert.ToInt32(slvp[0]["Velocity_Integ_Gain"]);
                        twvqzgNMWj.FC_VelocityPIDOutputFilter = Convert.ToInt32(slvp[0]["Velocity_PID_Output_Filter"]);
                        twvqzgNMWj.FC_VelocityInertiaFFGain = Convert.ToInt32(slvp[0]["Velocity_Inertia_FF_Gain"]);
                        twvqzgNMWj.FC_PositionProportionalGain = Convert.ToInt32(slvp[0]["Position_Proportional_Gain"]);
                        twvqzgNMWj.FC_PositionDerivativeGain = Convert.ToInt32(slvp[0]["Position_Derivative_Gain"]);
                        twvqzgNMWj.FC_PositionDerivativeFilter = Convert.ToInt32(slvp[0]["Position_Derivative_Filter"]);
                    }
                    else
                    {
                        twvqzgNMWj.VelocityGain = Convert.ToInt32(slvp[0]["Velocity_Gain"]);
                        twvqzgNMWj.VelocityIntegGain = Convert.ToInt32(slvp[0]["Velocity_Integ_Gain"]);
                        twvqzgNMWj.VelocityPIDOutputFilter = Convert.ToInt32(slvp[0]["Velocity_PID_Output_Filter"]);
                        twvqzgNMWj.VelocityInertiaFFGain = Convert.ToInt32(slvp[0]["Velocity_Inertia_FF_Gain"]);
                        twvqzgNMWj.PositionProportionalGain = Convert.ToInt32(slvp[0]["Position_Proportional_Gain"]);
                        twvqzgNMWj.PositionDerivativeGain = Convert.ToInt32(slvp[0]["Position_Derivative_Gain"]);
                        twvqzgNMWj.PositionDerivativeFilter = Convert.ToInt32(slvp[0]["Position_Derivative_Filter"]);
                    }

                }

                // Each of these calls recolours the gain set of the current mode.
                UI_Inertia_RatioL_TextChanged(null, null);
                UI_VELOCITY_REF_FILTER_TextChanged(null, null);
                UI_VelocityBandWidth_TextChanged(null, null);
                UI_QThresholdWidth_TextChanged(null, null);
                UI_Low_Pass_Filter_TextChanged(null, null);
                UI_PositionBandWidth_TextChanged(null, null);
                UI_Smooth_Filter_TextChanged(null, null);
                UI_NF1_Depth_TextChanged(null, null);
                UI_NF1_Center_Frequency_TextChanged(null, null);
                UI_NF1_Width_TextChanged(null, null);
                UI_NF2_Depth_TextChanged(null, null);
                UI_NF2_Center_Frequency_TextChanged(null, null);
                UI_NF2_Width_TextChanged(null, null);
                UI_NotchFilter_Enable_Changed(null, null);
                fillingControlsFromCode = bl;
            }
            #endregion

            // While controls are being filled by code the sync colour of the check box is left as
            // it is.
            if (fillingControlsFromCode)
            {
                return;
            }

            //更新Configuration
            bool factory = int.Parse(AppSettings.CurrentAxisUIData.CLOSEDLOOP_MODE.Value.ToString()) == 1;
            bool current = chk_RuningInClosedLoop.Checked;
            DataSyncHelper.SetControlDataSyncColor(chk_RuningInClosedLoop, current, factory, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
        }

        /// <summary>
        /// Escapes a value for a LIKE pattern of DataTable.Select: [, ], * and % are each wrapped
        /// in brackets so they match literally, and a single quote is doubled so it cannot end the
        /// quoted literal. For example "A%1'B" becomes "A[%]1''B". A null value throws at
        /// value.Length.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        private void chk_JerkFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Both the drive model and the external encoder resolution entry must exist, since the
            // colour compares against that entry.
            if (AppSettings.CurrentSelectedDriveModelInfo == null || AppSettings.CurrentAxisUIData.EXTERNAL_ENCODER_RESOLUTION == null)
            {
                return;
            }
            // An odd integer part lowers the value by one, e.g. 7 becomes 6 and 7.5 becomes 6.5;
            // for negatives -3 becomes -4.
            if ((int)avJpyN7dhc.Value % 2 != 0)
            {
                double d = avJpyN7dhc.Value;
                avJpyN7dhc.Value = d - 1;
            }
            // The control value is compared with the stored external encoder resolution to pick
            // its sync colour.
            DataSyncHelper.SetControlDataSyncColor(avJpyN7dhc, avJpyN7dhc.Value, (double)AppSettings.CurrentAxisUIData.EXTERNAL_ENCODER_RESOLUTION.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        /// <summary>
        /// M3系列增加离线模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zlb_RunningMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            // On OM3-capable models with OM3 selected, the loop panel is limited, its velocity,
            // position and notch sections are hidden, mXYW2gR97i is shown, and IpHh0ngVk2 is shown
            // at a fixed spot in place of v0Xh8ZIZDw.
            if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN && zichWTGsBo.SelectedValue == Convert.ToInt32(AppEnum.RunningMode.OM3).ToString())
            {
                twvqzgNMWj.ControlLoop = ControlLoopStepServo.EnumControlLoopStepServo.Limit;
                mXYW2gR97i.Visible = true;
                twvqzgNMWj.VLoopVisible = false;
                twvqzgNMWj.PLoopVisible = false;
                twvqzgNMWj.NotchFilterVisible = false;
                IpHh0ngVk2.Visible = true;
                v0Xh8ZIZDw.Visible = false;
                IpHh0ngVk2.Location = new Point(237, 35);
                tc_FirstEncoder_SelectedIndexChanged(null, null);
            }
            else
            {
                // For the TDMF series only the notch filter section is hidden; no other visibility
                // changes and tc_FirstEncoder_SelectedIndexChanged is not called.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TDMF"))
                {
                    twvqzgNMWj.NotchFilterVisible = false;
                }
                else
                {
                    IpHh0ngVk2.Visible = false;
                    v0Xh8ZIZDw.Visible = true;
                    twvqzgNMWj.VLoopVisible = true;
                    twvqzgNMWj.PLoopVisible = true;
                    twvqzgNMWj.NotchFilterVisible = true;
                    tc_FirstEncoder_SelectedIndexChanged(null, null);
                }
            }

            // A missing RUNNING_MODE entry counts as factory value 2.
            int factory = AppSettings.CurrentAxisUIData.RUNNING_MODE == null ? 2 : AppSettings.CurrentAxisUIData.RUNNING_MODE.Value;
            int current = -1;
            // OM3 selected clears and disables the closed-loop box whatever the model supports;
            // clearing a checked box raises its CheckedChanged handler, which leaves closed-loop
            // mode.
            if (zichWTGsBo.SelectedValue == Convert.ToInt32(AppEnum.RunningMode.OM3).ToString())
            {
                chk_RuningInClosedLoop.Checked = false;
                chk_RuningInClosedLoop.Enabled = false;
            }
            else
            {
                chk_RuningInClosedLoop.Enabled = true;
            }
            // The selected value is a number held as text; text that is not an integer makes
            // Convert.ToInt32 throw.
            current = Convert.ToInt32(zichWTGsBo.SelectedValue);
            DataSyncHelper.SetControlDataSyncColor(this.zichWTGsBo, current, factory, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
        }

        private void nud_IdleCurrent_ValueChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
            {
                return;
            }

            // The value of sfFhv3BDFB is clamped so it never exceeds the value of XbKhPVIsTR.
            if (sfFhv3BDFB.Value > XbKhPVIsTR.Value)
            {
                sfFhv3BDFB.Value = XbKhPVIsTR.Value;
            }
            // The colour compares the stored IDLE_CURRENT of the current axis, not the control
            // value, with the original list entry; CurrentSelectAxis counts from 1, so axis 1 is
            // index 0.
            DataSyncHelper.SetControlDataSyncColor(sfFhv3BDFB, AppSettings.CurrentAxisUIData.IDLE_CURRENT.Value, AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IDLE_CURRENT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        #endregion

        private void rb_JerkFilterNotUsed_CheckedChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
            {
                return;
            }
            
            // The numeric field is editable only while the used option is checked; the value and
            // colours are then recomputed.
            nud_JerkFilter.Enabled = rb_JerkFilterUsed.Checked;
            nud_JerkFilter_ValueChanged(null, null);
        }

        private void nud_JerkFilter_ValueChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
            {
                return;
            }
            // CurrentSelectAxis counts from 1, so the original and working lists are indexed with
            // it minus one.
            int factory = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.JERK_TIME.Value;
            int current = 0;
            // With the filter not used the stored jerk time is 0, whatever the numeric field
            // holds.
            if (rb_JerkFilterUsed.Checked)
            {
                current = Convert.ToInt32(nud_JerkFilter.Value);
            }
            else
            {
                current = 0;
            }
            // The result is written straight into the working axis data of the selected axis.
            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.JERK_TIME.Value = current;

            // Only the active control is coloured against the factory value: with the filter used,
            // the numeric field gets the colour of the bool current == factory while the not-used
            // option is reset; otherwise the field is reset to white and the option compares 0
            // with the factory value, e.g. a factory value of 0 counts as a match.
            if (rb_JerkFilterUsed.Checked)
            {
                DataSyncHelper.SetControlDataSyncColor(nud_JerkFilter, current == factory, true, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(rb_JerkFilterNotUsed, true, true, AppSettings.DataSyn, Color.Transparent, Color.Transparent, Color.Transparent);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(nud_JerkFilter, true, true, AppSettings.DataSyn, Color.White, Color.White, Color.White);
                DataSyncHelper.SetControlDataSyncColor(rb_JerkFilterNotUsed, current, factory, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
            }
        }
        #region CANopen

        private void tc_CanOpenMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing this tab recomputes the jerk filter value and its colours.
            rb_JerkFilterNotUsed_CheckedChanged(null, null);
        }
        private void cb_CanBaudrateSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For step drives the selected index is compared with CAN_BAUDRATE, otherwise, and
            // also with no selected model, with ETHERCAT_NODEID_TYPE; a missing entry counts as 0.
            if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                int factory = AppSettings.CurrentAxisUIData.CAN_BAUDRATE == null ? 0 : AppSettings.CurrentAxisUIData.CAN_BAUDRATE.Value;
                int current = zlqhKqnZQN.SelectedIndex;
                DataSyncHelper.SetControlDataSyncColor(zlqhKqnZQN, current, factory, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);

            }
            else
            {
                int factory = AppSettings.CurrentAxisUIData.ETHERCAT_NODEID_TYPE == null ? 0 : AppSettings.CurrentAxisUIData.ETHERCAT_NODEID_TYPE.Value;
                int current = zlqhKqnZQN.SelectedIndex;
                DataSyncHelper.SetControlDataSyncColor(zlqhKqnZQN, current, factory, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
            }
        }
        #endregion

        /// <summary>
        /// Stops the sampling of the local monitor and puts its start and stop buttons back.
        /// </summary>
        private void BtnSampleOff_Click()
        {
            // Both the app-wide sampling flag and this form's flag are cleared, leaving only the
            // start command enabled.
            AppState.IsSampling = false;
            m_isSamplingStart = false;
            mXYW2gR97i.StartEnable = true;
            mXYW2gR97i.StopEnable = false;
        }

        /// <summary>
        /// Connects to the drive at the address now set.
        /// </summary>
        private void bt_Connect_Click(object sender, EventArgs e) => toolStripButtonComPort_Click(sender, e);

        /// <summary>
        /// Recolours the gain fields of the control loop panel: the full closed-loop set in full
        /// closed-loop mode, the plain set otherwise.
        /// </summary>
        private void controlLoopStepServo1_CheckedChanged(object sender, EventArgs e)
        {
            // The gain set is picked from the mode stored in AppSettings at call time, not from
            // the check box.
            if (AppSettings.InFullClosedLoopMode)
            {
                controlUCloopStepServo_FC_VelocityGainChanged(null, null);
                uc_ControlLoopStepServo_FC_VelocityIntegGainChanged(null, null);
                controlUCloopStepServo_FC_VelocityInertiaFFGainChanged(null, null);
                uc_ControlLoopStepServo_FC_PIDOutputFilterChanged(null, null);
                controlUCloopStepServo_FC_PositionProportionalGainChanged(null, null);
                controlUCloopStepServo_FC_PositionDerivativeGainChanged(null, null);
                controlUCloopStepServo_FC_PositionDerivativeFilterChanged(null, null);
            }
            else
            {
                OnVelocityGainChanged(null, null);
                OnVelocityIntegGainChanged(null, null);
                OnInertiaFFGainChanged(null, null);
                OnPidOutputFilterChanged(null, null);
                OnPositionGainChanged(null, null);
                OnDampingGainChanged(null, null);
                OnDampingFilterChanged(null, null);
            }
        }

        /// <summary>
        /// Recolours the closed-loop tuning fields.
        /// </summary>
        private void RefreshClosedLoopControls(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);

        // The tuning values below all follow from the gains of the control loop panel, so each
        // recolours those gains.
        private void UI_AutoSetIM_CheckedChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_Inertia_RatioL_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_VELOCITY_REF_FILTER_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_VelocityBandWidth_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_QThresholdWidth_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_Low_Pass_Filter_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_PositionBandWidth_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_Smooth_Filter_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_NF1_Depth_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_NF1_Center_Frequency_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_NF1_Width_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_NF2_Depth_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_NF2_Center_Frequency_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_NF2_Width_TextChanged(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);
        private void UI_NotchFilter_Enable_Changed(object sender, EventArgs e) => controlLoopStepServo1_CheckedChanged(sender, e);

        /// <summary>
        /// Applies the current language to the form again, for pages added since it was last set.
        /// </summary>
        private void Langrage_LanguageOrLanguageChanged(object sender, EventArgs e)
        {
            // The language is applied to the whole form, not only to the page just added.
            ELLATRO.Globalization.Language.SetLanguage(this);
        }

        /// <summary>
        /// Refreshes the settings shown after the stepper or servo settings group was switched.
        /// </summary>
        private void tc_FirstEncoder_SelectedIndexChanged(object sender, EventArgs e) => uc_MotorDriveSCLCommand_CheckedChanged(sender, e);
    }
}
