/*
 * Holds the state and the child controls of the configurator's main window, and keeps a few of
 * those controls in step with backing fields. The fields cover connection, monitoring and
 * reconnect flags, worker threads, the drive model numbers, the work mode and the analog range.
 * The WorkMode, MainWorkMode and AnalogRange setters store a value and then select the matching
 * combo item by its integer value. BindMainControlModeComboBox picks the list of control modes
 * from the selected drive's bus and network flags and rebinds the combo only when that list
 * changes. InitDataRegisterGrid lays out a fixed four-column grid. AnalogEnumRange must be set
 * before AnalogRange, because AnalogRange parses its value against that type.
 */
namespace ELLATRO.STBConfigurator.AppMain
{
    using C1.Win.C1FlexGrid.Classic;
    using ELLATRO.ControlHelper;
    using ELLATRO.QProgramPlatform;
    using ELLATRO.STBConfigurator.BLL;
    using ELLATRO.STBConfigurator.Common;
    using ELLATRO.WinControl;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// 命令帧的错误类型
        /// </summary>
        List<byte> receiveBuffer;
        bool reconnectDriveFound = false;
        bool powerUpFrameReceived;//when user click Write to Flash Button, then check tab page change value, if not changed, set to True, else set False
        bool connectionMonitorEnabled = false;
        bool asoh2g1Bad = false;
        bool isUpdatingControls = false;
        /// <summary>
        /// Read-only alias of isUpdatingControls; reading either name gives the same flag.
        /// </summary>
        private bool _bUpdating => isUpdatingControls;
        bool openPortSuppressed = false;// This is used for slow down auto monitor speed by v100 -v109 when test mode.
        bool homingInProgress = false;
        bool isIdentifyingDrive = false;
        bool alarmBlinkOn = false;
        #region monitor_v100
        /// <summary>
        /// Communication type chosen in the lite communication settings control.
        /// </summary>
        private ELLATRO.WinControl.CommunicationSettingsLite.EnumCommunicationTypeEx selectedCommunicationType;
        /// <summary>
        /// 机型代号
        /// </summary>
        int driveModelNumber = 0;
        /// <summary>
        /// Read-only alias that DriveModelNo returns; the number stays 0 until something assigns
        /// driveModelNumber.
        /// </summary>
        private int _driveModelNo => driveModelNumber;
        /// <summary>
        /// 子机型代号
        /// </summary>
        int driveSubModelNumber = 0;
        /// <summary>
        /// Read-only alias that DriveSubModelNo returns; like the model number, it starts at 0.
        /// </summary>
        private int _driveSubModelNo => driveSubModelNumber;
        private string KlrhisrsCu;
        private int MlUhZxGx4N;
        private int rWmhKv1emo;
        /// <summary>
        /// Static, so this timer flag and the stopping flag below are shared by every MainForm
        /// instance and by any code that reaches them through the class.
        /// </summary>
        public static bool m_bTimerIsOn = false;
        public static bool m_bStoppingTimer = false;
        private int aBPhS91Yve;
        private int fgchPUX3xF;
        private int[] OPphTDjl3K = new int[4];
        private int[] HAVhcqNTdP = new int[4];
        private bool iOih3mfKeu = false;
        /// <summary>
        /// Thread handles for reconnecting and for the heartbeat; neither is created at
        /// declaration.
        /// </summary>
        private Thread reconnectThread;
        private Thread heartBeatThread;
        /// <summary>
        /// Static stop flag for the heartbeat thread, shared across instances rather than held per
        /// window.
        /// </summary>
        public static bool m_bStoppingHeartBeatThread = false;
        /// <summary>
        /// Not created at declaration, so these lists are null until something assigns them.
        /// </summary>
        private List<int> inputIndexMap;
        private List<int> outputIndexMap;
        private int printLineIndex;
        /// <summary>
        /// m_driveNodeList[0]=> IP Address    m_driveNodeList[1]=> Port
        /// </summary>
        private List<string> printContent;
        #endregion

        #region 串口的相关操作
        /// <summary>
        /// 串口的相关操作
        /// </summary>
        public QProgramEditor uc_QProgramEditor;
        /// <summary>
        /// Static sampling flag, visible to any code through the class name.
        /// </summary>
        public static bool m_isSamplingStart = false;
        /// <summary>
        /// Starts true, so the reconnect thread counts as stopped until one is started.
        /// </summary>
        public bool m_ReconnectThreadStopped = true;
        /// <summary>
        /// A single static object shared by every instance.
        /// </summary>
        public static object m_ReconnectObject = new object();
        #endregion 串口的相关操作


        #region 重连线程
        /// <summary>
        /// Layout flags, each paired with a read-only alias that returns the same value.
        /// </summary>
        bool is4X3YLayout = false;
        private bool blIs4X3Y => is4X3YLayout;
        bool is8X4YLayout = false;
        private bool blIs8X4Y => is8X4YLayout;
        //根据所支持的最大节点数
        int[] inputFilterValues = new int[DetData.MaxAdvNodeCountLimit];
        private int[] inputfilterValue => inputFilterValues;
        #endregion 重连线程

        SplashForm splashForm = null;

        /// <summary>
        /// 工作模式
        /// </summary>
        ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll _workMode = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll.SCL;
        /// <summary>
        /// Reads and writes _workMode directly, without touching cmb_MainControlMode, unlike
        /// WorkMode and MainWorkMode.
        /// </summary>
        private ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll IJvhkqWcyV { get => _workMode; set => _workMode = value; }

        /// <summary>
        /// Analogue Value Read Or Set Range
        /// </summary>
        private Type _EnumRange;
        /// <summary>
        /// Last analog range stored through AnalogRange; AnalogEnumRange uses it to restore the
        /// selection after rebinding.
        /// </summary>
        private Enum _enmAnalogRange;
        /// <summary>
        /// Enum type last bound to cmb_MainControlMode; it is null at start, so the first
        /// BindMainControlModeComboBox call always binds.
        /// </summary>
        private Type _controlModeEnumType;

        public const byte POWER_UP_BOOT = 240;
        public const byte POWER_UP_FW = 255;

        /// <summary>
        /// Null until a frame header time has been recorded.
        /// </summary>
        private DateTime? lastFrameHeaderTime;
        private System.Windows.Forms.Timer webScopeExitTimer;
        private System.Windows.Forms.Timer pulseSeriesExitTimer;
        private System.Windows.Forms.Timer imageLoaderExitTimer;
        private IContainer G8DhGBvNSY;
        private ToolStrip ts_Main;
        private ToolStripButton tsb_Open;
        private ToolStripButton tsb_Save;
        private ToolStripSeparator tss_1;
        private ToolStripSeparator tss_2;
        private TabControl eKQhzWdyvW;
        private TabPage tp_Main;
        private ToolStripButton tsb_Print;
        private PrintDocument YUU7yL2L2Y;
        public System.Windows.Forms.Timer tmr_Main;
        private Panel pnl_Main;
        private TabPage tp_Motion;
        private ToolStripButton f2t7LHnmCL;
        private ToolStripDropDownButton tsdd_DropDown1;
        private ToolStripMenuItem Ws877LO4Ja;
        private ToolStripMenuItem Xfm7hvhYqk;
        private ToolTip toolTip;
        private MyGroupBox m69UY7qbbO;
        private MyGroupBox yt17st41uP;
        private PictureBox UyS7cM7YfX;
        private StatusList uc_StatusList1;
        private StatusList uc_StatusList2;
        private StatusList uc_StatusList3;
        private MyGroupBox grp_Group3;
        private MyTextBox NZb7aMbOWt;
        /// <summary>
        /// Named properties like this are read-only aliases that return the same control instance
        /// as the field beside them.
        /// </summary>
        private MyTextBox tb_MotorName => NZb7aMbOWt;
        private ToolStripSeparator tss_3;
        private ToolStripButton TYT7ZaAj1D;
        private Button k4j7SHAwtP;
        private Button btn_Servo => k4j7SHAwtP;
        private Panel gOEUQke7Z5;
        private ToolStripButton PtOhfpbEVm;
        private ToolStripDropDownButton tsdd_DropDown2;
        private ToolStripMenuItem GKtqglvcYH;
        private ToolStripMenuItem iYd711Gg5S;
        private ToolStripSeparator tss_4;
        public MyCheckBox chk_MotorTurnBack;
        public XpProgressBar pb_ProgressBar;
        private Button uw37K2MUpZ;
        private PictureBox pic_Picture2;
        private PictureBox pic_Picture3;
        private Button VFM7wubnF3;
        private Button btn_Disconnect;
        private Button btn_DLFirmware;
        private PictureBox pic_Picture4;
        private PictureBox pic_Picture5;
        private PictureBox pic_Picture6;
        private PictureBox pic_Picture7;
        private TabPage c2y7Cagol1;
        public Panel pnl_QProgrammer;
        public Button btn_QProgram_Execute;
        public Button btn_QProgram_Open;
        public Button btn_QProgram_Stop;
        public Button btn_QProgram_Print;
        public Button btn_QProgram_Download;
        public Button btn_QProgram_Help;
        public Button btn_QProgram_Save;
        public Button btn_QProgram_Upload;
        private ToolStripDropDownButton tsdd_DropDown3;
        private ToolStripMenuItem m6rq0JaaCX;
        private ToolStripMenuItem BJF7DSEkT5;
        private ToolStripMenuItem l09q2kZkfR;
        private ToolStripSeparator tss_5;
        private ToolStripMenuItem rPXUEYGrbW;
        private ToolStripMenuItem GK1q8QZOFa;
        private ToolStripSeparator tss_6;
        private ToolStripSeparator tss_7;
        private ToolStripMenuItem tsmi_UploadFromDrive;
        private ToolStripDropDownButton tsdd_DropDown4;
        private ToolStripDropDownButton tsdd_DropDown5;
        private MyGroupBox PVm7qUyHD5;
        public MyComboBox cmb_MainControlMode;
        public CommunicationSettingsLite uc_CommunicationSettingsMSeries;
        private MyNumericUpDown B03qq9oqdG;
        private MyNumericUpDown nud_Normal => B03qq9oqdG;
        private Label E5h7vsk7xq;
        private Panel iQfUtcVPvi;
        private Label kFWqoRxhpM;
        private MyNumericUpDown FZ5UeKST0c;
        private MyNumericUpDown nud_AnalogFilterGain => FZ5UeKST0c;
        private Label lb_BraketicTime;
        private MyNumericUpDown IfEUvBHDGG;
        private MyNumericUpDown nud_InputNoiseFilter => IfEUvBHDGG;
        private MyNumericUpDown iim7xFhadU;
        private MyNumericUpDown nud_InputNoiseFilter_EtherCAT => iim7xFhadU;
        private Label lbl_InPositionCounts;
        private Label lb_InPositionTime;
        private IOSettings4X3Y c5a7z8jDhx;
        private IOSettings4X3Y uc_ExtendCommand => c5a7z8jDhx;
        private Label lbl_Label6;
        private MyNumericUpDown m9d7feIXFJ;
        private IOSettings8X4Y y5AUygSZid;
        /// <summary>
        /// Three names that all return the one IOSettings8X4Y control.
        /// </summary>
        private IOSettings8X4Y uc_ExtendCommand1 => y5AUygSZid;
        private IOSettings8X4Y IOSettingUC => y5AUygSZid;
        private IOSettings8X4Y _iOSettings => y5AUygSZid;
        private MyGroupBox grp_Monitor;
        public TabControl tc_Monitor;
        public TabPage tp_IOStatus;
        public GroupBox grp_AnalogInputMonitor;
        public TextBox txt_AnalogInput2Voltage;
        public Label lbl_Ain2;
        public TextBox txt_AnalogInput1Voltage;
        public Label lbl_Ain1;
        public TextBox txt_AnalogInputVoltage;
        public Label lbl_AinDiff;
        public GroupBox grp_DigitalOutput;
        public GroupBox grp_DigitalInput;
        public StatusList uc_InputStatus;
        public Label lbl_LowIsClosed;
        public TabPage tp_DriveStatus;
        public StatusList uc_DriveStatusList;
        public TabPage tp_AlarmStatus;
        public GroupBox grp_Faults;
        public StatusList uc_Faults;
        public GroupBox grp_Warnings;
        public StatusList uc_Warnings;
        public StatusList uc_Warnings2;
        private TabPage tp_Monitor;
        private TextBox CnUUh2Q2IJ;
        private TextBox ro4UFFIejT;
        private TextBox txt_Text4;
        private TextBox txt_Text5;
        public Button btn_ClearPulseCounter;
        public Button btn_ClearPosition;
        public ELLATRO.WinControlForMServo.MonitorBox uc_SCLTestMonitor8;
        public ELLATRO.WinControlForMServo.MonitorBox uc_SCLTestMonitor7;
        public ELLATRO.WinControlForMServo.MonitorBox uc_SCLTestMonitor6;
        public ELLATRO.WinControlForMServo.MonitorBox uc_SCLTestMonitor5;
        public ELLATRO.WinControlForMServo.MonitorBox uc_SCLTestMonitor1;
        public ELLATRO.WinControlForMServo.MonitorBox uc_SCLTestMonitor4;
        public ELLATRO.WinControlForMServo.MonitorBox uc_SCLTestMonitor2;
        public ELLATRO.WinControlForMServo.MonitorBox uc_SCLTestMonitor3;
        public MyGroupBox grp_CommandHistory;
        public CheckBox chk_HideCheckSum;
        public SCLTerminal uc_SCLTerminal;
        private Panel CmKqpfNyJ3;
        private Label lbl_Label7;
        private GroupBox LGB7tLiUfY;
        private TabControl yVEUJUYiTb;
        private TabPage zqsUutjDfC;
        private TabPage tp_Page2;
        private GroupBox IPIU89K3Be;
        private GroupBox xIF7QkYYIU;
        private Button btn_HomeStoreParams;
        private MyNumericUpDown o7K7loQQgI;
        private MyNumericUpDown nud_ElectronicGearSteps => o7K7loQQgI;
        private MyNumericUpDown siBU1AnN0X;
        private MyNumericUpDown analogOffset => siBU1AnN0X;
        public MyComboBox cmb_AnalogRange;
        private Label lbl_Label8;
        private Label lbl_Label9;
        private Label lbl_Label10;
        private Label lbl_Label11;
        private Label lbl_Label12;
        private ToolStripMenuItem tsmi_DownloadToDrive;
        private ToolStripMenuItem tsmi_Menu12;
        private ToolStripMenuItem tsmi_Menu13;
        private ToolStripMenuItem tsmi_Menu14;
        private ToolStripMenuItem tsmi_Menu15;
        private ToolStripMenuItem tsmi_Menu16;
        private ToolStripMenuItem tsmi_Menu17;
        private ToolStripMenuItem tsmi_Menu18;
        private ToolStripSeparator tss_8;
        private ToolStripSeparator tss_9;
        private ToolStripMenuItem tsmi_Menu19;
        private ToolStripMenuItem tsmi_Menu20;
        private ToolStripSeparator tss_10;
        private ToolStripSeparator tss_11;
        private ToolStripMenuItem tsmi_Menu21;
        private ToolStripMenuItem tsmi_Menu22;
        private ToolStripMenuItem tsmi_Menu23;
        public Label lbl_HighIsOpen;
        public PictureBox pictureBox2;
        public StatusList uc_OutputStatus;
        public AccelerationViewer nud_MaxAccel;
        private Label lbl_Label13;
        public Button btn_HardStop;
        private TabPage tp_Page3;
        private MyCheckBox WA6UbIhnsW;
        private ToolStripMenuItem tsmi_Menu24;
        private ToolStripSeparator tss_12;
        private Button btn_PanelParams;
        private GroupBox G22U6QIZTe;
        private Button btn_ResetFactoryDefault;
        private GroupBox aW3UI9RWek;
        private Label lbl_Label14;
        private Label lbl_Label15;
        private GroupBox groupBox10;
        private MyNumericUpDown amEUoodVl3;
        private MyNumericUpDown analogDeadBand => amEUoodVl3;
        private Label lbl_Label16;
        private Label lbl_Label17;
        public MyCheckBox chk_ForceEnable;
        private ToolStripMenuItem tsmi_Menu25;
        private ToolStripSeparator tss_13;
        private MotionSimulation2 qWgUjDyfww;
        private MotionSimulation2 ucMotionSimulation1 => qWgUjDyfww;
        private ToolStripSeparator tss_14;
        private ToolStripMenuItem tsmi_Menu26;
        public Button btn_QProgram_SetPassword;
        public MyRadioButton rb_PEFaultNotUsed;
        public MyRadioButton rb_PEFaultUsed;
        public Button btn_QProgram_ClearProgram;
        private ToolStripButton JQOhxjyU4L;
        private ToolStripButton tsb_Button7;
        private ToolStripSeparator tss_15;
        private ToolStripMenuItem tsmi_Menu27;
        private ButtonList.ButtonList qbpqFa38WP;
        private ButtonList.ButtonList i2VqO9naUk;
        private ControlModeSCL c3AqnlmUy0;
        private ControlModeSCL UC_SCLTerminalV3 => c3AqnlmUy0;
        private ControlModeModbus WVjqhZStFe;
        private ControlModeModbus UC_Modbus => WVjqhZStFe;
        private ControlModeCANopen mHmq7ELlg7;
        private ControlModeCANopen UC_CANopen => mHmq7ELlg7;
        private Label lbl_Label18;
        private MyNumericUpDown zXa7G970Jr;
        private Label lbl_Label19;
        private RadioButtonList BmxqJFDhRq;
        private GroupBox grbInput;
        private Panel F3SUNFBTL9;
        private Label lbl_Label20;
        public Label lbl_JerkFilterUnit;
        public MyNumericUpDown nud_JerkFilter;
        public MyRadioButton rb_JerkFilterNotUsed;
        public MyRadioButton rb_JerkFilterUsed;
        private ToolStripMenuItem tsmi_Menu28;
        private ToolStripSeparator tss_16;
        public C1FlexGridClassic grd_DataRegister;
        private GroupBox gb_GroupBox8;
        public MyComboBox cmb_HomeSwitchSensors;
        private ToolStripSeparator tss_17;
        private ToolStripMenuItem tsmi_Menu29;
        private ToolStripMenuItem tsmi_Menu30;
        private ToolStripSeparator tss_18;
        public MyTextBox txt_FirmwareRev;
        public Label lbl_Revision;
        public Button btn_EditDriveModel;
        public MyTextBox txt_DriveModel;
        public Label lbl_Drive;

        /// <summary>
        /// Model number exposed read-only through its alias; the form offers no public setter for
        /// it.
        /// </summary>
        public  int DriveModelNo
        {
            get { return _driveModelNo; }
        }
        public int DriveSubModelNo
        {
            get { return _driveSubModelNo; }
        }

        /// <summary>
        /// Stores the mode, then selects the combo item whose value string is the mode's integer
        /// value; for example, a mode with value 3 selects the item "3".
        /// </summary>
        public ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll WorkMode
        {
            set { _workMode = value; ComboBoxHelper.ShowDefaultValue(cmb_MainControlMode, ((int)_workMode).ToString()); }
            get { return _workMode; }
        }

        /// <summary>
        /// Behaves the same as WorkMode: it writes the same field and selects the same combo item.
        /// </summary>
        public ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll MainWorkMode
        {
            set { _workMode = value; ComboBoxHelper.ShowDefaultValue(cmb_MainControlMode, ((int)_workMode).ToString()); }
            get { return _workMode; }
        }

        /// <summary>
        /// The setter ignores null and non-enum types. It binds the combo from a table with Value
        /// and Description columns. If the stored range's name also exists in the new enum, that
        /// name's numeric value in the new enum is selected, so the selection follows the name even
        /// when the numbers differ.
        /// </summary>
        public Type AnalogEnumRange
        {
            get { return _EnumRange; }
            set { if ((value != null) && value.IsEnum) { _EnumRange = value; System.Data.DataTable dt = EnumDescription.Enum2Datatable(_EnumRange); ComboBoxHelper.BindComboBox(cmb_AnalogRange, dt, "Value", "Description", false, string.Empty); if (_enmAnalogRange != null && Enum.IsDefined(_EnumRange, _enmAnalogRange.ToString())) ComboBoxHelper.ShowDefaultValue(cmb_AnalogRange, Convert.ToInt32(Enum.Parse(_EnumRange, _enmAnalogRange.ToString())).ToString()); } }
        }
        /// <summary>
        /// Hidden from the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public Enum AnalogRange
        {
            // A null value is ignored. The parse is by name against _EnumRange, so with no enum
            // type set Enum.Parse throws, and a name missing from that enum also throws;
            // _enmAnalogRange is assigned before the parse, so it already holds the new value if
            // the parse throws.
            set { if (value != null) { _enmAnalogRange = value; object EnumValue = Enum.Parse(_EnumRange, _enmAnalogRange.ToString()); ComboBoxHelper.ShowDefaultValue(cmb_AnalogRange, Convert.ToInt32(EnumValue).ToString()); } }
            get { return _enmAnalogRange; }
        }

        private void ShowToolTip()
        {
        }

        /// <summary>
        /// 根据当前机型绑定控制模式下拉框
        /// </summary>
        private void BindMainControlModeComboBox()
        {
            // With no drive model selected, the method returns and the combo keeps its items,
            // enabled state and selection.
            var driveInfo = AppSettings.CurrentSelectedDriveModelInfo;
            if (driveInfo == null)
                return;

            // Captured before any rebinding so the same mode can be selected again in the new
            // list.
            AppEnum.WorkModeForAll currentMode = WorkMode;
            Type modeType;
            bool comboEnabled;
            // The checks run in a fixed order. A drive flagged both EtherCAT and CANopen gets the
            // EtherCAT list, and the two Ethernet branches are told apart only by the EtherNet/IP
            // flag. The combo is locked for EtherCAT and CANopen and left editable for the other
            // three kinds.
            if (driveInfo.IsEtherCat_YN)
            {
                modeType = typeof(AppEnum.WorkModeForEtherCAT);
                comboEnabled = false;
            }
            else if (driveInfo.IsCANopen_YN)
            {
                modeType = typeof(AppEnum.WorkModeForC);
                comboEnabled = false;
            }
            else if (driveInfo.SupportEthernet_YN && !driveInfo.IsEthernetIPDrive_YN)
            {
                modeType = typeof(AppEnum.WorkModeForSTBESCL);
                comboEnabled = true;
            }
            else if (driveInfo.SupportEthernet_YN && driveInfo.IsEthernetIPDrive_YN)
            {
                modeType = typeof(AppEnum.WorkModeForSTBEthernetIP);
                comboEnabled = true;
            }
            else
            {
                modeType = typeof(AppEnum.WorkModeForSTBSerialPort);
                comboEnabled = true;
            }

            // The enabled state is applied on every call, even when the early return below skips
            // the rebinding.
            cmb_MainControlMode.Enabled = comboEnabled;
            // Rebinding happens only when the drive family changes; otherwise the user's current
            // selection is left alone.
            if (_controlModeEnumType == modeType)
                return;

            _controlModeEnumType = modeType;
            ComboBoxHelper.BindComboBox(cmb_MainControlMode, modeType);
            // Tries to keep the previous mode. If its value is not in the new list, the checks
            // below supply a selection.
            ComboBoxHelper.ShowDefaultValue(cmb_MainControlMode, ((int)currentMode).ToString());

            // A one-entry list is always selected, whatever the previous mode was.
            if (cmb_MainControlMode.Items.Count == 1)
                cmb_MainControlMode.SelectedIndex = 0;

            if (cmb_MainControlMode.SelectedIndex == -1)
            {
                // Fallback when nothing is selected: the item "9" for EtherNet/IP drives and "3"
                // for all others. For example, an EtherNet/IP drive whose old mode is missing from
                // its list shows the item valued 9.
                string defaultMode = driveInfo.IsEthernetIPDrive_YN ? 9.ToString() : 3.ToString();
                ComboBoxHelper.ShowDefaultValue(cmb_MainControlMode, defaultMode);
            }
        }
        /// <summary>
        /// Only forwards to BindMainControlModeComboBox.
        /// </summary>
        private void InitializeDriveModelList() { BindMainControlModeComboBox(); }

        /// <summary>
        /// 初始化数据寄存器表格
        /// </summary>
        private void InitDataRegisterGrid()
        {
            // Cells can be edited by keyboard and mouse, and all sorting is switched off so row
            // order stays as written.
            grd_DataRegister.Editable = EditableSettings.flexEDKbdMouse;
            grd_DataRegister.Sort = SortSettings.flexSortNone;
            grd_DataRegister.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            grd_DataRegister.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Columns;
            grd_DataRegister.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            // Four columns and eight rows, where row 0 is the fixed header, which leaves seven
            // data rows and no fixed columns.
            grd_DataRegister.Cols = 4;
            grd_DataRegister.Rows = 8;
            grd_DataRegister.FixedRows = 1;
            grd_DataRegister.FixedCols = 0;
            // Setting both to -1 leaves no cell current after setup.
            grd_DataRegister.Row = -1;
            grd_DataRegister.Col = -1;
            // Empty combo lists, so columns 1 and 2 are edited as plain text with no drop-down.
            grd_DataRegister.set_ColComboList(1, "");
            grd_DataRegister.set_ColComboList(2, "");

            // Headers and widths are paired by column index. The loop runs over headers.Length, so
            // widths needs at least as many entries, and both arrays should match Cols = 4.
            string[] headers = { "", "", "", "" };
            int[] widths = { 25, 125, 50, 60 };
            for (int col = 0; col < headers.Length; col++)
            {
                grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, 0, col, headers[col]);
                grd_DataRegister.set_ColAlignment(col, AlignmentSettings.flexAlignLeftCenter);
                grd_DataRegister.set_ColWidth(col, widths[col]);
            }
        }
        /// <summary>
        /// Only forwards to InitDataRegisterGrid.
        /// </summary>
        private void BindModelNoList() { InitDataRegisterGrid(); }
    }
}
