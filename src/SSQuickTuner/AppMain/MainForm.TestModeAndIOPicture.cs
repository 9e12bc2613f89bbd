/*
 * Moves a connected drive into and out of the test mode this tool needs, and fills the IO-settings
 * picture from the drive. SwitchToQuickTunerMode clears stale input first, then probes the drive
 * with SCL TM queries and records firmware-version flags from the reply. Depending on model and
 * firmware, it then either confirms the mode with TM1234 or turns on IGNOREANSWER, hex checksums
 * and Write1234. StopTimer undoes this: it resets timing, version flags and the display, sends
 * RESET, drops to 9600 baud with checksums off, and restarts the monitoring timer. Both methods
 * share state through AppSettings and its CurrentCommunicationWrapper.
 */
#region Using directives
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using ELLATRO.Comm;
using ELLATRO.Comm.SCL;
#endregion


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Properties
        /// <summary>
        /// 检查软件是否处于QuickTuner的测试模式下,以便正常通信和显示
        /// </summary>
        public void SwitchToQuickTunerMode()
        {
            // Must run before the first TM query so the reply read is not a leftover, and so
            // IsTM1234Mode starts false on every early return below.
            ClearBufferAndTestModeFlag();

            // Holds the raw replies of the IGNOREANSWER, VER and Write commands; only its trailing
            // "SCL>" prompt is ever inspected.
            string strInformation = string.Empty;

            // This initial value is never read, because TryParse assigns the variable before the
            // comparison that uses it.
            int iTestModeData = 1234;

            //重复2次检测,是否处于1234调试模式下
            string strResult = CommunicationHelper.ExecuteSCLCommandWithData("TM", "Test Mode", 50);
            // An empty reply means the drive did not answer in time, so the query is sent once
            // more after the standard command delay.
            if (strResult.Length == 0)
            {
                Thread.Sleep(AppSettings.CommandDelay);

                strResult = CommunicationHelper.ExecuteSCLCommandWithData("TM", "Test Mode", 50);
            }

            // Both flags come from an ordinal-style string comparison, not a numeric one: a reply
            // of "310.002" sets both true, and "310.001" sets only IsLaterThan105A.
            if (strResult.Length > 0)
            {
                //记录之前是否大于等于1.05k...(非步进BLMC型号要检查芯片型号)
                AppSettings.IsLaterThan105A = strResult.CompareTo("310.001") >= 0;
                // If both TM attempts fail, this branch is skipped and the method returns; the two
                // version flags then keep whatever values they held before.
                AppSettings.IsLaterThan106A = strResult.CompareTo("310.002") >= 0;
            }
            else
            {
                // Leaves the drive untouched, with IsTM1234Mode false from
                // ClearBufferAndTestModeFlag.
                return;
            }

            // The reply expected from TM1234 and the number sent in the Write command further
            // down.
            const int testModeEnteredData = 1234;

            // (A && !S) || S reduces to A || S: the TM1234 check runs for any stepper model, and
            // for any other model only when IsLaterThan105A is set.
            if ((AppSettings.IsLaterThan105A && !AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN) ||
                AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)   //1.05K 且 非步进BLMC型号  或 步进BLMC型号 才用以下方式判断测试模式
            {
                //重复2次检测,是否处于1234调试模式下(因之前出现过版本号读取成功，但TM读取失败的情况)
                strResult = CommunicationHelper.ExecuteSCLCommandWithData("TM1234", "Password Test Mode", 50);
                // Same single retry after CommandDelay as the first TM query.
                if (strResult.Length == 0)
                {
                    Thread.Sleep(AppSettings.CommandDelay);

                    strResult = CommunicationHelper.ExecuteSCLCommandWithData("TM1234", "Password Test Mode", 50);
                }
                // The reply counts only if it has at least four characters, contains 4 or 5
                // digits, and parses as a whole integer. "1234" gives true, "12345" parses but
                // gives false, and "1234\r" fails TryParse and gives false.
                if ((strResult.Length >= 4) &&
                    Regex.IsMatch(strResult, @"[+-]?[0-9]{4,5}") &&
                    int.TryParse(strResult, out iTestModeData))  //是否位数>=4
                {
                    // Only an exact value of 1234 counts as already being in test mode.
                    AppSettings.IsTM1234Mode = iTestModeData == testModeEnteredData;
                }
                else
                {
                    AppSettings.IsTM1234Mode = false;
                }

                // Called whatever the TM1234 result was, before the early return.
                SetDrive2TestMode();

                if (AppSettings.IsTM1234Mode)
                {
                    // The drive is already in test mode, so the IGNOREANSWER, checksum and
                    // Write1234 steps are skipped and the wrapper's checksum settings stay as they
                    // were.
                    return;
                }
            }
            else
            {
                //TM命令发送(1.05A之前的版本)
            }

            //发忽略应答的命令
            strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("IGNOREANSWER\r", 50);//串口方式下几家驱动器BLMC??S264,filled RS解析有问题
            // A one-millisecond pause separates each command from the next throughout this
            // sequence.
            Thread.Sleep(1);
            // A reply ending in the "SCL>" prompt switches the checksum format to hex before the
            // next command; checksums are not yet enabled here.
            if (strInformation.EndsWith("SCL>"))
            {
                AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
            }

            // Only a serial connection to an IsRDrive_YN model uses the USARTEx form of the
            // command; every other case sends IGNOREANSWER_ON.
            if (uc_CommunicationSettingsMSeries.CommunicationType == UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("IGNOREANSWER_USARTEx_ON\r", 50);
                }
                else
                {
                    strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("IGNOREANSWER_ON\r", 50);
                }
            }
            else
            {
                strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("IGNOREANSWER_ON\r", 50);
            }

            Thread.Sleep(1);

            //发命令忽略应答后，再发一个命令，若和前一次的应答相同，则认为GUI与驱动器的通信没问题；否则再发忽略应答(防止上次的忽略应答的设置被清除了)
            if (!strInformation.EndsWith("SCL>"))
            {
                // Resends the same variant chosen above once; its reply is not checked again.
                if (uc_CommunicationSettingsMSeries.CommunicationType == UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                    {
                        strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("IGNOREANSWER_USARTEx_ON\r", 50);
                    }
                    else
                    {
                        strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("IGNOREANSWER_ON\r", 50);
                    }
                }
                else
                {
                    strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("IGNOREANSWER_ON\r", 50);
                }
            }

            // From here on every command uses hex checksums, whatever the IGNOREANSWER replies
            // were, so VER and Write1234 below are sent with checksums.
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.CheckSumFormat = ELLATRO.Comm.SCL.CheckSumFormat.Hex;
            Thread.Sleep(1);

            //加入VER命令(因为开发过程中忘记写进去了)
            strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("VER\r", 50);

            // The VER reply is stored in strInformation but is overwritten by Write1234 before any
            // check reads it.
            Thread.Sleep(1);

            // The double negation reduces to IsLaterThan105A || StepDrive_YN || Series_TX ==
            // "TXM". An older non-stepper, non-TXM drive therefore ends the method with
            // IsTM1234Mode still false.
            if (!(!(AppSettings.IsLaterThan105A && !AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN) && !AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TXM"))// 1.05A之后的版本 或 步进BLMC型号 或TXM型号 才发Write1234
            {
                //设置并检查是否进入测试模式(之前已经递归两次了)
                strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("Write" + testModeEnteredData.ToString() + "\r", 50);
                // With checksums on, a successful Write1234 reply ends with the "SCL>" prompt.
                Thread.Sleep(1);
                // Write1234 is retried once; IsTM1234Mode is set when either the first try or the
                // retry gets the prompt.
                if (!strInformation.EndsWith("SCL>"))
                {
                    // No delay is added before this retry, unlike the TM retries.
                    strInformation = CommunicationHelper.ExecuteSCLCommandWithResponse("Write" + testModeEnteredData.ToString() + "\r", 50);

                    if (strInformation.EndsWith("SCL>"))
                    {
                        // When neither attempt returns the prompt, IsTM1234Mode stays false.
                        AppSettings.IsTM1234Mode = true;
                    }
                    else
                    {
                        //之前没有进入1234模式；却进入了TC TT测试模式
                    }
                }
                else
                {
                    AppSettings.IsTM1234Mode = true;
                }
            }
        }

        /// <summary>
        /// 凡是出现非正常测试模式进入/退出的地方，都要调用该函数；
        /// 复位默认的6副界面，可避免许多异常；
        /// 2013年6月1日
        /// </summary>
        private void StopTimer()
        {
            // The monitoring timer slows to 2500 ms while the drive is treated as disconnected.
            const int timerInterval = 2500;

            // This flag is set here and not cleared anywhere in this method.
            m_bStoppingTimer = true;
            //系统监控状态的时钟间隔
            tmr_Main.Interval = timerInterval;
            // A 150 ms pause on the calling thread comes between changing the interval and
            // resetting the rest of the state.
            System.Threading.Thread.Sleep(150);

            //上位机发生数据的间隔应该为20ms左右,其他的命令完成后最好隔50ms左右
            AppSettings.TransmitDelay = 20;
            // Convert.ToInt32 rounds to nearest: 20 * 0.8 = 16, so CommandDelay becomes 50 + 16 =
            // 66 ms.
            AppSettings.CommandDelay = 50 + Convert.ToInt32(AppSettings.TransmitDelay * 0.8);
            // All firmware-version flags return to false, so the next connection has to detect
            // them again; IsTM1234Mode is not cleared here.
            AppState.DriveIsConnected = false;
            AppSettings.IsLaterThan102R = false;
            AppSettings.IsLaterThan102O = false;
            AppSettings.IsLaterThan102U = false;
            AppSettings.IsLaterThan103AForSSMOr102XForSS = false;
            AppSettings.IsLaterThan105A = false;
            AppSettings.IsLaterThan106A = false;
            AppSettings.DataSyn = false;
            // Clears the full-closed-loop support flag along with the version flags.
            AppSettings.IsFirmwareSupportFullClosedLoop = false;

            //设置好该变量后，清除横向总线类的值或者界面。顺序先后不定，有区别嘛？
            m_bTimerIsOn = false;//禁止时钟监控
            // Together with m_bTimerIsOn above, these flags mark the form as not driven from code
            // and not in sync with a drive.
            fillingControlsFromCode = false;
            settingsNotSyncedWithDrive = true;
            // The firmware revision box is emptied so no version from the previous drive stays on
            // screen.
            txt_FirmwareRev.Text = string.Empty;

            cfGrgQA23o();
            NkfebcDpJS();
            // Re-enables the controls through OtherControlUIenable.
            PC6rDFv1JT();
            // Passes false to SetDisconnectedDisplay, as the clearOtherDisplay argument.
            Ob5rdmqpDv(false);
            eCLrJ8p2wu();

            //设置通信对象
            CommunicationHelper.ExecuteSCLCommand("RESET", 50);

            // The baud rate drops to 9600 only after RESET has been sent at the current rate. The
            // input buffer is then discarded so no reply from before the reset is read later.
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            // Checksums go off, the reverse of SwitchToQuickTunerMode, so later commands are sent
            // without them until test mode is entered again.
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;

            // The test-mode flag is cleared just before the timer restarts, so the monitoring
            // cycle sees a drive that is not in test mode.
            ELLATRO.SSQuickTuner.BLL.AppSettings.DriveIsInTestMode = false;

            //2012年10月2日：未处于测试模式时，指令响应为空，造成系统监控异常：卡死
            tmr_Main.Start();   //继续连接
        }

        /// <summary>
        /// Drops buffered replies and clears the test mode flag before the test mode is checked.
        /// </summary>
        private void ClearBufferAndTestModeFlag()
        {
            // Drops bytes still waiting in the input buffer so the next reply read belongs to the
            // next command.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // Starts each test-mode check from false, so the mode is only set again when a check
            // succeeds.
            AppSettings.IsTM1234Mode = false;
        }

        /// <summary>
        /// Enables the controls to match the drive state.
        /// </summary>
        private void PC6rDFv1JT() => OtherControlUIenable();

        /// <summary>
        /// Shows the form as not connected.
        /// </summary>
        private void Ob5rdmqpDv(bool clearOtherDisplay) => SetDisconnectedDisplay(clearOtherDisplay);

        #endregion

        #region IO设置(以下函数针对各种型号驱动器，有很大修改； 2013年6月8日)

        /// <summary>
        /// 仅适用IO设置教程，
        /// 2014年9月23日(因为界面上尚存在大量的#N/A现象)        
        /// </summary>
        private void BindDigitalIOOfPicture()
        {
            // This check and the TSMX08 one below stand alone. The if/else-if chain starts at
            // IOSettings3X2Y_TSMX08_STD_Visible, so up to three layouts can be filled in one call.
            if (ioLayoutHelper.IOSettings3X1YVisible) //对应SSM-6-X。SSM-4-X， SSQ, SSD都有
            {
                // Every branch follows the same order: build a fresh config object for the model's
                // stepper flag, fill it from the drive's IO configuration, rebind the combo boxes,
                // then show the values. The display step runs whatever the Build call returns.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build3X1YIOConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption3X1Y_12();

                //显示IO配置
                DisplayInputOption3X1Y(tmInfo);
            }

            // This runs independently of the 3X1Y check above.
            if (ioLayoutHelper.IOSettings3X1Y_TSMX08_Visible)
            {
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                //读取IO配置,比如IN1Definition...等，均存储在BASW中
                bool analysisResult = Build3X1Y_TSMX08_IO_ConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption3X1Y_TSMX08_12();

                //显示IO配置
                DisplayInputOption3X1Y_TSMX08(tmInfo);
            }

            // Only the first matching flag from here down is handled; the rest of the chain is
            // skipped.
            if (ioLayoutHelper.IOSettings3X2Y_TSMX08_STD_Visible)
            {
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                //读取IO配置,比如IN1Definition...等，均存储在BASW中
                bool analysisResult = Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption3X2Y_TSMX08_STD_12();

                //显示IO配置
                DisplayInputOption3X2Y_TSMX08_STD(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings4X3YVisible) //对应SSM-6-4X
            {
                // The 4X3Y layout fills its own config object through the same build, bind and
                // display steps.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build4X3YIOConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption4X3Y_12();

                //显示IO配置
                DisplayInputOption4X3Y(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings4X2YVisible)
            {
                // When IOSettings4X2Y_CSM_Visible is the matching flag, the next branch is empty,
                // so nothing is read or displayed for that layout.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build4X2YIOConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption4X2Y_12();

                //显示IO配置
                DisplayInputOption4X2Y(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings4X2Y_CSM_Visible)
            {

            }
            else if (ioLayoutHelper.IOSettings5X3YVisible)  //对应SSM-6-4XL
            {
                // This branch rebinds with BindInputOption5X3Y, the only name in the chain without
                // the _12 suffix.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build5X3YIOConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption5X3Y();

                //显示IO配置
                DisplayInputOption5X3Y(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings6X3YVisible)  //对应SSM-6-D,SSM-C, SSM-D
            {
                // The 6X3Y layout follows the same three steps.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build6X3YIOConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption6X3Y_12();

                //显示IO配置
                DisplayInputOption6X3Y(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings8X4YVisible)  //对应SSM-6-DL...和SSQ-C, SSM-CL, SSM-DL, SSM-EL
            {
                // The 8X4Y layout follows the same three steps.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build8X4YIOConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption8X4Y_12();

                //显示IO配置
                DisplayInputOption8X4Y(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings6X2Y_SSVisible)  //对应SS-2003及以前的型号
            {
                // The older SS 6X2Y layout follows the same three steps.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build6X2Y_SSIOConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption6X2Y_SS_12();

                //显示IO配置
                DisplayInputOption6X2Y_SS(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings8X4Y_SSVisible)  //对应SS-2004及以前的型号
            {
                // The SS 8X4Y layout follows the same three steps.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption8X4Y_SS_12();

                //显示IO配置
                DisplayInputOption8X4Y_SS(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings8X4Y_SSDCVisible) //对应BLMC-55A4及以前的型号
            {
                // The SSDC 8X4Y layout follows the same three steps.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                //读取IO配置
                bool analysisResult = Build8X4Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption8X4Y_SSDC_12();

                //显示IO配置
                DisplayInputOption8X4Y_SSDC(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible) //对应BLMC-55D8及以前的型号
            {
                // The SSDC 4X3Y layout follows the same three steps.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                //读取IO配置
                bool analysisResult = Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption4X3Y_SSDC_12();

                //显示IO配置
                DisplayInputOption4X3Y_SSDC(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible) //对应TSM-X-X-836-EC
            {
                // The TSMX 8X4Y layout follows the same three steps.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption8X4Y_TSMX_12();

                //显示IO配置
                DisplayInputOption8X4Y_TSMX(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings8X4Y_SSDC_SimpleIOVisible) //对应STF0-X/SX
            {
                // The SSDC simple-IO layout follows the same three steps.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build8X4Y_SSDC_SimpleIO_ConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption8X4Y_SSDC_SimpleIO_12();

                //显示IO配置
                DisplayInputOption8X4Y_SSDC_SimpleIO(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings8X4Y_ForNewTXM34_Visible) //新对应TXM(3/4)-X-X/-XL
            {
                // Although the flag names an 8X4Y layout, this branch builds, binds and displays
                // with the 5X3Y_ForNewTXM34 methods.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build5X3Y_ForNewTXM34X_IOConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption5X3Y_ForNewTXM34X();

                //显示IO配置
                DisplayInputOption5X3Y_ForNewTXM34(tmInfo);
            }
            else if (ioLayoutHelper.IOSettings3X1Y_STF6X_SX_Visible) //对应STF6X-SX的专用IO
            {
                // Its rebinding method is the only one with the _125 suffix.
                OtherConfigDataInfo tmInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

                //读取IO配置
                bool analysisResult = Build3X1Y_STF_6X_SX_IO_ConfigurationToOtherConfigDataInfo(ref tmInfo);

                //重新绑定相应的ComboBox
                BindInputOption3X1Y_STF_6X_SX_125();

                //显示IO配置
                DisplayInputOption3X1Y_STF_6X_SX(tmInfo);
            }

            // Runs after every branch, including when no layout flag matched.
            AppSettings.GlobalLanguageHelper.SetLanguage(GOjWX3H0PR);
        }

        #endregion
    }
}
