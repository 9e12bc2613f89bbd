// The designer part of the main window: its controls, their plain layout and the wiring of the
// window's event handlers.
namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm
    {
        private System.Windows.Forms.Button btn_Download;
        private System.Windows.Forms.Button btn_About;
        private System.Windows.Forms.Button btn_MotorSelect;
        private System.Windows.Forms.Button btn_OpenWebScope;
        private System.Windows.Forms.Button btn_BrakeSettings;
        private System.Windows.Forms.Button btn_InPositionSettings;
        private System.Windows.Forms.Button btn_ShowMoveProfile;
        private System.Windows.Forms.Button btn_NewLineSCL;
        private System.Windows.Forms.Button btn_AbsoluteStop;
        private System.Windows.Forms.Button btn_RelMove;
        private System.Windows.Forms.Button btn_MovetoSensor;
        private System.Windows.Forms.Button btn_QProgram_LoadFromFile;
        private System.Windows.Forms.Button btn_QProgram_SaveToFile;
        private System.Windows.Forms.Button btn_QProgram_TransmitOrderToChanged;
        private System.Windows.Forms.Button btn_QProgram_TransmitOrderFromChanged;
        private System.Windows.Forms.Button btn_QProgram_Switch_Edit2Normal;
        private System.Windows.Forms.Button btn_QProgram_Switch_Normal2Text;
        private System.Windows.Forms.Button btn_QProgram_Switch_Text2Normal;
        private System.Windows.Forms.Button btn_QProgram_DisableFloating;
        private System.Windows.Forms.Label lbl_PasswordProtection;
        private ELLATRO.WinControl.MyComboBox cmb_EtherCatExFunction;
        private ELLATRO.WinControl.MyCheckBox chk_DisableIO7Check;
        private System.Windows.Forms.TabPage tabPage_OtherConfig;
        private System.Windows.Forms.TabPage tabPage_MotionController;
        private System.Windows.Forms.TabPage tabPage_Report;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Option;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem tsmi_UpgradeSoftware;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Language;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Help;
        private System.Windows.Forms.ToolStripMenuItem tsmi_UserManual;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AxisInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmi_About;

        /// <summary>
        /// Creates the controls of the main window and wires their events.
        /// </summary>
        private void InitializeComponent()
        {
            this.G8DhGBvNSY = new System.ComponentModel.Container();
            this.tsdd_DropDown1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_Menu12 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu13 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu14 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu15 = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Menu16 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu17 = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Menu18 = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Menu19 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsdd_DropDown2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_UploadFromDrive = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_DownloadToDrive = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu20 = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Menu21 = new System.Windows.Forms.ToolStripMenuItem();
            this.BJF7DSEkT5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Menu22 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu23 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu24 = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_10 = new System.Windows.Forms.ToolStripSeparator();
            this.GKtqglvcYH = new System.Windows.Forms.ToolStripMenuItem();
            this.iYd711Gg5S = new System.Windows.Forms.ToolStripMenuItem();
            this.m6rq0JaaCX = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_11 = new System.Windows.Forms.ToolStripSeparator();
            this.l09q2kZkfR = new System.Windows.Forms.ToolStripMenuItem();
            this.rPXUEYGrbW = new System.Windows.Forms.ToolStripMenuItem();
            this.GK1q8QZOFa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsdd_DropDown3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_Menu25 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu26 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu27 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu28 = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Menu29 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Menu30 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsdd_DropDown4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_Option = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_UpgradeSoftware = new System.Windows.Forms.ToolStripMenuItem();
            this.tsdd_DropDown5 = new System.Windows.Forms.ToolStripDropDownButton();
            this.Xfm7hvhYqk = new System.Windows.Forms.ToolStripMenuItem();
            this.Ws877LO4Ja = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_UserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_AxisInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_About = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Open = new System.Windows.Forms.ToolStripButton();
            this.tsb_Save = new System.Windows.Forms.ToolStripButton();
            this.tsb_Print = new System.Windows.Forms.ToolStripButton();
            this.tss_2 = new System.Windows.Forms.ToolStripSeparator();
            this.f2t7LHnmCL = new System.Windows.Forms.ToolStripButton();
            this.TYT7ZaAj1D = new System.Windows.Forms.ToolStripButton();
            this.tss_3 = new System.Windows.Forms.ToolStripSeparator();
            this.PtOhfpbEVm = new System.Windows.Forms.ToolStripButton();
            this.JQOhxjyU4L = new System.Windows.Forms.ToolStripButton();
            this.tss_4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Button7 = new System.Windows.Forms.ToolStripButton();
            this.ts_Main = new System.Windows.Forms.ToolStrip();
            this.eKQhzWdyvW = new System.Windows.Forms.TabControl();
            this.tp_Main = new System.Windows.Forms.TabPage();
            this.tp_Motion = new System.Windows.Forms.TabPage();
            this.c2y7Cagol1 = new System.Windows.Forms.TabPage();
            this.tp_Monitor = new System.Windows.Forms.TabPage();
            this.tabPage_OtherConfig = new System.Windows.Forms.TabPage();
            this.tabPage_MotionController = new System.Windows.Forms.TabPage();
            this.tabPage_Report = new System.Windows.Forms.TabPage();
            this.pb_ProgressBar = new ELLATRO.WinControl.XpProgressBar();
            this.uc_CommunicationSettingsMSeries = new ELLATRO.WinControl.CommunicationSettingsLite();
            this.VFM7wubnF3 = new System.Windows.Forms.Button();
            this.btn_Disconnect = new System.Windows.Forms.Button();
            this.UyS7cM7YfX = new System.Windows.Forms.PictureBox();
            this.lbl_Drive = new System.Windows.Forms.Label();
            this.txt_DriveModel = new ELLATRO.WinControl.MyTextBox();
            this.btn_EditDriveModel = new System.Windows.Forms.Button();
            this.lbl_Revision = new System.Windows.Forms.Label();
            this.txt_FirmwareRev = new ELLATRO.WinControl.MyTextBox();
            this.lbl_Label6 = new System.Windows.Forms.Label();
            this.NZb7aMbOWt = new ELLATRO.WinControl.MyTextBox();
            this.btn_MotorSelect = new System.Windows.Forms.Button();
            this.chk_MotorTurnBack = new ELLATRO.WinControl.MyCheckBox();
            this.lbl_Label7 = new System.Windows.Forms.Label();
            this.B03qq9oqdG = new ELLATRO.WinControl.MyNumericUpDown();
            this.lbl_Label8 = new System.Windows.Forms.Label();
            this.nud_MaxAccel = new ELLATRO.WinControl.AccelerationViewer();
            this.k4j7SHAwtP = new System.Windows.Forms.Button();
            this.btn_HardStop = new System.Windows.Forms.Button();
            this.uw37K2MUpZ = new System.Windows.Forms.Button();
            this.chk_ForceEnable = new ELLATRO.WinControl.MyCheckBox();
            this.btn_Download = new System.Windows.Forms.Button();
            this.btn_DLFirmware = new System.Windows.Forms.Button();
            this.btn_ResetFactoryDefault = new System.Windows.Forms.Button();
            this.btn_HomeStoreParams = new System.Windows.Forms.Button();
            this.btn_PanelParams = new System.Windows.Forms.Button();
            this.btn_About = new System.Windows.Forms.Button();
            this.btn_OpenWebScope = new System.Windows.Forms.Button();
            this.PVm7qUyHD5 = new ELLATRO.WinControl.MyGroupBox();
            this.cmb_MainControlMode = new ELLATRO.WinControl.MyComboBox();
            this.WA6UbIhnsW = new ELLATRO.WinControl.MyCheckBox();
            this.c3AqnlmUy0 = new ELLATRO.WinControl.ControlModeSCL();
            this.WVjqhZStFe = new ELLATRO.WinControl.ControlModeModbus();
            this.mHmq7ELlg7 = new ELLATRO.WinControl.ControlModeCANopen();
            this.kFWqoRxhpM = new System.Windows.Forms.Label();
            this.CmKqpfNyJ3 = new System.Windows.Forms.Panel();
            this.BmxqJFDhRq = new ELLATRO.WinControl.RadioButtonList();
            this.cmb_EtherCatExFunction = new ELLATRO.WinControl.MyComboBox();
            this.IPIU89K3Be = new System.Windows.Forms.GroupBox();
            this.cmb_HomeSwitchSensors = new ELLATRO.WinControl.MyComboBox();
            this.chk_DisableIO7Check = new ELLATRO.WinControl.MyCheckBox();
            this.qWgUjDyfww = new ELLATRO.WinControl.MotionSimulation2();
            this.btn_AbsoluteStop = new System.Windows.Forms.Button();
            this.btn_RelMove = new System.Windows.Forms.Button();
            this.btn_MovetoSensor = new System.Windows.Forms.Button();
            this.pnl_QProgrammer = new System.Windows.Forms.Panel();
            this.btn_QProgram_Open = new System.Windows.Forms.Button();
            this.btn_QProgram_Save = new System.Windows.Forms.Button();
            this.btn_QProgram_Print = new System.Windows.Forms.Button();
            this.btn_QProgram_LoadFromFile = new System.Windows.Forms.Button();
            this.btn_QProgram_SaveToFile = new System.Windows.Forms.Button();
            this.btn_QProgram_Upload = new System.Windows.Forms.Button();
            this.btn_QProgram_Download = new System.Windows.Forms.Button();
            this.btn_QProgram_Execute = new System.Windows.Forms.Button();
            this.btn_QProgram_Stop = new System.Windows.Forms.Button();
            this.btn_QProgram_ClearProgram = new System.Windows.Forms.Button();
            this.btn_QProgram_SetPassword = new System.Windows.Forms.Button();
            this.btn_QProgram_TransmitOrderToChanged = new System.Windows.Forms.Button();
            this.btn_QProgram_TransmitOrderFromChanged = new System.Windows.Forms.Button();
            this.btn_QProgram_Switch_Edit2Normal = new System.Windows.Forms.Button();
            this.btn_QProgram_Switch_Normal2Text = new System.Windows.Forms.Button();
            this.btn_QProgram_Switch_Text2Normal = new System.Windows.Forms.Button();
            this.btn_QProgram_DisableFloating = new System.Windows.Forms.Button();
            this.btn_QProgram_Help = new System.Windows.Forms.Button();
            this.grp_CommandHistory = new ELLATRO.WinControl.MyGroupBox();
            this.uc_SCLTerminal = new ELLATRO.WinControl.SCLTerminal();
            this.chk_HideCheckSum = new System.Windows.Forms.CheckBox();
            this.btn_NewLineSCL = new System.Windows.Forms.Button();
            this.grp_Monitor = new ELLATRO.WinControl.MyGroupBox();
            this.tc_Monitor = new System.Windows.Forms.TabControl();
            this.tp_IOStatus = new System.Windows.Forms.TabPage();
            this.tp_DriveStatus = new System.Windows.Forms.TabPage();
            this.tp_Page3 = new System.Windows.Forms.TabPage();
            this.tp_AlarmStatus = new System.Windows.Forms.TabPage();
            this.yVEUJUYiTb = new System.Windows.Forms.TabControl();
            this.tp_Page2 = new System.Windows.Forms.TabPage();
            this.zqsUutjDfC = new System.Windows.Forms.TabPage();
            this.grp_DigitalInput = new System.Windows.Forms.GroupBox();
            this.uc_InputStatus = new ELLATRO.WinControl.StatusList();
            this.lbl_LowIsClosed = new System.Windows.Forms.Label();
            this.grp_DigitalOutput = new System.Windows.Forms.GroupBox();
            this.uc_OutputStatus = new ELLATRO.WinControl.StatusList();
            this.lbl_HighIsOpen = new System.Windows.Forms.Label();
            this.qbpqFa38WP = new ButtonList.ButtonList();
            this.i2VqO9naUk = new ButtonList.ButtonList();
            this.grp_AnalogInputMonitor = new System.Windows.Forms.GroupBox();
            this.lbl_AinDiff = new System.Windows.Forms.Label();
            this.txt_AnalogInputVoltage = new System.Windows.Forms.TextBox();
            this.lbl_Ain1 = new System.Windows.Forms.Label();
            this.txt_AnalogInput1Voltage = new System.Windows.Forms.TextBox();
            this.lbl_Ain2 = new System.Windows.Forms.Label();
            this.txt_AnalogInput2Voltage = new System.Windows.Forms.TextBox();
            this.uc_DriveStatusList = new ELLATRO.WinControl.StatusList();
            this.uc_SCLTestMonitor1 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor2 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor3 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor4 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor5 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor6 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor7 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor8 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.btn_ClearPosition = new System.Windows.Forms.Button();
            this.CnUUh2Q2IJ = new System.Windows.Forms.TextBox();
            this.btn_ClearPulseCounter = new System.Windows.Forms.Button();
            this.ro4UFFIejT = new System.Windows.Forms.TextBox();
            this.grd_DataRegister = new C1.Win.C1FlexGrid.Classic.C1FlexGridClassic();
            this.grp_Faults = new System.Windows.Forms.GroupBox();
            this.uc_Faults = new ELLATRO.WinControl.StatusList();
            this.grp_Warnings = new System.Windows.Forms.GroupBox();
            this.uc_Warnings = new ELLATRO.WinControl.StatusList();
            this.uc_Warnings2 = new ELLATRO.WinControl.StatusList();
            this.xIF7QkYYIU = new System.Windows.Forms.GroupBox();
            this.F3SUNFBTL9 = new System.Windows.Forms.Panel();
            this.c5a7z8jDhx = new ELLATRO.WinControl.IOSettings4X3Y();
            this.y5AUygSZid = new ELLATRO.WinControl.IOSettings8X4Y();
            this.m69UY7qbbO = new ELLATRO.WinControl.MyGroupBox();
            this.lbl_Label9 = new System.Windows.Forms.Label();
            this.cmb_AnalogRange = new ELLATRO.WinControl.MyComboBox();
            this.lbl_Label10 = new System.Windows.Forms.Label();
            this.siBU1AnN0X = new ELLATRO.WinControl.MyNumericUpDown();
            this.lbl_Label11 = new System.Windows.Forms.Label();
            this.amEUoodVl3 = new ELLATRO.WinControl.MyNumericUpDown();
            this.lbl_Label12 = new System.Windows.Forms.Label();
            this.FZ5UeKST0c = new ELLATRO.WinControl.MyNumericUpDown();
            this.gOEUQke7Z5 = new System.Windows.Forms.Panel();
            this.lbl_Label13 = new System.Windows.Forms.Label();
            this.iim7xFhadU = new ELLATRO.WinControl.MyNumericUpDown();
            this.m9d7feIXFJ = new ELLATRO.WinControl.MyNumericUpDown();
            this.iQfUtcVPvi = new System.Windows.Forms.Panel();
            this.lbl_Label14 = new System.Windows.Forms.Label();
            this.IfEUvBHDGG = new ELLATRO.WinControl.MyNumericUpDown();
            this.LGB7tLiUfY = new System.Windows.Forms.GroupBox();
            this.lbl_Label15 = new System.Windows.Forms.Label();
            this.o7K7loQQgI = new ELLATRO.WinControl.MyNumericUpDown();
            this.rb_PEFaultUsed = new ELLATRO.WinControl.MyRadioButton();
            this.rb_PEFaultNotUsed = new ELLATRO.WinControl.MyRadioButton();
            this.zXa7G970Jr = new ELLATRO.WinControl.MyNumericUpDown();
            this.E5h7vsk7xq = new System.Windows.Forms.Label();
            this.gb_GroupBox8 = new System.Windows.Forms.GroupBox();
            this.rb_JerkFilterUsed = new ELLATRO.WinControl.MyRadioButton();
            this.rb_JerkFilterNotUsed = new ELLATRO.WinControl.MyRadioButton();
            this.nud_JerkFilter = new ELLATRO.WinControl.MyNumericUpDown();
            this.lbl_JerkFilterUnit = new System.Windows.Forms.Label();
            this.G22U6QIZTe = new System.Windows.Forms.GroupBox();
            this.btn_BrakeSettings = new System.Windows.Forms.Button();
            this.lb_BraketicTime = new System.Windows.Forms.Label();
            this.yt17st41uP = new ELLATRO.WinControl.MyGroupBox();
            this.btn_InPositionSettings = new System.Windows.Forms.Button();
            this.lbl_InPositionCounts = new System.Windows.Forms.Label();
            this.lb_InPositionTime = new System.Windows.Forms.Label();
            this.grbInput = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.aW3UI9RWek = new System.Windows.Forms.GroupBox();
            this.btn_ShowMoveProfile = new System.Windows.Forms.Button();
            this.lbl_PasswordProtection = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.G8DhGBvNSY);
            this.tmr_Main = new System.Windows.Forms.Timer(this.G8DhGBvNSY);
            this.YUU7yL2L2Y = new System.Drawing.Printing.PrintDocument();
            this.ts_Main.SuspendLayout();
            this.eKQhzWdyvW.SuspendLayout();
            this.SuspendLayout();
            // tsdd_DropDown1
            this.tsdd_DropDown1.Name = "tsdd_DropDown1";
            this.tsdd_DropDown1.Text = "File";
            this.tsdd_DropDown1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Menu12,
            this.tsmi_Menu13,
            this.tsmi_Menu14,
            this.tsmi_Menu15,
            this.tss_5,
            this.tsmi_Menu16,
            this.tsmi_Menu17,
            this.tss_6,
            this.tsmi_Menu18,
            this.tss_7,
            this.tsmi_Menu19});
            // tsmi_Menu12
            this.tsmi_Menu12.Name = "tsmi_Menu12";
            this.tsmi_Menu12.Text = "Open...";
            this.tsmi_Menu12.Click += this.openStripMenuItem_Click;
            // tsmi_Menu13
            this.tsmi_Menu13.Name = "tsmi_Menu13";
            this.tsmi_Menu13.Text = "Open project as...";
            this.tsmi_Menu13.Click += this.NewButtonHandler;
            // tsmi_Menu14
            this.tsmi_Menu14.Name = "tsmi_Menu14";
            this.tsmi_Menu14.Text = "Save...";
            this.tsmi_Menu14.Click += this.saveStripMenuItem_Click;
            // tsmi_Menu15
            this.tsmi_Menu15.Name = "tsmi_Menu15";
            this.tsmi_Menu15.Text = "Save as...";
            this.tsmi_Menu15.Click += this.btnSaveFileAs_Click;
            // tss_5
            this.tss_5.Name = "tss_5";
            // tsmi_Menu16
            this.tsmi_Menu16.Name = "tsmi_Menu16";
            this.tsmi_Menu16.Text = "Open configuration...";
            this.tsmi_Menu16.Click += this.OpenConfigurationFile_Click;
            // tsmi_Menu17
            this.tsmi_Menu17.Name = "tsmi_Menu17";
            this.tsmi_Menu17.Text = "Save configuration...";
            this.tsmi_Menu17.Click += this.SaveConfigurationFile_Click;
            // tss_6
            this.tss_6.Name = "tss_6";
            // tsmi_Menu18
            this.tsmi_Menu18.Name = "tsmi_Menu18";
            this.tsmi_Menu18.Text = "Print...";
            this.tsmi_Menu18.Click += this.printStripMenuItem_Click;
            // tss_7
            this.tss_7.Name = "tss_7";
            // tsmi_Menu19
            this.tsmi_Menu19.Name = "tsmi_Menu19";
            this.tsmi_Menu19.Text = "Exit";
            this.tsmi_Menu19.Click += this.btnExit_Click;
            // tsdd_DropDown2
            this.tsdd_DropDown2.Name = "tsdd_DropDown2";
            this.tsdd_DropDown2.Text = "Drive";
            this.tsdd_DropDown2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_UploadFromDrive,
            this.tsmi_DownloadToDrive,
            this.tsmi_Menu20,
            this.tss_8,
            this.tsmi_Menu21,
            this.BJF7DSEkT5,
            this.tss_9,
            this.tsmi_Menu22,
            this.tsmi_Menu23,
            this.tsmi_Menu24,
            this.tss_10,
            this.GKtqglvcYH,
            this.iYd711Gg5S,
            this.m6rq0JaaCX,
            this.tss_11,
            this.l09q2kZkfR,
            this.rPXUEYGrbW,
            this.GK1q8QZOFa});
            // tsmi_UploadFromDrive
            this.tsmi_UploadFromDrive.Name = "tsmi_UploadFromDrive";
            this.tsmi_UploadFromDrive.Text = "Upload from drive";
            this.tsmi_UploadFromDrive.Click += this.UploadFromDrive_Click;
            // tsmi_DownloadToDrive
            this.tsmi_DownloadToDrive.Name = "tsmi_DownloadToDrive";
            this.tsmi_DownloadToDrive.Text = "Download to drive";
            this.tsmi_DownloadToDrive.Click += this.DownloadToDrive_Click;
            // tsmi_Menu20
            this.tsmi_Menu20.Name = "tsmi_Menu20";
            this.tsmi_Menu20.Text = "Load settings to drive";
            this.tsmi_Menu20.Click += this.OnLoadFromDriveClick;
            // tss_8
            this.tss_8.Name = "tss_8";
            // tsmi_Menu21
            this.tsmi_Menu21.Name = "tsmi_Menu21";
            this.tsmi_Menu21.Text = "Read motor file from drive";
            this.tsmi_Menu21.Click += this.btn_OpenMotorFile_Click;
            // BJF7DSEkT5
            this.BJF7DSEkT5.Name = "BJF7DSEkT5";
            this.BJF7DSEkT5.Text = "Export CiA402 customer motor...";
            this.BJF7DSEkT5.Click += this.exportCiA402CustomerMotor_Click;
            // tss_9
            this.tss_9.Name = "tss_9";
            // tsmi_Menu22
            this.tsmi_Menu22.Name = "tsmi_Menu22";
            this.tsmi_Menu22.Text = "Restore factory data";
            this.tsmi_Menu22.Click += this.restoreFactoryDataMenuItem_Click;
            // tsmi_Menu23
            this.tsmi_Menu23.Name = "tsmi_Menu23";
            this.tsmi_Menu23.Text = "Firmware download...";
            this.tsmi_Menu23.Click += this.FirmwareDownloader_Click;
            // tsmi_Menu24
            this.tsmi_Menu24.Name = "tsmi_Menu24";
            this.tsmi_Menu24.Text = "Alarm history...";
            this.tsmi_Menu24.Click += this.viewAlarmHistoryMenuItem_Click;
            // tss_10
            this.tss_10.Name = "tss_10";
            // GKtqglvcYH
            this.GKtqglvcYH.Name = "GKtqglvcYH";
            this.GKtqglvcYH.Text = "IP table...";
            this.GKtqglvcYH.Click += this.iPTableToolStripMenuItem_Click;
            // iYd711Gg5S
            this.iYd711Gg5S.Name = "iYd711Gg5S";
            this.iYd711Gg5S.Text = "Network information";
            this.iYd711Gg5S.Click += this.networkInfoMenuItem_Click;
            // m6rq0JaaCX
            this.m6rq0JaaCX.Name = "m6rq0JaaCX";
            this.m6rq0JaaCX.Text = "Discover drives...";
            this.m6rq0JaaCX.Click += this.DiscoveryButtonHandler;
            // tss_11
            this.tss_11.Name = "tss_11";
            // l09q2kZkfR
            this.l09q2kZkfR.Name = "l09q2kZkfR";
            this.l09q2kZkfR.Text = "Power stage enabling check";
            this.l09q2kZkfR.Click += this.NFUS_PowerStageEnabling_Check_Click;
            // rPXUEYGrbW
            this.rPXUEYGrbW.Name = "rPXUEYGrbW";
            this.rPXUEYGrbW.Text = "Power stage disabling check";
            this.rPXUEYGrbW.Click += this.NFUS_PowerStageDisabling_Check_Click;
            // GK1q8QZOFa
            this.GK1q8QZOFa.Name = "GK1q8QZOFa";
            this.GK1q8QZOFa.Text = "Power stage status check";
            this.GK1q8QZOFa.Click += this.NFUS_PowerStageStatus_Check_Click;
            // tsdd_DropDown3
            this.tsdd_DropDown3.Name = "tsdd_DropDown3";
            this.tsdd_DropDown3.Text = "Q Program";
            this.tsdd_DropDown3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Menu25,
            this.tsmi_Menu26,
            this.tsmi_Menu27,
            this.tsmi_Menu28,
            this.tss_12,
            this.tsmi_Menu29,
            this.tsmi_Menu30});
            // tsmi_Menu25
            this.tsmi_Menu25.Name = "tsmi_Menu25";
            this.tsmi_Menu25.Text = "Open Q program...";
            this.tsmi_Menu25.Click += this.OpenQProgramFile_Click;
            // tsmi_Menu26
            this.tsmi_Menu26.Name = "tsmi_Menu26";
            this.tsmi_Menu26.Text = "Save Q program...";
            this.tsmi_Menu26.Click += this.SaveQProgramFile_Click;
            // tsmi_Menu27
            this.tsmi_Menu27.Name = "tsmi_Menu27";
            this.tsmi_Menu27.Text = "Open segment...";
            this.tsmi_Menu27.Click += this.OpenQSegmentFile_Click;
            // tsmi_Menu28
            this.tsmi_Menu28.Name = "tsmi_Menu28";
            this.tsmi_Menu28.Text = "Save segment...";
            this.tsmi_Menu28.Click += this.SaveQSegmentFile_Click;
            // tss_12
            this.tss_12.Name = "tss_12";
            // tsmi_Menu29
            this.tsmi_Menu29.Name = "tsmi_Menu29";
            this.tsmi_Menu29.Text = "Print Q program";
            this.tsmi_Menu29.Click += this.PrintQProgram_Click;
            // tsmi_Menu30
            this.tsmi_Menu30.Name = "tsmi_Menu30";
            this.tsmi_Menu30.Text = "Clear Q program";
            this.tsmi_Menu30.Click += this.ClearQProgram_Click;
            // tsdd_DropDown4
            this.tsdd_DropDown4.Name = "tsdd_DropDown4";
            this.tsdd_DropDown4.Text = "Tools";
            this.tsdd_DropDown4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Option,
            this.ToolStripMenuItem16,
            this.tsmi_UpgradeSoftware});
            // tsmi_Option
            this.tsmi_Option.Name = "tsmi_Option";
            this.tsmi_Option.Text = "Options...";
            this.tsmi_Option.Click += this.optionMenuItem_Click;
            // ToolStripMenuItem16
            this.ToolStripMenuItem16.Name = "ToolStripMenuItem16";
            this.ToolStripMenuItem16.Text = "Script...";
            this.ToolStripMenuItem16.Click += this.ToolStripMenuItem16_Click;
            // tsmi_UpgradeSoftware
            this.tsmi_UpgradeSoftware.Name = "tsmi_UpgradeSoftware";
            this.tsmi_UpgradeSoftware.Text = "Application software...";
            this.tsmi_UpgradeSoftware.Click += this.UpgradeSoftware;
            // tsdd_DropDown5
            this.tsdd_DropDown5.Name = "tsdd_DropDown5";
            this.tsdd_DropDown5.Text = "Help";
            this.tsdd_DropDown5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Xfm7hvhYqk,
            this.Ws877LO4Ja,
            this.tsmi_Language,
            this.tss_13,
            this.tsmi_Help,
            this.tsmi_UserManual,
            this.tsmi_AxisInfo,
            this.tss_14,
            this.tsmi_About});
            // Xfm7hvhYqk
            this.Xfm7hvhYqk.Name = "Xfm7hvhYqk";
            this.Xfm7hvhYqk.Text = "English";
            this.Xfm7hvhYqk.Click += this.tsmi_English_Click;
            // Ws877LO4Ja
            this.Ws877LO4Ja.Name = "Ws877LO4Ja";
            this.Ws877LO4Ja.Text = "Chinese (Simplified)";
            this.Ws877LO4Ja.Click += this.tsmi_ChineseSimplified_Click;
            // tsmi_Language
            this.tsmi_Language.Name = "tsmi_Language";
            this.tsmi_Language.Text = "Switch language";
            this.tsmi_Language.Click += this.btnLanguage_Click;
            // tss_13
            this.tss_13.Name = "tss_13";
            // tsmi_Help
            this.tsmi_Help.Name = "tsmi_Help";
            this.tsmi_Help.Text = "Help";
            this.tsmi_Help.Click += this.tsmi_Help_Click;
            // tsmi_UserManual
            this.tsmi_UserManual.Name = "tsmi_UserManual";
            this.tsmi_UserManual.Text = "User manual";
            this.tsmi_UserManual.Click += this.uc_UserManual_CreateUserManual;
            // tsmi_AxisInfo
            this.tsmi_AxisInfo.Name = "tsmi_AxisInfo";
            this.tsmi_AxisInfo.Text = "Axis information";
            this.tsmi_AxisInfo.Click += this.uc_UserManualForAxisInfo_CreateUserManual;
            // tss_14
            this.tss_14.Name = "tss_14";
            // tsmi_About
            this.tsmi_About.Name = "tsmi_About";
            this.tsmi_About.Text = "About...";
            this.tsmi_About.Click += this.tsmi_About_Click;
            // tss_1
            this.tss_1.Name = "tss_1";
            // tsb_Open
            this.tsb_Open.Name = "tsb_Open";
            this.tsb_Open.Text = "Open";
            this.tsb_Open.Click += this.btnOpenFile_Click;
            // tsb_Save
            this.tsb_Save.Name = "tsb_Save";
            this.tsb_Save.Text = "Save";
            this.tsb_Save.Click += this.btnSaveFile_Click;
            // tsb_Print
            this.tsb_Print.Name = "tsb_Print";
            this.tsb_Print.Text = "Print";
            this.tsb_Print.Click += this.btn_Print_Click;
            // tss_2
            this.tss_2.Name = "tss_2";
            // f2t7LHnmCL
            this.f2t7LHnmCL.Name = "f2t7LHnmCL";
            this.f2t7LHnmCL.Text = "Upload";
            this.f2t7LHnmCL.Click += this.UploadFromDrive_Click;
            // TYT7ZaAj1D
            this.TYT7ZaAj1D.Name = "TYT7ZaAj1D";
            this.TYT7ZaAj1D.Text = "Download";
            this.TYT7ZaAj1D.Click += this.DownloadToDrive_Click;
            // tss_3
            this.tss_3.Name = "tss_3";
            // PtOhfpbEVm
            this.PtOhfpbEVm.Name = "PtOhfpbEVm";
            this.PtOhfpbEVm.Text = "Upload Q program";
            this.PtOhfpbEVm.Click += this.UploadQProgram_Click;
            // JQOhxjyU4L
            this.JQOhxjyU4L.Name = "JQOhxjyU4L";
            this.JQOhxjyU4L.Text = "Download Q program";
            this.JQOhxjyU4L.Click += this.DownloadQProgram_Click;
            // tss_4
            this.tss_4.Name = "tss_4";
            // tsb_Button7
            this.tsb_Button7.Name = "tsb_Button7";
            this.tsb_Button7.Text = "About";
            this.tsb_Button7.Click += this.btnAbout_Click;
            // ts_Main
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsdd_DropDown1,
            this.tsdd_DropDown2,
            this.tsdd_DropDown3,
            this.tsdd_DropDown4,
            this.tsdd_DropDown5,
            this.tss_1,
            this.tsb_Open,
            this.tsb_Save,
            this.tsb_Print,
            this.tss_2,
            this.f2t7LHnmCL,
            this.TYT7ZaAj1D,
            this.tss_3,
            this.PtOhfpbEVm,
            this.JQOhxjyU4L,
            this.tss_4,
            this.tsb_Button7});
            // eKQhzWdyvW
            this.eKQhzWdyvW.Name = "eKQhzWdyvW";
            this.eKQhzWdyvW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eKQhzWdyvW.Controls.Add(this.tp_Main);
            this.eKQhzWdyvW.Controls.Add(this.tp_Motion);
            this.eKQhzWdyvW.Controls.Add(this.c2y7Cagol1);
            this.eKQhzWdyvW.Controls.Add(this.tp_Monitor);
            this.eKQhzWdyvW.Controls.Add(this.tabPage_OtherConfig);
            this.eKQhzWdyvW.Controls.Add(this.tabPage_MotionController);
            this.eKQhzWdyvW.Controls.Add(this.tabPage_Report);
            this.eKQhzWdyvW.SelectedIndexChanged += this.OnTcIndexChanged;
            this.eKQhzWdyvW.Selecting += this.DriveMainTabControl_Selecting;
            // tp_Main
            this.tp_Main.Name = "tp_Main";
            this.tp_Main.Text = "Drive";
            this.tp_Main.Controls.Add(this.uc_CommunicationSettingsMSeries);
            this.tp_Main.Controls.Add(this.VFM7wubnF3);
            this.tp_Main.Controls.Add(this.btn_Disconnect);
            this.tp_Main.Controls.Add(this.UyS7cM7YfX);
            this.tp_Main.Controls.Add(this.lbl_Drive);
            this.tp_Main.Controls.Add(this.txt_DriveModel);
            this.tp_Main.Controls.Add(this.btn_EditDriveModel);
            this.tp_Main.Controls.Add(this.lbl_Revision);
            this.tp_Main.Controls.Add(this.txt_FirmwareRev);
            this.tp_Main.Controls.Add(this.lbl_Label6);
            this.tp_Main.Controls.Add(this.NZb7aMbOWt);
            this.tp_Main.Controls.Add(this.btn_MotorSelect);
            this.tp_Main.Controls.Add(this.chk_MotorTurnBack);
            this.tp_Main.Controls.Add(this.lbl_Label7);
            this.tp_Main.Controls.Add(this.B03qq9oqdG);
            this.tp_Main.Controls.Add(this.lbl_Label8);
            this.tp_Main.Controls.Add(this.nud_MaxAccel);
            this.tp_Main.Controls.Add(this.k4j7SHAwtP);
            this.tp_Main.Controls.Add(this.btn_HardStop);
            this.tp_Main.Controls.Add(this.uw37K2MUpZ);
            this.tp_Main.Controls.Add(this.chk_ForceEnable);
            this.tp_Main.Controls.Add(this.btn_Download);
            this.tp_Main.Controls.Add(this.btn_DLFirmware);
            this.tp_Main.Controls.Add(this.btn_ResetFactoryDefault);
            this.tp_Main.Controls.Add(this.btn_HomeStoreParams);
            this.tp_Main.Controls.Add(this.btn_PanelParams);
            this.tp_Main.Controls.Add(this.btn_About);
            this.tp_Main.Controls.Add(this.btn_OpenWebScope);
            this.tp_Main.Controls.Add(this.PVm7qUyHD5);
            // tp_Motion
            this.tp_Motion.Name = "tp_Motion";
            this.tp_Motion.Text = "Motion";
            this.tp_Motion.Controls.Add(this.qWgUjDyfww);
            this.tp_Motion.Controls.Add(this.btn_AbsoluteStop);
            this.tp_Motion.Controls.Add(this.btn_RelMove);
            this.tp_Motion.Controls.Add(this.btn_MovetoSensor);
            // c2y7Cagol1
            this.c2y7Cagol1.Name = "c2y7Cagol1";
            this.c2y7Cagol1.Text = "Q Program";
            this.c2y7Cagol1.Controls.Add(this.pnl_QProgrammer);
            // tp_Monitor
            this.tp_Monitor.Name = "tp_Monitor";
            this.tp_Monitor.Text = "Terminal and monitor";
            this.tp_Monitor.Controls.Add(this.grp_CommandHistory);
            this.tp_Monitor.Controls.Add(this.grp_Monitor);
            // tabPage_OtherConfig
            this.tabPage_OtherConfig.Name = "tabPage_OtherConfig";
            this.tabPage_OtherConfig.Text = "I/O settings";
            this.tabPage_OtherConfig.Controls.Add(this.xIF7QkYYIU);
            this.tabPage_OtherConfig.Controls.Add(this.m69UY7qbbO);
            this.tabPage_OtherConfig.Controls.Add(this.gOEUQke7Z5);
            this.tabPage_OtherConfig.Controls.Add(this.iQfUtcVPvi);
            this.tabPage_OtherConfig.Controls.Add(this.LGB7tLiUfY);
            this.tabPage_OtherConfig.Controls.Add(this.gb_GroupBox8);
            this.tabPage_OtherConfig.Controls.Add(this.G22U6QIZTe);
            this.tabPage_OtherConfig.Controls.Add(this.yt17st41uP);
            this.tabPage_OtherConfig.Controls.Add(this.grbInput);
            this.tabPage_OtherConfig.Controls.Add(this.groupBox10);
            this.tabPage_OtherConfig.Controls.Add(this.aW3UI9RWek);
            this.tabPage_OtherConfig.Enter += this.tabPage_OtherConfig_Enter;
            // tabPage_MotionController
            this.tabPage_MotionController.Name = "tabPage_MotionController";
            this.tabPage_MotionController.Text = "Motion controller";
            this.tabPage_MotionController.Controls.Add(this.btn_ShowMoveProfile);
            this.tabPage_MotionController.Controls.Add(this.lbl_PasswordProtection);
            this.tabPage_MotionController.Enter += this.tabPage_MotionController_Enter;
            // tabPage_Report
            this.tabPage_Report.Name = "tabPage_Report";
            this.tabPage_Report.Text = "Report";
            this.tabPage_Report.Enter += this.tabPage_Report_Enter;
            // pb_ProgressBar
            this.pb_ProgressBar.Name = "pb_ProgressBar";
            this.pb_ProgressBar.Size = new System.Drawing.Size(1184, 18);
            this.pb_ProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            // uc_CommunicationSettingsMSeries
            this.uc_CommunicationSettingsMSeries.Location = new System.Drawing.Point(8, 8);
            this.uc_CommunicationSettingsMSeries.Name = "uc_CommunicationSettingsMSeries";
            this.uc_CommunicationSettingsMSeries.Size = new System.Drawing.Size(370, 120);
            this.uc_CommunicationSettingsMSeries.IPAddressChanged += this.uc_CommunicationSettingsMSeries_IPAddressChanged;
            this.uc_CommunicationSettingsMSeries.RS485AddressChanged += this.uc_CommunicationSettingsMSeries_RS485AddressChange;
            this.uc_CommunicationSettingsMSeries.SerialPortChanged += this.IPAndRS485AddressChanged;
            // VFM7wubnF3
            this.VFM7wubnF3.Location = new System.Drawing.Point(390, 8);
            this.VFM7wubnF3.Name = "VFM7wubnF3";
            this.VFM7wubnF3.Size = new System.Drawing.Size(100, 25);
            this.VFM7wubnF3.Text = "Connect";
            this.VFM7wubnF3.Click += this.btn_Open_Click;
            // btn_Disconnect
            this.btn_Disconnect.Location = new System.Drawing.Point(390, 38);
            this.btn_Disconnect.Name = "btn_Disconnect";
            this.btn_Disconnect.Size = new System.Drawing.Size(100, 25);
            this.btn_Disconnect.Text = "Disconnect";
            // UyS7cM7YfX
            this.UyS7cM7YfX.Location = new System.Drawing.Point(1000, 8);
            this.UyS7cM7YfX.Name = "UyS7cM7YfX";
            this.UyS7cM7YfX.Size = new System.Drawing.Size(160, 60);
            this.UyS7cM7YfX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.UyS7cM7YfX.TabStop = false;
            // lbl_Drive
            this.lbl_Drive.Location = new System.Drawing.Point(8, 140);
            this.lbl_Drive.Name = "lbl_Drive";
            this.lbl_Drive.Size = new System.Drawing.Size(90, 15);
            this.lbl_Drive.Text = "Drive";
            // txt_DriveModel
            this.txt_DriveModel.Location = new System.Drawing.Point(100, 137);
            this.txt_DriveModel.Name = "txt_DriveModel";
            this.txt_DriveModel.Size = new System.Drawing.Size(220, 21);
            this.txt_DriveModel.ReadOnly = true;
            // btn_EditDriveModel
            this.btn_EditDriveModel.Location = new System.Drawing.Point(325, 136);
            this.btn_EditDriveModel.Name = "btn_EditDriveModel";
            this.btn_EditDriveModel.Size = new System.Drawing.Size(30, 23);
            this.btn_EditDriveModel.Text = "...";
            this.btn_EditDriveModel.Click += this.btn_SelectDriveModel_Click;
            // lbl_Revision
            this.lbl_Revision.Location = new System.Drawing.Point(8, 168);
            this.lbl_Revision.Name = "lbl_Revision";
            this.lbl_Revision.Size = new System.Drawing.Size(90, 15);
            this.lbl_Revision.Text = "Firmware";
            // txt_FirmwareRev
            this.txt_FirmwareRev.Location = new System.Drawing.Point(100, 165);
            this.txt_FirmwareRev.Name = "txt_FirmwareRev";
            this.txt_FirmwareRev.Size = new System.Drawing.Size(120, 21);
            this.txt_FirmwareRev.ReadOnly = true;
            // lbl_Label6
            this.lbl_Label6.Location = new System.Drawing.Point(8, 196);
            this.lbl_Label6.Name = "lbl_Label6";
            this.lbl_Label6.Size = new System.Drawing.Size(90, 15);
            this.lbl_Label6.Text = "Motor";
            // NZb7aMbOWt
            this.NZb7aMbOWt.Location = new System.Drawing.Point(100, 193);
            this.NZb7aMbOWt.Name = "NZb7aMbOWt";
            this.NZb7aMbOWt.Size = new System.Drawing.Size(220, 21);
            // btn_MotorSelect
            this.btn_MotorSelect.Location = new System.Drawing.Point(325, 192);
            this.btn_MotorSelect.Name = "btn_MotorSelect";
            this.btn_MotorSelect.Size = new System.Drawing.Size(30, 23);
            this.btn_MotorSelect.Text = "...";
            this.btn_MotorSelect.Click += this.OnBtnMotorSelectClick;
            // chk_MotorTurnBack
            this.chk_MotorTurnBack.Location = new System.Drawing.Point(100, 220);
            this.chk_MotorTurnBack.Name = "chk_MotorTurnBack";
            this.chk_MotorTurnBack.Size = new System.Drawing.Size(200, 19);
            this.chk_MotorTurnBack.Text = "Motor turn back";
            this.chk_MotorTurnBack.CheckedChanged += this.OnMotorTurnBackCheckedChanged;
            // lbl_Label7
            this.lbl_Label7.Location = new System.Drawing.Point(8, 250);
            this.lbl_Label7.Name = "lbl_Label7";
            this.lbl_Label7.Size = new System.Drawing.Size(140, 15);
            this.lbl_Label7.Text = "Running current (A)";
            // B03qq9oqdG
            this.B03qq9oqdG.Location = new System.Drawing.Point(150, 248);
            this.B03qq9oqdG.Name = "B03qq9oqdG";
            this.B03qq9oqdG.Size = new System.Drawing.Size(90, 21);
            this.B03qq9oqdG.DecimalPlaces = 2;
            this.B03qq9oqdG.Increment = 0.01D;
            this.B03qq9oqdG.ValueChanged += this.nud_RunningCurrent_ValueChanged;
            // lbl_Label8
            this.lbl_Label8.Location = new System.Drawing.Point(8, 278);
            this.lbl_Label8.Name = "lbl_Label8";
            this.lbl_Label8.Size = new System.Drawing.Size(140, 15);
            this.lbl_Label8.Text = "Max. acceleration";
            // nud_MaxAccel
            this.nud_MaxAccel.Location = new System.Drawing.Point(150, 276);
            this.nud_MaxAccel.Name = "nud_MaxAccel";
            this.nud_MaxAccel.Size = new System.Drawing.Size(200, 24);
            this.nud_MaxAccel.ValueChanged += this.nud_MaxAccel_ValueChanged;
            // k4j7SHAwtP
            this.k4j7SHAwtP.Location = new System.Drawing.Point(390, 140);
            this.k4j7SHAwtP.Name = "k4j7SHAwtP";
            this.k4j7SHAwtP.Size = new System.Drawing.Size(100, 25);
            this.k4j7SHAwtP.Text = "Servo";
            this.k4j7SHAwtP.Click += this.btn_Servo_Click;
            // btn_HardStop
            this.btn_HardStop.Location = new System.Drawing.Point(390, 170);
            this.btn_HardStop.Name = "btn_HardStop";
            this.btn_HardStop.Size = new System.Drawing.Size(100, 25);
            this.btn_HardStop.Text = "Stop";
            this.btn_HardStop.Click += this.btn_Stop_Click;
            // uw37K2MUpZ
            this.uw37K2MUpZ.Location = new System.Drawing.Point(390, 200);
            this.uw37K2MUpZ.Name = "uw37K2MUpZ";
            this.uw37K2MUpZ.Size = new System.Drawing.Size(100, 25);
            this.uw37K2MUpZ.Text = "Alarm reset";
            this.uw37K2MUpZ.Click += this.btn_AlarmReset_Click;
            // chk_ForceEnable
            this.chk_ForceEnable.Location = new System.Drawing.Point(390, 230);
            this.chk_ForceEnable.Name = "chk_ForceEnable";
            this.chk_ForceEnable.Size = new System.Drawing.Size(110, 19);
            this.chk_ForceEnable.Text = "Force enable";
            // btn_Download
            this.btn_Download.Location = new System.Drawing.Point(510, 140);
            this.btn_Download.Name = "btn_Download";
            this.btn_Download.Size = new System.Drawing.Size(110, 25);
            this.btn_Download.Text = "Download";
            this.btn_Download.Click += this.DownloadToDrive_Click;
            // btn_DLFirmware
            this.btn_DLFirmware.Location = new System.Drawing.Point(510, 170);
            this.btn_DLFirmware.Name = "btn_DLFirmware";
            this.btn_DLFirmware.Size = new System.Drawing.Size(110, 25);
            this.btn_DLFirmware.Text = "Firmware";
            this.btn_DLFirmware.Click += this.FirmwareDownloader_Click;
            // btn_ResetFactoryDefault
            this.btn_ResetFactoryDefault.Location = new System.Drawing.Point(510, 200);
            this.btn_ResetFactoryDefault.Name = "btn_ResetFactoryDefault";
            this.btn_ResetFactoryDefault.Size = new System.Drawing.Size(110, 25);
            this.btn_ResetFactoryDefault.Text = "Factory default";
            this.btn_ResetFactoryDefault.Click += this.restoreFactoryDataMenuItem_Click;
            // btn_HomeStoreParams
            this.btn_HomeStoreParams.Location = new System.Drawing.Point(510, 230);
            this.btn_HomeStoreParams.Name = "btn_HomeStoreParams";
            this.btn_HomeStoreParams.Size = new System.Drawing.Size(110, 25);
            this.btn_HomeStoreParams.Text = "Store home";
            // btn_PanelParams
            this.btn_PanelParams.Location = new System.Drawing.Point(510, 260);
            this.btn_PanelParams.Name = "btn_PanelParams";
            this.btn_PanelParams.Size = new System.Drawing.Size(110, 25);
            this.btn_PanelParams.Text = "Panel";
            // btn_About
            this.btn_About.Location = new System.Drawing.Point(510, 290);
            this.btn_About.Name = "btn_About";
            this.btn_About.Size = new System.Drawing.Size(110, 25);
            this.btn_About.Text = "About";
            this.btn_About.Click += this.btn_About_Click;
            // btn_OpenWebScope
            this.btn_OpenWebScope.Location = new System.Drawing.Point(510, 320);
            this.btn_OpenWebScope.Name = "btn_OpenWebScope";
            this.btn_OpenWebScope.Size = new System.Drawing.Size(110, 25);
            this.btn_OpenWebScope.Text = "WebScope";
            this.btn_OpenWebScope.Click += this.btn_OpenWebScope_Click;
            // PVm7qUyHD5
            this.PVm7qUyHD5.Location = new System.Drawing.Point(640, 80);
            this.PVm7qUyHD5.Name = "PVm7qUyHD5";
            this.PVm7qUyHD5.Size = new System.Drawing.Size(530, 400);
            this.PVm7qUyHD5.Text = "Control mode";
            this.PVm7qUyHD5.Controls.Add(this.cmb_MainControlMode);
            this.PVm7qUyHD5.Controls.Add(this.WA6UbIhnsW);
            this.PVm7qUyHD5.Controls.Add(this.c3AqnlmUy0);
            this.PVm7qUyHD5.Controls.Add(this.WVjqhZStFe);
            this.PVm7qUyHD5.Controls.Add(this.mHmq7ELlg7);
            this.PVm7qUyHD5.Controls.Add(this.kFWqoRxhpM);
            this.PVm7qUyHD5.Controls.Add(this.CmKqpfNyJ3);
            this.PVm7qUyHD5.Controls.Add(this.IPIU89K3Be);
            // cmb_MainControlMode
            this.cmb_MainControlMode.Location = new System.Drawing.Point(10, 22);
            this.cmb_MainControlMode.Name = "cmb_MainControlMode";
            this.cmb_MainControlMode.Size = new System.Drawing.Size(200, 21);
            this.cmb_MainControlMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_MainControlMode.SelectedIndexChanged += this.ddlv_WorkMode_SelectedIndexChanged;
            // WA6UbIhnsW
            this.WA6UbIhnsW.Location = new System.Drawing.Point(220, 22);
            this.WA6UbIhnsW.Name = "WA6UbIhnsW";
            this.WA6UbIhnsW.Size = new System.Drawing.Size(300, 19);
            this.WA6UbIhnsW.Text = "Execute Q program at power up";
            this.WA6UbIhnsW.CheckedChanged += this.ucControlMode_AutoExecuteQProgramCheckedChanged;
            // c3AqnlmUy0
            this.c3AqnlmUy0.Location = new System.Drawing.Point(10, 50);
            this.c3AqnlmUy0.Name = "c3AqnlmUy0";
            this.c3AqnlmUy0.Size = new System.Drawing.Size(510, 180);
            this.c3AqnlmUy0.AutoExecuteQProgramCheckedChanged += this.uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged;
            this.c3AqnlmUy0.TransmitDelayChanged += this.OnTransmitDelayChanged;
            this.c3AqnlmUy0.AxisHighLowChanged += this.OnAxisHighLowChanged;
            this.c3AqnlmUy0.DataFormatChanged += this.DataFormatSCL_Changed;
            // WVjqhZStFe
            this.WVjqhZStFe.Location = new System.Drawing.Point(10, 50);
            this.WVjqhZStFe.Name = "WVjqhZStFe";
            this.WVjqhZStFe.Size = new System.Drawing.Size(510, 180);
            this.WVjqhZStFe.AutoExecuteQProgramCheckedChanged += this.uc_ControlModeModbus_AutoExecuteQProgramCheckedChanged;
            this.WVjqhZStFe.TransmitDelayChanged += this.uc_ControlModeModbus_ResponseDelaySettingValueSyn;
            this.WVjqhZStFe.WordOrder32BitChanged += this.uc_ControlModeModbus_Word32BitSettingValueSyn;
            this.WVjqhZStFe.AxisHighLowChanged += this.uc_ControlModeModbus_AxisHighLowSelectedIndexChanged;
            // mHmq7ELlg7
            this.mHmq7ELlg7.Location = new System.Drawing.Point(10, 50);
            this.mHmq7ELlg7.Name = "mHmq7ELlg7";
            this.mHmq7ELlg7.Size = new System.Drawing.Size(510, 180);
            this.mHmq7ELlg7.NodeIDRangeSelectedIndexChanged += this.uc_otherSetting_CANopenSetting_NodeIDRangeSelectedIndexChanged;
            this.mHmq7ELlg7.NodeIDValueChanged += this.uc_otherSetting_CANopenSetting_NodeIDValueChanged;
            this.mHmq7ELlg7.BitRateSelectedIndexChanged += this.uc_otherSetting_CANopenSetting_BitRateSelectedIndexChanged;
            // kFWqoRxhpM
            this.kFWqoRxhpM.Location = new System.Drawing.Point(10, 238);
            this.kFWqoRxhpM.Name = "kFWqoRxhpM";
            this.kFWqoRxhpM.Size = new System.Drawing.Size(200, 15);
            this.kFWqoRxhpM.Text = "EtherCAT node ID";
            // CmKqpfNyJ3
            this.CmKqpfNyJ3.Location = new System.Drawing.Point(10, 256);
            this.CmKqpfNyJ3.Name = "CmKqpfNyJ3";
            this.CmKqpfNyJ3.Size = new System.Drawing.Size(510, 60);
            this.CmKqpfNyJ3.Controls.Add(this.BmxqJFDhRq);
            this.CmKqpfNyJ3.Controls.Add(this.cmb_EtherCatExFunction);
            // BmxqJFDhRq
            this.BmxqJFDhRq.Location = new System.Drawing.Point(0, 0);
            this.BmxqJFDhRq.Name = "BmxqJFDhRq";
            this.BmxqJFDhRq.Size = new System.Drawing.Size(300, 55);
            this.BmxqJFDhRq.SelectedIndexChanged += this.JerkCountsChanged;
            // cmb_EtherCatExFunction
            this.cmb_EtherCatExFunction.Location = new System.Drawing.Point(310, 0);
            this.cmb_EtherCatExFunction.Name = "cmb_EtherCatExFunction";
            this.cmb_EtherCatExFunction.Size = new System.Drawing.Size(190, 21);
            this.cmb_EtherCatExFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // IPIU89K3Be
            this.IPIU89K3Be.Location = new System.Drawing.Point(10, 322);
            this.IPIU89K3Be.Name = "IPIU89K3Be";
            this.IPIU89K3Be.Size = new System.Drawing.Size(510, 65);
            this.IPIU89K3Be.Text = "Homing";
            this.IPIU89K3Be.Controls.Add(this.cmb_HomeSwitchSensors);
            this.IPIU89K3Be.Controls.Add(this.chk_DisableIO7Check);
            // cmb_HomeSwitchSensors
            this.cmb_HomeSwitchSensors.Location = new System.Drawing.Point(10, 22);
            this.cmb_HomeSwitchSensors.Name = "cmb_HomeSwitchSensors";
            this.cmb_HomeSwitchSensors.Size = new System.Drawing.Size(180, 21);
            this.cmb_HomeSwitchSensors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_HomeSwitchSensors.SelectedIndexChanged += this.InputSelects_SelectedIndexChanged;
            // chk_DisableIO7Check
            this.chk_DisableIO7Check.Location = new System.Drawing.Point(200, 22);
            this.chk_DisableIO7Check.Name = "chk_DisableIO7Check";
            this.chk_DisableIO7Check.Size = new System.Drawing.Size(200, 19);
            this.chk_DisableIO7Check.Text = "Disable IO7 check";
            // qWgUjDyfww
            this.qWgUjDyfww.Location = new System.Drawing.Point(8, 8);
            this.qWgUjDyfww.Name = "qWgUjDyfww";
            this.qWgUjDyfww.Size = new System.Drawing.Size(740, 420);
            this.qWgUjDyfww.AbsoluteMoveClick += this.btnAbsoluteMove_Click;
            this.qWgUjDyfww.AbsoluteStopClick += this.btnAbsoluteStop_Click;
            this.qWgUjDyfww.RelativeCWMoveClick += this.btnRelativeCWMove_Click;
            this.qWgUjDyfww.RelativeCCWMoveClick += this.btnRelativeCCWMove_Click;
            this.qWgUjDyfww.MovetoSensorClick += this.MovetoSensorButton_Click;
            this.qWgUjDyfww.StartHomeClick += this.btn_HomeStart_Click;
            this.qWgUjDyfww.StopHomeClick += this.btn_HomeStop_Click;
            this.qWgUjDyfww.CWJogMouseDown += this.btn_CWJog_MouseDown;
            this.qWgUjDyfww.CWJogMouseUp += this.btn_CWJog_MouseUp;
            this.qWgUjDyfww.CCWJogMouseDown += this.btn_CCWJog_MouseDown;
            this.qWgUjDyfww.CCWJogMouseUp += this.btn_CCWJog_MouseUp;
            // btn_AbsoluteStop
            this.btn_AbsoluteStop.Location = new System.Drawing.Point(760, 8);
            this.btn_AbsoluteStop.Name = "btn_AbsoluteStop";
            this.btn_AbsoluteStop.Size = new System.Drawing.Size(120, 25);
            this.btn_AbsoluteStop.Text = "Stop move";
            this.btn_AbsoluteStop.Click += this.btn_AbsoluteStop_Click;
            // btn_RelMove
            this.btn_RelMove.Location = new System.Drawing.Point(760, 38);
            this.btn_RelMove.Name = "btn_RelMove";
            this.btn_RelMove.Size = new System.Drawing.Size(120, 25);
            this.btn_RelMove.Text = "Relative move";
            this.btn_RelMove.Click += this.btn_RelMove_Click;
            // btn_MovetoSensor
            this.btn_MovetoSensor.Location = new System.Drawing.Point(760, 68);
            this.btn_MovetoSensor.Name = "btn_MovetoSensor";
            this.btn_MovetoSensor.Size = new System.Drawing.Size(120, 25);
            this.btn_MovetoSensor.Text = "Move to sensor";
            this.btn_MovetoSensor.Click += this.btn_MovetoSensor_Click;
            // pnl_QProgrammer
            this.pnl_QProgrammer.Name = "pnl_QProgrammer";
            this.pnl_QProgrammer.Size = new System.Drawing.Size(1176, 40);
            this.pnl_QProgrammer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Open);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Save);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Print);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_LoadFromFile);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_SaveToFile);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Upload);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Download);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Execute);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Stop);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_ClearProgram);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_SetPassword);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_TransmitOrderToChanged);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_TransmitOrderFromChanged);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Switch_Edit2Normal);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Switch_Normal2Text);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Switch_Text2Normal);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_DisableFloating);
            this.pnl_QProgrammer.Controls.Add(this.btn_QProgram_Help);
            // btn_QProgram_Open
            this.btn_QProgram_Open.Location = new System.Drawing.Point(4, 8);
            this.btn_QProgram_Open.Name = "btn_QProgram_Open";
            this.btn_QProgram_Open.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Open.Text = "Open";
            this.btn_QProgram_Open.Click += this.open_btn_Click;
            // btn_QProgram_Save
            this.btn_QProgram_Save.Location = new System.Drawing.Point(68, 8);
            this.btn_QProgram_Save.Name = "btn_QProgram_Save";
            this.btn_QProgram_Save.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Save.Text = "Save";
            this.btn_QProgram_Save.Click += this.save_btn_Click;
            // btn_QProgram_Print
            this.btn_QProgram_Print.Location = new System.Drawing.Point(132, 8);
            this.btn_QProgram_Print.Name = "btn_QProgram_Print";
            this.btn_QProgram_Print.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Print.Text = "Print";
            this.btn_QProgram_Print.Click += this.print_btn_Click;
            // btn_QProgram_LoadFromFile
            this.btn_QProgram_LoadFromFile.Location = new System.Drawing.Point(196, 8);
            this.btn_QProgram_LoadFromFile.Name = "btn_QProgram_LoadFromFile";
            this.btn_QProgram_LoadFromFile.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_LoadFromFile.Text = "Open file";
            this.btn_QProgram_LoadFromFile.Click += this.OpenQProgramFile_Click;
            // btn_QProgram_SaveToFile
            this.btn_QProgram_SaveToFile.Location = new System.Drawing.Point(260, 8);
            this.btn_QProgram_SaveToFile.Name = "btn_QProgram_SaveToFile";
            this.btn_QProgram_SaveToFile.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_SaveToFile.Text = "Save file";
            this.btn_QProgram_SaveToFile.Click += this.SaveQProgramFile_Click;
            // btn_QProgram_Upload
            this.btn_QProgram_Upload.Location = new System.Drawing.Point(324, 8);
            this.btn_QProgram_Upload.Name = "btn_QProgram_Upload";
            this.btn_QProgram_Upload.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Upload.Text = "Upload";
            this.btn_QProgram_Upload.Click += this.btn_QProgram_Upload_Click;
            // btn_QProgram_Download
            this.btn_QProgram_Download.Location = new System.Drawing.Point(388, 8);
            this.btn_QProgram_Download.Name = "btn_QProgram_Download";
            this.btn_QProgram_Download.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Download.Text = "Read";
            this.btn_QProgram_Download.Click += this.upload_btn_Click;
            // btn_QProgram_Execute
            this.btn_QProgram_Execute.Location = new System.Drawing.Point(452, 8);
            this.btn_QProgram_Execute.Name = "btn_QProgram_Execute";
            this.btn_QProgram_Execute.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Execute.Text = "Execute";
            this.btn_QProgram_Execute.Click += this.btn_QProgram_Execute_Click;
            // btn_QProgram_Stop
            this.btn_QProgram_Stop.Location = new System.Drawing.Point(516, 8);
            this.btn_QProgram_Stop.Name = "btn_QProgram_Stop";
            this.btn_QProgram_Stop.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Stop.Text = "Stop";
            this.btn_QProgram_Stop.Click += this.btn_QProgram_End_Click;
            // btn_QProgram_ClearProgram
            this.btn_QProgram_ClearProgram.Location = new System.Drawing.Point(580, 8);
            this.btn_QProgram_ClearProgram.Name = "btn_QProgram_ClearProgram";
            this.btn_QProgram_ClearProgram.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_ClearProgram.Text = "Clear";
            this.btn_QProgram_ClearProgram.Click += this.ClearQProgram_Click;
            // btn_QProgram_SetPassword
            this.btn_QProgram_SetPassword.Location = new System.Drawing.Point(644, 8);
            this.btn_QProgram_SetPassword.Name = "btn_QProgram_SetPassword";
            this.btn_QProgram_SetPassword.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_SetPassword.Text = "Password";
            this.btn_QProgram_SetPassword.Click += this.lbl_PasswordProtection_Click;
            // btn_QProgram_TransmitOrderToChanged
            this.btn_QProgram_TransmitOrderToChanged.Location = new System.Drawing.Point(708, 8);
            this.btn_QProgram_TransmitOrderToChanged.Name = "btn_QProgram_TransmitOrderToChanged";
            this.btn_QProgram_TransmitOrderToChanged.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_TransmitOrderToChanged.Text = "Order to";
            // btn_QProgram_TransmitOrderFromChanged
            this.btn_QProgram_TransmitOrderFromChanged.Location = new System.Drawing.Point(772, 8);
            this.btn_QProgram_TransmitOrderFromChanged.Name = "btn_QProgram_TransmitOrderFromChanged";
            this.btn_QProgram_TransmitOrderFromChanged.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_TransmitOrderFromChanged.Text = "Order from";
            // btn_QProgram_Switch_Edit2Normal
            this.btn_QProgram_Switch_Edit2Normal.Location = new System.Drawing.Point(836, 8);
            this.btn_QProgram_Switch_Edit2Normal.Name = "btn_QProgram_Switch_Edit2Normal";
            this.btn_QProgram_Switch_Edit2Normal.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Switch_Edit2Normal.Text = "Edit to normal";
            // btn_QProgram_Switch_Normal2Text
            this.btn_QProgram_Switch_Normal2Text.Location = new System.Drawing.Point(900, 8);
            this.btn_QProgram_Switch_Normal2Text.Name = "btn_QProgram_Switch_Normal2Text";
            this.btn_QProgram_Switch_Normal2Text.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Switch_Normal2Text.Text = "Normal to text";
            // btn_QProgram_Switch_Text2Normal
            this.btn_QProgram_Switch_Text2Normal.Location = new System.Drawing.Point(964, 8);
            this.btn_QProgram_Switch_Text2Normal.Name = "btn_QProgram_Switch_Text2Normal";
            this.btn_QProgram_Switch_Text2Normal.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Switch_Text2Normal.Text = "Text to normal";
            // btn_QProgram_DisableFloating
            this.btn_QProgram_DisableFloating.Location = new System.Drawing.Point(1028, 8);
            this.btn_QProgram_DisableFloating.Name = "btn_QProgram_DisableFloating";
            this.btn_QProgram_DisableFloating.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_DisableFloating.Text = "No floating";
            // btn_QProgram_Help
            this.btn_QProgram_Help.Location = new System.Drawing.Point(1092, 8);
            this.btn_QProgram_Help.Name = "btn_QProgram_Help";
            this.btn_QProgram_Help.Size = new System.Drawing.Size(62, 25);
            this.btn_QProgram_Help.Text = "Help";
            this.btn_QProgram_Help.Click += this.tsmi_Help_Click;
            // grp_CommandHistory
            this.grp_CommandHistory.Location = new System.Drawing.Point(8, 8);
            this.grp_CommandHistory.Name = "grp_CommandHistory";
            this.grp_CommandHistory.Size = new System.Drawing.Size(560, 560);
            this.grp_CommandHistory.Text = "SCL terminal";
            this.grp_CommandHistory.Controls.Add(this.uc_SCLTerminal);
            this.grp_CommandHistory.Controls.Add(this.chk_HideCheckSum);
            this.grp_CommandHistory.Controls.Add(this.btn_NewLineSCL);
            // uc_SCLTerminal
            this.uc_SCLTerminal.Location = new System.Drawing.Point(8, 20);
            this.uc_SCLTerminal.Name = "uc_SCLTerminal";
            this.uc_SCLTerminal.Size = new System.Drawing.Size(544, 490);
            this.uc_SCLTerminal.KeyPress += this.uc_SCLTerminal_KeyPress;
            // chk_HideCheckSum
            this.chk_HideCheckSum.Location = new System.Drawing.Point(8, 522);
            this.chk_HideCheckSum.Name = "chk_HideCheckSum";
            this.chk_HideCheckSum.Size = new System.Drawing.Size(130, 19);
            this.chk_HideCheckSum.Text = "Hide checksum";
            // btn_NewLineSCL
            this.btn_NewLineSCL.Location = new System.Drawing.Point(150, 518);
            this.btn_NewLineSCL.Name = "btn_NewLineSCL";
            this.btn_NewLineSCL.Size = new System.Drawing.Size(90, 25);
            this.btn_NewLineSCL.Text = "New line";
            this.btn_NewLineSCL.Click += this.NewLineSCL_Click;
            // grp_Monitor
            this.grp_Monitor.Location = new System.Drawing.Point(576, 8);
            this.grp_Monitor.Name = "grp_Monitor";
            this.grp_Monitor.Size = new System.Drawing.Size(590, 560);
            this.grp_Monitor.Text = "Monitor";
            this.grp_Monitor.Controls.Add(this.tc_Monitor);
            // tc_Monitor
            this.tc_Monitor.Name = "tc_Monitor";
            this.tc_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Monitor.Controls.Add(this.tp_IOStatus);
            this.tc_Monitor.Controls.Add(this.tp_DriveStatus);
            this.tc_Monitor.Controls.Add(this.tp_Page3);
            this.tc_Monitor.Controls.Add(this.tp_AlarmStatus);
            // tp_IOStatus
            this.tp_IOStatus.Name = "tp_IOStatus";
            this.tp_IOStatus.Text = "I/O";
            this.tp_IOStatus.Controls.Add(this.yVEUJUYiTb);
            // tp_DriveStatus
            this.tp_DriveStatus.Name = "tp_DriveStatus";
            this.tp_DriveStatus.Text = "Drive status";
            this.tp_DriveStatus.Controls.Add(this.uc_DriveStatusList);
            // tp_Page3
            this.tp_Page3.Name = "tp_Page3";
            this.tp_Page3.Text = "Motion";
            this.tp_Page3.Controls.Add(this.uc_SCLTestMonitor1);
            this.tp_Page3.Controls.Add(this.uc_SCLTestMonitor2);
            this.tp_Page3.Controls.Add(this.uc_SCLTestMonitor3);
            this.tp_Page3.Controls.Add(this.uc_SCLTestMonitor4);
            this.tp_Page3.Controls.Add(this.uc_SCLTestMonitor5);
            this.tp_Page3.Controls.Add(this.uc_SCLTestMonitor6);
            this.tp_Page3.Controls.Add(this.uc_SCLTestMonitor7);
            this.tp_Page3.Controls.Add(this.uc_SCLTestMonitor8);
            this.tp_Page3.Controls.Add(this.btn_ClearPosition);
            this.tp_Page3.Controls.Add(this.CnUUh2Q2IJ);
            this.tp_Page3.Controls.Add(this.btn_ClearPulseCounter);
            this.tp_Page3.Controls.Add(this.ro4UFFIejT);
            this.tp_Page3.Controls.Add(this.grd_DataRegister);
            // tp_AlarmStatus
            this.tp_AlarmStatus.Name = "tp_AlarmStatus";
            this.tp_AlarmStatus.Text = "Alarms";
            this.tp_AlarmStatus.Controls.Add(this.grp_Faults);
            this.tp_AlarmStatus.Controls.Add(this.grp_Warnings);
            // yVEUJUYiTb
            this.yVEUJUYiTb.Name = "yVEUJUYiTb";
            this.yVEUJUYiTb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yVEUJUYiTb.Controls.Add(this.tp_Page2);
            this.yVEUJUYiTb.Controls.Add(this.zqsUutjDfC);
            // tp_Page2
            this.tp_Page2.Name = "tp_Page2";
            this.tp_Page2.Text = "Digital";
            this.tp_Page2.Controls.Add(this.grp_DigitalInput);
            this.tp_Page2.Controls.Add(this.grp_DigitalOutput);
            // zqsUutjDfC
            this.zqsUutjDfC.Name = "zqsUutjDfC";
            this.zqsUutjDfC.Text = "Analog";
            this.zqsUutjDfC.Controls.Add(this.grp_AnalogInputMonitor);
            // grp_DigitalInput
            this.grp_DigitalInput.Location = new System.Drawing.Point(8, 8);
            this.grp_DigitalInput.Name = "grp_DigitalInput";
            this.grp_DigitalInput.Size = new System.Drawing.Size(270, 240);
            this.grp_DigitalInput.Text = "Inputs";
            this.grp_DigitalInput.Controls.Add(this.uc_InputStatus);
            this.grp_DigitalInput.Controls.Add(this.lbl_LowIsClosed);
            // uc_InputStatus
            this.uc_InputStatus.Location = new System.Drawing.Point(8, 20);
            this.uc_InputStatus.Name = "uc_InputStatus";
            this.uc_InputStatus.Size = new System.Drawing.Size(250, 192);
            // lbl_LowIsClosed
            this.lbl_LowIsClosed.Location = new System.Drawing.Point(8, 216);
            this.lbl_LowIsClosed.Name = "lbl_LowIsClosed";
            this.lbl_LowIsClosed.Size = new System.Drawing.Size(250, 15);
            this.lbl_LowIsClosed.Text = "Green = closed";
            // grp_DigitalOutput
            this.grp_DigitalOutput.Location = new System.Drawing.Point(290, 8);
            this.grp_DigitalOutput.Name = "grp_DigitalOutput";
            this.grp_DigitalOutput.Size = new System.Drawing.Size(270, 300);
            this.grp_DigitalOutput.Text = "Outputs";
            this.grp_DigitalOutput.Controls.Add(this.uc_OutputStatus);
            this.grp_DigitalOutput.Controls.Add(this.lbl_HighIsOpen);
            this.grp_DigitalOutput.Controls.Add(this.qbpqFa38WP);
            this.grp_DigitalOutput.Controls.Add(this.i2VqO9naUk);
            // uc_OutputStatus
            this.uc_OutputStatus.Location = new System.Drawing.Point(8, 20);
            this.uc_OutputStatus.Name = "uc_OutputStatus";
            this.uc_OutputStatus.Size = new System.Drawing.Size(250, 96);
            // lbl_HighIsOpen
            this.lbl_HighIsOpen.Location = new System.Drawing.Point(8, 120);
            this.lbl_HighIsOpen.Name = "lbl_HighIsOpen";
            this.lbl_HighIsOpen.Size = new System.Drawing.Size(250, 15);
            this.lbl_HighIsOpen.Text = "Green = active";
            // qbpqFa38WP
            this.qbpqFa38WP.Location = new System.Drawing.Point(8, 140);
            this.qbpqFa38WP.Name = "qbpqFa38WP";
            this.qbpqFa38WP.Size = new System.Drawing.Size(120, 100);
            // i2VqO9naUk
            this.i2VqO9naUk.Location = new System.Drawing.Point(135, 140);
            this.i2VqO9naUk.Name = "i2VqO9naUk";
            this.i2VqO9naUk.Size = new System.Drawing.Size(120, 100);
            // grp_AnalogInputMonitor
            this.grp_AnalogInputMonitor.Location = new System.Drawing.Point(8, 8);
            this.grp_AnalogInputMonitor.Name = "grp_AnalogInputMonitor";
            this.grp_AnalogInputMonitor.Size = new System.Drawing.Size(270, 110);
            this.grp_AnalogInputMonitor.Text = "Analog inputs (V)";
            this.grp_AnalogInputMonitor.Controls.Add(this.lbl_AinDiff);
            this.grp_AnalogInputMonitor.Controls.Add(this.txt_AnalogInputVoltage);
            this.grp_AnalogInputMonitor.Controls.Add(this.lbl_Ain1);
            this.grp_AnalogInputMonitor.Controls.Add(this.txt_AnalogInput1Voltage);
            this.grp_AnalogInputMonitor.Controls.Add(this.lbl_Ain2);
            this.grp_AnalogInputMonitor.Controls.Add(this.txt_AnalogInput2Voltage);
            // lbl_AinDiff
            this.lbl_AinDiff.Location = new System.Drawing.Point(8, 24);
            this.lbl_AinDiff.Name = "lbl_AinDiff";
            this.lbl_AinDiff.Size = new System.Drawing.Size(60, 15);
            this.lbl_AinDiff.Text = "AIN";
            // txt_AnalogInputVoltage
            this.txt_AnalogInputVoltage.Location = new System.Drawing.Point(80, 21);
            this.txt_AnalogInputVoltage.Name = "txt_AnalogInputVoltage";
            this.txt_AnalogInputVoltage.Size = new System.Drawing.Size(100, 21);
            this.txt_AnalogInputVoltage.ReadOnly = true;
            // lbl_Ain1
            this.lbl_Ain1.Location = new System.Drawing.Point(8, 52);
            this.lbl_Ain1.Name = "lbl_Ain1";
            this.lbl_Ain1.Size = new System.Drawing.Size(60, 15);
            this.lbl_Ain1.Text = "AIN1";
            // txt_AnalogInput1Voltage
            this.txt_AnalogInput1Voltage.Location = new System.Drawing.Point(80, 49);
            this.txt_AnalogInput1Voltage.Name = "txt_AnalogInput1Voltage";
            this.txt_AnalogInput1Voltage.Size = new System.Drawing.Size(100, 21);
            this.txt_AnalogInput1Voltage.ReadOnly = true;
            // lbl_Ain2
            this.lbl_Ain2.Location = new System.Drawing.Point(8, 80);
            this.lbl_Ain2.Name = "lbl_Ain2";
            this.lbl_Ain2.Size = new System.Drawing.Size(60, 15);
            this.lbl_Ain2.Text = "AIN2";
            // txt_AnalogInput2Voltage
            this.txt_AnalogInput2Voltage.Location = new System.Drawing.Point(80, 77);
            this.txt_AnalogInput2Voltage.Name = "txt_AnalogInput2Voltage";
            this.txt_AnalogInput2Voltage.Size = new System.Drawing.Size(100, 21);
            this.txt_AnalogInput2Voltage.ReadOnly = true;
            // uc_DriveStatusList
            this.uc_DriveStatusList.Location = new System.Drawing.Point(8, 8);
            this.uc_DriveStatusList.Name = "uc_DriveStatusList";
            this.uc_DriveStatusList.Size = new System.Drawing.Size(300, 300);
            // uc_SCLTestMonitor1
            this.uc_SCLTestMonitor1.Location = new System.Drawing.Point(8, 8);
            this.uc_SCLTestMonitor1.Name = "uc_SCLTestMonitor1";
            this.uc_SCLTestMonitor1.Size = new System.Drawing.Size(275, 45);
            // uc_SCLTestMonitor2
            this.uc_SCLTestMonitor2.Location = new System.Drawing.Point(293, 8);
            this.uc_SCLTestMonitor2.Name = "uc_SCLTestMonitor2";
            this.uc_SCLTestMonitor2.Size = new System.Drawing.Size(275, 45);
            // uc_SCLTestMonitor3
            this.uc_SCLTestMonitor3.Location = new System.Drawing.Point(8, 58);
            this.uc_SCLTestMonitor3.Name = "uc_SCLTestMonitor3";
            this.uc_SCLTestMonitor3.Size = new System.Drawing.Size(275, 45);
            // uc_SCLTestMonitor4
            this.uc_SCLTestMonitor4.Location = new System.Drawing.Point(293, 58);
            this.uc_SCLTestMonitor4.Name = "uc_SCLTestMonitor4";
            this.uc_SCLTestMonitor4.Size = new System.Drawing.Size(275, 45);
            // uc_SCLTestMonitor5
            this.uc_SCLTestMonitor5.Location = new System.Drawing.Point(8, 108);
            this.uc_SCLTestMonitor5.Name = "uc_SCLTestMonitor5";
            this.uc_SCLTestMonitor5.Size = new System.Drawing.Size(275, 45);
            // uc_SCLTestMonitor6
            this.uc_SCLTestMonitor6.Location = new System.Drawing.Point(293, 108);
            this.uc_SCLTestMonitor6.Name = "uc_SCLTestMonitor6";
            this.uc_SCLTestMonitor6.Size = new System.Drawing.Size(275, 45);
            // uc_SCLTestMonitor7
            this.uc_SCLTestMonitor7.Location = new System.Drawing.Point(8, 158);
            this.uc_SCLTestMonitor7.Name = "uc_SCLTestMonitor7";
            this.uc_SCLTestMonitor7.Size = new System.Drawing.Size(275, 45);
            // uc_SCLTestMonitor8
            this.uc_SCLTestMonitor8.Location = new System.Drawing.Point(293, 158);
            this.uc_SCLTestMonitor8.Name = "uc_SCLTestMonitor8";
            this.uc_SCLTestMonitor8.Size = new System.Drawing.Size(275, 45);
            // btn_ClearPosition
            this.btn_ClearPosition.Location = new System.Drawing.Point(8, 210);
            this.btn_ClearPosition.Name = "btn_ClearPosition";
            this.btn_ClearPosition.Size = new System.Drawing.Size(140, 25);
            this.btn_ClearPosition.Text = "Clear position";
            // CnUUh2Q2IJ
            this.CnUUh2Q2IJ.Location = new System.Drawing.Point(155, 212);
            this.CnUUh2Q2IJ.Name = "CnUUh2Q2IJ";
            this.CnUUh2Q2IJ.Size = new System.Drawing.Size(100, 21);
            this.CnUUh2Q2IJ.ReadOnly = true;
            // btn_ClearPulseCounter
            this.btn_ClearPulseCounter.Location = new System.Drawing.Point(8, 240);
            this.btn_ClearPulseCounter.Name = "btn_ClearPulseCounter";
            this.btn_ClearPulseCounter.Size = new System.Drawing.Size(140, 25);
            this.btn_ClearPulseCounter.Text = "Clear pulse counter";
            // ro4UFFIejT
            this.ro4UFFIejT.Location = new System.Drawing.Point(155, 242);
            this.ro4UFFIejT.Name = "ro4UFFIejT";
            this.ro4UFFIejT.Size = new System.Drawing.Size(100, 21);
            this.ro4UFFIejT.ReadOnly = true;
            // grd_DataRegister
            this.grd_DataRegister.Location = new System.Drawing.Point(8, 275);
            this.grd_DataRegister.Name = "grd_DataRegister";
            this.grd_DataRegister.Size = new System.Drawing.Size(560, 200);
            this.grd_DataRegister.BeforeEdit += this.uc_DataRegister_grd_DataRegister_BeforeEdit;
            this.grd_DataRegister.ValidateEdit += this.uc_DataRegister_grd_DataRegister_ValidateEdit;
            this.grd_DataRegister.CellDoubleClick += this.uc_DataRegister_grd_DataRegister_DoubleClick;
            // grp_Faults
            this.grp_Faults.Location = new System.Drawing.Point(8, 8);
            this.grp_Faults.Name = "grp_Faults";
            this.grp_Faults.Size = new System.Drawing.Size(270, 420);
            this.grp_Faults.Text = "Faults";
            this.grp_Faults.Controls.Add(this.uc_Faults);
            // uc_Faults
            this.uc_Faults.Location = new System.Drawing.Point(8, 20);
            this.uc_Faults.Name = "uc_Faults";
            this.uc_Faults.Size = new System.Drawing.Size(250, 380);
            // grp_Warnings
            this.grp_Warnings.Location = new System.Drawing.Point(290, 8);
            this.grp_Warnings.Name = "grp_Warnings";
            this.grp_Warnings.Size = new System.Drawing.Size(270, 420);
            this.grp_Warnings.Text = "Warnings";
            this.grp_Warnings.Controls.Add(this.uc_Warnings);
            this.grp_Warnings.Controls.Add(this.uc_Warnings2);
            // uc_Warnings
            this.uc_Warnings.Location = new System.Drawing.Point(8, 20);
            this.uc_Warnings.Name = "uc_Warnings";
            this.uc_Warnings.Size = new System.Drawing.Size(250, 180);
            // uc_Warnings2
            this.uc_Warnings2.Location = new System.Drawing.Point(8, 210);
            this.uc_Warnings2.Name = "uc_Warnings2";
            this.uc_Warnings2.Size = new System.Drawing.Size(250, 180);
            // xIF7QkYYIU
            this.xIF7QkYYIU.Location = new System.Drawing.Point(8, 8);
            this.xIF7QkYYIU.Name = "xIF7QkYYIU";
            this.xIF7QkYYIU.Size = new System.Drawing.Size(620, 560);
            this.xIF7QkYYIU.Text = "Inputs and outputs";
            this.xIF7QkYYIU.Controls.Add(this.F3SUNFBTL9);
            // F3SUNFBTL9
            this.F3SUNFBTL9.Name = "F3SUNFBTL9";
            this.F3SUNFBTL9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F3SUNFBTL9.Controls.Add(this.c5a7z8jDhx);
            this.F3SUNFBTL9.Controls.Add(this.y5AUygSZid);
            // c5a7z8jDhx
            this.c5a7z8jDhx.Location = new System.Drawing.Point(0, 0);
            this.c5a7z8jDhx.Name = "c5a7z8jDhx";
            this.c5a7z8jDhx.Size = new System.Drawing.Size(600, 520);
            this.c5a7z8jDhx.InputOption1ValueChanged += this.InputOption1ValueChanged;
            this.c5a7z8jDhx.InputOption2ValueChanged += this.InputOption2ValueChanged;
            this.c5a7z8jDhx.InputOption3ValueChanged += this.InputOption3ValueChanged;
            this.c5a7z8jDhx.InputOption4ValueChanged += this.InputOption4ValueChanged;
            this.c5a7z8jDhx.OutputOption1ValueChanged += this.SetStatusOnOutPutOption1_Selecte;
            this.c5a7z8jDhx.OutputOption2ValueChanged += this.SetStatusOnOutPutOption2_Selecte;
            this.c5a7z8jDhx.OutputOption3ValueChanged += this.SetStatusOnOutPutOption3_Selecte;
            this.c5a7z8jDhx.BrakeDelay3ValueChanged += this.SetStatusOnBrakeInputDelay3TextBox;
            this.c5a7z8jDhx.BrakeEngage3ValueChanged += this.SetStatusOnBrakeInputEngage3TextBox;
            this.c5a7z8jDhx.TachOutOption3ValueChanged += this.SetStatusOnMotorChangedInFramePositionClicked;
            this.c5a7z8jDhx.ChangeSpeed4ValueChanged += this.ChangeSpeed4ValueChanged;
            this.c5a7z8jDhx.MotorEnableOutputIDChanged += this.uc_IOSettings4X3Y_MotorEnableOutputIDChanged;
            this.c5a7z8jDhx.BrakeReleaseOutputIDChanged += this.uc_IOSettings4X3Y_BrakeReleaseOutputIDChanged;
            this.c5a7z8jDhx.SetBtnClick += this.uc_Input_SetBtn_Click;
            // y5AUygSZid
            this.y5AUygSZid.Location = new System.Drawing.Point(0, 0);
            this.y5AUygSZid.Name = "y5AUygSZid";
            this.y5AUygSZid.Size = new System.Drawing.Size(600, 520);
            this.y5AUygSZid.InputOption1ValueChanged += this.SetStatusOnInPutOption1_Selected;
            this.y5AUygSZid.InputOption2ValueChanged += this.SetStatusOnInPutOption2_Selected;
            this.y5AUygSZid.InputOption3ValueChanged += this.SetStatusOnInPutOption3_Selected;
            this.y5AUygSZid.InputOption4ValueChanged += this.EnumInputOption1Or2_SelectedValueChanged;
            this.y5AUygSZid.InputOption5ValueChanged += this.EnumInputOption5_SelectedValueChanged;
            this.y5AUygSZid.InputOption6ValueChanged += this.EnumInputOption6_SelectedValueChanged;
            this.y5AUygSZid.InputOption7ValueChanged += this.IInputOption7OnValueChanged;
            this.y5AUygSZid.InputOption8ValueChanged += this.IInputOption8OnValueChanged;
            this.y5AUygSZid.ChangeSpeed5ValueChanged += this.IChangeSpeed5OnValueChanged;
            this.y5AUygSZid.OutputOption1ValueChanged += this.DelegateUpdateOption1;
            this.y5AUygSZid.OutputOption2ValueChanged += this.DelegateUpdateOption2;
            this.y5AUygSZid.OutputOption3ValueChanged += this.OnOptionUpdateOption3;
            this.y5AUygSZid.OutputOption4ValueChanged += this.OnOptionUpdateOption4;
            this.y5AUygSZid.BrakeDelay3ValueChanged += this.IBrakeDelay3OnValueChanged;
            this.y5AUygSZid.BrakeEngage3ValueChanged += this.IBrakeEngage3OnValueChanged;
            this.y5AUygSZid.TachOutOptionValueChanged += this.OnOutputOptionsValueChanged;
            this.y5AUygSZid.SetBtnClick += this.uc_Input_SetBtn_Click;
            // m69UY7qbbO
            this.m69UY7qbbO.Location = new System.Drawing.Point(640, 8);
            this.m69UY7qbbO.Name = "m69UY7qbbO";
            this.m69UY7qbbO.Size = new System.Drawing.Size(520, 135);
            this.m69UY7qbbO.Text = "Analog input";
            this.m69UY7qbbO.Controls.Add(this.lbl_Label9);
            this.m69UY7qbbO.Controls.Add(this.cmb_AnalogRange);
            this.m69UY7qbbO.Controls.Add(this.lbl_Label10);
            this.m69UY7qbbO.Controls.Add(this.siBU1AnN0X);
            this.m69UY7qbbO.Controls.Add(this.lbl_Label11);
            this.m69UY7qbbO.Controls.Add(this.amEUoodVl3);
            this.m69UY7qbbO.Controls.Add(this.lbl_Label12);
            this.m69UY7qbbO.Controls.Add(this.FZ5UeKST0c);
            // lbl_Label9
            this.lbl_Label9.Location = new System.Drawing.Point(10, 24);
            this.lbl_Label9.Name = "lbl_Label9";
            this.lbl_Label9.Size = new System.Drawing.Size(105, 15);
            this.lbl_Label9.Text = "Range";
            // cmb_AnalogRange
            this.cmb_AnalogRange.Location = new System.Drawing.Point(120, 20);
            this.cmb_AnalogRange.Name = "cmb_AnalogRange";
            this.cmb_AnalogRange.Size = new System.Drawing.Size(150, 21);
            this.cmb_AnalogRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_AnalogRange.SelectedIndexChanged += this.cmb_AnalogRange_SelectedIndexChanged;
            this.cmb_AnalogRange.SelectedIndexChanged += this.cmb_AnalogRange_SelectedIndexChanged_1;
            // lbl_Label10
            this.lbl_Label10.Location = new System.Drawing.Point(10, 52);
            this.lbl_Label10.Name = "lbl_Label10";
            this.lbl_Label10.Size = new System.Drawing.Size(105, 15);
            this.lbl_Label10.Text = "Offset (mV)";
            // siBU1AnN0X
            this.siBU1AnN0X.Location = new System.Drawing.Point(120, 48);
            this.siBU1AnN0X.Name = "siBU1AnN0X";
            this.siBU1AnN0X.Size = new System.Drawing.Size(90, 21);
            this.siBU1AnN0X.Maximum = 10000D;
            this.siBU1AnN0X.Minimum = -10000D;
            this.siBU1AnN0X.ValueChanged += this.numudi_Analog_Offset_ValueChanged;
            // lbl_Label11
            this.lbl_Label11.Location = new System.Drawing.Point(10, 80);
            this.lbl_Label11.Name = "lbl_Label11";
            this.lbl_Label11.Size = new System.Drawing.Size(105, 15);
            this.lbl_Label11.Text = "Dead band (mV)";
            // amEUoodVl3
            this.amEUoodVl3.Location = new System.Drawing.Point(120, 76);
            this.amEUoodVl3.Name = "amEUoodVl3";
            this.amEUoodVl3.Size = new System.Drawing.Size(90, 21);
            this.amEUoodVl3.Maximum = 10000D;
            this.amEUoodVl3.ValueChanged += this.numudi_Analog_DeadBand_ValueChanged;
            // lbl_Label12
            this.lbl_Label12.Location = new System.Drawing.Point(10, 108);
            this.lbl_Label12.Name = "lbl_Label12";
            this.lbl_Label12.Size = new System.Drawing.Size(105, 15);
            this.lbl_Label12.Text = "Filter gain";
            // FZ5UeKST0c
            this.FZ5UeKST0c.Location = new System.Drawing.Point(120, 104);
            this.FZ5UeKST0c.Name = "FZ5UeKST0c";
            this.FZ5UeKST0c.Size = new System.Drawing.Size(90, 21);
            this.FZ5UeKST0c.Maximum = 32767D;
            this.FZ5UeKST0c.Minimum = 1D;
            this.FZ5UeKST0c.ValueChanged += this.OnAnalogFilterGainValueChanged;
            this.FZ5UeKST0c.UpButtonClick += this.OnAnalogFilterGainUp;
            this.FZ5UeKST0c.DownButtonClick += this.OnAnalogFilterGainDown;
            // gOEUQke7Z5
            this.gOEUQke7Z5.Location = new System.Drawing.Point(640, 150);
            this.gOEUQke7Z5.Name = "gOEUQke7Z5";
            this.gOEUQke7Z5.Size = new System.Drawing.Size(520, 30);
            this.gOEUQke7Z5.Controls.Add(this.lbl_Label13);
            this.gOEUQke7Z5.Controls.Add(this.iim7xFhadU);
            this.gOEUQke7Z5.Controls.Add(this.m9d7feIXFJ);
            // lbl_Label13
            this.lbl_Label13.Location = new System.Drawing.Point(10, 8);
            this.lbl_Label13.Name = "lbl_Label13";
            this.lbl_Label13.Size = new System.Drawing.Size(105, 15);
            this.lbl_Label13.Text = "Input filter (ms)";
            // iim7xFhadU
            this.iim7xFhadU.Location = new System.Drawing.Point(120, 4);
            this.iim7xFhadU.Name = "iim7xFhadU";
            this.iim7xFhadU.Size = new System.Drawing.Size(90, 21);
            this.iim7xFhadU.DecimalPlaces = 3;
            this.iim7xFhadU.Maximum = 100D;
            this.iim7xFhadU.Minimum = 0.017D;
            this.iim7xFhadU.ValueChanged += this.OnInputNoiseFilterValueChanged;
            // m9d7feIXFJ
            this.m9d7feIXFJ.Location = new System.Drawing.Point(220, 4);
            this.m9d7feIXFJ.Name = "m9d7feIXFJ";
            this.m9d7feIXFJ.Size = new System.Drawing.Size(90, 21);
            this.m9d7feIXFJ.DecimalPlaces = 1;
            this.m9d7feIXFJ.Maximum = 30000D;
            this.m9d7feIXFJ.ReadOnly = true;
            // iQfUtcVPvi
            this.iQfUtcVPvi.Location = new System.Drawing.Point(640, 150);
            this.iQfUtcVPvi.Name = "iQfUtcVPvi";
            this.iQfUtcVPvi.Size = new System.Drawing.Size(520, 30);
            this.iQfUtcVPvi.Controls.Add(this.lbl_Label14);
            this.iQfUtcVPvi.Controls.Add(this.IfEUvBHDGG);
            // lbl_Label14
            this.lbl_Label14.Location = new System.Drawing.Point(10, 8);
            this.lbl_Label14.Name = "lbl_Label14";
            this.lbl_Label14.Size = new System.Drawing.Size(105, 15);
            this.lbl_Label14.Text = "Input filter (Hz)";
            // IfEUvBHDGG
            this.IfEUvBHDGG.Location = new System.Drawing.Point(120, 4);
            this.IfEUvBHDGG.Name = "IfEUvBHDGG";
            this.IfEUvBHDGG.Size = new System.Drawing.Size(90, 21);
            this.IfEUvBHDGG.DecimalPlaces = 2;
            this.IfEUvBHDGG.Maximum = 20000D;
            this.IfEUvBHDGG.Minimum = 1D;
            this.IfEUvBHDGG.ValueChanged += this.nud_CTS_MSec_ValueChanged;
            this.IfEUvBHDGG.UpButtonClick += this.OnCtsMsecUp;
            this.IfEUvBHDGG.DownButtonClick += this.OnCtsMsecDown;
            // LGB7tLiUfY
            this.LGB7tLiUfY.Location = new System.Drawing.Point(640, 190);
            this.LGB7tLiUfY.Name = "LGB7tLiUfY";
            this.LGB7tLiUfY.Size = new System.Drawing.Size(520, 110);
            this.LGB7tLiUfY.Text = "Motion";
            this.LGB7tLiUfY.Controls.Add(this.lbl_Label15);
            this.LGB7tLiUfY.Controls.Add(this.o7K7loQQgI);
            this.LGB7tLiUfY.Controls.Add(this.rb_PEFaultUsed);
            this.LGB7tLiUfY.Controls.Add(this.rb_PEFaultNotUsed);
            this.LGB7tLiUfY.Controls.Add(this.zXa7G970Jr);
            this.LGB7tLiUfY.Controls.Add(this.E5h7vsk7xq);
            // lbl_Label15
            this.lbl_Label15.Location = new System.Drawing.Point(10, 24);
            this.lbl_Label15.Name = "lbl_Label15";
            this.lbl_Label15.Size = new System.Drawing.Size(105, 15);
            this.lbl_Label15.Text = "Steps/rev";
            // o7K7loQQgI
            this.o7K7loQQgI.Location = new System.Drawing.Point(120, 20);
            this.o7K7loQQgI.Name = "o7K7loQQgI";
            this.o7K7loQQgI.Size = new System.Drawing.Size(90, 21);
            this.o7K7loQQgI.Maximum = 51200D;
            this.o7K7loQQgI.Minimum = 200D;
            this.o7K7loQQgI.ValueChanged += this.OnStepsRevValueChanged;
            // rb_PEFaultUsed
            this.rb_PEFaultUsed.Location = new System.Drawing.Point(10, 50);
            this.rb_PEFaultUsed.Name = "rb_PEFaultUsed";
            this.rb_PEFaultUsed.Size = new System.Drawing.Size(180, 19);
            this.rb_PEFaultUsed.Text = "Position fault used";
            // rb_PEFaultNotUsed
            this.rb_PEFaultNotUsed.Location = new System.Drawing.Point(200, 50);
            this.rb_PEFaultNotUsed.Name = "rb_PEFaultNotUsed";
            this.rb_PEFaultNotUsed.Size = new System.Drawing.Size(180, 19);
            this.rb_PEFaultNotUsed.Text = "Position fault not used";
            // zXa7G970Jr
            this.zXa7G970Jr.Location = new System.Drawing.Point(120, 76);
            this.zXa7G970Jr.Name = "zXa7G970Jr";
            this.zXa7G970Jr.Size = new System.Drawing.Size(90, 21);
            this.zXa7G970Jr.Maximum = 65535D;
            // E5h7vsk7xq
            this.E5h7vsk7xq.Location = new System.Drawing.Point(220, 79);
            this.E5h7vsk7xq.Name = "E5h7vsk7xq";
            this.E5h7vsk7xq.Size = new System.Drawing.Size(280, 15);
            // gb_GroupBox8
            this.gb_GroupBox8.Location = new System.Drawing.Point(640, 305);
            this.gb_GroupBox8.Name = "gb_GroupBox8";
            this.gb_GroupBox8.Size = new System.Drawing.Size(520, 55);
            this.gb_GroupBox8.Text = "Jerk filter";
            this.gb_GroupBox8.Controls.Add(this.rb_JerkFilterUsed);
            this.gb_GroupBox8.Controls.Add(this.rb_JerkFilterNotUsed);
            this.gb_GroupBox8.Controls.Add(this.nud_JerkFilter);
            this.gb_GroupBox8.Controls.Add(this.lbl_JerkFilterUnit);
            // rb_JerkFilterUsed
            this.rb_JerkFilterUsed.Location = new System.Drawing.Point(10, 22);
            this.rb_JerkFilterUsed.Name = "rb_JerkFilterUsed";
            this.rb_JerkFilterUsed.Size = new System.Drawing.Size(80, 19);
            this.rb_JerkFilterUsed.Text = "Used";
            this.rb_JerkFilterUsed.CheckedChanged += this.rb_JerkFilterUsed_CheckedChanged;
            // rb_JerkFilterNotUsed
            this.rb_JerkFilterNotUsed.Location = new System.Drawing.Point(95, 22);
            this.rb_JerkFilterNotUsed.Name = "rb_JerkFilterNotUsed";
            this.rb_JerkFilterNotUsed.Size = new System.Drawing.Size(80, 19);
            this.rb_JerkFilterNotUsed.Text = "Not used";
            // nud_JerkFilter
            this.nud_JerkFilter.Location = new System.Drawing.Point(180, 20);
            this.nud_JerkFilter.Name = "nud_JerkFilter";
            this.nud_JerkFilter.Size = new System.Drawing.Size(90, 21);
            this.nud_JerkFilter.Maximum = 10000D;
            this.nud_JerkFilter.ValueChanged += this.nud_JerkFilter_ValueChanged;
            // lbl_JerkFilterUnit
            this.lbl_JerkFilterUnit.Location = new System.Drawing.Point(275, 24);
            this.lbl_JerkFilterUnit.Name = "lbl_JerkFilterUnit";
            this.lbl_JerkFilterUnit.Size = new System.Drawing.Size(40, 15);
            this.lbl_JerkFilterUnit.Text = "ms";
            // G22U6QIZTe
            this.G22U6QIZTe.Location = new System.Drawing.Point(640, 365);
            this.G22U6QIZTe.Name = "G22U6QIZTe";
            this.G22U6QIZTe.Size = new System.Drawing.Size(255, 75);
            this.G22U6QIZTe.Text = "Brake";
            this.G22U6QIZTe.Controls.Add(this.btn_BrakeSettings);
            this.G22U6QIZTe.Controls.Add(this.lb_BraketicTime);
            // btn_BrakeSettings
            this.btn_BrakeSettings.Location = new System.Drawing.Point(10, 20);
            this.btn_BrakeSettings.Name = "btn_BrakeSettings";
            this.btn_BrakeSettings.Size = new System.Drawing.Size(130, 25);
            this.btn_BrakeSettings.Text = "Brake settings...";
            this.btn_BrakeSettings.Click += this.btn_BrakeSettings_Click;
            // lb_BraketicTime
            this.lb_BraketicTime.Location = new System.Drawing.Point(10, 50);
            this.lb_BraketicTime.Name = "lb_BraketicTime";
            this.lb_BraketicTime.Size = new System.Drawing.Size(235, 15);
            // yt17st41uP
            this.yt17st41uP.Location = new System.Drawing.Point(900, 365);
            this.yt17st41uP.Name = "yt17st41uP";
            this.yt17st41uP.Size = new System.Drawing.Size(260, 75);
            this.yt17st41uP.Text = "In position";
            this.yt17st41uP.Controls.Add(this.btn_InPositionSettings);
            this.yt17st41uP.Controls.Add(this.lbl_InPositionCounts);
            this.yt17st41uP.Controls.Add(this.lb_InPositionTime);
            // btn_InPositionSettings
            this.btn_InPositionSettings.Location = new System.Drawing.Point(10, 20);
            this.btn_InPositionSettings.Name = "btn_InPositionSettings";
            this.btn_InPositionSettings.Size = new System.Drawing.Size(130, 25);
            this.btn_InPositionSettings.Text = "In position...";
            this.btn_InPositionSettings.Click += this.btn_InPositionSettings_Click;
            // lbl_InPositionCounts
            this.lbl_InPositionCounts.Location = new System.Drawing.Point(10, 50);
            this.lbl_InPositionCounts.Name = "lbl_InPositionCounts";
            this.lbl_InPositionCounts.Size = new System.Drawing.Size(115, 15);
            // lb_InPositionTime
            this.lb_InPositionTime.Location = new System.Drawing.Point(130, 50);
            this.lb_InPositionTime.Name = "lb_InPositionTime";
            this.lb_InPositionTime.Size = new System.Drawing.Size(120, 15);
            // grbInput
            this.grbInput.Location = new System.Drawing.Point(640, 445);
            this.grbInput.Name = "grbInput";
            this.grbInput.Size = new System.Drawing.Size(170, 45);
            this.grbInput.Text = "Brake release";
            // groupBox10
            this.groupBox10.Location = new System.Drawing.Point(815, 445);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(170, 45);
            this.groupBox10.Text = "Brake output";
            // aW3UI9RWek
            this.aW3UI9RWek.Location = new System.Drawing.Point(990, 445);
            this.aW3UI9RWek.Name = "aW3UI9RWek";
            this.aW3UI9RWek.Size = new System.Drawing.Size(170, 45);
            this.aW3UI9RWek.Text = "Output 3";
            // btn_ShowMoveProfile
            this.btn_ShowMoveProfile.Location = new System.Drawing.Point(8, 8);
            this.btn_ShowMoveProfile.Name = "btn_ShowMoveProfile";
            this.btn_ShowMoveProfile.Size = new System.Drawing.Size(130, 25);
            this.btn_ShowMoveProfile.Text = "Move profile...";
            this.btn_ShowMoveProfile.Click += this.btn_ShowMoveProfile_Click;
            // lbl_PasswordProtection
            this.lbl_PasswordProtection.Location = new System.Drawing.Point(8, 44);
            this.lbl_PasswordProtection.Name = "lbl_PasswordProtection";
            this.lbl_PasswordProtection.Size = new System.Drawing.Size(200, 15);
            this.lbl_PasswordProtection.Text = "Password protection...";
            this.lbl_PasswordProtection.Click += this.lbl_PasswordProtection_Click;
            // tmr_Main
            this.tmr_Main.Interval = 400;
            this.tmr_Main.Tick += this.RefreshDriveConnectedStatus;
            // YUU7yL2L2Y
            this.YUU7yL2L2Y.PrintPage += this.PrintPage;
            // MainForm
            this.ClientSize = new System.Drawing.Size(1184, 701);
            this.Controls.Add(this.eKQhzWdyvW);
            this.Controls.Add(this.pb_ProgressBar);
            this.Controls.Add(this.ts_Main);
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.Load += this.MainForm_Load;
            this.FormClosing += this.FormMain_FormClosing;
            this.FormClosing += this.MainForm_FormClosing;
            this.ts_Main.ResumeLayout(false);
            this.ts_Main.PerformLayout();
            this.eKQhzWdyvW.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
