/*
 * Tries to find and reattach a drive after the link drops, then rebuilds or resets the main form
 * around the outcome. The probe method works through the shared communication wrapper in
 * AppSettings. On a serial link it steps through baud rates and checksum settings; on other links
 * it varies only the checksum setting and RS485 address. Each try is judged by whether the IFD
 * reply matches the firmware version pattern, and a hit only sets driveFoundByReconnect and clears
 * powerUpPacketHandled. The refresh method then rewrites the address display, pulse-mode controls
 * and axis state with fillingControlsFromCode held true. The disconnect method stops tmr_Main,
 * returns the wrapper to 9600 baud without checksum, clears the firmware version flags and resets
 * the indicators before restarting the timer.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using ELLATRO.Globalization;
using ELLATRO.ControlHelper;
using ELLATRO.UnifiedFirmwareDownloader;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.Comm;
using ELLATRO.Comm.SCL;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using CommunicationSettingsLite = ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 重连轮询
        /// </summary>
        private void m_ReconnectThread_thSubmitEmail()
        {
            // Any exception anywhere in the probe is swallowed, so a failed attempt simply ends
            // without setting driveFoundByReconnect, with the wrapper left at whatever baud rate
            // and checksum settings it last tried.
            try
            {
                int baudIndex = 0;
                string strRet = string.Empty;
                // strVerRet keeps the last IFD reply; it starts empty so the pattern check after
                // the non-serial loop still has a string to test if the loop throws before any
                // reply arrives.
                string strVerRet = string.Empty;

                //如果重连线程尚未停止
                if ((m_ReconnectThreadStopped == false)
                    && (AppState.DriveIsConnected == false)
                    && (AppSettings.CurrentCommunicationWrapper.IsOpen == true)
                    && (uc_CommunicationSettingsMSeries.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.None)
                    )
                {
                    // Serial links need the baud rate searched as well; every other link type goes
                    // to the checksum-only loop in the else branch.
                    if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                    {
                        //先判断波特率
                        #region 使用的是串口，搜索波特率
                        //减少循环次数
                        for (baudIndex = 0;
                            baudIndex <= 5;
                            baudIndex++)
                        {
                            // Each pass re-checks the same three conditions as above, so a stop
                            // request, a connection made elsewhere or a closed port ends the
                            // search at once through the return below, leaving the current trial
                            // baud rate in place.
                            if ((m_ReconnectThreadStopped == false)
                                && (AppState.DriveIsConnected == false)
                                && (AppSettings.CurrentCommunicationWrapper.IsOpen == true)
                                )
                            {
                                // Rates are tried in the order 9600, 115200, 19200, 38400, 57600;
                                // the first reply matching the version pattern stops the search
                                // with that rate kept.
                                if (baudIndex == 0)
                                {
                                    //默认是9600
                                    AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;
                                }
                                else if (baudIndex == 1)
                                {
                                    //再尝试速度最快的
                                    AppSettings.CurrentCommunicationWrapper.BaudRate = 115200;
                                }
                                else if (baudIndex == 2)
                                {
                                    //再尝试工控机最常用的
                                    AppSettings.CurrentCommunicationWrapper.BaudRate = 19200;
                                }
                                else if (baudIndex == 3)
                                {
                                    AppSettings.CurrentCommunicationWrapper.BaudRate = 38400;
                                }
                                else if (baudIndex == 4)
                                {
                                    AppSettings.CurrentCommunicationWrapper.BaudRate = 57600;
                                }
                                Thread.Sleep(2);
                                //首先得保证通讯断开的时候如果收到连接驱动的命令，如果能应答字符串会中断
                                AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                                // Sent with checksum off, as the comment above requires; the hex
                                // string goes through MyString.ConvertHexStringToString first, and
                                // the 100 ms sleep separates it from the probes that follow.
                                CommunicationHelper.SendSCLCommand(MyString.ConvertHexStringToString("C1B0"));
                                Thread.Sleep(100);

                                //再发送函数，附带检查结果
                                //校验位分两种情况：1. 未使用校验码或者检验码有问题
                                //                  2. 使用了2位校验码
                                //发送固件查询指令，检查电机返回是否正常
                                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN == true)
                                {
                                    // Only an R drive is addressed with the RS485 address from the
                                    // settings control; other drives are probed with no address.
                                    AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
                                }
                                else
                                {
                                    AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                                }
                                #region 先尝试最快速度，然后尝试最慢速度
                                strVerRet = string.Empty;
                                // Four checksum variants per rate: 0 none, 1 Normal, 2 Binary, 3
                                // Hex. For example, at checkIndex 1 UseCheckSum becomes true with
                                // format Normal, and at checkIndex 2 the format becomes Binary
                                // instead.
                                for (int checkIndex = 0; checkIndex < 4; checkIndex++)
                                {
                                    if ((m_ReconnectThreadStopped == false)
                                        && (AppState.DriveIsConnected == false)
                                        && (AppSettings.CurrentCommunicationWrapper.IsOpen == true)
                                        )
                                    {
                                        //流程为：先尝试最快速度，然后尝试最慢速度
                                        if (checkIndex == 0)
                                        {
                                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                                        }
                                        else
                                        {
                                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                                        }
                                        if (checkIndex == 1)
                                        {
                                            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Normal;
                                        }
                                        //使用Binary的检验码，速度最快
                                        if (checkIndex == 2)
                                        {
                                            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Binary;
                                        }
                                        else if (checkIndex == 3)
                                        {
                                            //使用Hex的检验码，速度最慢
                                            AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Hex;
                                        }

                                        //先禁止通讯，否则可能因为开启了通讯，但是驱动器不理睬导致无限锁死循环
                                        CommunicationHelper.ExecuteSCLCommand("SCODE0", 20);
                                        Thread.Sleep(20);

                                        // The trial checksum setting applies only to the SCODE0
                                        // just sent; checksum is switched off again here, so
                                        // SCODE1 and the IFD query always go out without it.
                                        AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                                        CommunicationHelper.ExecuteSCLCommand("SCODE1", 20);
                                        Thread.Sleep(20);

                                        // IFD gets 50 ms to answer, and matching its reply against
                                        // the firmware version pattern is the only test of success
                                        // for this combination.
                                        strVerRet = CommunicationHelper.ExecuteSCLCommandWithResponse("IFD", 50);
                                        Thread.Sleep(20);

                                        if (Regex.IsMatch(strVerRet, AppConst.RegexForFirmwareVersionNumber) == true)
                                        {
                                            break;
                                        }

                                        Thread.Sleep(1);
                                    }
                                    else
                                    {
                                        // Returning here leaves the baud rate and checksum
                                        // settings at the values of the interrupted try.
                                        return;
                                    }
                                }
                                #endregion
                                // Checked again outside the loop because the loop also ends after
                                // four misses, with a non-matching reply left in strVerRet.
                                if (Regex.IsMatch(strVerRet, AppConst.RegexForFirmwareVersionNumber) == true)
                                {
                                    // A reply starting with ERR (IndexOf returns 0) still counts
                                    // as found but carries no address, so the address is cleared;
                                    // otherwise its first character is taken, e.g. a reply
                                    // beginning with 'A' gives the address "A".
                                    if (strVerRet.IndexOf("ERR") == 0)
                                    {
                                        AppSettings.DriveRS485Address = string.Empty;
                                    }
                                    else
                                    {
                                        AppSettings.DriveRS485Address = strVerRet.Substring(0, 1);
                                    }
                                    AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.DriveRS485Address;
                                    // Only these two flags report success; the break below leaves
                                    // the baud rate at the value that matched and ends the method.
                                    driveFoundByReconnect = true;
                                    powerUpPacketHandled = false;
                                    break;
                                }
                                //移动线程睡眠时间
                                Thread.Sleep(10);
                                // After the fifth rate (index 4, 57600) misses, the port goes back
                                // to 9600 and the probe returns without a result.
                                if (baudIndex >= 4)
                                {
                                    //最后恢复为9600
                                    AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;

                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // The inner catch swallows failures of the loop, so the result check below
                        // still runs on the last reply kept in strVerRet.
                        try
                        {
                            //尝试TCP通讯或者EtherCat通讯
                            for (int checkIndex = 0; checkIndex < 4; checkIndex++)
                            {
                                if ((m_ReconnectThreadStopped == false)
                                    && (AppState.DriveIsConnected == false)
                                    && (AppSettings.CurrentCommunicationWrapper.IsOpen == true)
                                    )
                                {
                                    if (checkIndex == 0)
                                    {
                                        AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                                    }
                                    else
                                    {
                                        AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                                    }
                                    if (checkIndex == 1)
                                    {
                                        AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Normal;
                                    }
                                    //使用Binary的检验码，速度最快
                                    if (checkIndex == 2)
                                    {
                                        AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Binary;
                                    }
                                    else if (checkIndex == 3)
                                    {
                                        //使用Hex的检验码，速度最慢
                                        AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Hex;
                                    }

                                    // Each try first asks with no RS485 address, then, unless the
                                    // reply ends in '?' or '@', asks again with address "0".
                                    AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                                    CommunicationHelper.ExecuteSCLCommand("SCODE1", 50);
                                    Thread.Sleep(1);

                                    strVerRet = CommunicationHelper.ExecuteSCLCommandWithResponse("IFD", 50);
                                    if (Regex.IsMatch(strVerRet, AppConst.RegexForFirmwareVersionNumber) == true)
                                    {
                                        break;
                                    }
                                    // A reply ending in '?' or '@' turns checksum off and skips
                                    // the address "0" retry; the next pass turns checksum back on,
                                    // because checkIndex is then 1 to 3.
                                    if (strVerRet.EndsWith("?") == true || strVerRet.EndsWith("@") == true)
                                    {
                                        AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                                    }
                                    else
                                    {
                                        AppSettings.CurrentCommunicationWrapper.RS485Address = "0";
                                        strVerRet = CommunicationHelper.ExecuteSCLCommandWithResponse("IFD", 50);
                                        if (Regex.IsMatch(strVerRet, AppConst.RegexForFirmwareVersionNumber) == true)
                                        {
                                            break;
                                        }
                                    }

                                    Thread.Sleep(1);
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        catch
                        {
                        }
                        finally
                        { 
                        }
                        // On a match the wrapper keeps whichever address, empty or "0", got the
                        // reply.
                        if (Regex.IsMatch(strVerRet, AppConst.RegexForFirmwareVersionNumber) == true)
                        {
                            driveFoundByReconnect = true;
                            powerUpPacketHandled = false;
                            return;
                        }
                    }
                    
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 重新更新界面
        /// </summary>
        private void m_ReconnectThread_thReupdateUI()
        {
            // Held true while the controls below are written from drive state, and cleared just
            // before yPXe2lmANY refreshes the remaining display.
            fillingControlsFromCode = true;

            //如果是串口模式，则进行相应恢复
            if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN == true)
                {
                    // For an R drive the address found by the probe is shown; other drives have
                    // the address cleared in both the control and the wrapper.
                    uc_CommunicationSettingsMSeries.RS485Address = AppSettings.DriveRS485Address;
                }
                else
                {
                    uc_CommunicationSettingsMSeries.RS485Address = string.Empty;
                    AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                }
                // Only a one-character address is mapped onto qVUWfjF3s4; a character not found in
                // AppConst.RS485AddressArray leaves qVUWfjF3s4 unchanged.
                if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length == 1)
                {
                    List<char> targetChars = new List<char>(AppConst.RS485AddressArray);
                    int charIndex = targetChars.IndexOf(AppSettings.CurrentCommunicationWrapper.RS485Address[0]);
                    if (charIndex >= 0)
                    {
                        // The index wraps at 16. For example, index 18 gives switch position 2,
                        // LED text "2" and the decimal point on, while index 10 gives position 10
                        // and LED text "a", because Convert.ToString with base 16 writes lowercase
                        // digits.
                        qVUWfjF3s4.RotarySwitchPosition = charIndex % 16;
                        qVUWfjF3s4.CommandAddress = AppSettings.CurrentCommunicationWrapper.RS485Address;
                        qVUWfjF3s4.LEDDisplay = Convert.ToString(charIndex % 16, 16);
                        qVUWfjF3s4.DecimalPointOn = charIndex > 15;
                    }
                }
            }
            // Drops unread input so later commands do not read leftover bytes.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            #region 设置脉冲方式
            // On a connected drive with firmware not later than 105A, the fault radio is forced to
            // Used and both radios are disabled, so jSVWGPnVJC ends enabled; otherwise the radios
            // are freed and jSVWGPnVJC follows the current choice.
            if (AppState.DriveIsConnected == true
                    && AppSettings.IsLaterThan105A == false
                    )
            {
                //脉冲方式(旧命令）直接写死脉冲加方向
                DGKWE7ik8r.TTTimeVisible = true;
                IF1hrphWmi.Visible = true;
                rb_PEFaultUsed.Enabled = false;
                rb_PEFaultNotUsed.Enabled = false;
                rb_PEFaultUsed.Checked = true;
                jSVWGPnVJC.Enabled = rb_PEFaultUsed.Checked;
            }
            else
            {
                DGKWE7ik8r.TTTimeVisible = false;
                IF1hrphWmi.Visible = false;
                rb_PEFaultUsed.Enabled = true;
                rb_PEFaultNotUsed.Enabled = true;
                jSVWGPnVJC.Enabled = rb_PEFaultUsed.Checked;
            }
            #endregion
            NkfebcDpJS();
            #region 设置步进驱动器的切换方式
            //步进驱动器的切换方式
            if (AppState.DriveIsConnected == true
                    && AppSettings.IsLaterThan105A == false
                    )
            {
                // These writes replace the visibility set in the pulse block above: IF1hrphWmi
                // ends hidden when a connected drive has firmware not later than 105A, and shown
                // otherwise.
                DGKWE7ik8r.TTTimeVisible = false;
                IF1hrphWmi.Visible = false;
            }
            else
            {
                DGKWE7ik8r.TTTimeVisible = true;
                IF1hrphWmi.Visible = true;
            }
            // The last write wins for TTTimeVisible: it ends false for a step drive and true for
            // any other, whatever the two blocks above chose.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN == true)
            {
                DGKWE7ik8r.TTTimeVisible = false;
            }
            else
            {
                DGKWE7ik8r.TTTimeVisible = true;
            }
            #endregion
            //由于是断开重连，那么当前轴始终是只有1个
            AppSettings.CurrentSelectAxis = 1;

            // Axis 1 goes to the selected-axis status and, for a Q drive only, to LoadQProgram,
            // before SetSpeedMax runs through cfGrgQA23o.
            Iyfke27Ghm(AppSettings.CurrentSelectAxis);
            if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN == true)
            {
                zqZkTMtNJu(AppSettings.CurrentSelectAxis);
            }
            eCLrJ8p2wu();

            cfGrgQA23o();

            fillingControlsFromCode = false;
            yPXe2lmANY();
        }

        /// <summary>
        /// 在断开重连模块产生的错误最后执行的代码
        /// </summary>
        private void finallyForm1_DisconnectAndReconnect_SubmitWrongInfo()
        {
            m6grYcB486(1000);
            // tmr_Main is stopped for the whole reset and started again only as the last step, so
            // it does not tick while the state below is half cleared.
            tmr_Main.Stop();
            try
            {
                // Any exception from Abort is swallowed so the reset carries on.
                viiq9UMNPV.Abort();
            }
            catch
            {
            }
            #region 恢复驱动器为通讯停止
            // The condition reduces to "step drive or firmware later than 105A": e.g. a servo
            // drive with older firmware gets no CloseSCL. It must run before IsLaterThan105A is
            // cleared below.
            if ((AppSettings.IsLaterThan105A == true
                    && AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN == false)
                || AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN == true)
            {
                //发送关闭SCL指令
                CommunicationHelper.ExecuteSCLCommandWithResponse("CloseSCL", 50);
            }
            #endregion
            // The wrapper returns to 9600 baud, no checksum and the address from the settings
            // control, the same rate the serial probe tries first.
            AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
            AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;

            AppSettings.TransmitDelay = 20;
            // With TransmitDelay 20 this is 50 + Convert.ToInt32(16.0) = 66.
            AppSettings.CommandDelay = 50 + Convert.ToInt32(AppSettings.TransmitDelay * 0.8);

            // The connection state and the version and capability flags are cleared, so nothing
            // from the lost drive's firmware stays in effect.
            AppState.DriveIsConnected = false;
            AppState.EtherCat_Connected = false;
            AppSettings.IsLaterThan102R = false;
            AppSettings.IsLaterThan102O = false;
            AppSettings.IsLaterThan102U = false;
            AppSettings.IsLaterThan103AForSSMOr102XForSS = false;
            AppSettings.IsLaterThan105A = false;
            AppSettings.IsLaterThan106A = false;
            AppSettings.DriveIsInTestMode = false;
            AppSettings.Is_STF_DSP83789_QNeedTestMode = false;
            AppSettings.DataSyn = false;
            AppSettings.IsFirmwareSupportFullClosedLoop = false;
            AppSettings.ARMBuildID = 0;

            AppSettings.CurrentSelectAxis = 1;

            m_bTimerIsOn = false;
            fillingControlsFromCode = false;
            // Marks the form settings as not matching any drive.
            settingsNotSyncedWithDrive = true;
            AppState.ServoIsOn = false;

            #region 更改锁内状态
            yLjWPjPndD.BackColor = AppConst.AlarmOffBackColor;
            txt_FirmwareRev.Text = string.Empty;
            UmoW8f7gVF.BackColor = AppConst.ServoOffBackColor;
            #endregion
            #region 更改负载结构中的相关指示灯
            // The limit display is zeroed, shows "--" texts, and has all six jog and apply buttons
            // enabled.
            twvqzgNMWj.PlusLimit = 0;
            twvqzgNMWj.MinusLimit = 0;
            twvqzgNMWj.CurrentPosition = 0;
            twvqzgNMWj.PlusLimitString = "--";
            twvqzgNMWj.MinusLimitString = "--";
            twvqzgNMWj.PlusLimitCWJogButtonEnable = true;
            twvqzgNMWj.PlusLimitCCWJogButtonEnable = true;
            twvqzgNMWj.ApplyPlusLimitButtonEnable = true;
            twvqzgNMWj.MinusLimitCWJogButtonEnable = true;
            twvqzgNMWj.MinusLimitCCWJogButtonEnable = true;
            twvqzgNMWj.ApplyMinusLimitButtonEnable = true;
            #endregion
            mXYW2gR97i.TuningBetweenCWCCWLimitChecked = false;
            gvH9q6es3L.Text = "--";
            iER9cfhjq8.Text = "--";
            // The text in ypNWTEKtZa is kept when the configuration was opened from a saved file
            // and cleared otherwise.
            if (AppState.OpenConfigFromSavedFile == false)
            {
                ypNWTEKtZa.Text = string.Empty;
            }
            cfGrgQA23o();
            NkfebcDpJS();
            #region 设置脉冲方式
            //由于断开，因此切换驱动器脉冲控制方式有效
            DGKWE7ik8r.TTTimeVisible = true;
            // Unlike the reconnect refresh, the pulse controls here are enabled without any
            // firmware check, matching the disconnected state set above.
            IF1hrphWmi.Visible = true;
            rb_PEFaultUsed.Enabled = true;
            rb_PEFaultNotUsed.Enabled = true;
            jSVWGPnVJC.Enabled = rb_PEFaultUsed.Checked;
            #endregion
            PC6rDFv1JT();
            Ob5rdmqpDv(false);
            // Passes isConnected false to SetToolbarStripImage.
            K82k5Wn5Gc(false);
            eCLrJ8p2wu();
            // The timer restarts only after all the state above has been reset.
            tmr_Main.Start();
        }

        // The reconnect code reaches these methods by the names below.
        private void cfGrgQA23o() => SetSpeedMax();
        private void NkfebcDpJS() => BindDigitalIOOfPicture();
        private void yPXe2lmANY() => RefreshOtherConfigDisplay();
        private void Iyfke27Ghm(int axis) => SetSelectedAxisStatus(axis);
        /// <summary>
        /// In this file it is reached only when the selected drive model is a Q drive.
        /// </summary>
        private void zqZkTMtNJu(int axis) => LoadQProgram(axis);
        private void K82k5Wn5Gc(bool isConnected) => SetToolbarStripImage(isConnected);
    }
}
