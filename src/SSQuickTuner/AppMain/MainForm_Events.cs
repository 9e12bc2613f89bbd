/*
 * Runs the main window's lifecycle. On load it restores saved options from the registry, sizes the
 * window, and fills AppSettings with the drive-model, compatibility, part-number and register
 * tables, exiting with an error box if a required table fails to load. It then selects a default
 * drive model, applies the language, opens the connection, and starts the main timer and the
 * heartbeat thread. On closing it stops the timer and heartbeat, sends two commands to CANopen
 * drives before closing the port, and writes the same registry options back, so the keys read at
 * load and written at close must stay in step. Small helpers prepare the state that load relies
 * on, switch a serial port to 115200 baud, and send terminal commands on Enter.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using log4net;
    using ELLATRO.Comm.Core;
    using ELLATRO.Comm.SCL;
    using ELLATRO.ControlHelper;
    using ELLATRO.Globalization;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using ELLATRO.SSQuickTuner.Model;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using STR = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper;

    public partial class MainForm 
    {
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.StartPosition = FormStartPosition.CenterScreen;

                // The logo image of Rm2Wi8mGNh is chosen by company flag; any flag not matched
                // here falls back to the ELLATRO resource.
                if (AppSettings.Company == AppEnum.CompanyFlag.AMA)
                {
                    this.Rm2Wi8mGNh.Image = global::ELLATRO.SSQuickTuner.AppMain.Properties.Resources.AMA;
                }
                else if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
                {
                    this.Rm2Wi8mGNh.Image = global::ELLATRO.SSQuickTuner.AppMain.Properties.Resources.AMP;
                }
                else if (AppSettings.Company == AppEnum.CompanyFlag.DT)
                {
                    this.Rm2Wi8mGNh.Image = global::ELLATRO.SSQuickTuner.AppMain.Properties.Resources.DT;
                }
                else
                {
                    this.Rm2Wi8mGNh.Image = global::ELLATRO.SSQuickTuner.AppMain.Properties.Resources.ELLATRO;
                }

                // Exactly one of FB0hyxfIGX and zBsWZmgeG8 is visible: the AMP flag shows the
                // first, and every other flag shows the second.
                if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
                {
                    this.FB0hyxfIGX.Visible = true;
                    this.zBsWZmgeG8.Visible = false;
                }
                else
                {
                    this.FB0hyxfIGX.Visible = false;
                    this.zBsWZmgeG8.Visible = true;
                }

                //设置标志位
                fillingControlsFromCode = true;
                // fillingControlsFromCode stays true for the whole registry block and is cleared
                // right after it. Control changes made from code inside the block, such as setting
                // YBBhn7WRcJ.Checked, therefore happen while the flag is raised.
                driveFoundByReconnect = false;

                //根据注册表中的记录初始化界面语言及各选项
                if (AppSettings.Registery.IsRegeditKeyExist(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54570)))
                {
                    // Every option follows the same pattern. If its key exists, the stored value
                    // replaces the in-memory default. Otherwise the current default is written, so
                    // the key exists on the next start.
                    AppSettings.CurrentLanguage = AppSettings.Registery.ReadRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54570)).ToString();
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54570), AppSettings.CurrentLanguage);
                }
                if (AppSettings.Registery.IsRegeditKeyExist(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54604)))
                {
                    // Stored booleans go through Convert.ToBoolean, so a value that is not a
                    // boolean string throws. That jumps to the catch below and skips the rest of
                    // loading, including opening the port.
                    AppSettings.RPSUnitMode = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54604)));
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54604), AppSettings.RPSUnitMode);
                }
                if (AppSettings.Registery.IsRegeditKeyExist(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54630)))
                {
                    AppSettings.ShowDialogWhenReconnect = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54630)));

                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54630), AppSettings.ShowDialogWhenReconnect);
                }
                if (AppSettings.Registery.IsRegeditKeyExist(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54680)))
                {
                    AppSettings.AutomaticalUploadWhenReconnect = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54680)));

                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54680), AppSettings.AutomaticalUploadWhenReconnect);
                }
                if (AppSettings.Registery.IsRegeditKeyExist(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54744)))
                {
                    AppSettings.UploadQProgramWhenReconnect = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54744)));

                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54744), AppSettings.UploadQProgramWhenReconnect);
                }

                if (AppSettings.Registery.IsRegeditKeyExist(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54802)))
                {
                    // This option is restored straight into the checked state of YBBhn7WRcJ rather
                    // than into an AppSettings field; closing writes it back from the same
                    // control.
                    YBBhn7WRcJ.Checked = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54802)));
                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54802), YBBhn7WRcJ.Checked);
                }


                if (AppSettings.Registery.IsRegeditKeyExist(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54888)))
                {
                    AppSettings.RememberSelectedCopyAxis = Convert.ToBoolean(AppSettings.Registery.ReadRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54888)));

                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54888), AppSettings.RememberSelectedCopyAxis);
                }
                if (AppSettings.Registery.IsRegeditKeyExist(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54940)))
                {
                    // The axis number is parsed with Convert.ToInt32, so a non-numeric stored
                    // value also throws into the catch.
                    AppSettings.AxisNumberForDataCopy = Convert.ToInt32(AppSettings.Registery.ReadRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54940)));

                }
                else
                {
                    AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54940), AppSettings.AxisNumberForDataCopy);
                }

                // Cleared here, before the window is sized and the tables are loaded, so later
                // control updates in this method run with the flag down.
                fillingControlsFromCode = false;

                //窗口位置和大小
                Rectangle rec = Screen.GetWorkingArea(this);
                // Width rule: a work area narrower than 1024 still gets a 1024-wide window at the
                // left edge. From 1024 to 1199 the window fills the width. Wider areas get a
                // 1200-wide window centered, e.g. a 1920 area gives Left = (1920 − 1200) / 2 =
                // 360. Height is always 760, whatever the work area's height.
                if (rec.Width < 1024)
                {
                    this.Width = 1024;
                    this.Left = 0;
                }
                else if (rec.Width < 1200)
                {
                    this.Width = rec.Width;
                    this.Left = 0;
                }
                else
                {
                    this.Width = 1200;
                    this.Left = (rec.Width - this.Width) / 2;
                }

                this.Height = 760;

                //3、读取设备型号数据
                InitializeSelectDriveModel();

                string strErr = string.Empty;
                DriveModels en = new DriveModels();
                string strWhere = string.Empty;
                // The filter for the drive-model query uses one of two format strings, chosen by
                // ReleaseForSTFProduct. Both take the company flag's field text as their only
                // argument.
                if (AppSettings.ReleaseForSTFProduct)
                {
                    strWhere = string.Format(
                        OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54986),
                        EnumDescription.GetFieldText(AppSettings.Company)
                        );
                }
                else
                {
                    strWhere = string.Format(
                        OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55206),
                        EnumDescription.GetFieldText(AppSettings.Company)
                        );
                }


                // The MW flag loads models through a separate query method with the same filter;
                // every other flag uses GetDriveModelsList.
                if (AppSettings.Company == AppEnum.CompanyFlag.MW)
                {
                    AppSettings.DriveModelTable = en.GetDriveModelsListForMW(strWhere, out strErr);
                }
                else
                {


                    AppSettings.DriveModelTable = en.GetDriveModelsList(strWhere, out strErr);
                }

                // A null or empty model table is fatal. An error box is shown and Application.Exit
                // is requested, and the return stops the rest of loading, so no port is opened and
                // no timer starts.
                if (AppSettings.DriveModelTable == null || AppSettings.DriveModelTable.Rows.Count == 0)
                {
                    string faliure = STR.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(
                       OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55314),
                        faliure,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    Application.Exit();
                    return;
                }

                //3、读取IP和设备型号兼容列表
                strErr = string.Empty;
                IPModelCompatibleRule ipModelCompatibleRule = new IPModelCompatibleRule();
                AppSettings.IPModelCompatibleRuleTable = ipModelCompatibleRule.GetIPModelCompatibleRuleList(out strErr);
                // Only null is treated as failure here; an empty compatibility table lets loading
                // continue.
                if (AppSettings.IPModelCompatibleRuleTable == null)
                {
                    string falier = STR.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(
                       OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55314),
                        falier,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    Application.Exit();
                    return;
                }

                //4、读取驱动器与PartNumber映射关系
                strErr = string.Empty;
                PartnumberConvertRuleInfo drivePartnumberConvertRuleInfo = new PartnumberConvertRuleInfo();
                AppSettings.DrivePartnumberConvertRuleTable = drivePartnumberConvertRuleInfo.GetIPModelCompatibleRuleList(out strErr);
                // The part-number table comes from a method named GetIPModelCompatibleRuleList on
                // PartnumberConvertRuleInfo. As above, only null stops loading.
                if (AppSettings.DrivePartnumberConvertRuleTable == null)
                {
                    string falier = STR.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(
                       OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55384),
                        falier,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    Application.Exit();
                    return;

                }

                //读取Drive软件可以烧写ROM版本
                strErr = string.Empty;
                // The configuration download rule table reuses the same object and is not checked,
                // so a null result does not stop loading.
                AppSettings.DriveConfigCanDownloadRuleTable = drivePartnumberConvertRuleInfo.GetConfigDownloadRuleList(out strErr);

                // Applies the unit mode just read from the registry, before the default model's
                // data is displayed.
                InitializeUnitMode();

                //Load UI with default model no
                //加载驱动默认型号及刷新界面
                if (AppSettings.ReleaseForSTFProduct)
                {
                    // The default drive model is set with fixed arguments that depend on
                    // ReleaseForSTFProduct and the company flag. It runs after DriveModelTable is
                    // filled and before InitializeDriveModelUI and the Display calls below.
                    SetDriveModelNo(179, 8, true);
                }
                else
                {
                    if (AppSettings.Company == AppEnum.CompanyFlag.MW)
                    {
                        SetDriveModelNo(153, 3, true);
                    }
                    else
                    {
                        SetDriveModelNo(104, 1, true);
                    }
                   
                }

                InitializeDriveModelUI();
                #region UI
                string appName = string.Empty;
                // The application name for the title depends on the company flag, and for AMP also
                // on ReleaseForSTFProduct.
                if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
                {
                    if (AppSettings.ReleaseForSTFProduct)
                    {
                        appName = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55478);
                    }
                    else
                    {
                        appName = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55514);

                    }

                }
                else if (AppSettings.Company == AppEnum.CompanyFlag.MW)
                {
                    appName = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55562);
                }
                else
                {
                    appName = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55614);
                }

                // The title joins the chosen name with Application.ProductVersion through a format
                // string.
                this.Text = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55644), appName, Application.ProductVersion);
                this.GoCqm732aI.SelectedIndex = 0;

                DisplayOtherData(AppSettings.CurrentAxisUIData, true);
                DisplayTunerData(AppSettings.CurrentAxisTunerDataInfo);
                #endregion
                // Depends on CurrentSelectedDriveModelInfo, so it has to come after the default
                // model has been set.
                SetTunerTextBtnEnable();
                 
                // A new serial-port wrapper replaces any earlier one. Received data is routed
                // through CurrentCommunicationWrapper_OnDataReceived.
                AppSettings.CurrentCommunicationWrapper = new SCLWrapper(EnumCommunicationType.SerialPort);
                AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true; //当校验失败时，返回空字符串
                AppSettings.CurrentCommunicationWrapper.OnDataReceived += new DataEventHandler(CurrentCommunicationWrapper_OnDataReceived);

                // Both flags are reset before the port is opened later in this method.
                powerUpPacketHandled = false;
                OuvqnJR7Fh = false;
                InitializeVersionSelection();

                this.nnsqYR7ZRQ.ReadGraphOption(Application.ProductName);

                // Two separate language helpers, STR and Language, are each switched to the
                // current language and applied to this form.
                STR.ChangeCurrentLanguage(AppSettings.CurrentLanguage);
                STR.SetLanguage(this);
                Language.SetCurrentLanguage(AppSettings.CurrentLanguage);
                Language.SetLanguage(this);

                ///q编程的语言方式
                LoadQProgrammerEditor();
                // The two language options are kept mutually exclusive: exactly one of cPmqOBHVdo
                // and CPCqflNq2l ends up checked.
                if (AppSettings.CurrentLanguage == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(39508))
                {
                    this.cPmqOBHVdo.Checked = true;
                    this.CPCqflNq2l.Checked = false;

                }
                else
                {
                    this.cPmqOBHVdo.Checked = false;
                    this.CPCqflNq2l.Checked = true;
                }

                AppSettings.Protocol = 5;

                strErr = string.Empty;
                // The errors from these two list queries are not checked; loading continues
                // whatever they return.
                AppSettings.AllModelNoList = en.GetAllModelNoList(out strErr);
                AppSettings.CANopenModelNoList = en.GetCANopenModelNoList(out strErr);
                LoadRegisterDefinitions();



                // Two register queries are made. The filtered result fills the grid, and the
                // unfiltered result is stored in AppSettings.DataRegistersTable with CaseSensitive
                // set, so string comparisons on that table distinguish letter case.
                DataRegisters dataRegister = new DataRegisters();
                strWhere = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55664);
                DataTable dtRegisters = dataRegister.GetDataRegistersList(strWhere, out strErr);
                //加载寄存器对照表
                AppSettings.DataRegistersTable = dataRegister.GetDataRegistersList(out strErr);
                if (AppSettings.DataRegistersTable != null)
                {
                    AppSettings.DataRegistersTable.CaseSensitive = true;
                }

                if (dtRegisters != null && AppSettings.DataRegistersTable != null)
                {
                    // Grid row 0 is left for headers, so data row i goes to grid row i + 1. Three
                    // registers, for example, give 4 grid rows with data in rows 1 to 3. The third
                    // column of every row gets the same fixed string.
                    this.grd_DataRegister.Rows = dtRegisters.Rows.Count + 1;
                    for (int i = 0; i < dtRegisters.Rows.Count; i++)
                    {
                        this.grd_DataRegister.SetData(i + 1, 0, dtRegisters.Rows[i][OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(6590)].ToString());
                        this.grd_DataRegister.SetData(i + 1, 1, dtRegisters.Rows[i][OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(6558)].ToString());
                        this.grd_DataRegister.SetData(i + 1, 2, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55704));
                    }
                }
                else
                {
                    // Reached when either register table is null; as with the model table, loading
                    // stops and the application exits.
                    string msg = STR.GetMessage(AppEnum.DefinedMessage.FailtogetRegistersDatabase.ToString());
                    string falier = STR.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(msg, falier, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    return;
                }

                // Records the communication type selected in uc_CommunicationSettingsMSeries
                // before the port is opened.
                initialCommunicationType = uc_CommunicationSettingsMSeries.CommunicationType;

                // isFormLoading is cleared before OpenPort, so everything from the port opening
                // onward runs with loading marked as finished.
                isFormLoading = false;

                OpenPort();

                // The splash form is closed only once OpenPort has returned on the successful
                // path.
                this.splashForm.Close();
                this.splashForm.Dispose();

                // The main timer and the heartbeat thread start last, after the port has been
                // opened.
                this.tmr_Main.Start();

                StartHeartBeatThread();
               
                
            }
            catch (Exception ex)
            {
                // An exception shows the stack trace and the message but does not exit, so the
                // window stays open with whatever state was reached.
                MessageBox.Show(ex.StackTrace);
                string failier = STR.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                System.Windows.Forms.MessageBox.Show(ex.Message, failier, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Reached after a successful load and after an exception, but not after the early
            // returns, because those leave the method from inside the try.
            CommonUI.UnitHelper.SetVelocityAccelDecelUnitMode(this, AppSettings.RPSUnitMode);
        }

        /// <summary>
        /// 内嵌窗体关闭询问事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopped before the try, so the timer is halted even if the shutdown steps below
            // throw.
            this.tmr_Main.Stop();
            try
            {
                //停止心跳线程
                MainForm.m_bStoppingHeartBeatThread = true;
                // The stop flag is set first; the thread is aborted only if it exists and is still
                // alive.
                if (viiq9UMNPV != null && viiq9UMNPV.IsAlive)
                {
                    viiq9UMNPV.Abort();
                }
                //关闭S系列驱动器        
                if (AppSettings.CurrentCommunicationWrapper.IsOpen && AppSettings.CurrentSelectedDriveModelInfo != null)
                {
                    
                    // The port is closed only when it is open and a drive model is known. CANopen
                    // drives first get two commands, with 250 ms and 10 ms pauses, and other
                    // drives are closed directly.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                    {
                        AppSettings.CurrentCommunicationWrapper.SendACLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54482));
                        System.Threading.Thread.Sleep(250);
                        AppSettings.CurrentCommunicationWrapper.SendACLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55714));
                        Thread.Sleep(10);
                    }
                    AppSettings.CurrentCommunicationWrapper.Close();

                }

                //记录各个标志位

                this.nnsqYR7ZRQ.WriteGraphOption(Application.ProductName);
                // The same keys that load reads are written back here, so any option added to the
                // load sequence must also be added to this list.
                AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54570), AppSettings.CurrentLanguage);
                AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54604), AppSettings.RPSUnitMode);
                AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54630), AppSettings.ShowDialogWhenReconnect);
                AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54680), AppSettings.AutomaticalUploadWhenReconnect);
                AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54744), AppSettings.UploadQProgramWhenReconnect);
                AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54802), YBBhn7WRcJ.Checked);
                AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54940), AppSettings.AxisNumberForDataCopy);
                AppSettings.Registery.WriteRegeditKey(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(54888), AppSettings.RememberSelectedCopyAxis);
                //退出应用程序
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                {
                    // When the close did not come from Application.Exit, the whole application is
                    // asked to exit. When it did, this step is skipped.
                    Application.Exit(new CancelEventArgs());
                }


            }
            catch (Exception ex)
            {
                //记录Log
                AppSettings.log.ErrorFormat(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(50916), DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }

        }

        private void SwitchBaudRateTo115200()
        {
            // Acts only on a serial connection that is not already at 115200 baud; otherwise
            // nothing is sent or changed.
            if (AppSettings.CurrentCommunicationWrapper.CommunicationType == EnumCommunicationType.SerialPort &&
                AppSettings.CurrentCommunicationWrapper.BaudRate != 115200)
            {
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                // The command is sent at the current baud rate, with 50 passed as the second
                // argument, before the port's own rate is changed.
                CommunicationHelper.ExecuteSCLCommandWithResponse(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(55720), 50);
                System.Threading.Thread.Sleep(10);
                AppSettings.CurrentCommunicationWrapper.BaudRate = 115200;
                System.Threading.Thread.Sleep(50);
                // The input buffer is cleared both before the command and after the rate change,
                // so bytes received around the switch are dropped.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            }

        }

        /// <summary>
        /// Handles the bytes arriving from the drive.
        /// </summary>
        private void CurrentCommunicationWrapper_OnDataReceived(object sender, System.Collections.Generic.List<byte> response) => AppSettings_CurrentCommunicationWrapper_OnDataReceived(sender, response);

        /// <summary>
        /// Fills the selectors of the main window for the drive model chosen at start.
        /// </summary>
        private void InitializeDriveModelUI() => InitializeUI();

        /// <summary>
        /// Sets up the data register grid.
        /// </summary>
        private void LoadRegisterDefinitions() => UpdateDataRegister();

        /// <summary>
        /// Starts with the first axis selected and no drive model shown.
        /// </summary>
        private void InitializeSelectDriveModel()
        {
            AppSettings.CurrentSelectAxis = 1;
            txt_DriveModel.Text = string.Empty;
        }

        /// <summary>
        /// Shows velocities and accelerations in the unit mode read from the registry.
        /// </summary>
        private void InitializeUnitMode()
        {
            CommonUI.UnitHelper.SetVelocityAccelDecelUnitMode(this, AppSettings.RPSUnitMode);
        }

        /// <summary>
        /// Starts with no firmware version known: every firmware feature flag is cleared until a
        /// drive is checked.
        /// </summary>
        private void InitializeVersionSelection()
        {
            AppSettings.IsLaterThan102O = false;
            AppSettings.IsLaterThan102R = false;
            AppSettings.IsLaterThan102U = false;
            AppSettings.IsLaterThan103AForSSMOr102XForSS = false;
            AppSettings.IsLaterThan105A = false;
            AppSettings.IsLaterThan106A = false;
        }

        /// <summary>
        /// Enables the tuning settings only for servo drives, which have tuner data.
        /// </summary>
        private void SetTunerTextBtnEnable()
        {
            // With no drive model selected, the control is disabled as well.
            mXYW2gR97i.Enabled = AppSettings.CurrentSelectedDriveModelInfo != null && !AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN;
        }

        /// <summary>
        /// Enter in the terminal's command line sends the command typed there and shows it with
        /// the drive's answer in the history.
        /// </summary>
        private void uc_SCLTerminal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter with a non-empty command line acts, and the command is cleared before it
            // runs. An empty line is ignored, but a line of spaces is still sent.
            if (e.KeyChar == '\r' && uc_SCLTerminal.Command.Length > 0)
            {
                string text = uc_SCLTerminal.Command;
                uc_SCLTerminal.Command = string.Empty;
                ExecuteTerminalCommand(text);
            }
        }
    }
}
