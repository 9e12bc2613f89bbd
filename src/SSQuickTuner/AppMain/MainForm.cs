/*
 * Holds the main form's run-time state, its child controls and two properties that keep a setting
 * and its combo box in step. The private flags, counters, lists, arrays and thread references have
 * no initializers, so they start at their type defaults (false, zero or null) until the form's
 * other members assign them. The public static flags and the static lock-typed object are shared
 * by every MainForm instance and can be read or written from other types. Setting WorkMode stores
 * the mode and then selects the matching entry in cmb_MainControlMode, while the private alias for
 * the same field changes the mode without touching the combo box. Setting AnalogEnumRange turns an
 * enum type into rows bound to cmb_AnalogRange and then reselects any range value already stored
 * in m_AnalogRangeValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using MyCheckBox = ELLATRO.WinControl.MyCheckBox;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
      

        /// <summary>
        /// Null until a list is assigned, so any code that adds to it must run after that
        /// assignment or it throws NullReferenceException.
        /// </summary>
        private List<byte> receivedResponseBytes;
        private bool driveFoundByReconnect;
        private bool powerUpPacketHandled;
        private bool driveDiscoveryIdle;
        private bool settingsNotSyncedWithDrive;
        /// <summary>
        /// A DateTime field with no initializer starts at DateTime.MinValue, so an elapsed time
        /// measured against it before the first assignment comes out as nearly the whole calendar
        /// range rather than a small interval.
        /// </summary>
        private DateTime m_LastCommunicationTime;
        private bool fillingControlsFromCode;
        private bool isFormLoading;
        private bool motionInProgress;
        private bool isCheckingDrive;
        private bool applyDefaultSampleChannels;
        private bool pOTqrbCdvK;
        /// <summary>
        /// The type is an enum nested in CommunicationSettingsLite; as an unassigned enum field it
        /// starts at the value 0, whether or not a named member has that value.
        /// </summary>
        private UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx initialCommunicationType;
        private InputOutputControlHelper ioLayoutHelper;
        private string noLoadSpeedText;
        /// <summary>
        /// Static, so one flag is shared by all instances of the form and by any other type that
        /// reads it, unlike the per-instance fields above.
        /// </summary>
        public static bool m_bTimerIsOn;
        /// <summary>
        /// Also static and public, so setting it in one place is seen everywhere the same field is
        /// read.
        /// </summary>
        public static bool m_bStoppingTimer;
        /// <summary>
        /// Int fields with no initializer start at 0, so code that reads them before assignment
        /// sees zero.
        /// </summary>
        private int Q7Zq5tHBgc;
        private int currentIntegratorGain;
        private int savedMoveTime;
        private bool OuvqnJR7Fh;
        /// <summary>
        /// Both int arrays are null until assigned, and indexing either one before that throws
        /// NullReferenceException.
        /// </summary>
        private int[] RfGqyGBCyo;
        private int[] HY2q7uYnQG;
        private bool hxiqc5xybN;
        private bool ROJqkIwPOd;
        private int nqZqqOKREE;
        private int aRNqW2yutu;
        /// <summary>
        /// The reconnect and heartbeat thread references are null until threads are created and
        /// stored here, so any Join or state check on them needs a null check first.
        /// </summary>
        private Thread m_ReconnectThread;
        private Thread m_HeartBeatThread;
        /// <summary>
        /// Static and public, so the value is shared across instances and visible to the heartbeat
        /// thread's code as well as the UI thread.
        /// </summary>
        public static bool m_bStoppingHeartBeatThread;
        /// <summary>
        /// The three integer lists start as null and must be assigned before items are added or
        /// read.
        /// </summary>
        private List<int> driveInputNumbers;
        private List<int> driveOutputNumbers;
        private List<int> limitInputNumbers;
        private int printLineIndex;
        private List<string> printLines;
        public QProgramEditor uc_QProgramEditor;

        /// <summary>
        /// Static, so sampling state set through one form instance is seen by every instance and by
        /// other types.
        /// </summary>
        public static bool m_isSamplingStart;

        /// <summary>
        /// An instance field, unlike the static stop flags above, so each MainForm keeps its own
        /// value.
        /// </summary>
        public bool m_ReconnectThreadStopped;

        /// <summary>
        /// Static and typed as object with no initializer, so it is null until some code assigns an
        /// instance; a lock statement on it before then throws ArgumentNullException.
        /// </summary>
        public static object m_ReconnectObject;
        private int[] inputFilterValues;
        private SplashForm splashForm;
        private WorkModeForAll m_WorkMode;
        /// <summary>
        /// Reads and writes the same backing field as WorkMode but skips the combo box update, so
        /// assigning through this alias leaves cmb_MainControlMode showing the previous mode.
        /// </summary>
        private WorkModeForAll iUXqCvAm5a { get => m_WorkMode; set => m_WorkMode = value; }
        /// <summary>
        /// In this code the AnalogEnumRange setter is the only writer, and it stores only non-null
        /// enum types.
        /// </summary>
        private Type m_AnalogEnumRange;
        /// <summary>
        /// Read by the AnalogEnumRange setter after binding, so a value stored here before the
        /// range type is set is shown as soon as the binding finishes.
        /// </summary>
        private Enum m_AnalogRangeValue;
        private Type m_ControlModeEnumType;
        private Type m_WorkModeEnumType;
        private bool OJFqAuEVIr;
        private List<AxisInfomation> parsedAxisInfoList;
        /// <summary>
        /// Both byte constants are public const, so other assemblies compile the literal values
        /// into their own code, and changing them here means recompiling those callers as well.
        /// </summary>
        public const byte POWER_UP_BOOT = 0xF0;
        public const byte POWER_UP_FW = 0xFF;
        /// <summary>
        /// Nullable, so null means no time has been recorded yet; readers must check HasValue
        /// before using Value.
        /// </summary>
        private DateTime? receiveBufferTimestamp;
        private bool zxkqgoAhgP;
        /// <summary>
        /// Both timers are written out as System.Windows.Forms.Timer because System.Threading is
        /// also imported and declares its own Timer; the Forms timer raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer externalProgramTimer;
        private System.Windows.Forms.Timer babyPowerupTimer;
        /// <summary>
        /// The designer container that owns non-control components such as timers and tool tips, so
        /// they are disposed together with the form.
        /// </summary>
        private IContainer components;
        private ToolStrip ts_Control;
        private ToolStripButton tsb_MAxisStart;
        private ToolStripButton tsb_MAxisStop;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator14;
        private TabControl tc_MServo;
        private TabPage tp_MServoGatherData;
        private TabPage tp_MServoSettings;
        private PrintDocument printDocument1;
        /// <summary>
        /// Public, so other types can start, stop or retune the main timer directly; its Tick
        /// handler runs on the UI thread.
        /// </summary>
        public System.Windows.Forms.Timer tmr_Main;
        private Panel p1;
        private ToolStripButton tsb_ImportConfigurator;
        private ToolStripDropDownButton tsddbtn_ExportConfigurator;
        private ToolStripMenuItem tsmi_ExportAllAxes;
        private ToolStripMenuItem tsmi_ExportThisAxis;
        private ToolTip toolTip1;
        private MyGroupBox mGroupBox4;
        private GroupBox groupBox5;
        private TextBox txb_SamplingInfo;
        private Button btn_OpenSamplingSetup;
        private Label label1;
        private SampleGraph mSeriesGraph;
        private ControlLoopStepServo ControlLoopStepMSeries;
        private ELLATRO.WinControlForMServo.SampleSettingsMSeries uc_sampleSettingMSeries;
        private MyGroupBox grb_MServoControlMode;
        private PictureBox pb_StatusStop3;
        private StatusList st_AxisStatus;
        private StatusList goodKeyStatus;
        private StatusList stopKeyStatus;
        private MyGroupBox grb_SCLCommand;
        private Label label27;
        private MyTextBox txt_SCLStandard;
        private ToolStripSeparator tss_DivideCtrErrAndSendSCL;
        private ToolStripButton tsb_MAxisStopAll;
        private Button btn_ForceStop;
        private Panel pnl_ControlMode;
        private ToolStripButton tsb_SaveXmlFile;
        private ToolStripDropDownButton tsddbtn_OpenXmlFile;
        private ToolStripMenuItem tsmi_OpenAll;
        private ToolStripMenuItem tsmi_OpenThisAxis;
        private ToolStripSeparator toolStripSeparator8;
        public MyCheckBox chk_MotorTurnBack;
        public XpProgressBar pb_ProgressBar;
        private Button btn_StartTest;
        private PictureBox pb_ConnectStatus;
        private PictureBox pb_LampStatus;
        private Button btn_Enable;
        private Button btn_Disable;
        private Button btn_ClearAlarm;
        private PictureBox pb_ServoOn;
        private PictureBox pb_Alarm;
        private PictureBox pb_Warning;
        private PictureBox pb_InPosition;
        private TabPage tp_QProgrammer;
        public System.Windows.Forms.Panel pnl_QProgrammer;
        public System.Windows.Forms.Button btn_QProgram_Execute;
        public System.Windows.Forms.Button btn_QProgram_Open;
        public System.Windows.Forms.Button btn_QProgram_Stop;
        public System.Windows.Forms.Button btn_QProgram_Print;
        public System.Windows.Forms.Button btn_QProgram_Download;
        public System.Windows.Forms.Button btn_QProgram_Help;
        public System.Windows.Forms.Button btn_QProgram_Save;
        public System.Windows.Forms.Button btn_QProgram_Upload;
        private ToolStripDropDownButton tsddb_Tools;
        private ToolStripMenuItem tsmi_EmergencyShield;
        private ToolStripMenuItem tsmi_ClearFaultHistory;
        private ToolStripMenuItem tsmi_PowerOnInhibit;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem tsmi_EEPROMFormat;
        private ToolStripMenuItem tsmi_ResetADCOffset;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem tsmi_RestartDrive;
        private ToolStripDropDownButton tsb_Information;
        private ToolStripDropDownButton tsddbtn_Help;
        private MyGroupBox CmdExe;
        public MyComboBox cmb_MainControlMode;
        private Panel SettingPanelContainer;
        private GroupBox grb_ControlMode;
        private RadioButtonList ControlModeRadioBtnList;
        private ControlModeVelocity uc_ControlModeSettingVelocity;
        public ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite uc_CommunicationSettingsMSeries;
        private Panel ControlModePositionPanelContainer;
        private Label lbl_InternalTwoEncoders;
        private ControlModeTorque uc_ControlModeSettingTorque;
        private Panel ControlModeTorquePanelContainer;
        private ControlModePosition uc_ControlModeSettingPosition;
        private Panel ControlModeStepperPanelContainer;
        private ControlModeSCL uc_ControlModeStepper;
        private Panel ControlModeCMD_MODEPanelContainer;
        private ControlModeCANopen uc_ControlModeSettingCMD_MODE;
        private MyNumericUpDown nud_TorqueLimitPeakValue;
        private Label label60;
        private Panel ControlModeSettingStepper_ExContainer;
        private Label label83;
        private MyNumericUpDown nud_LR_LR_DualTorqueLimit;
        private Label label86;
        private IOSettings8X4Y iso_DigitalInputSetting;
        private MyNumericUpDown nud_IO_AInputDeadband;
        private MyNumericUpDown nud_DigitalInputFilter;
        private Label label106;
        private Label label59;
        private IOSettings8X4Y uc_IO_Settings8X4Y;
        private IOSettings6X2Y uc_IO_Settings6X2Y;
        private IOSettings4X3Y uc_IOSettings4X3Y;
        private IOSettings4X2Y uc_IOSettings4X2Y;
        private IOSettings3X1Y uc_IOSettings3X1Y;
        private Label label85;
        private MyNumericUpDown nud_TorqueLimit;
        private IOSettings8X4Y iso_InputSettingSCL;
        private IOSettings8X4Y iso_OutputSettingSCL;
        private MyGroupBox grb_Diagnostics;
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
        private TabPage tp_QuadratureEncoders;
        private TextBox txt_InternalEncoderCounts;
        private TextBox txt_ExternalEncoderCounts;
        private TextBox txt_InternalEncoderMotorRev;
        private TextBox txt_ExternalEncoderMotorRev;
        public Button btn_ClearPulseCounter;
        public Button btn_ClearPosition;
        public MonitorBox uc_SCLTestMonitor8;
        public MonitorBox uc_SCLTestMonitor7;
        public MonitorBox uc_SCLTestMonitor6;
        public MonitorBox uc_SCLTestMonitor5;
        public MonitorBox uc_SCLTestMonitor1;
        public MonitorBox uc_SCLTestMonitor4;
        public MonitorBox uc_SCLTestMonitor2;
        public MonitorBox uc_SCLTestMonitor3;
        public MyGroupBox grp_CommandHistory;
        public CheckBox chk_HideCheckSum;
        public SCLTerminal uc_SCLTerminal;
        private Panel SaveParaPanel;
        private Label label92;
        private GroupBox DriveInfoContainer;
        private TabControl tabControl2;
        private TabPage t1;
        private TabPage t2;
        private GroupBox grb_DriveParameters;
        private GroupBox grb_SampleSettings;
        private Button btn_Reset;
        private MyNumericUpDown nud_SampleInterval;
        private MyNumericUpDown nud_SamplingLength;
        public MyComboBox cmb_AnalogRange;
        private Label label26;
        private Label label30;
        private Label label31;
        private Label lbl_Drive_Bottom;
        private Label lbl_Model_Bottom;
        private ToolStripMenuItem tsmi_ExportJointlyForAllAxis;
        private ToolStripMenuItem tsmi_ExportJoinlyForThisAxis;
        private ToolStripMenuItem tsmi_OpenJointlyForAllAxis;
        private ToolStripMenuItem tsmi_OpenJointlyForThisAxis;
        private ToolStripMenuItem tsmi_About;
        private ToolStripMenuItem tsmi_UserManual;
        private ToolStripMenuItem tsmi_QuickStartGuide;
        private ToolStripMenuItem tsmi_SCLManual;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem tsmi_Language;
        private ToolStripMenuItem tsmi_Options;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem tsmi_CheckForUpdates;
        private ToolStripMenuItem tsmi_DriveInformation;
        private ToolStripMenuItem tsmi_MotorInformation;
        public Label lbl_HighIsOpen;
        public PictureBox pictureBox2;
        public StatusList uc_OutputStatus;
        public AccelerationViewer nud_MaxAccel;
        public VelocityViewer nud_MaxSpeed;
        private Label lbl_MaxSpeed;
        private Label lbl_MaxAccel;
        public Button btn_HardStop;
        private TabPage tp_MiscSettings;
        private MyCheckBox chk_ClCmdFilterEnable;
        private ToolStripMenuItem etherCATSettingssToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private Button btn_SoftReset;
        private GroupBox grp_EncoderMonitors;
        private Button btn_InternalQuadEncoder;
        private GroupBox grp_SeachHome;
        private Label label10;
        private Label label18;
        private GroupBox grb_ClosedLoopPositionLimit;
        private MyNumericUpDown nud_CLPositiveSoftLimitCounts;
        private Label lbl_CLSoftLimit;
        private Label lbl_CLSoftLimitUnit;
        public MyCheckBox chk_ForceEnable;
        private ToolStripMenuItem quadEncoderSettingToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem checkDriveFirmwareVersionInMenuItems;
        public Button btn_QProgram_SetPassword;
        public MyRadioButton rb_PEFaultNotUsed;
        public MyRadioButton rb_PEFaultUsed;
        public Button btn_QProgram_ClearProgram;
        private ToolStripButton tsb_OpenSCLTerminal;
        private ToolStripButton tsb_COM_Setting;
        private CheckBox chk_ForwardCCW;
        private Label label130;
        private ControlModeEtherCAT uc_ControlModeMotionCoreEtherCAT;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem portEmulatorToolStripMenuItem;
        public MyCheckBox chk_RuningInClosedLoop;
        private Panel AnalogConfigContainerPanel;
        private RadioButtonList AnalogControlModeRadioBtnList;
        private Panel ClPztStepperAnalogPanelContainer;
        private Label label42;
        private Label label43;
        private MyNumericUpDown nud_ClPztStepperAnalogKp;
        private Panel ClVctAnalogPanelContainer;
        private Label label2;
        private Panel ClPTCGainChangeAnalogPanelContainer;
        private Label label34;
        private MyNumericUpDown nud_ClPTCGainChange_Analog_Threshold;
        private Label label35;
        private Label label7;
        private MyNumericUpDown nud_ClPzt_Analog_Kp;
        private Panel ClPztAnalogPanelContainer;
        private Label label6;
        public Label lbl_JerkFilterUnit;
        public MyNumericUpDown nud_JerkFilter;
        public MyRadioButton rb_JerkFilterNotUsed;
        public MyRadioButton rb_JerkFilterUsed;
        private Panel HomeSettingPanelContainer;
        private GroupBox groupBox8;
        private RadioButtonList HomeModeRadioBtnList;
        private GroupBox grb_HomeSettings;
        public MyComboBox cmb_HomeSwitchSensors;
        public Button btn_QRegisterUsed;
        private IOSettings8X4Y iso_PEGSignalInput;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem remoteUpgradeToolStripMenuItem;
        private Label label62;
        private IOSettings8X4Y iso_DigitalOutputSetting;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem Q_RegisterDumpToolStripMenuItem;
        private Button btn_Check_DrivePara;
        private ButtonList matchMotorsUserMaunallyBtnsList;
        private ButtonList uc_SaveDrivePara;
        public MyCheckBox chk_UseModbus;
        private Panel ModbusSettingPanel;
        private DataTable dt_PedefinedCommand;
        private DataTable dt_CommandHistory;
        private DataTable dt_QuadEncoderParaInfo;
        private DataTable dt_QuadEncoderSetting;
        private IOSettings8X4Y uc_ModbusDigitalInputSetting;
        private DataTable dt_TorqueSlopeInfo;
        private DataTable dt_TorqueSettings;
        private DataTable dt_TorqueLimitStatus;
        private DataTable dt_TorqueLimitDistribution;
        private DataTable dt_TorqueSettingStepperCurrentConfig;
        private DataTable dt_AnalogInputConfigAdjust;
        private DataTable dt_AnalogInputControlModeSetting;
        private DataTable dt_ClosedLoopPositionLimitSetting;
        private DataTable dt_DigitalInputSetting;
        private DataTable dt_DigitalOutputSetting;
        private DataTable dt_InpositionSetting;
        private DataTable dt_PositionErrorSetting;
        public MyTextBox txt_FirmwareRev;
        public Label lbl_Revision;
        public Button btn_EditDriveModel;
        public MyTextBox txt_DriveModel;
        public Label lbl_Drive;
        private ToolStripDropDownButton tsddb_QStoreMotion;
        private ToolStripMenuItem tsmi_QSMStartLoad;
        private ToolStripMenuItem tsmi_QSMStartRecord;
        private IOSettings2X1Y uc_DigialInput8_9_WhenUseEncoder1InStepper;
        private IOSettings8X4Y iso_WhenUseEncoder1InStepper;
        private Panel stepperEncoder1Config;
        public MyRadioButton rb_HomeSwitchWhenOpen;
        public MyRadioButton rb_HomeSwitchWhenClosed;
        private IOSettings8X4Y iso_JKCommandInput;
        private IOSettings8X4Y uc_DigitalOutputSetting2;
        private IOSettings8X4Y uc_DigitalInputSetting2;
        private TabPage tp_ExternalEncoder;
        public GroupBox grp_ExternalEncoderResolution;
        private MyNumericUpDown txt_externalEncoderResolution;
        public GroupBox grp_EG;
        public MyNumericUpDown nud_EG;
        public GroupBox grp_TransmissionConstant;
        private Label label70;
        private Label label72;
        private Label label75;
        public MyNumericUpDown nud_FC_TransmissionConstant;
        private GroupBox groupBox1;
        public GroupBox grp_ControlRevs;
        public MyNumericUpDown nud_FC_MaxOffsetPerRev;
        private Panel panel17;
        private PictureBox pb_Fig5Encoder;
        public GroupBox grp_PositionErrorFault;
        public MyRadioButton rb_FC_PEFaultNotUsed;
        public MyNumericUpDown nud_FC_PEFault;
        public Label lbl_FCPFUnit;
        public MyRadioButton rb_FC_PEFaultUsed;
        public MyComboBox cmb_ElectronicGearingUnit;
        public MyComboBox cmb_SecondaryEncoderResolutionUnit;
        public Label lbl_DeviationValue;
        public Label lbl_Threshold;
        public Label lbl_MotorRevolutions;
        public Label lbl_ControlRevs2;
        public Label lbl_ControlRevs1;
        public Label lbl_ExcessThreshold;
        public StatusList uc_FCFault;
        public StatusList uc_FaultSTO;
        private IOSettings4X3Y uc_IO_Settings4Y3X;
        private IOSettings4X2Y uc_IO_Settings4Y2X;
        private IOSettings3X1Y uc_IO_Settings1Y3X;

        private ToolStripButton tsbInternalTestStart;
        private ToolStripButton tsbInternalTestStop;
        private ToolStripButton tsbInternalTestPause;
        private ToolStripButton tsbInternalTestContinue;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem tsmiLatestFirmwareInformation;
        private IOSettings8X4Y OutputIO4;
        private TabPage tp_AxisLink;
        private GroupBox grp_BasicOperation;
        private GroupBox grp_MotionControl;
        private MotionSimulation2 mSimulation2_Anthor;
        private MyGroupBox grb_Position;
        private MyGroupBox grb_Velocity;
        private MyNumericUpDown nud_Position_AbsRefPos;
        private Label lbl_Position_10;
        private MyGroupBox grb_BasicPositionSetting;
        private MyComboBox cmb_Position_BasicPositionSetting;
        private Label lbl_Position_2;
        private Label lbl_Position_1;
        private MyComboBox cmb_Select_RefRevolution;
        private MyComboBox cmb_Select_RefPosition;
        private Button btn_MAxis_Ref;
        private Button btn_MAxis_Enable;
        private Button btn_MAxis_Stop;
        private Button btn_MAxis_Start;
        private GroupBox grp_ClosedLoopPositionLimit;
        private MyNumericUpDown nud_CLPositionLimit;
        private Label lbl_CLPositionLimit;
        private Button btn_MAxis_Home;
        private Button btn_MAxis_JogCW;
        private Button btn_MAxis_JogCCW;
        private AccelerationEditor gb_Decel;
        private Label lbl_HomeSpeed2;
        private VelocityEditor vGb_HomeSpeed1;
        private AccelerationEditor gb_Accel;
        private Label lbl_Decel;
        private Label lbl_Accel;
        private GroupBox grp_HomeSpeed;
        private VelocityEditor Velocity_502;
        private Label lbl_HomeSpeed1;
        private AccelerationEditor Accel_7;
        private Label lbl_Velocity_11;
        private Button btn_RecordAxis;
        private Button btn_LoadMaster;
        private Button btn_EnterLink;
        private Button btn_LoadSlave;
        private Button btn_ExitLink;
        private IOSettings3X2Y Iso_IO_INnPUT2_3;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem switchDownloadFirmwareOrDepositionPortToolStripMenuItem;
        private IOSettings8X4Y uc_CANPS_DigInConfig;
        private IOSettings8X4Y uc_CANPS_DigOutConfig;
        private DigitalInputSettings2X digitalInputSettings2X1;
        private IOSettings8X4Y uc_CANMS_DigInConfig;
        private DigitalInputSettings3X uc_CANMS_DigoutConfigs1;
        public MyCheckBox chk_HiddenThisAxis;
        private GroupBox grb_FaultControl;
        public MyComboBox cmb_ECAxisSyncCount;
        private IOSettings8X4Y io_ModbusOutputSetting;
        private CheckBox cb_prohibitRecovery;
        /// <summary>
        /// The setter stores the mode first and then selects the matching entry in
        /// cmb_MainControlMode, so handlers that fire on that selection already see the new
        /// m_WorkMode.
        /// </summary>
        public ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll WorkMode
        {
            get
            {
                return m_WorkMode;
            }
            set
            {
                m_WorkMode = value;
                // The mode is passed as its integer value in text form; for example, a member
                // whose value is 2 is passed as "2", the key ComboBoxHelper.ShowDefaultValue looks
                // for in the combo box.
                ComboBoxHelper.ShowDefaultValue(cmb_MainControlMode, ((int)m_WorkMode).ToString());
            }
        }

        public Type AnalogEnumRange
        {
            get
            {
                return m_AnalogEnumRange;
            }
            set
            {
                // A null or non-enum type is ignored without error, so the previous range type and
                // the current combo box contents stay as they were.
                if (value != null && value.IsEnum)
                {
                    m_AnalogEnumRange = value;
                    // The enum type is turned into a DataTable whose "ID" and "Description"
                    // columns feed the binding on the next line.
                    DataTable instance = EnumDescription.Enum2Datatable(m_AnalogEnumRange);

                    // Binds with "ID" as the value member and "Description" as the display text,
                    // replacing whatever list cmb_AnalogRange held before.
                    ComboBoxHelper.BindComboBox(cmb_AnalogRange, instance, "ID", "Description", false, "");
                    // Reselection runs only after binding, because before that the combo box does
                    // not yet hold the rows for the new enum type.
                    if (m_AnalogRangeValue != null)
                    {
                        // Enum.ToString returns the member name for a defined value (for example
                        // "Value1" rather than its number), so unlike WorkMode the text passed
                        // here is the name, not the integer.
                        ComboBoxHelper.ShowDefaultValue(cmb_AnalogRange, m_AnalogRangeValue.ToString());
                    }
                }
            }
        }

    }
}
