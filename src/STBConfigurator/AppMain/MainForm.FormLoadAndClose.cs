/*
 * Runs the main window's startup and shutdown, plus the serial link changes made around a drive
 * connection. On load it restores settings from the registry, sizes the window and loads the drive
 * model, reduction, compatibility, part-number and data-register tables into AppSettings. If a
 * required table fails to load, it shows an error and exits; otherwise it opens the port and
 * starts the main timer and heartbeat thread. On closing it stops the timer and reconnect thread,
 * resets and closes the link, and writes settings back. SwitchToQuickTunerMode raises a serial
 * link to 115200 baud and puts the drive into test mode 1234, while SetDriveDisconnected drops the
 * link to 9600 baud without checksums and resets the UI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Classic;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.Comm.SCL;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 窗体加载，读取注册表设置和数据库数据，打开通讯端口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Everything below runs in one try block. An exception only shows its message and does
            // not exit, so the steps after the failing point (port opening, splash closing, timer
            // and heartbeat start) are skipped, and _bLoadForm is not set here.
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                //根据公司显示不同的Logo
                if (AppSettings.Company == AppEnum.CompanyFlag.AMA)
                {
                    // The logo comes from AppSettings.Company; any company value other than the
                    // three listed gets the default Logo resource.
                    UyS7cM7YfX.Image = Properties.Resources.Logo_AMA;
                }
                else if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
                {
                    UyS7cM7YfX.Image = Properties.Resources.Logo_AMP;
                }
                else if (AppSettings.Company == AppEnum.CompanyFlag.DT)
                {
                    UyS7cM7YfX.Image = Properties.Resources.Logo_DT;
                }
                else
                {
                    UyS7cM7YfX.Image = Properties.Resources.Logo;
                }

                // This flag is held true across the registry reads below and reset to false once
                // they finish.
                isUpdatingControls = true;
                reconnectDriveFound = false;

                //从注册表读取语言信息
                if (AppSettings.Registery.IsRegeditKeyExist(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17468)))
                {
                    // Each setting follows the same pattern: if its registry key exists, the
                    // stored value replaces the AppSettings default; otherwise the default is
                    // written, so the first run seeds every key with its current value.
                    AppSettings.CurrentLanguage = AppSettings.Registery.ReadRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17468)).ToString();
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17468), AppSettings.CurrentLanguage);
                }

                //从注册表读取RPS单位模式
                if (AppSettings.Registery.IsRegeditKeyExist(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17502)))
                {
                    // The stored value is turned back into a bool by Convert.ToBoolean; a value it
                    // cannot parse throws, and the outer catch then ends loading early.
                    AppSettings.RPSUnitMode = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17502)));
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17502), AppSettings.RPSUnitMode);
                }

                //从注册表读取设置参数
                if (AppSettings.Registery.IsRegeditKeyExist(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17528)))
                {
                    AppSettings.ShowDialogWhenReconnect = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17528)));
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17528), AppSettings.ShowDialogWhenReconnect);
                }

                if (AppSettings.Registery.IsRegeditKeyExist(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17578)))
                {
                    AppSettings.AutomaticalUploadWhenReconnect = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17578)));
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17578), AppSettings.AutomaticalUploadWhenReconnect);
                }

                if (AppSettings.Registery.IsRegeditKeyExist(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17642)))
                {
                    AppSettings.UploadQProgramWhenReconnect = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17642)));
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17642), AppSettings.UploadQProgramWhenReconnect);
                }

                if (AppSettings.Registery.IsRegeditKeyExist(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17700)))
                {
                    // The two drive disconnection values are read as Int32. Unlike the settings
                    // above them, closing the form does not write them back.
                    AppSettings.DriveDisconnectionEnable = Convert.ToInt32(AppSettings.Registery.ReadRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17700)));
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17700), AppSettings.DriveDisconnectionEnable);
                }

                if (AppSettings.Registery.IsRegeditKeyExist(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17752)))
                {
                    AppSettings.DriveDisconnectionTime = Convert.ToInt32(AppSettings.Registery.ReadRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17752)));
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17752), AppSettings.DriveDisconnectionTime);
                }

                isUpdatingControls = false;

                //根据屏幕工作区大小设置窗体宽度和位置
                Rectangle workingArea = Screen.GetWorkingArea(this);
                // With a 900-pixel working area the form is 1024 wide at Left 0; with 1100 it is
                // 1100 wide at Left 0; with 1920 it is 1200 wide at Left (1920 - 1200) / 2 = 360.
                if (workingArea.Width < 1024)
                {
                    this.Width = 1024;
                    this.Left = 0;
                }
                else if (workingArea.Width < 1200)
                {
                    this.Width = workingArea.Width;
                    this.Left = 0;
                }
                else
                {
                    this.Width = 1200;
                    this.Left = (workingArea.Width - this.Width) / 2;
                }
                // The height is fixed at 740 whatever the working area height.
                this.Height = 740;

                InitializeControls();

                //读取驱动器型号
                string errorMessage = string.Empty;
                DriveModels driveModels = new DriveModels();
                string condition = string.Format(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17800), EnumDescription.GetFieldText(AppSettings.Company));
                // The condition is built from the company's field text, so only that company's
                // drive models are requested. A null or empty result shows an error and calls
                // Application.Exit, and the return stops the rest of loading.
                AppSettings.DriveModelTable = driveModels.GetDriveModelsList(condition, ref errorMessage);
                if (AppSettings.DriveModelTable == null || AppSettings.DriveModelTable.Rows.Count == 0)
                {
                    string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17908), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.Exit();
                    return;
                }

                //读取减速比表
                errorMessage = string.Empty;
                // Only the row count of the reduction table is checked; an empty table ends
                // loading the same way.
                AppSettings.ReductionTable = driveModels.GetReductionTable(ref errorMessage);
                if (AppSettings.ReductionTable.Rows.Count == 0)
                {
                    string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17978), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.Exit();
                    return;
                }

                //读取IP型号兼容规则
                errorMessage = string.Empty;
                IPModelCompatibleRule ipModelCompatibleRule = new IPModelCompatibleRule();
                // For this table and the next, only null counts as failure, so an empty rule table
                // lets loading continue.
                AppSettings.IPModelCompatibleRuleTable = ipModelCompatibleRule.GetIPModelCompatibleRuleList(ref errorMessage);
                if (AppSettings.IPModelCompatibleRuleTable == null)
                {
                    string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17908), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.Exit();
                    return;
                }

                //读取驱动器料号转换规则
                errorMessage = string.Empty;
                PartnumberConvertRuleInfo partnumberConvertRule = new PartnumberConvertRuleInfo();
                // The part-number rules come from PartnumberConvertRuleInfo through its
                // GetIPModelCompatibleRuleList method, and the result is stored in
                // DrivePartnumberConvertRuleTable.
                AppSettings.DrivePartnumberConvertRuleTable = partnumberConvertRule.GetIPModelCompatibleRuleList(ref errorMessage);
                if (AppSettings.DrivePartnumberConvertRuleTable == null)
                {
                    string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(18038), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.Exit();
                    return;
                }

                SetDriveModelNo(179, 8, true);
                InitializeDriveModelList();

                // The title is a format string filled with the product name and version taken from
                // Application.
                this.Text = string.Format(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(18132), Application.ProductName, Application.ProductVersion);
                eKQhzWdyvW.SelectedIndex = 0;

                // AppSettings.OtherDataInfo is converted into the current config object, which is
                // then displayed; powerUpFrameReceived is cleared afterwards.
                AppSettings.CurrentOtherConfigDataInfo = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(AppSettings.OtherDataInfo);
                DisplayOtherData(AppSettings.CurrentOtherConfigDataInfo, true);
                powerUpFrameReceived = false;

                LoadQProgrammerEditor();
                ChangePasswordOrRPSUnitMode();

                //设置界面语言
                Language.SetCurrentLanguage(AppSettings.CurrentLanguage);
                Language.SetLanguage(this);
                // The language is set before Language.SetLanguage applies it to this form. Exactly
                // one of the two items is then checked: Ws877LO4Ja when the current language
                // equals the fixed value compared here, Xfm7hvhYqk otherwise.
                if (AppSettings.CurrentLanguage == juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(18152))
                {
                    Ws877LO4Ja.Checked = true;
                    Xfm7hvhYqk.Checked = false;
                }
                else
                {
                    Ws877LO4Ja.Checked = false;
                    Xfm7hvhYqk.Checked = true;
                }

                AppSettings.Protocol = 5;

                errorMessage = string.Empty;
                // Both model lists are loaded through the same driveModels instance before
                // BindModelNoList uses them.
                AppSettings.AllModelNoList = driveModels.GetAllModelNoList(ref errorMessage);
                AppSettings.CANopenModelNoList = driveModels.GetCANopenModelNoList(ref errorMessage);
                BindModelNoList();

                //读取数据寄存器
                DataRegisters dataRegisters = new DataRegisters();
                condition = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(18166);
                // Two queries run: the filtered result fills the grid, and the unfiltered one is
                // kept globally in AppSettings.DataRegistersTable.
                DataTable registerTable = dataRegisters.GetDataRegistersList(condition, ref errorMessage);
                AppSettings.DataRegistersTable = dataRegisters.GetDataRegistersList(ref errorMessage);
                // CaseSensitive makes string comparisons in this table's Select and filter
                // expressions case sensitive.
                AppSettings.DataRegistersTable.CaseSensitive = true;
                if (registerTable != null && AppSettings.DataRegistersTable != null)
                {
                    // Grid row 0 is the header, so the grid gets one row per register plus one,
                    // and data row r goes to grid row r + 1. For 3 registers the grid has 4 rows,
                    // with data in rows 1 to 3. Columns 0 and 1 take two fields of each register,
                    // and column 2 a fixed text.
                    grd_DataRegister.Rows = registerTable.Rows.Count + 1;
                    for (int row = 0; row < registerTable.Rows.Count; row++)
                    {
                        grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, row + 1, 0, registerTable.Rows[row][juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(5344)].ToString());
                        grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, row + 1, 1, registerTable.Rows[row][juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(5312)].ToString());
                        grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, row + 1, 2, juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(18206));
                    }
                }
                else
                {
                    // If either register query returned null, the application shows this message
                    // and exits, as for the drive model table.
                    string message = Language.GetMessage(AppEnum.DefinedMessage.FailtogetRegistersDatabase.ToString());
                    string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.Exit();
                    return;
                }

                // The selected type is copied from the communication settings control before
                // OpenPort, which is reached only after every table above has loaded.
                selectedCommunicationType = uc_CommunicationSettingsMSeries.CommunicationType;
                openPortSuppressed = false;

                OpenPort();

                // The splash form is closed and disposed only when loading gets this far.
                splashForm.Close();
                splashForm.Dispose();

                // Background work starts last, once OpenPort has returned, and _bLoadForm records
                // that loading reached its end.
                tmr_Main.Start();
                StartHeartBeatThread();
                _bLoadForm = true;
            }
            catch (Exception ex)
            {
                string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 窗体关闭，关闭所有线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit below raises FormClosing again, and Mono has no guard against that
            // re-entry: the repeated call finds the heartbeat already stopping and returns.
            if (m_bStoppingHeartBeatThread)
            {
                return;
            }
            // The main timer is stopped first, outside the try, so no tick runs while the link is
            // being reset and closed.
            tmr_Main.Stop();
            try
            {
                //停止心跳线程
                m_bStoppingHeartBeatThread = true;
                // The reconnect thread is aborted only if it was started and is still running.
                if (reconnectThread != null && reconnectThread.IsAlive)
                {
                    reconnectThread.Abort();
                }
                // The link is reset only if it is open and a drive model is selected. For a
                // CANopen model, two AT commands are sent before the port is closed: the reset,
                // then a 250 ms wait, then the restore, then a 10 ms wait.
                if (AppSettings.CurrentCommunicationWrapper.IsOpen && AppSettings.CurrentSelectedDriveModelInfo != null)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                    {
                        //芯片复位
                        AppSettings.CurrentCommunicationWrapper.SendACLCommand("AT+RESET");
                        Thread.Sleep(250);
                        //波特率复位
                        AppSettings.CurrentCommunicationWrapper.SendACLCommand("AT+RESTORE");
                        Thread.Sleep(10);
                    }
                    AppSettings.CurrentCommunicationWrapper.Close();
                }
                //保存语言信息到注册表
                AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17468), AppSettings.CurrentLanguage);

                //保存RPS单位模式到注册表
                AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17502), AppSettings.RPSUnitMode);

                //保存设置参数到注册表
                AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17528), AppSettings.ShowDialogWhenReconnect);
                // Five settings are written back on close, each under the key it was read from at
                // load.
                AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17578), AppSettings.AutomaticalUploadWhenReconnect);
                AppSettings.Registery.WriteRegeditKey(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17642), AppSettings.UploadQProgramWhenReconnect);
                // Application.Exit is called with a new CancelEventArgs once the link and settings
                // are handled.
                Application.Exit(new CancelEventArgs());
            }
            catch (Exception ex)
            {
                // A failure during shutdown is only logged, with the time, source, target site and
                // message; the form still closes because the event is not cancelled.
                AppSettings.log.ErrorFormat(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(15584), DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        /// <summary>
        /// 驱动器断开与否
        /// </summary>
        /// <param name="data"></param>
        private void Wrapper_OnDataReceived(object sender, List<byte> data)
        {
            // 窗体已释放、驱动器已连接或者不是串口通讯时直接返回
            if (this.IsDisposed || AppState.DriveIsConnected || AppSettings.CurrentCommunicationWrapper.CommunicationType != Comm.Core.EnumCommunicationType.SerialPort)
            {
                // Data passes only on a serial link with no drive connected; the disposed check
                // comes first, so a disposed form is not invoked.
                return;
            }
            // This runs on the receiving thread. After a 10 ms pause, frames longer than 2 bytes
            // are queued with BeginInvoke to DisplayResponseDataHandler on the UI thread, which
            // does not block the receiver; shorter frames are dropped.
            System.Threading.Thread.Sleep(10);
            DisplayResponse d = new DisplayResponse(DisplayResponseDataHandler);
            if (data.Count > 2)
            {
                this.BeginInvoke(d, new object[] { data });
            }
        }

        /// <summary>
        /// 如果当前通讯不是波特率115200，切换到115200
        /// </summary>
        private void CheckAndSwitchTo115200()
        {
            // Nothing is done for a non-serial link or when the baud rate is already 115200.
            if (AppSettings.CurrentCommunicationWrapper.CommunicationType == Comm.Core.EnumCommunicationType.SerialPort && AppSettings.CurrentCommunicationWrapper.BaudRate != 115200)
            {
                string response = string.Empty;
                // Pending input is cleared, the command is sent at the current rate with a 50
                // timeout, and the local port switches to 115200 after a 10 ms wait. Input is
                // cleared again after 50 ms, so bytes received around the switch are not read as a
                // reply.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommandWithResponse(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(18232), 50);
                Thread.Sleep(10);
                AppSettings.CurrentCommunicationWrapper.BaudRate = 115200;
                Thread.Sleep(50);
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            }
        }

        /// <summary>
        /// 切换到快速调试
        /// </summary>
        public void SwitchToQuickTunerMode()
        {
            int i = 0;
            //如果不是，切换到115200
            CheckAndSwitchTo115200();

            string response = string.Empty;

            //查询测试模式，如果通讯成功，说明已经切换到了
            response = CommunicationHelper.ExecuteSCLCommandWithData("\"TM1234\"", @"\x0d$", 50);
            if (response.Length == 0)
            {
                Thread.Sleep(AppSettings.CommandDelay);
                response = CommunicationHelper.ExecuteSCLCommandWithData("\"TM1234\"", @"\x0d$", 50);
            }

            // EMBKUPDATE is queried the same way, with one retry after CommandDelay on an empty
            // reply.
            string testModeString = CommunicationHelper.ExecuteSCLCommandWithData("EMBKUPDATE", @"<^[+-]?\d{4}>$", 50);
            if (testModeString.Length == 0)
            {
                Thread.Sleep(AppSettings.CommandDelay);
                testModeString = CommunicationHelper.ExecuteSCLCommandWithData("EMBKUPDATE", @"<^[+-]?\d{4}>$", 50);
            }
            //如果查询的字符串不为空，且可以转换为数字，且值为1234，说明驱动器端已经准备好了进入了Quick Tuner模式
            if (testModeString.Length >= 4 && Regex.IsMatch(testModeString, @"^[+-]?\d{4}") && int.TryParse(testModeString, out i))
            {
                // The mode counts as set only when the reply has at least 4 characters, starts
                // with an optional sign and four digits, and parses whole as an int equal to 1234.
                // "+1234" gives 1234 and true, "0123" gives 123 and false, and a reply with
                // trailing text fails TryParse and gives false.
                AppSettings.IsTM1234Mode = i == 1234;
            }
            else
            {
                AppSettings.IsTM1234Mode = false;
            }

            if (AppSettings.IsTM1234Mode)
            {
                //  正确设置为快速调试模式
            }
            else
            {
                // When not yet in test mode, the drive is set up step by step, starting with
                // EJRIL; a reply ending in OK switches checksums to hex.
                response = CommunicationHelper.ExecuteSCLCommandWithResponse(@"EJRIL", 50);
                Thread.Sleep(1);
                if (response.EndsWith("OK\r\n"))
                {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
                }

                //R系列需要使用密码 ,使用串口通讯时才需要
                if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                {
                    // A different password command is used only for an R drive on a serial link;
                    // every other case sends the general one.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                    {
                        response = CommunicationHelper.ExecuteSCLCommandWithResponse("(\"P\", $" + "R_DRIVE_PASSWORD_PLACEHOLDER" + ")", 50);
                    }
                    else
                    {
                        response = CommunicationHelper.ExecuteSCLCommandWithResponse("(\"P\", $" + "DRIVE_PASSWORD_PLACEHOLDER" + ")", 50);
                    }
                }
                else
                {
                    response = CommunicationHelper.ExecuteSCLCommandWithResponse("(\"P\", $" + "DRIVE_PASSWORD_PLACEHOLDER" + ")", 50);
                }

                Thread.Sleep(1);
                // A reply not ending in OK gets exactly one retry of the same command, chosen by
                // the same rules, and the retry's reply is not checked.
                if (!response.EndsWith("OK\r\n"))
                {
                    if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                        {
                            response = CommunicationHelper.ExecuteSCLCommandWithResponse("(\"P\", $" + "R_DRIVE_PASSWORD_PLACEHOLDER" + ")", 50);
                        }
                        else
                        {
                            response = CommunicationHelper.ExecuteSCLCommandWithResponse("(\"P\", $" + "DRIVE_PASSWORD_PLACEHOLDER" + ")", 50);
                        }
                    }
                    else
                    {
                        response = CommunicationHelper.ExecuteSCLCommandWithResponse("(\"P\", $" + "DRIVE_PASSWORD_PLACEHOLDER" + ")", 50);
                    }
                }

                // From here checksums are on and in hex. The mode, interface and test mode
                // commands follow, each with a 1 ms pause after it.
                AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                AppSettings.CurrentCommunicationWrapper.CheckSumFormat = CheckSumFormat.Hex;
                Thread.Sleep(1);

                //将通讯方式重新设置为Modbus
                //Com/Ethernet 设置为9600波特率Modbus通讯方式(并且使用Default通讯格式: Slave Address = 1,E,8,1)。
                response = CommunicationHelper.ExecuteSCLCommandWithResponse("PR\"CM3\"", 50);//兼容老版本驱动
                Thread.Sleep(1);

                //将通讯方式的格式重新设置为9600,DEF
                response = CommunicationHelper.ExecuteSCLCommandWithResponse("IFCONFIG=\"9600, DEF\"", 50);
                Thread.Sleep(1);

                //将驱动器切换到测试模式
                response = CommunicationHelper.ExecuteSCLCommandWithResponse("\"TM1234\"", 50);
                Thread.Sleep(1);

                // The flag is set true at the end of this sequence without checking the replies to
                // these commands.
                AppSettings.IsTM1234Mode = true;
            }
        }
        /// <summary>
        /// Forwards to SwitchToQuickTunerMode.
        /// </summary>
        private void ubhOqw7xm1() { SwitchToQuickTunerMode(); }

        /// <summary>
        /// 驱动器断开后，降低通讯速率并将界面恢复为未连接状态
        /// </summary>
        private void SetDriveDisconnected()
        {
            // The timer interval is raised to 2500 ms, followed by a 150 ms pause before the
            // delays are reset.
            m_bStoppingTimer = true;

            //降低通讯速率
            tmr_Main.Interval = 2500;
            Thread.Sleep(150);
            //通讯延迟参数与参考延迟参数一致
            AppSettings.TransmitDelay = 20;
            // With TransmitDelay at 20, CommandDelay becomes 50 + 20 × 0.8 = 66 ms; the int cast
            // drops any fraction.
            AppSettings.CommandDelay = (int)((50 + AppSettings.TransmitDelay * 0.8));

            // These flags and the cleared firmware text put the UI into the not-connected state
            // that ChangeUIDisplayStatus then displays.
            AppState.DriveIsConnected = false;
            AppSettings.DataSyn = false;
            m_bTimerIsOn = false;

            isUpdatingControls = false;
            asoh2g1Bad = true;

            txt_FirmwareRev.Text = string.Empty;
            ChangeUIDisplayStatus();

            // For the 4X3Y and 8X4Y_SS layouts, the I/O configuration is first built into a fresh
            // OtherConfigDataInfo before the option lists are rebound. It is then displayed again
            // from that object.
            if (is4X3YLayout)
            {
                OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo();
                bool succeed = Build4X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                BindInputOption4X3Y_12();
                BindInputOption4X3Y_34();
                BindOutputOption4X3Y();

                DisplayInputOption4X3Y(otherConfigDataInfo);
                DisplayOutputOption4X3Y(otherConfigDataInfo);
            }
            else if (is8X4YLayout)
            {
                OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo();
                bool succeed = Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                BindInputOption8X4Y_SS_12();
                BindInputOption8X4Y_SS_345678();
                BindOutputOption8X4Y_SS();

                DisplayInputOption8X4Y_SS(otherConfigDataInfo);
                DisplayOutputOption8X4Y_SS(otherConfigDataInfo);
            }

            // The status register display and the damping data are cleared, and the password or
            // RPS unit mode display is refreshed.
            ClearStatusRegisterDisplay();
            DisplayDammingData(false);
            ChangePasswordOrRPSUnitMode();

            // This command is sent before the local baud rate changes.
            CommunicationHelper.ExecuteSCLCommand(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(18324));

            // The link returns to 9600 baud without checksums, input is cleared, and the timer
            // restarts at the slower 2500 ms interval.
            AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
            tmr_Main.Start();
        }
        /// <summary>
        /// Forwards to SetDriveDisconnected.
        /// </summary>
        private void ClearMainDrivePage() { SetDriveDisconnected(); }
    }
}
